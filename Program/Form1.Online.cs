/*
 * Connects the reservation screen to two remote MySQL databases and to local SQL Server lookups.
 * Web bookings are read from a buffer table into dgvWypOnline. The selected booking's vehicle is
 * loaded into laWypOnlinePojazd and laWypOnlinePojazdId, and the edit, SMS and e-mail handlers
 * read these labels, with an id of "0" meaning no vehicle. Adding a booking opens a prefilled
 * Rezerwacja dialog, then can send confirmations and flag the buffer row as read. Other methods
 * poll a second database for versions, promotions, messenger messages, web visits and web reports,
 * and start the SMS and archiving executables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Maps the slider positions 0, 1 and 2 to a step text stored in settings. Only the "Widok
        /// dni" list in "Tabela" view also resets the dtRezOd/dtRezDo range. All three branches
        /// show a tooltip, then fall through to the common tail that saves settings and redraws. A
        /// value outside 0 to 2 runs only that tail.
        /// </summary>
        private void trackBarPrecyzjaWypozyczalnia_Scroll(object sender, EventArgs e)
        {
            DateTime now;
            // Position 2 is the hourly step. Unlike positions 0 and 1, it does not check wczytuje,
            // so it also runs while the form is loading.
            if (trackBarPrecyzjaWypozyczalnia.Value == 2)
            {
                Properties.Settings.Default.oknoWypozyczalniaCzynneSkok = "skok: 1 godz.";
                if ((Properties.Settings.Default.tabelaRezerwacjeTypLista == "Widok dni"))
                {
                    if ((Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Tabela"))
                    {
                        try
                        {

                            // Takes the first ten characters of the current column header as the
                            // start date, and the DateTimePicker parses that text. There may be no
                            // current cell, the header may be shorter than ten characters, or the
                            // text may not parse. Any of these throws and falls to the catch
                            // below.
                            dtRezOd.Text = dgvZlecenia.Columns[dgvZlecenia.CurrentCell.ColumnIndex].HeaderText.ToString().Substring(0, 10);

                        }
                        catch
                        {
                            // Fallback start is today at midnight, built from year, month and day
                            // so that the time part is zero.
                            var rezOd = dtRezOd;
                            now = DateTime.Now;
                            var year = now.Year;
                            now = DateTime.Now;
                            var month = now.Month;
                            now = DateTime.Now;
                            rezOd.Value = new DateTime(year, month, now.Day);
                        }
                        // The hourly view spans three days from the start, so a start of day D at
                        // 00:00 gives an end of day D+3 at 00:00.
                        var rezDo = dtRezDo;
                        now = dtRezOd.Value;
                        rezDo.Value = now.AddDays(3.0);
                    }
                }
                ToolTip toolTip = new ToolTip();
                toolTip.ToolTipTitle = "Precyzja kalendarza";
                toolTip.ToolTipIcon = ToolTipIcon.Warning;
                toolTip.Show("1 godz.", trackBarPrecyzjaWypozyczalnia, 50, 50, 3000);
                this.toolTip1.SetToolTip(this.trackBarPrecyzjaWypozyczalnia, "Precyzja: 1 godz.");
            }
            else if (trackBarPrecyzjaWypozyczalnia.Value == 1)
            {
                // While wczytuje is set, this return also skips the settings save and the redraw
                // at the end of the method, so loading does not trigger a table reload.
                if (wczytuje)
                    return;
                // "Jak czynne" steps by the opening hours that the tooltip below reads from
                // oknoWypozyczalniaCzynneOd and oknoWypozyczalniaCzynneDo.
                Properties.Settings.Default.oknoWypozyczalniaCzynneSkok = "skok: Jak czynne";
                if ((Properties.Settings.Default.tabelaRezerwacjeTypLista == "Widok dni"))
                {
                    if ((Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Tabela"))
                    {
                        // Range runs from two days before today to 31 days after it, both at
                        // midnight. For today = day D this gives D-2 to D+31, whatever was shown
                        // before.
                        var rezOd = dtRezOd;
                        now = DateTime.Now;
                        var year1 = now.Year;
                        now = DateTime.Now;
                        var month1 = now.Month;
                        now = DateTime.Now;
                        now = new DateTime(year1, month1, now.Day);
                        rezOd.Value = now.AddDays(-2.0);
                        var rezDo = dtRezDo;
                        now = DateTime.Now;
                        var year2 = now.Year;
                        now = DateTime.Now;
                        var month2 = now.Month;
                        now = DateTime.Now;
                        now = new DateTime(year2, month2, now.Day);
                        rezDo.Value = now.AddDays(31.0);
                    }
                }
                ToolTip toolTip = new ToolTip();
                toolTip.ToolTipTitle = "Precyzja kalendarza";
                toolTip.ToolTipIcon = ToolTipIcon.Warning;
                // The tooltip text joins the two opening-hour settings with a dash, so it shows
                // whatever strings are stored there.
                toolTip.Show("Jak czynne " + Properties.Settings.Default.oknoWypozyczalniaCzynneOd + "-" +
                             Properties.Settings.Default.oknoWypozyczalniaCzynneDo,
                             (IWin32Window) trackBarPrecyzjaWypozyczalnia, 50, 50, 3000);
                toolTip1.SetToolTip(trackBarPrecyzjaWypozyczalnia,
                    "Precyzja: Jak czynne " + Properties.Settings.Default.oknoWypozyczalniaCzynneOd + "-" +
                    Properties.Settings.Default.oknoWypozyczalniaCzynneDo);
            }
            else if (trackBarPrecyzjaWypozyczalnia.Value == 0)
            {
                // Same loading guard as position 1, with the same effect of skipping save and
                // redraw.
                if (wczytuje)
                    return;
                // The 24-hour step uses the same D-2 to D+31 window as "Jak czynne"; only the
                // stored step text and the tooltips differ.
                Properties.Settings.Default.oknoWypozyczalniaCzynneSkok = "skok: 24 godz.";
                if ((Properties.Settings.Default.tabelaRezerwacjeTypLista == "Widok dni"))
                {
                    if ((Properties.Settings.Default.tabelaRezerwacjeTypListaWidok == "Tabela"))
                    {
                        var rezOd = dtRezOd;
                        now = DateTime.Now;
                        var year1 = now.Year;
                        now = DateTime.Now;
                        var month1 = now.Month;
                        now = DateTime.Now;
                        now = new DateTime(year1, month1, now.Day);
                        rezOd.Value = now.AddDays(-2.0);
                        var rezDo = dtRezDo;
                        now = DateTime.Now;
                        var year2 = now.Year;
                        now = DateTime.Now;
                        var month2 = now.Month;
                        now = DateTime.Now;
                        now = new DateTime(year2, month2, now.Day);
                        rezDo.Value = now.AddDays(31.0);
                    }
                }
                ToolTip toolTip = new ToolTip();
                toolTip.ToolTipTitle = "Precyzja kalendarza";
                toolTip.ToolTipIcon = ToolTipIcon.Warning;
                toolTip.Show("24 godz.", (IWin32Window) trackBarPrecyzjaWypozyczalnia, 50, 50, 3000);
                this.toolTip1.SetToolTip(this.trackBarPrecyzjaWypozyczalnia, "Precyzja: 24 godz.");
            }
            // Every position clears the month-jump box so that the new step is not combined with a
            // month jump.
            chWypSkokMiesiaca.Checked = false;
            // Persists the step text before ustawnieniaKalendarza runs. The picker values
            // themselves are not settings and are not saved here.
            Properties.Settings.Default.Save();
            // Calendar settings are applied first, and only then is the reservation table rebuilt,
            // so that the reload uses the new step and range.
            ustawnieniaKalendarza();
            tabela_rezerwacje(true);
        }
        private void licencjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the licence window modally; the handler returns after it is closed.
            var licencja = new licencja();
            licencja.ShowDialog();
        }



        void noweRezerwacje(bool zakladka)
        {

            // Without a connection the grid and status label are left as they are.
            if (!czyJestInternet())
                return;
           
            
            // Both sides have the yyyyMMdd form, so comparing them as numbers compares days. A
            // subscription date earlier than today stops the load and marks the status label red.
            if (Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                statusForm1Rezerwacje.Text = "Abonament wygasł |";
                statusForm1Rezerwacje.ForeColor = System.Drawing.Color.Red;
                return;
            }


            // Remote rows are keyed by wwwPanelId when it is set, else by SubiektNIP. The same
            // rule is repeated in several handlers below, and changing it in one place alone would
            // split the keys.
            string nip = Properties.Settings.Default.SubiektNIP;
            if (Properties.Settings.Default.wwwPanelId != "")
                nip = Properties.Settings.Default.wwwPanelId;

            // Demo installs read and write under the key with "_demo" appended, so a key K becomes
            // "K_demo" and demo data stays apart from live data.
            if (Properties.Settings.Default.Demo)
                nip += "_demo";
                

            try
            {
                // By default only unread buffer rows are listed. Ticking chWypOnlineOdczytane
                // drops this filter, which is text joined into the SQL rather than a parameter.
                string odczyt = "and buf_odczytane=0";
                if (chWypOnlineOdczytane.Checked)
                    odczyt = "";

                // Connection attempts give up after five seconds. Any failure in this block,
                // including the connect, is swallowed by the outer catch and leaves the grid
                // unchanged.
                MySql.Data.MySqlClient.MySqlConnection myConn = new MySql.Data.MySqlClient.MySqlConnection("server=db.reservations.example;database=serwis_zlecenia;uid=DB_USER;password=DB_PASSWORD; connectiontimeout = 5");
                myConn.Open();
                // The nested INSERT calls turn a digit string into readable form. Twelve digits
                // yyyyMMddHHmm become "yyyy-MM-dd HH.mm", by inserting "-" after 4 characters, "-"
                // after 7, a space after 10 and "." after 13. The aliases Od, Do, NIP, Nazwa,
                // Uwagi, e-mail and Telefon are the column names the handlers below read.
                MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter(" SELECT `buf_id` , `buf_pojId` , `buf_czas` Dodano , \r\nINSERT(INSERT(INSERT( INSERT(`buf_start`,5,0,'-'),8,0,'-'),11,0,' '),14,0,'.') Od, \r\nINSERT(INSERT(INSERT( INSERT(`buf_stop`,5,0,'-'),8,0,'-'),11,0,' '),14,0,'.') 'Do', \r\n`buf_nipKh` NIP, `buf_nazwa` Nazwa, `buf_kod` Kod,  `buf_miasto` Miasto, `buf_adres` Ulica, `buf_uwagi` Uwagi, `buf_email` 'e-mail', `buf_telefon` Telefon \r\nFROM `zl_pojazdyRezerwacjaBufor` where  buf_nipId=@nip and buf_oddzial =@oddzial  " + odczyt + " order by buf_czas ", myConn);
                // The key and the branch symbol ProgramSymbolZlec are both bound as parameters, so
                // a booking is shown only to the matching company and branch.
                da.SelectCommand.Parameters.AddWithValue("@nip", nip);
                da.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec);
                DataTable dtzajecia = new DataTable();
                da.Fill(dtzajecia);
                // The DataTable holds its own copy of the rows, so the connection can be closed
                // before binding.
                myConn.Close();

                dgvWypOnline.RowHeadersVisible = false;
                dgvWypOnline.DataSource = dtzajecia;
                // The ids stay as hidden columns because the click, add and mark-read handlers
                // read buf_id and buf_pojId from the current row.
                dgvWypOnline.Columns["buf_id"].Visible = false;
                dgvWypOnline.Columns["buf_pojId"].Visible = false;
                // The alert and tab switch appear only when unread rows exist. In the "show read"
                // view the status is cleared instead, whatever the row count.
                if (dgvWypOnline.Rows.Count > 0 && !chWypOnlineOdczytane.Checked)
                {
                    try
                    {
                        toolTip11.ToolTipTitle = "Rezerwacje on-line";
                        toolTip11.ToolTipIcon = ToolTipIcon.Info;
                        toolTip11.Show("Istnieją nowe rezerwacje on-line\r\nilość: " + dgvWypOnline.Rows.Count.ToString() + "\r\nZobacz je w zakładce Rezerwacje on-line", ribbon1, 50, 50, 10000);
                        statusForm1Rezerwacje.Text = dgvWypOnline.Rows.Count.ToString() + " nowe rezerwacje on-line |";
                        statusForm1Rezerwacje.ForeColor = System.Drawing.Color.Red;
                        statusForm1Rezerwacje.Visible = true;
                        // Loads the first row's vehicle into the detail labels, so the SMS and
                        // e-mail text have a vehicle even before the user clicks a row.
                        szczegolyWypOnline((dgvWypOnline.Rows[0].Cells["buf_pojId"]).Value.ToString());
                        // Switches the main tabs to index 4. If any earlier step in this block
                        // throws, this is skipped silently.
                        tabZlecenia.SelectedIndex = 4;

                    }
                    catch { }
                }
                else
                {
                    // With nothing new, the status is hidden and the vehicle id goes back to "0",
                    // the value the edit handler treats as "no selection".
                    statusForm1Rezerwacje.Text = "";
                    statusForm1Rezerwacje.ForeColor = System.Drawing.Color.Black;
                    statusForm1Rezerwacje.Visible = false;
                    laWypOnlinePojazd.Text = "";
                    laWypOnlinePojazdId.Text = "0";
                }
            }
            catch 
            {
                

            }
            
        }


        private void btWypOnlineWczytaj_Click(object sender, EventArgs e)
        {       
            // The argument passed here is not read anywhere in noweRezerwacje.
            noweRezerwacje(false);
        }




        /// <summary>
        /// Looks up the vehicle by id in the local database behind polacz and writes symbol,
        /// registration, make and model on separate lines. The Open call sits outside the try, so a
        /// failed connect reaches the caller rather than the catch below.
        /// </summary>
        void szczegolyWypOnline(string pojId)
        {
            System.Data.SqlClient.SqlConnection dokSql = new System.Data.SqlClient.SqlConnection(polacz);
            dokSql.Open();
            try
            {
                System.Data.SqlClient.SqlDataAdapter dapater = new System.Data.SqlClient.SqlDataAdapter("select * from nex_wyp_pojazdy where poj_id = @pojId", dokSql);
                dapater.SelectCommand.Parameters.AddWithValue("@pojId", pojId);
                DataTable pojazdy = new DataTable();
                dapater.Fill(pojazdy);

                // With no matching vehicle, Rows[0] throws, and the catch blanks the label and
                // resets the id to "0".
                this.laWypOnlinePojazd.Text = "Symbol: " + pojazdy.Rows[0]["poj_symbol"] + "\r\n";
                this.laWypOnlinePojazd.Text += pojazdy.Rows[0]["poj_nrrej"] + "\r\n";
                this.laWypOnlinePojazd.Text += pojazdy.Rows[0]["poj_marka"] + "\r\n";
                this.laWypOnlinePojazd.Text += pojazdy.Rows[0]["poj_model"] + "\r\n";
                this.laWypOnlinePojazdId.Text = pojazdy.Rows[0]["poj_id"].ToString();
                dokSql.Close();

            }
            catch
            {
                laWypOnlinePojazd.Text = "";
                laWypOnlinePojazdId.Text = "0";

            }
        }


        private void dgvWypOnline_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a click on the column header, which has no booking behind it.
            if (e.RowIndex < 0)
                return;
            this.szczegolyWypOnline((this.dgvWypOnline.Rows[e.RowIndex].Cells["buf_pojId"]).Value.ToString());
        }




        private void btWypOnlinePojEdit_Click(object sender, EventArgs e)
        {
            // "0" is the sentinel written by noweRezerwacje and szczegolyWypOnline when no vehicle
            // is loaded.
            if (this.laWypOnlinePojazdId.Text == "0")
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Error;
                toolTip11.Show("Nie wybrano rezerwacji", this.btWypOnlinePojEdit, this.btWypOnlinePojEdit.Width, 0, 3000);
                return;
            }
            try
            {
                pojazdyAdd pojazd = new pojazdyAdd();
                // dodawanie = false opens pojazdyAdd on the existing record given by id_pojazdu
                // rather than as a new vehicle.
                pojazd.dodawanie = false;
                pojazd.id_pojazdu = this.laWypOnlinePojazdId.Text;
                pojazd.ShowDialog();
                try
                {
                    // Reloads the labels after the dialog closes, so edited vehicle data shows at
                    // once.
                    this.szczegolyWypOnline(this.laWypOnlinePojazdId.Text);
                }
                catch
                {
                }
            }
            catch
            {

            }
        }


        private void btWypOnlineDodaj_Click(object sender, EventArgs e)
        {
            try
            {



                // The Rezerwacja dialog is prefilled from the current buffer row. With no current
                // row, the first access throws and the outer catch reports that no booking was
                // chosen.
                Rezerwacja rezerwacja = new Rezerwacja();
                rezerwacja.Size = Properties.Settings.Default.OknoRezerwacje;
                // The client is found by NIP. When the web form left NIP empty, the company name
                // is passed instead.
                rezerwacja.kontrahentOnline = this.dgvWypOnline.CurrentRow.Cells["nip"].Value.ToString();
                if (rezerwacja.kontrahentOnline == "")
                    rezerwacja.kontrahentOnline = this.dgvWypOnline.CurrentRow.Cells["nazwa"].Value.ToString();
                rezerwacja.textUwagi.Text = this.dgvWypOnline.CurrentRow.Cells["uwagi"].Value.ToString();
                // Reduces the Od text to its date. For "yyyy-MM-dd HH.mm", stripping "-", "." and
                // spaces gives twelve digits, Remove(8) keeps yyyyMMdd, and the invariant culture
                // parses it whatever the system locale.
                rezerwacja.dtRezOd.Value = System.DateTime.ParseExact(dgvWypOnline.CurrentRow.Cells["od"].Value.ToString().Replace("-", "").Replace(".", "").Replace(" ", "").Remove(8), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                try
                {
                    // A missing or null vehicle id becomes "0", so the dialog opens without a
                    // preselected vehicle.
                    rezerwacja.rez_pojID = this.dgvWypOnline.CurrentRow.Cells["buf_pojId"].Value.ToString();
                }
                catch
                {
                    rezerwacja.rez_pojID = "0";
                }
                try
                {


                    // Keeps the time part. Removing "-" and spaces from "yyyy-MM-dd HH.mm" leaves
                    // "yyyyMMddHH.mm", and Remove(0, 8) gives "HH.mm", the same dotted form as the
                    // "08.00" fallback.
                    rezerwacja.dtKalOdG.Text = this.dgvWypOnline.CurrentRow.Cells["od"].Value.ToString().Replace("-", "").Replace(" ", "").Remove(0, 8);
                    rezerwacja.dtKalDoG.Text = this.dgvWypOnline.CurrentRow.Cells["do"].Value.ToString().Replace("-", "").Replace(" ", "").Remove(0, 8);
                    // The end date is parsed the same way as the start. The pickup date and hour
                    // copy the end, so a web booking is returned when it ends.
                    rezerwacja.dtRezDo.Value = System.DateTime.ParseExact(this.dgvWypOnline.CurrentRow.Cells["do"].Value.ToString().Replace("-", "").Replace(".", "").Replace(" ", "").Remove(8), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    rezerwacja.dtRezOdbior.Value = rezerwacja.dtRezDo.Value;
                    rezerwacja.dtKalDoGOdbior.Text = rezerwacja.dtKalDoG.Text;
                }
                catch
                {
                    // If any time or end value fails to parse, both hours become 08.00 and the
                    // booking lasts one day from the start date.
                    rezerwacja.dtKalOdG.Text = "08.00";
                    rezerwacja.dtKalDoG.Text = "08.00";
                    rezerwacja.dtRezDo.Value = rezerwacja.dtRezOd.Value.AddDays(1); ;
                    rezerwacja.dtRezOdbior.Value = rezerwacja.dtRezDo.Value;
                    rezerwacja.dtKalDoGOdbior.Text = rezerwacja.dtKalDoG.Text;
                }

                rezerwacja.ShowDialog();
                // Everything after this runs only when the dialog was confirmed. A cancelled
                // dialog leaves the buffer row unread.
                if (rezerwacja.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The reservation table is rebuilt first so the new booking is visible before
                    // any messages go out.
                    tabela_rezerwacje(false);
                    // Each enabled confirmation runs its handler with null arguments. Those
                    // handlers read the still-current grid row and the vehicle labels, not the
                    // arguments.
                    if (Properties.Settings.Default.wypozyczalniaSynchronizacjaSMS)
                        btWypOnlineSms_Click(null, null);
                    if (Properties.Settings.Default.wypozyczalniaSynchronizacjaMail0)
                        btWypOnlineEmail0_Click(null, null);
                    if (Properties.Settings.Default.wypozyczalniaSynchronizacjaMail1)
                        btWypOnlineEmail1_Click(null, null);
                    // Marking as read is a separate choice, and Yes is the default button.
                    bool odczyt = (MessageBox.Show("Dodano rezerwacje on-line\r\nCzy oznaczyć jako przeczytane", "Rezerwacja on-line", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes);
                    if (odczyt)
                    {

                        try
                        {
                            string nip = Properties.Settings.Default.SubiektNIP;
                            if (Properties.Settings.Default.wwwPanelId != "")
                                nip = Properties.Settings.Default.wwwPanelId;
                            if (Properties.Settings.Default.Demo)
                                nip += "_demo";


                            MySql.Data.MySqlClient.MySqlConnection polacznie = new MySql.Data.MySqlClient.MySqlConnection("server=db.reservations.example;database=serwis_zlecenia;uid=DB_USER;password=DB_PASSWORD; connectiontimeout = 5");

                            // A failed Open is swallowed here. The following ExecuteNonQuery then
                            // throws on the closed connection, and the catch below shows it as
                            // error 103.
                            try
                            {
                                polacznie.Open() ;
                            }
                            catch 
                            {
                            
                            }

                            MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("UPDATE `zl_pojazdyRezerwacjaBufor` SET `buf_odczytane`=1 WHERE buf_id= @buf_id", polacznie);
                            // Only the buffer row with the current row's buf_id is flagged, and
                            // buf_id is unique per booking.
                            cmd.Parameters.AddWithValue("@buf_id", this.dgvWypOnline.CurrentRow.Cells["buf_id"].Value.ToString());

                            cmd.ExecuteNonQuery();
                            try
                            {
                                polacznie.Close();
                            }
                            catch 
                            {
                            
                            }
                            


                            toolTip11.ToolTipTitle = "Rezerwacja on-line";
                            toolTip11.ToolTipIcon = ToolTipIcon.Info;
                            // Reloading after the update drops the row from the default unread
                            // view, and the tooltip then confirms the action.
                            noweRezerwacje(false);
                            toolTip11.Show("Wykonano", this.btWypOnlineDodaj, this.btWypOnlineDodaj.Width, 0, 3000);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Błąd 103 na www: " + ex.Message);
                        }

                    }



                }

            }
            catch
            {
                // Any exception from the prefill or the dialog ends here, whatever its cause, and
                // is reported as no booking chosen.
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Error;
                toolTip11.Show("Nie wybrano rezerwacji", this.btWypOnlineDodaj, this.btWypOnlineDodaj.Width, 0, 3000);
            }
        }

        private void btWypOnlineOdczytane_Click(object sender, EventArgs e)
        {
            
            try
            {
                // Reading and converting buf_id serves as the selection check. A missing current
                // row or a non-numeric id throws into the outer catch before the question is
                // asked.
                Convert.ToInt64(this.dgvWypOnline.CurrentRow.Cells["buf_id"].Value.ToString());
                // Flags the booking as read without creating a reservation, so it leaves the
                // unread list.
                bool odczyt = (MessageBox.Show("Czy oznaczyć jako przeczytane bez dodawania?", "Rezerwacja on-line", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes);
                if (odczyt)
                {

                    try
                    {
                        string nip = Properties.Settings.Default.SubiektNIP;
                        if (Properties.Settings.Default.wwwPanelId != "")
                            nip = Properties.Settings.Default.wwwPanelId;
                        if (Properties.Settings.Default.Demo)
                            nip += "_demo";

                        MySql.Data.MySqlClient.MySqlConnection polacznie = new MySql.Data.MySqlClient.MySqlConnection("server=db.reservations.example;database=serwis_zlecenia;uid=DB_USER;password=DB_PASSWORD; connectiontimeout = 5");

                        try
                        {
                            // As in the add handler, a failed Open surfaces at ExecuteNonQuery and
                            // is shown as error 104.
                            polacznie.Open() ;
                        }
                        catch 
                        {

                        }

                        MySql.Data.MySqlClient.MySqlCommand cmd = new MySql.Data.MySqlClient.MySqlCommand("UPDATE `zl_pojazdyRezerwacjaBufor` SET `buf_odczytane`=1 WHERE buf_id= @buf_id", polacznie);
                        cmd.Parameters.AddWithValue("@buf_id", this.dgvWypOnline.CurrentRow.Cells["buf_id"].Value.ToString());

                        cmd.ExecuteNonQuery();
                        try
                        {
                            polacznie.Close();
                        }
                        catch 
                        {

                        }
                        toolTip11.ToolTipTitle = "Rezerwacja on-line";
                        toolTip11.ToolTipIcon = ToolTipIcon.Info;
                        noweRezerwacje(false);
                        // The confirmation tooltip is anchored to the add button and stays for
                        // five seconds.
                        toolTip11.Show("Wykonano", this.btWypOnlineDodaj, this.btWypOnlineDodaj.Width, 0, 5000);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd 104 na www: " + ex.Message);
                    }

                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Error;
                toolTip11.Show("Nie wybrano rezerwacji", this.btWypOnlineOdczytane, this.btWypOnlineOdczytane.Width, 0, 3000);
            }
        }

        private void dgvWypOnline_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a row acts like the add button. The event arguments are not used, so
            // the current row decides which booking is added.
            btWypOnlineDodaj_Click(null, null);
        }

        private void btWypOnlineDodajKh_Click(object sender, EventArgs e)
        {
            try
            {

                // Prefills a new client from the web form. The NIP column fills both the symbol
                // and the tax id fields, so a client without NIP gets an empty symbol.
                klientAdd klient = new klientAdd();
                klient.symbol.Text = this.dgvWypOnline.CurrentRow.Cells["NIP"].Value.ToString();
                klient.nazwapelna.Text = this.dgvWypOnline.CurrentRow.Cells["nazwa"].Value.ToString();
                klient.ulica.Text = this.dgvWypOnline.CurrentRow.Cells["ulica"].Value.ToString();
                klient.miejscowosc.Text = this.dgvWypOnline.CurrentRow.Cells["miasto"].Value.ToString();
                klient.kod.Text = this.dgvWypOnline.CurrentRow.Cells["kod"].Value.ToString();
                klient.email.Text = this.dgvWypOnline.CurrentRow.Cells["e-mail"].Value.ToString();
                klient.textTelefon.Text = this.dgvWypOnline.CurrentRow.Cells["telefon"].Value.ToString();
                klient.nip.Text = this.dgvWypOnline.CurrentRow.Cells["NIP"].Value.ToString();
                // Nothing is written back to the buffer row; the form is only modal.
                klient.ShowDialog();
            }
            catch
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Error;
                toolTip11.Show("Nie wybrano rezerwacji", this.btWypOnlineDodajKh, this.btWypOnlineDodajKh.Width, 0, 3000);
            }
        }

        private void btWypOnlineWww_Click(object sender, EventArgs e)
        {
            // Builds the public booking page address with the same key rule and "_demo" suffix
            // used for reading the buffer, so the page and the buffer share a key.
            string nip = Properties.Settings.Default.SubiektNIP;
            if (Properties.Settings.Default.wwwPanelId != "")
                nip = Properties.Settings.Default.wwwPanelId;

            if (Properties.Settings.Default.Demo)
                nip += "_demo";

            // rTyp is programWybranyPrzeznaczenie with "ą" replaced by "a". rDokladnosc is fixed
            // at 0 and the stylesheet path is fixed.
            var polaczenieadrUrl = ("http://online.reservations.example/wypozyczalniaRezerwacja/?wID=" + nip + "&oID=" + Properties.Settings.Default.ProgramSymbolZlec + "&rDokladnosc=0&rTyp=" + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("ą","a") + "&rStyle=" + "online.reservations.example/wypozyczalniaRezerwacja/styles.css");
            // Process.Start hands the address to the shell, which opens it in the default browser.
            System.Diagnostics.Process.Start(polaczenieadrUrl);
        }

        private void btWypOnlineSms_Click(object sender, EventArgs e)
        {
            try
            {

                // The numeric code is a permission id checked by uprawnieniaOdczt. A denied user
                // gets a message and nothing else happens.
                if (!uprawnieniaOdczt("91200023"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string telefon = "";
                string idzlecenia = "";

                telefon = this.dgvWypOnline.CurrentRow.Cells["Telefon"].Value.ToString();
                // "0" passes no order id to the SMS window, since a web booking has no order yet.
                idzlecenia = "0";
                

                SMSokno SMSokno = new SMSokno();
                SMSokno.textTelefon.Text = telefon;
                SMSokno.zlecenieId = idzlecenia;
                // The text joins the vehicle label with its line breaks turned into spaces, the Od
                // and Do texts, and the user's name from settings.
                SMSokno.textWiadomosc.Text = "Potwierdzamy rezerwację na: " + this.laWypOnlinePojazd.Text.Replace("\r\n", " ") + "\r\nw okresie: " + this.dgvWypOnline.CurrentRow.Cells["od"].Value.ToString() + " - " + this.dgvWypOnline.CurrentRow.Cells["do"].Value.ToString() + "\r\n" + Properties.Settings.Default.programUzytkownikNazwiskoImie;
                // Select(0, 0) puts the caret at the start of the message, and Select() then
                // focuses the box, so the user starts at the top of the text.
                SMSokno.textWiadomosc.Select(0, 0);
                SMSokno.textWiadomosc.Select();
                SMSokno.ShowDialog();
            }
            catch
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Error;
                toolTip11.Show("Nie wybrano rezerwacji", this.btWypOnlineSms, this.btWypOnlineSms.Width, 0, 3000);
            }
        }

        private void btWypOnlineEmail0_Click(object sender, EventArgs e)
        {
            try
            {

                if (!uprawnieniaOdczt("91200024"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string email = "";

                email = this.dgvWypOnline.CurrentRow.Cells["e-mail"].Value.ToString();

                string polaczenieadr1 = "Potwierdzamy rezerwację na: " + this.laWypOnlinePojazd.Text.Replace("\r\n", " ") + "\r\nw okresie: " + this.dgvWypOnline.CurrentRow.Cells["od"].Value.ToString() + " - " + this.dgvWypOnline.CurrentRow.Cells["do"].Value.ToString();
                string polaczenieadr3 = polaczenieadr1;
                // The confirmation text is put into the subject of a mailto link, and the shell
                // opens the default mail client with it.
                string polaczenieadr2 = ("mailto:" + email + "?subject=" + polaczenieadr3);
                System.Diagnostics.Process.Start(polaczenieadr2);
            }
            catch
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Error;
                toolTip11.Show("Nie wybrano rezerwacji", this.btWypOnlineEmail0, this.btWypOnlineEmail0.Width, 0, 3000);
            }
        }

        private void btWypOnlineEmail1_Click(object sender, EventArgs e)
        {
            try
            {

                if (!uprawnieniaOdczt("91200025"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // This string is passed to wyslijemailKrotki as the fifth argument; the recipient
                // comes from the row's e-mail column.
                string email = "wiadomość";

                wyslijEmail mail = new wyslijEmail();

                string polaczenieadr1 = "Potwierdzamy rezerwację na: " + this.laWypOnlinePojazd.Text.Replace("\r\n", " ") + "\r\nw okresie: " + this.dgvWypOnline.CurrentRow.Cells["od"].Value.ToString() + " - " + this.dgvWypOnline.CurrentRow.Cells["do"].Value.ToString();

                // Unlike the mailto variant, the message is sent through wyslijEmail inside the
                // program.
                mail.wyslijemailKrotki(this.dgvWypOnline.CurrentRow.Cells["e-mail"].Value.ToString(), "", "", polaczenieadr1, email, false, true, true);
               
            }
            catch
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Error;
                toolTip11.Show("Nie wybrano rezerwacji", this.btWypOnlineEmail1, this.btWypOnlineEmail1.Width, 0, 3000);
            }
        }

        private void chWypOnlineOdczytane_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling between unread and all rows reloads the grid from the server.
            noweRezerwacje(false);
        }

        private void btWypWwwGps_Click(object sender, EventArgs e)
        {
            try
            {
                // The address comes from the button's Tag. An empty Tag or a failed start is
                // ignored.
                System.Diagnostics.Process.Start(this.btWypWwwGps.Tag.ToString());
            }
            catch 
            { }
        }

        private void btZglWczytaj_Click(object sender, EventArgs e)
        {
            // Reloads web reports by hand; the argument is not read inside noweZgloszenia.
            noweZgloszenia(false);
        }




        /// <summary>
        /// Connection to the producer's on-line database that holds the messenger, the web
        /// visits and reports, the versions and the promotions.
        /// </summary>
        private MySqlConnection polaczenieOnline()
        {
            // Each call returns a new, unopened connection, and every caller opens and closes its
            // own.
            return new MySqlConnection("server=db.example;database=DATABASE_NAME;uid=DATABASE_USER;password=DATABASE_PASSWORD; connectiontimeout = 5");
        }

        /// <summary>
        /// Shows in the status bar that a newer program version than programVersja is published.
        /// Any failure, for example no connection, leaves the label hidden.
        /// </summary>
        private void nowaWersja()
        {
            // Machines set to have no internet access skip the query entirely.
            if (!Properties.Settings.Default.programDostepDoInternetu) return;
            try
            {
                MySqlConnection conn = polaczenieOnline();
                conn.Open();
                // The highest published version number for the selected program variant.
                MySqlCommand cmd = new MySqlCommand("select max(wer_nr) from zl_wersje where wer_program=@program", conn);
                cmd.Parameters.AddWithValue("@program", Properties.Settings.Default.programWybrany);
                object wynik = cmd.ExecuteScalar();
                conn.Close();
                // A null or DBNull result means no rows for this program. Otherwise the result is
                // compared as an integer, so a published 57 against a local 55 shows the label.
                // The label is never hidden here.
                if (wynik != null && wynik != DBNull.Value && Convert.ToInt32(wynik) > Properties.Settings.Default.programVersja)
                {
                    statusForm1Wersja.Text = "Dostępna nowa wersja: " + wynik.ToString() + " |";
                    statusForm1Wersja.ForeColor = System.Drawing.Color.Red;
                    statusForm1Wersja.Visible = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the producer's current promotion for this module and shows it once in a
        /// tooltip over the ribbon.
        /// </summary>
        private void promocjeWWW()
        {
            // "all" is passed as the NIP, so this matches promotions addressed to every client.
            promocja("all");
        }

        /// <summary>
        /// The same for a promotion addressed to this company's tax id.
        /// </summary>
        private void promocjeWWWnip()
        {
            // A null NIP becomes an empty string inside promocja.
            promocja(Properties.Settings.Default.SubiektNIP);
        }

        /// <summary>
        /// Shared by both promotion calls; the nip argument picks between the "all" rows and the
        /// rows for one client.
        /// </summary>
        private void promocja(string nip)
        {
            if (!Properties.Settings.Default.programDostepDoInternetu) return;
            try
            {
                MySqlConnection conn = polaczenieOnline();
                conn.Open();
                // The validity end is compared with today's yyyyMMdd as text, which orders
                // correctly because both are fixed-length digits. Program "all" matches every
                // variant, and the highest pro_id, so the newest row, wins.
                MySqlDataAdapter da = new MySqlDataAdapter("select pro_tytul, pro_tresc from zl_promocje where pro_nip=@nip and (pro_program=@program or pro_program='all') and pro_wazneDo >= @dzis order by pro_id desc limit 1", conn);
                da.SelectCommand.Parameters.AddWithValue("@nip", nip ?? "");
                da.SelectCommand.Parameters.AddWithValue("@program", Properties.Settings.Default.programWybrany);
                da.SelectCommand.Parameters.AddWithValue("@dzis", DateTime.Now.ToString("yyyyMMdd"));
                DataTable dt = new DataTable();
                da.Fill(dt);
                conn.Close();
                // No matching promotion shows nothing, and any error is swallowed.
                if (dt.Rows.Count > 0)
                {
                    toolTip11.ToolTipTitle = dt.Rows[0]["pro_tytul"].ToString();
                    toolTip11.ToolTipIcon = ToolTipIcon.Info;
                    toolTip11.Show(dt.Rows[0]["pro_tresc"].ToString(), ribbon1, 200, 50, 10000);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Counts the unread messenger messages for this user and client (KomunikatorId, else
        /// the tax id) and reports them in a tooltip.
        /// </summary>
        private void komunikatorNoweWiadomosci()
        {
            try
            {
                // Trim on a null KomunikatorId throws, and the silent catch turns that into no
                // tooltip.
                string klient = Properties.Settings.Default.KomunikatorId;
                if (klient.Trim() == "") klient = Properties.Settings.Default.SubiektNIP;
                MySqlConnection conn = polaczenieOnline();
                conn.Open();
                // The user's full name is matched as a substring of the recipient field, so a
                // message to several names still counts. Messages to "(Wszyscy)" count for every
                // user, and only unread ones are counted.
                MySqlCommand cmd = new MySqlCommand("SELECT count(*) FROM `zl_komunikator` where (wia_do like CONCAT('%', @uzytkownik, '%') or wia_do like '%(Wszyscy)%') and (wia_klient=@klient or wia_klient='!valranex!') and wia_odczyt =0", conn);
                cmd.Parameters.AddWithValue("@uzytkownik", Properties.Settings.Default.programUzytkownikNazwiskoImie ?? "");
                cmd.Parameters.AddWithValue("@klient", klient ?? "");
                int ile = Convert.ToInt32(cmd.ExecuteScalar());
                conn.Close();
                if (ile > 0)
                {
                    toolTip11.ToolTipTitle = "Komunikator";
                    toolTip11.ToolTipIcon = ToolTipIcon.Info;
                    toolTip11.Show("Nowe wiadomości: " + ile.ToString() + "\r\nZobacz je w panelu: Komunikator - nowe wiadomości", ribbon1, 50, 50, 10000);
                }
            }
            catch
            {
            }
        }

        private void timerKomunikator_Tick(object sender, EventArgs e)
        {
            // Each tick polls again. A tooltip appears on every tick while unread messages remain.
            komunikatorNoweWiadomosci();
        }

        /// <summary>
        /// Shows the message selected in the side panel and marks it read on the server.
        /// </summary>
        private void komunikatorWiadomościToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgvLewa = dgvSerwisGtLewa2;
            // The Optyk and Produkcja variants keep the messenger list in a different side grid.
            if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja") dgvLewa = dgvOptykLewa2;
            try
            {
                DataGridViewRow w = dgvLewa.CurrentRow;
                // The message is shown before the update, so it is marked read only after the box
                // is closed.
                MessageBox.Show(w.Cells["wia_tresc"].Value.ToString(), w.Cells["wia_temat"].Value.ToString() + " - od: " + w.Cells["wia_od"].Value.ToString());
                MySqlConnection conn = polaczenieOnline();
                conn.Open();
                // If there is no current row or the update fails, the catch shows the same "choose
                // a message" hint.
                MySqlCommand cmd = new MySqlCommand("update `zl_komunikator` set wia_odczyt=1 where wia_id=@id", conn);
                cmd.Parameters.AddWithValue("@id", w.Cells["wia_id"].Value.ToString());
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch
            {
                toolTip11.ToolTipTitle = "Komunikator";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("Wybierz wiadomość w panelu: Komunikator - nowe wiadomości", ribbon1, 50, 50, 3000);
            }
        }

        /// <summary>
        /// Counts the new visits booked through the web page (zl_wizyty, status 0) for this tax id
        /// and branch and reports them in the status bar.
        /// </summary>
        private void nowaWizytaInternet()
        {
            try
            {
                MySqlConnection conn = polaczenieOnline();
                conn.Open();
                MySqlCommand cmd = new MySqlCommand("select count(*) from zl_wizyty where wi_wSymbol = @symbol and wi_wstatus=0", conn);
                // Here the symbol is SubiektNIP followed by the branch symbol, for example "123"
                // and "A" give "123A", without wwwPanelId or the demo suffix.
                cmd.Parameters.AddWithValue("@symbol", Properties.Settings.Default.SubiektNIP + Properties.Settings.Default.ProgramSymbolZlec);
                int ile = Convert.ToInt32(cmd.ExecuteScalar());
                conn.Close();
                // The label is hidden at zero, though its text is still set.
                statusForm1Wizyty.Visible = ile > 0;
                statusForm1Wizyty.Text = ile.ToString() + " nowe wizyty www |";
                statusForm1Wizyty.ForeColor = System.Drawing.Color.Red;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the orders reported through the web page into dgvZgloszeniaWww: unread ones, or
        /// all when chZglWszystkie is ticked. Demo installs use the "_demo" key, as for on-line
        /// bookings.
        /// </summary>
        void noweZgloszenia(bool zakladka)
        {
            // Returns before touching the grid when there is no connection.
            if (!czyJestInternet())
                return;
            string nip = Properties.Settings.Default.SubiektNIP;
            if (Properties.Settings.Default.wwwPanelId != "")
                nip = Properties.Settings.Default.wwwPanelId;
            if (Properties.Settings.Default.Demo)
                nip += "_demo";
            try
            {
                // Same pattern as on-line bookings: the unread filter is dropped when
                // chZglWszystkie is ticked.
                string odczyt = "and zg_odczytane=0";
                if (chZglWszystkie.Checked)
                    odczyt = "";
                MySqlConnection conn = polaczenieOnline();
                conn.Open();
                // The aliases Pojazd and Telefon, with the hidden zg_id and zg_pojId, are the
                // columns the selection handler reads.
                MySqlDataAdapter da = new MySqlDataAdapter("SELECT `zg_id`, `zg_czas` Dodano, `zg_nazwa` Nazwa, `zg_telefon` Telefon, `zg_email` 'e-mail', `zg_pojazd` Pojazd, `zg_opis` Zgłoszenie, `zg_pojId` FROM `zl_zgloszenia` where zg_nip=@nip and zg_oddzial=@oddzial " + odczyt + " order by zg_czas", conn);
                da.SelectCommand.Parameters.AddWithValue("@nip", nip);
                da.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec);
                DataTable dt = new DataTable();
                da.Fill(dt);
                conn.Close();
                dgvZgloszeniaWww.RowHeadersVisible = false;
                dgvZgloszeniaWww.DataSource = dt;
                dgvZgloszeniaWww.Columns["zg_id"].Visible = false;
                dgvZgloszeniaWww.Columns["zg_pojId"].Visible = false;
                // The alert counts all listed rows, and only the unread view triggers it.
                if (dgvZgloszeniaWww.Rows.Count > 0 && !chZglWszystkie.Checked)
                {
                    toolTip11.ToolTipTitle = "Zgłoszenia www";
                    toolTip11.ToolTipIcon = ToolTipIcon.Info;
                    toolTip11.Show("Istnieją nowe zgłoszenia www\r\nilość: " + dgvZgloszeniaWww.Rows.Count.ToString(), ribbon1, 50, 50, 10000);
                }
            }
            catch
            {
            }
        }

        private void chZglWszystkie_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads with or without the unread filter.
            noweZgloszenia(false);
        }

        /// <summary>
        /// Shows the vehicle, the linked order and the client count of the selected web report.
        /// </summary>
        private void dgvZgloszeniaWww_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow w = dgvZgloszeniaWww.CurrentRow;
                // The vehicle labels are set before the database work, so they stay even if a
                // later step fails into the catch.
                laZglPojazd.Text = "Pojazd: " + w.Cells["Pojazd"].Value.ToString();
                laZglPojazdId.Text = w.Cells["zg_pojId"].Value.ToString();
                using (SqlConnection con = new SqlConnection(polacz))
                {
                    // Orders in the local database carry the report id in zl_onlineZlId. The first
                    // match supplies the number and id, and laZglZlecenia shows how many orders
                    // link to the report.
                    SqlDataAdapter da = new SqlDataAdapter("select zl_id, zl_nrpelny from nex_wyp_SerZlecenia where zl_onlineZlId=@zg_id", con);
                    da.SelectCommand.Parameters.AddWithValue("@zg_id", w.Cells["zg_id"].Value.ToString());
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    laZglZlecenieNr.Text = dt.Rows.Count > 0 ? "Zlecenie: " + dt.Rows[0]["zl_nrpelny"].ToString() : "Zlecenie: Brak";
                    laZglZlecenieId.Text = dt.Rows.Count > 0 ? dt.Rows[0]["zl_id"].ToString() : "0";
                    laZglZlecenia.Text = "Zleceń: " + dt.Rows.Count.ToString();
                    // The @tel<>'' condition stops an empty phone from counting clients whose
                    // phone is also empty.
                    da = new SqlDataAdapter("select count(*) from nex_wyp__kontrahenci where kh_telefon=@tel and @tel<>''", con);
                    da.SelectCommand.Parameters.AddWithValue("@tel", w.Cells["Telefon"].Value.ToString());
                    DataTable dtKh = new DataTable();
                    da.Fill(dtKh);
                    laZglKlient.Text = "Klientów: " + dtKh.Rows[0][0].ToString();
                }
            }
            catch
            {
                // Only the order labels are reset, and an id of "0" keeps the double-click handler
                // from opening anything.
                laZglZlecenieNr.Text = "Zlecenie: Brak";
                laZglZlecenieId.Text = "0";
            }
        }

        private void dgvZgloszeniaWww_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click repeats the selection logic, so clicking the already selected row refreshes
            // the labels.
            dgvZgloszeniaWww_SelectionChanged(null, null);
        }

        /// <summary>
        /// Opens the order made from the web report, when there is one.
        /// </summary>
        private void dgvZgloszeniaWww_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (laZglZlecenieId.Text != "0" && laZglZlecenieId.Text != "")
            {
                // The order is opened only when czyEdytowanyDokumentZlecenie returns false. The
                // order list is then refreshed with that id.
                if (!zlecenieClass.czyEdytowanyDokumentZlecenie(laZglZlecenieId.Text, Properties.Settings.Default.programWybrany, true))
                {
                    zlecenieClass.zleceniePopraw(laZglZlecenieId.Text, false, false, false, false);
                    TabelaSerwisZlecenia(laZglZlecenieId.Text);
                }
            }
        }

        /// <summary>
        /// Opens the card of the vehicle given in the selected web report.
        /// </summary>
        private void btZglPojazdEdit_Click(object sender, EventArgs e)
        {
            // An id of "0" or empty means the report names no vehicle from the local records.
            if (laZglPojazdId.Text == "0" || laZglPojazdId.Text == "")
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("Zgłoszenie nie ma pojazdu z kartoteki", btZglPojazdEdit, btZglPojazdEdit.Width, 0, 3000);
                return;
            }
            pojazdyAdd pojazdyAdd = new pojazdyAdd();
            pojazdyAdd.dodawanie = false;
            pojazdyAdd.id_pojazdu = laZglPojazdId.Text;
            pojazdyAdd.ShowDialog();
        }

        /// <summary>
        /// Starts the SMS tool in its automatic mode, which sends the messages waiting in the
        /// schedule without asking.
        /// </summary>
        private void timerSMS_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before the work and not restarted here, so each start yields
            // one run.
            timerSMS.Stop();
            try
            {
                string haslo_mysql = AppSettingManager.GetApplicationSettingActual("sqlPass");
                // When the database name contains "_nex_", a fixed prefix is added to the stored
                // password before it is passed on.
                if (AppSettingManager.GetApplicationSettingActual("sqlBaza").Contains("_nex_"))
                    haslo_mysql = "xen" + AppSettingManager.GetApplicationSettingActual("sqlPass");
                string parametry = "";
                // Each value is wrapped in double quotes and separated by a space. The external
                // program reads them by position, so the order of this array is its interface, and
                // "auto" comes last.
                foreach (string p in new string[] { Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"), haslo_mysql, Properties.Settings.Default.programUzytkownikId, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany, Properties.Settings.Default.programWspolpraca, Properties.Settings.Default.SubiektNIP, Properties.Settings.Default.SMShaslo, Properties.Settings.Default.SMSwysylajacy, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.Demo.ToString(), Properties.Settings.Default.SMScentrum, "auto" })
                    parametry = parametry + " " + "\"" + p + "\"";
                // The SMS tool is expected in the SMSwysylka folder under the program's start
                // folder. A missing file throws into the silent catch.
                string uruchom = Application.StartupPath + "\\SMSwysylka\\program.exe";
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.Arguments = parametry;
                proc.StartInfo.FileName = uruchom;
                // The working directory is the tool's own folder, so it resolves relative paths
                // from there.
                proc.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
                proc.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts the archiving program with the connection; the mode is appended as further
        /// arguments, for example " \"auto\"" for the automatic run.
        /// </summary>
        private void archiwizuj(string tryb)
        {
            try
            {
                // The connection string is quoted and tryb is appended unchanged. For example, "
                // \"reczny\"" gives the arguments "conn" "reczny".
                string Argument = " \"" + Properties.Settings.Default.connectString + "\"" + tryb;
                String sciezka = Application.StartupPath + "\\archiwizator.exe";
                System.Diagnostics.Process proc1 = new System.Diagnostics.Process();
                proc1.StartInfo.Arguments = Argument;
                proc1.StartInfo.FileName = sciezka;
                proc1.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(sciezka);
                // Start does not wait, so the archiver runs alongside the program, and start
                // failures are ignored.
                proc1.Start();
            }
            catch
            {
            }
        }

        private void archiwizujPodmiotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the user with id "1" may archive by hand.
            if (Properties.Settings.Default.programUzytkownikId != "1")
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności. Tylko Szef.");
                return;
            }
            // Manual mode passes "reczny" as the second argument.
            archiwizuj(" \"reczny\"");
        }

        private void pomocZdalnaProducentaValraNexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the support page in the default browser, and any failure to start it is
                // ignored.
                System.Diagnostics.Process.Start("https://vendor.example");
            }
            catch { }
        }
    }
}
