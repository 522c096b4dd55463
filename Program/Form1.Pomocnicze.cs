/*
 * Fetches remote notifications into the local store, hides ribbon tabs for modules other than the
 * chosen one, links service orders to sales documents, and writes column totals into grid headers.
 * Each is a private helper on the form, and each opens its own connection. The notification fetch
 * uses the highest locally stored system-notification id, so only newer rows are pulled.
 */
using MySql.Data.MySqlClient;
using Program.Properties;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : Form
    {













        private void powiadomieniaOnLine()
        {
            // Any failure, such as the remote server being unreachable within the five-second
            // connection timeout, is swallowed, so notifications are simply skipped.
            try
            {
                SqlConnection sqlConnection = new SqlConnection(Settings.Default.connectString);
                sqlConnection.Open();
                // isnull turns an empty table into 0, so on a first run every remote notification
                // with an id above zero qualifies.
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select isnull(max(pow_dokId),0) idPow from nex_wyp_powiadomienia where pow_doktyp='Systemowa'", sqlConnection);
                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                sqlConnection.Close();
                string str = dataTable.Rows[0][0].ToString();
                string sziSubiektNIP = Settings.Default.SubiektNIP;
                MySqlConnection mySqlConnection = new MySqlConnection("server=notifications.example;database=notifications_db;uid=DB_USER;password=DB_PASSWORD; connectiontimeout = 5");
                ((IDbConnection)mySqlConnection).Open();
                // The date is built as yyyyMMdd followed by 0000, which keeps notifications whose
                // pow_wazneDo reaches today. Program, NIP and mode each match either their own
                // value or the literal 'all'.
                MySqlCommand mySqlCommand = new MySqlCommand(string.Concat(new string[] { "SELECT * FROM `zl_powiadomienia` where pow_wazneDo >= ", DateTime.Now.ToString("yyyyMMdd"), "0000 and (pow_program=@program or pow_program = 'all') and (pow_nip=@nip or pow_nip='all') and (pow_tryb=@tryb OR pow_tryb='all') and pow_id>@id" }), mySqlConnection);
                mySqlCommand.Parameters.AddWithValue("@program", Settings.Default.programWybrany);
                mySqlCommand.Parameters.AddWithValue("@nip", sziSubiektNIP);
                mySqlCommand.Parameters.AddWithValue("@tryb", Settings.Default.programWybranyPrzeznaczenie);
                // The local maximum is passed as its string form. Only rows with a higher pow_id
                // are returned, so repeated calls do not add the same notification twice.
                mySqlCommand.Parameters.AddWithValue("@id", str);
                MySqlDataAdapter mySqlDataAdapter = new MySqlDataAdapter(mySqlCommand);
                DataTable dataTable1 = new DataTable();
                ((DbDataAdapter)mySqlDataAdapter).Fill(dataTable1);
                ((IDbConnection)mySqlConnection).Close();
                classZlecenieEdytuj _classZlecenieEdytuj = new classZlecenieEdytuj();
                foreach (DataRow row in dataTable1.Rows)
                {
                    // Apostrophes are stripped from the id and the message before storing. Each
                    // row is stored under type "Systemowa", so it raises the local maximum that
                    // the next call reads.
                    _classZlecenieEdytuj.powiadomienieDodaj(row["pow_data"].ToString(), "", "-1", "Systemowa", row["pow_id"].ToString().Replace("'", ""), Settings.Default.programWybranyPrzeznaczenie, row["pow_wiadomosc"].ToString().Replace("'", ""), "0", "VeldaniaNEX", row["pow_link"].ToString(), "");
                }
            }
            catch
            {
            }
        }

        private void ukryjProgram()
        {
            // The settings tab is hidden whenever its flag is set. Every other tab is hidden only
            // if its flag is set and its module is not the chosen program, so the active module's
            // tab always stays visible.
            if (Settings.Default.programUkryjUstawienia)
            {
                this.ribbonTab3.Visible = false;
            }
            if (Settings.Default.programUkryjSprzedaz && Settings.Default.programWybrany != "Sprzedaż")
            {
                this.ribbonTab5.Visible = false;
            }
            if (Settings.Default.programUkryjSerwisGT && Settings.Default.programWybrany != "SerwisGT")
            {
                this.ribbonTab4.Visible = false;
            }
            if (Settings.Default.programUkryjWypozyczalnia && Settings.Default.programWybrany != "Wypożyczalnia")
            {
                this.ribbonTab2.Visible = false;
            }
            if (Settings.Default.programUkryjOptyk && Settings.Default.programWybrany != "Optyk")
            {
                this.ribbonTab6.Visible = false;
            }
            if (Settings.Default.programUkryjTimeNEX && Settings.Default.programWybrany != "TimeNEX")
            {
                this.ribbonTab7.Visible = false;
            }
            if (Settings.Default.programUkryjRestoNEX && Settings.Default.programWybrany != "RestoNEX")
            {
                this.ribbonTab8.Visible = false;
            }
            if (Settings.Default.programUkryjProdukcja && Settings.Default.programWybrany != "Produkcja")
            {
                this.ribbonTab1.Visible = false;
            }
            if (Settings.Default.programUkryjMenadzer && Settings.Default.programWybrany != "Menadżer")
            {
                this.ribbonTab9.Visible = false;
            }
            // Refreshing the ribbon makes the visibility changes show at once.
            this.ribbon1.Refresh();
        }

        /// <summary>
        /// Links service orders that still have document id 0 and number '0' to the sales document
        /// whose subtitle is "Zlecenie: " followed by the order id. For example, order 57 matches
        /// subtitle "Zlecenie: 57".
        /// </summary>
        private void AktualizujPowiazaniaMale()
        {
            SqlConnection sqlConnection = new SqlConnection(this.polacz);
            sqlConnection.Open();
            try
            {
                string empty = string.Empty;
                // The cooperation mode decides which document table and column names the update
                // reads.
                if (Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    empty = " update nex_wyp_SerZlecenia set zl_dokid = dok_id ,zl_doknrpelny = dok_NrPelny from dok__Dokument where zl_dokid=0 and zl_doknrpelny='0' and dok_Podtytul = 'Zlecenie: '+convert(varchar(18),zl_id) ";
                }
                else if (Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    empty = " update nex_wyp_SerZlecenia set zl_dokid = id ,zl_doknrpelny = NumerWewnetrzny_PelnaSygnatura from [ModelDanychContainer].[Dokumenty] where zl_dokid=0 and zl_doknrpelny='0' and Podtytul = 'Zlecenie: '+convert(varchar(18),zl_id) ";
                }
                else if (AppSettingManager.GetApplicationSettingActual("sqlProgram") != "WF-MAG" && Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    empty = " update nex_wyp_SerZlecenia set zl_dokid ='' where zl_id=-5000";
                }
                // The affected row count is the number of orders newly linked. A zero count shows
                // nothing.
                int num = (new SqlCommand(empty, sqlConnection)).ExecuteNonQuery();
                if (num > 0)
                {
                    this.toolTip11.ToolTipTitle = "Powiązania";
                    this.toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    // The tooltip appears 50 pixels right and below label20 and stays for 3000 ms.
                    this.toolTip11.Show(string.Concat("\r\nPowiązano ", num.ToString(), " zleceń z dokumentami sprzedaży"), this.label20, 50, 50, 3000);
                }
            }
            catch (Exception exception)
            {
                // Errors are reported in a message box. The connection is closed afterwards in
                // both paths.
                MessageBox.Show(exception.Message);
            }
            sqlConnection.Close();
        }

        /// <summary>
        /// Sums column c over all rows, or over the selected rows only when multiselect is set. The
        /// total goes into the header, on the same line or on a new line.
        /// </summary>
        private void suma(bool odPrawej, DataGridViewColumn c, DataGridView d, bool multiselect, bool wNowejLini)
        {
            decimal num = new decimal();
            if (!multiselect)
            {
                foreach (DataGridViewRow row in d.Rows)
                {
                    try
                    {
                        // Values are parsed from the formatted cell text using the current
                        // culture.
                        num += Convert.ToDecimal(row.Cells[c.Name].FormattedValue.ToString());
                    }
                    catch
                    {
                        // A single cell that cannot be parsed resets the total to zero and stops
                        // the loop, so the header shows 0.00 instead of a partial sum.
                        num = new decimal();
                        break;
                    }
                }
                // Header visual styles must be off for the custom fore colour to be drawn.
                d.EnableHeadersVisualStyles = false;
                c.HeaderCell.Style.ForeColor = Color.Black;
            }
            else
            {
                foreach (DataGridViewRow selectedRow in d.SelectedRows)
                {
                    try
                    {
                        num += Convert.ToDecimal(selectedRow.Cells[c.Name].FormattedValue.ToString());
                    }
                    catch
                    {
                        num = new decimal();
                        break;
                    }
                }
                d.EnableHeadersVisualStyles = false;
                // Blue marks a total over the selection, and black marks a total over all rows.
                c.HeaderCell.Style.ForeColor = Color.Blue;
            }
            // Splitting on both CR and LF and keeping the first piece strips any total added
            // earlier on a new line, and a total added earlier on the same line (header still
            // equal to the tooltip set here) is cut at the last space, so repeated calls replace
            // the figure instead of appending another one.
            string firstOrDefault = c.HeaderText.Split("\r\n".ToCharArray()).First<string>();
            if (c.ToolTipText == c.HeaderText && firstOrDefault == c.HeaderText && firstOrDefault.Contains(" "))
            {
                firstOrDefault = firstOrDefault.Substring(0, firstOrDefault.LastIndexOf(' '));
            }
            if (!wNowejLini)
            {
                // n2 gives two decimals with group separators. For example, cells 1200 and 34.5
                // produce "Kwota 1,234.50" under an en-US culture.
                c.HeaderText = string.Concat(firstOrDefault, " ", num.ToString("n2"));
            }
            else
            {
                c.HeaderText = string.Concat(firstOrDefault, "\r\n", num.ToString("n2"));
            }
            // The tooltip is set to the new header so the next call recognises the appended total
            // and strips it.
            c.ToolTipText = c.HeaderText;
            if (odPrawej)
            {
                // Right alignment applies only when requested. Otherwise the header keeps its
                // existing alignment.
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopRight;
            }
        }
    }
}
