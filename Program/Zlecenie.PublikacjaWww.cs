/*
 * Publishes the open service order to a remote MySQL database through the shared connwww
 * connection, in two forms. publikujNaWwwPanelZlecen writes the order's header and item rows to
 * zl_zamowienia. publikujNaWww writes a summary row to zl_zlecenia built from the form's controls.
 * Both first check internet access and the subscription date, delete the earlier published copy
 * and then insert fresh rows, so republishing replaces rather than duplicates. The rest of the
 * form code lays out controls for wide windows, saves grid column widths, window size and checkbox
 * options to settings on close, and fills vehicle fields from the vehicle picker dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Drawing.Printing;

using System.Drawing.Drawing2D;
using MySql.Data.MySqlClient;
using System.Net.NetworkInformation;
using Microsoft.Web.WebView2.WinForms;
using System.Data.SqlTypes;
using System.Timers;
using Microsoft.Web.WebView2.Core;

using System.Security.Cryptography;
using System.Media;
using System.Net.Mail;
using System.Security.Policy;
using System.Net;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Button = System.Windows.Forms.Button;
using TextBox = System.Windows.Forms.TextBox;
using ComboBox = System.Windows.Forms.ComboBox;
using DataGridView = System.Windows.Forms.DataGridView;
using Panel = System.Windows.Forms.Panel;
using GroupBox = System.Windows.Forms.GroupBox;
using CheckBox = System.Windows.Forms.CheckBox;
using RadioButton = System.Windows.Forms.RadioButton;
using Label = System.Windows.Forms.Label;
using RichTextBox = System.Windows.Forms.RichTextBox;
using Control = System.Windows.Forms.Control;

namespace Program
{
    public partial class Zlecenie : Form
    {

        /// <summary>
        /// Returns true when the internet looks reachable. It first tries an HTTP request to an
        /// endpoint that answers with an empty 204 response, where merely opening the stream counts
        /// as success. Only if that throws does it fall back to a ping.
        /// </summary>
        private bool czyJestInternet()
        {
            try
            {
                // Any exception from the request, whether DNS, timeout or an HTTP error status,
                // drops to the ping fallback rather than returning false.
                using (WebClient client = new WebClient())
                {
                    using (client.OpenRead("http://google.com/generate_204"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                try
                {
                    Ping ping = new Ping();
                    // Pings the address held in settings with a 5500 ms timeout. A reply that is
                    // not Success reports RoundtripTime 0, so the check below rejects timeouts and
                    // unreachable hosts as well as slow replies.
                    PingReply reply = ping.Send(Properties.Settings.Default.internetPingAdres, 5500);
                    // Accepts only replies between 1 and 4999 ms. A 5200 ms reply that still came
                    // in under the 5500 ms timeout counts as no internet.
                    if (reply.RoundtripTime > 0 && reply.RoundtripTime < 5000)
                        return true;
                    return false;
                }
                catch (Exception)
                {
                    // Ping can throw, for example on a bad address in settings, and that is
                    // treated as offline rather than passed on to the publish methods.
                    return false;
                }
            }
        }

        #region wwww panel zlecen
        /// <summary>
        /// Mirrors one order into the remote zl_zamowienia table, keyed by NIP, the order id and
        /// mnemonic 'ZL'. Previous rows for the order are always deleted first, but new rows are
        /// written only for statuses O-P and O-S. The other listed statuses therefore just remove
        /// the order from the panel.
        /// </summary>
        private void publikujNaWwwPanelZlecen()
        {
            if (czyJestInternet() == false)
            {
                MessageBox.Show("Nie można wysłać zamówienia, brak dostępu do internetu.");
                return;
            }

            #region sprawdzenie
            long dataAbonamentu = Properties.Settings.Default.programAbonamentData;
            // The stored subscription value is an eight-digit year-month-day number, and today is
            // formatted the same way. Numeric order then matches calendar order, and a
            // subscription ending today still passes.
            if (dataAbonamentu < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                MessageBox.Show("Abonament na ulepszenia wygasł,\r\nOpcja publikacji zleceń dostępna tylko dla posiadaczy aktywnego abonamentu.\r\n\r\nAby wyłączyć publikację przejdź do zakładki opcje i ustawienia w zleceniu i wyłącz publikacje zleceń w panelu zleceń lub wykup abonament na ulepszenia", "Publikacja zleceń na www", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }


            // Unlike publikujNaWww, the panel publication is also blocked for the Standard
            // edition.
            if (Properties.Settings.Default.programStandard == true)
            {
                MessageBox.Show("To jest wersja Standard programu,\r\nOpcja publikacji zleceń dostępna w wersji PRO.\r\n\r\nAby wyłączyć publikację przejdź do zakładki opcje i ustawienia w zleceniu i wyłącz publikacje zleceń w panelu zleceń lub zmień wersję na PRO", "Publikacja zleceń na www", MessageBoxButtons.OK, MessageBoxIcon.Stop);

                return;
            }

            #endregion



            // The remote rows are keyed by this value, not by a local id. A non-empty wwwPanelId
            // overrides the NIP from settings, so several installations can publish under one
            // chosen key.
            string NIP = Properties.Settings.Default.SubiektNIP;
            if (Properties.Settings.Default.wwwPanelId != "")
                NIP = Properties.Settings.Default.wwwPanelId;
            // Placeholder command. Each step below replaces it with a new command bound to
            // connwww.
            MySqlCommand cmd = new MySqlCommand("", connwww);
            try
            {


                SqlConnection conn = new SqlConnection(polacz);
                conn.Open();
                // Header query for the single order. The ISNULL supplies a visible label in the
                // stanowisko column when the order has no workstation, so the published text is
                // never empty.
                SqlDataAdapter ad = new SqlDataAdapter("select   ISNULL( zls_nazwa,'>> bez stanowiska <<') stanowisko, * from nex_wyp_SerZlecenia left join nex_wyp_pojazdy on zl_pojid=poj_id left join nex_wyp_SerStanowiska  on zl_stanowiskoId= zls_id  left join nex_wyp__sl_zlecStatus on zl_status= zlecs_id   where zl_id=@zl_id", conn);
                ad.SelectCommand.Parameters.AddWithValue("@zl_id", zl_id);
                DataTable dt = new DataTable();
                ad.Fill(dt);
                // Same joins plus the order's items. The inner join means an order without items
                // yields no rows here, and ordering by zlp_lp keeps the published item order the
                // same as on the order.
                SqlDataAdapter ad2 = new SqlDataAdapter("select   ISNULL( zls_nazwa,'>> bez stanowiska <<') stanowisko, * from nex_wyp_SerZlecenia inner join nex_wyp_SerZleceniaPozycje on zl_id=zlp_zlid  left join nex_wyp_pojazdy on zl_pojid=poj_id left join nex_wyp_SerStanowiska  on zl_stanowiskoId= zls_id  left join nex_wyp__sl_zlecStatus on zl_status= zlecs_id   where zl_id=@zl_id  order by zlp_lp", conn);
                ad2.SelectCommand.Parameters.AddWithValue("@zl_id", zl_id);
                DataTable dt2 = new DataTable();
                ad2.Fill(dt2);
                conn.Close();

                // An unknown zl_id gives no header row, and the method then does nothing remote
                // and shows no message.
                if (dt.Rows.Count > 0)
                {
                    // Only orders in one of these status symbols are touched remotely. For any
                    // other status, rows already published stay as they are.
                    if (dt.Rows[0]["zlecs_symbol"].ToString() == "O-P" || dt.Rows[0]["zlecs_symbol"].ToString() == "O-S" || dt.Rows[0]["zlecs_symbol"].ToString() == "Z" || dt.Rows[0]["zlecs_symbol"].ToString() == "NW" || dt.Rows[0]["zlecs_symbol"].ToString() == "A" || dt.Rows[0]["zlecs_symbol"].ToString() == "UN" || dt.Rows[0]["zlecs_symbol"].ToString() == "O" || dt.Rows[0]["zlecs_symbol"].ToString() == "CK" || dt.Rows[0]["zlecs_symbol"].ToString() == "W")
                    {
                        // Removes everything previously published for this order under this key,
                        // both the complaint row and item rows. The inserts below can then rebuild
                        // the set without duplicates.
                        cmd = new MySqlCommand("delete from zl_zamowienia where zk_mnem ='ZL' and zk_dokid=@dokid and zk_nip=@nip", connwww);
                        cmd.Parameters.AddWithValue("@dokid", dt.Rows[0]["zl_id"].ToString());
                        cmd.Parameters.AddWithValue("@nip", NIP);
                        // connwww stays open across the delete and all inserts, and is closed
                        // below and again in finally.
                        connwww.Open();
                        cmd.ExecuteNonQuery();


                        if (dt2.Rows.Count > 0 || dt.Rows.Count > 0)
                        {

                                // Within the statuses above, only O-P and O-S republish. The rest
                                // end after the delete, which withdraws the order from the panel.
                                if (dt.Rows[0]["zlecs_symbol"].ToString() == "O-P" || dt.Rows[0]["zlecs_symbol"].ToString() == "O-S")
                                {
                                    // The customer complaint becomes an extra pseudo-item with lp
                                    // 0, a fixed symbol and null quantity. It is written only when
                                    // the complaint text is non-empty.
                                    if (dt.Rows[0]["zl_zgloszenieklienta"].ToString() != "")
                                    {
                                        cmd = new MySqlCommand(" INSERT INTO `zl_zamowienia`(`zk_program`,`zk_data`, `zk_nip`, `zk_oddzial`, `zk_dzial`, `zk_stanowisko`, `zk_pojazd`, `zk_stolik`, `zk_dokid`, `zk_dokstatus`, `zk_dokUwagi`, `zk_zgloszenieklienta`, `zk_opiserwisu`, `zk_dokpid`, `zk_lp`, `zk_status`, `zk_mnem`, `zk_zknrpelny`, `zk_rok`, `zk_nr`, `zk_symbol`, `zk_nazwa`, `zk_opis`, `zk_opisNasz`, `zk_ilosc`) VALUES (@program,@data,@nip,@oddzial,@dzial,@stanowisko,@pojazd,'',@dokid,@dokstatus,@dokuwagi,@zgloszenie,@opisserwisu,@dokpid,0,0,'ZL',@nrpelny,@rok,@nr,'Zgłoszenie klienta',@nazwa,'','',null)", connwww);
                                        cmd.Parameters.AddWithValue("@program", Properties.Settings.Default.programWybrany);
                                        // The date is sent as the picker's display text, so its
                                        // format follows the control's format and the current
                                        // culture.
                                        cmd.Parameters.AddWithValue("@data", dtZlecPanelZlecen.Text.ToString());
                                        cmd.Parameters.AddWithValue("@nip", NIP);
                                        cmd.Parameters.AddWithValue("@oddzial", textSymbolZlec.Text);
                                        cmd.Parameters.AddWithValue("@dzial", dt.Rows[0]["zl_mechanik"].ToString());
                                        cmd.Parameters.AddWithValue("@stanowisko", dt.Rows[0]["stanowisko"].ToString());
                                        cmd.Parameters.AddWithValue("@pojazd", dt.Rows[0]["poj_nrrej"].ToString() + " " + dt.Rows[0]["poj_marka"].ToString() + " " + dt.Rows[0]["poj_model"].ToString());
                                        cmd.Parameters.AddWithValue("@dokid", dt.Rows[0]["zl_id"]);
                                        cmd.Parameters.AddWithValue("@dokstatus", dt.Rows[0]["zlecs_symbol"].ToString());
                                        // Line feeds become HTML breaks so multi-line text keeps
                                        // its lines on the web page. A preceding carriage return
                                        // is left in place.
                                        cmd.Parameters.AddWithValue("@dokuwagi", dt.Rows[0]["zl_uwagi"].ToString().Replace("\n", "<br>"));
                                        cmd.Parameters.AddWithValue("@zgloszenie", dt.Rows[0]["zl_zgloszenieklienta"].ToString().Replace("\n", "<br>"));
                                        cmd.Parameters.AddWithValue("@opisserwisu", dt.Rows[0]["zl_opisserwisu"].ToString().Replace("\n", "<br>"));
                                        // For the complaint row, the parent id equals the order
                                        // id. Item rows below use their own zlp_id instead, which
                                        // keeps the two kinds apart.
                                        cmd.Parameters.AddWithValue("@dokpid", dt.Rows[0]["zl_id"]);
                                        cmd.Parameters.AddWithValue("@nrpelny", dt.Rows[0]["zl_nrpelny"].ToString());
                                        cmd.Parameters.AddWithValue("@rok", dt.Rows[0]["zl_rok"]);
                                        cmd.Parameters.AddWithValue("@nr", dt.Rows[0]["zl_nr"]);
                                        cmd.Parameters.AddWithValue("@nazwa", "Zgłoszenie klienta:<br>" + dt.Rows[0]["zl_zgloszenieklienta"].ToString().Replace("\n", "<br>"));
                                        cmd.ExecuteNonQuery();
                                    }
                                    int pd = 0;

                                    foreach (DataRow row in dt2.Rows)
                                    {
                                        pd++;
                                        // One insert per item, with zk_lp taken from the item's
                                        // zlp_lp. The complaint row uses lp 0, so it sorts before
                                        // items when items are numbered from 1.
                                        cmd = new MySqlCommand(" INSERT INTO `zl_zamowienia`(`zk_program`,`zk_data`, `zk_nip`, `zk_oddzial`, `zk_dzial`, `zk_stanowisko`, `zk_pojazd`, `zk_stolik`, `zk_dokid`, `zk_dokstatus`, `zk_dokUwagi`, `zk_zgloszenieklienta`, `zk_opiserwisu`, `zk_dokpid`, `zk_lp`, `zk_status`, `zk_mnem`, `zk_zknrpelny`, `zk_rok`, `zk_nr`, `zk_symbol`, `zk_nazwa`, `zk_opis`, `zk_opisNasz`, `zk_ilosc`) VALUES (@program,@data,@nip,@oddzial,@dzial,@stanowisko,@pojazd,'',@dokid,@dokstatus,@dokuwagi,@zgloszenie,@opisserwisu,@dokpid,@lp,0,'ZL',@nrpelny,@rok,@nr,@symbol,@nazwa,@opis,@opisnasz,@ilosc)", connwww);
                                        cmd.Parameters.AddWithValue("@program", Properties.Settings.Default.programWybrany);
                                        cmd.Parameters.AddWithValue("@data", dtZlecPanelZlecen.Text.ToString());
                                        cmd.Parameters.AddWithValue("@nip", NIP);
                                        cmd.Parameters.AddWithValue("@oddzial", textSymbolZlec.Text);
                                        // Item rows carry the item's own mechanic, while the
                                        // complaint row uses the order-level mechanic.
                                        cmd.Parameters.AddWithValue("@dzial", row["zlp_mechanik"].ToString());
                                        cmd.Parameters.AddWithValue("@stanowisko", row["stanowisko"].ToString());
                                        cmd.Parameters.AddWithValue("@pojazd", row["poj_nrrej"].ToString() + " " + row["poj_marka"].ToString() + " " + row["poj_model"].ToString());
                                        cmd.Parameters.AddWithValue("@dokid", row["zl_id"]);
                                        cmd.Parameters.AddWithValue("@dokstatus", row["zlecs_symbol"].ToString());
                                        cmd.Parameters.AddWithValue("@dokuwagi", row["zl_uwagi"].ToString().Replace("\n", "<br>"));
                                        cmd.Parameters.AddWithValue("@zgloszenie", row["zl_zgloszenieklienta"].ToString().Replace("\n", "<br>"));
                                        cmd.Parameters.AddWithValue("@opisserwisu", row["zl_opisserwisu"].ToString().Replace("\n", "<br>"));
                                        // Item rows store their own line id as zk_dokpid, so each
                                        // remote row can be traced back to one local line.
                                        cmd.Parameters.AddWithValue("@dokpid", row["zlp_id"]);
                                        cmd.Parameters.AddWithValue("@lp", row["zlp_lp"]);
                                        cmd.Parameters.AddWithValue("@nrpelny", row["zl_nrpelny"].ToString());
                                        cmd.Parameters.AddWithValue("@rok", row["zl_rok"]);
                                        cmd.Parameters.AddWithValue("@nr", row["zl_nr"]);
                                        cmd.Parameters.AddWithValue("@symbol", row["zlp_symbol"].ToString());
                                        cmd.Parameters.AddWithValue("@nazwa", row["zlp_nazwa"].ToString());
                                        cmd.Parameters.AddWithValue("@opis", row["zlp_opis"].ToString().Replace("\n", "<br>"));
                                        cmd.Parameters.AddWithValue("@opisnasz", row["zlp_opisnasz"].ToString().Replace("\n", "<br>"));
                                        cmd.Parameters.AddWithValue("@ilosc", row["zlp_ilosc"]);
                                        cmd.ExecuteNonQuery();
                                    }
                                }
                        }
                        connwww.Close();
                    }

                }

            }
            catch (Exception err)
            {
                // Any failure, whether in the local SQL, the remote connection or an insert, is
                // only shown to the user. Statements run without a transaction, so rows written
                // before the error remain.
                MessageBox.Show("Błąd dodania do panelu www: \r\n" + err.Message);
            }
            finally
            {
                // Runs after both success and failure, so a failed insert does not leave connwww
                // open for the next publication.
                connwww.Close();
            }

        }




        #endregion


        #region www
        /// <summary>
        /// Publishes a one-row summary of the order to zl_zlecenia. It first makes sure a client
        /// row exists for the NIP from settings, then replaces the order's row. Most values come
        /// straight from the form's controls rather than the database, so unsaved edits on screen
        /// are what gets published.
        /// </summary>
        private void publikujNaWww()
        {

            if (czyJestInternet() == false)
            {
                MessageBox.Show("Nie można opublikować zlecenia, brak dostępu do internetu.");
                return;
            }

            #region sprawdzenie
            long dataAbonamentu = Properties.Settings.Default.programAbonamentData;
            // Same eight-digit date comparison as in the panel method. There is no
            // Standard-edition check here.
            if (dataAbonamentu < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                MessageBox.Show("Abonament na ulepszenia wygasł,\r\nOpcja publikacji zleceń dostępna tylko dla posiadaczy aktywnego abonamentu.\r\n\r\nAby wyłączyć publikację przejdź do zakładki opcje i ustawienia w zleceniu i wyłącz publikacje zleceń lub wykup abonament na ulepszenia", "Publikacja zleceń na www", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            #endregion

            MySqlCommand cmd = new MySqlCommand("", connwww);
            try
            {

                // Registers the NIP in zl_klient with flag 1 and an end date 61 days after the
                // MySQL server's current time. Errors from this insert are swallowed so
                // publication continues.
                cmd = new MySqlCommand("INSERT INTO `zl_klient`(`zlk_nip`, `zlk_upr`, `zlk_upr_do`) VALUES (@nip,1,DATE_ADD(NOW(), INTERVAL +61 DAY))", connwww);
                cmd.Parameters.AddWithValue("@nip", Properties.Settings.Default.SubiektNIP);
                connwww.Open();
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch { }
                // The connection is closed here and reopened for the delete, so each phase starts
                // with a fresh open.
                connwww.Close();


                SqlConnection conn = new SqlConnection(polacz);
                conn.Open();

                // Only the short and full numbers come from the database. When zl_id has no row,
                // Rows[0] throws and the outer catch reports the failure.
                SqlDataAdapter ad = new SqlDataAdapter("select zl_nr,zl_nrpelny from nex_wyp_SerZlecenia where zl_id=@zl_id", conn);
                ad.SelectCommand.Parameters.AddWithValue("@zl_id", zl_id);
                DataTable dt = new DataTable();
                ad.Fill(dt);
                conn.Close();

                // The remote row is matched by order number and NIP, not by zl_id, and is deleted
                // before the insert so each order number has one current row.
                cmd = new MySqlCommand("delete from zl_zlecenia where zl_nr=@nr and zl_nip=@nip", connwww);
                cmd.Parameters.AddWithValue("@nr", dt.Rows[0][0].ToString());
                cmd.Parameters.AddWithValue("@nip", Properties.Settings.Default.SubiektNIP);
                connwww.Open();
                cmd.ExecuteNonQuery();
                // Maps the combo status to the zl_umechanika text. "Otwarte na serwisie" gives
                // "Tak", "Wykonane" gives "Zakończone" (checked later so it overrides), and
                // anything else gives "Nie".
                string StatusZrealizowane = "Nie";
                if (cbStatus.Text == "Otwarte na serwisie")
                    StatusZrealizowane = "Tak";
                string status = cbStatus.Text;
                // Both CRLF and bare LF are turned into breaks, and one trailing break is added
                // after the text.
                string TextZlecenieKlienta = rZgloszenieKlienta.Text.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>") + "<br>";
                string _l_zl_nrpelny = dt.Rows[0][1].ToString();
                if (cbStatus.Text == "Wykonane")
                {
                    StatusZrealizowane = "Zakończone";
                    status = "Wykonane";
                }

                string zl_www_naglowek1 = Properties.Settings.Default.ProgramPodmiotNaglowek1.ToString().Replace("\r\n", "<br>");
                string zl_www_naglowek2 = Properties.Settings.Default.ProgramPodmiotNaglowek2.ToString().Replace("\r\n", "<br>");
                // The footer is the footer from settings, then a break, then the per-order
                // addition typed in textZlecWwwDoStopka.
                string zl_www_stopka = Properties.Settings.Default.ProgramPodmiotNaglowekStopkaWww.ToString().Replace("\r\n", "<br>") + "<br>" + textZlecWwwDoStopka.Text.Replace("\r\n", "<br>");

                cmd = new MySqlCommand("INSERT INTO `zl_zlecenia`(`zl_id`, `zl_datazmiany`, `zl_data_o` ,`zl_data_z` ,`zl_nip`, `zl_nrpelny`, `zl_nr`, `zl_tel`, `zl_umechanika`, `zl_status`, `zl_rej`, `zl_samochod`, `zl_zgloszenie`, `zl_uwagi`, `zl_opis`, `zl_uslugi`, `zl_towar`, `zl_razem`, `zl_inne1`, `zl_inne2`, `zl_inne3`, `zl_nazwa1`, `zl_nazwa2`, `zl_nazwa3`)  VALUES (@zl_id,NOW(),@data_o,@data_z,@nip,@nrpelny,@nr,@tel,@umechanika,@status,@rej,@samochod,@zgloszenie,@uwagi,@opis,@uslugi,@towar,@razem,'','','',@nazwa1,@nazwa2,@nazwa3)", connwww);
                cmd.Parameters.AddWithValue("@zl_id", zl_id);
                // ToShortDateString follows the current culture. Only hyphens are removed, so a
                // year-month-day pattern with hyphens becomes plain digits, while a pattern using
                // dots or slashes keeps its separators.
                cmd.Parameters.AddWithValue("@data_o", dtZlecOtwarcie.Value.Date.ToShortDateString().Replace("-", "").Replace("-", ""));
                cmd.Parameters.AddWithValue("@data_z", dtZlecZamkniecie.Value.Date.ToShortDateString().Replace("-", "").Replace("-", ""));
                cmd.Parameters.AddWithValue("@nip", Properties.Settings.Default.SubiektNIP);
                cmd.Parameters.AddWithValue("@nrpelny", _l_zl_nrpelny);
                cmd.Parameters.AddWithValue("@nr", dt.Rows[0][0].ToString());
                // Strips common phone formatting so the stored value is digits only for typical
                // input. For example "(12) 345-678" becomes "12345678". Other characters such as
                // '+' or dots are kept.
                cmd.Parameters.AddWithValue("@tel", textZlTelefon.Text.Replace(" ", "").Replace("-", "").Replace("/", "").Replace("\\", "").Replace("(", "").Replace(")", ""));
                cmd.Parameters.AddWithValue("@umechanika", StatusZrealizowane);
                cmd.Parameters.AddWithValue("@status", status);
                cmd.Parameters.AddWithValue("@rej", textPojNrRej.Text);
                cmd.Parameters.AddWithValue("@samochod", textPojMarka.Text + " " + textPojModel.Text);
                cmd.Parameters.AddWithValue("@zgloszenie", TextZlecenieKlienta);
                cmd.Parameters.AddWithValue("@uwagi", textUwagi.Text.ToString().Replace("\r\n", "<br>"));
                cmd.Parameters.AddWithValue("@opis", textOpisWww.Text.ToString().Replace("\r\n", "<br>"));
                // Money labels are normalised for the remote numeric format. The non-breaking
                // space used as thousands separator is removed and the decimal comma becomes a
                // dot, so "1 234,50" becomes "1234.50".
                cmd.Parameters.AddWithValue("@uslugi", lUslugiBrutto.Text.ToString().Replace("\xa0", "").Replace(",", "."));
                cmd.Parameters.AddWithValue("@towar", lTowaryBrutto.Text.ToString().Replace("\xa0", "").Replace(",", "."));
                cmd.Parameters.AddWithValue("@razem", lRazemBrutto.Text.ToString().Replace("\xa0", "").Replace(",", "."));
                cmd.Parameters.AddWithValue("@nazwa1", zl_www_naglowek1);
                cmd.Parameters.AddWithValue("@nazwa2", zl_www_naglowek2);
                cmd.Parameters.AddWithValue("@nazwa3", zl_www_stopka);
                cmd.ExecuteNonQuery();

                // The remote row is published even when the order is unsaved locally, since the
                // values come from the controls.
                connwww.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show("Błąd dodania do strony www: \r\n" + err.Message);
            }
            finally
            {
                connwww.Close();
            }
        }
        #endregion

        /// <summary>
        /// Saves column widths of four grids to settings as semicolon-separated text. For example
        /// widths 80, 120 and 60 give "80;120;60". A grid is skipped unless it has at least two
        /// columns (one for dgvFoto), so an unbuilt grid does not overwrite saved widths.
        /// FormClosed also calls this handler directly with null arguments.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            //*******
            //zapamietanie ustawien tabel
            //*******
            if (dgvTowary.Columns.Count >= 2)
            {
                try
                {
                    string _columns = "";
                    foreach (DataGridViewColumn col in dgvTowary.Columns)
                        _columns = _columns + col.Width.ToString() + ";";
                    // Removes the separator left after the last width, so the string splits into
                    // exactly one entry per column.
                    _columns = _columns.TrimEnd(';');

                    Properties.Settings.Default.TabelaZlecenieTw = _columns;
                    // Saved after each grid, so widths already stored survive if a later grid
                    // throws.
                    Properties.Settings.Default.Save();
                }
                catch { }
            }
            if (dgvMaterialyPodglad.Columns.Count >= 2)
            {
                try
                {
                    string _columns = "";
                    foreach (DataGridViewColumn col in dgvMaterialyPodglad.Columns)
                        _columns = _columns + col.Width.ToString() + ";";
                    _columns = _columns.TrimEnd(';');

                    Properties.Settings.Default.TabelaZlecenieSk = _columns;
                    Properties.Settings.Default.Save();
                }
                catch { }
            }
            if (dgvOponyMale.Columns.Count >= 2)
            {
                try
                {
                    string _columns = "";
                    foreach (DataGridViewColumn col in dgvOponyMale.Columns)
                        _columns = _columns + col.Width.ToString() + ";";
                    _columns = _columns.TrimEnd(';');

                    Properties.Settings.Default.OknoZlecenieOponyTabela = _columns;
                    Properties.Settings.Default.Save();
                }
                catch { }
            }
            if (dgvFoto.Columns.Count >= 1)
            {
                try
                {
                    string _columns = "";
                    foreach (DataGridViewColumn col in dgvFoto.Columns)
                        _columns = _columns + col.Width.ToString() + ";";
                    _columns = _columns.TrimEnd(';');

                    Properties.Settings.Default.TabelaZlecenieFoto = _columns;
                    Properties.Settings.Default.Save();
                }
                catch { }
            }
        }

        /// <summary>
        /// Lays out the top panel in proportion to the form width. The two text boxes take fixed
        /// fractions of the width, the controls after them are chained left to right from the
        /// previous one's position, and gbMenadzer takes whatever width is left.
        /// </summary>
        private void szerokieOkno()
        {
            panelKodKreskowy.Location = new Point(panel8.Width - panelKodKreskowy.Width, -1);


            // The factor is parsed from "0,39" with the current culture, which reads the comma as
            // the decimal separator, giving 0.39. For a form 1400 wide this is 546, and the 0.32
            // factor below gives 448.
            rZgloszenieKlienta.Width = (int)Convert.ToInt16(Convert.ToDecimal(Width) * Convert.ToDecimal("0,39"));
            // Placed 5 pixels right of the complaint box, so changing the first width moves
            // everything after it.
            rOpisSerwisu.Location = new Point(rZgloszenieKlienta.Location.X + 5 + rZgloszenieKlienta.Width, 21);
            rOpisSerwisu.Width = (int)Convert.ToInt16(Convert.ToDecimal(Width) * Convert.ToDecimal("0,32"));
            label10.Location = new Point(rOpisSerwisu.Location.X - 3, 3);
            cbZgloszeniaSerwis.Location = new Point(label10.Location.X + label10.Width, 0);
            button1.Location = new Point(cbZgloszeniaSerwis.Location.X + cbZgloszeniaSerwis.Width, 0);
            btMaxOpisSerwis.Location = new Point(button1.Location.X + button1.Width, 0);
            gbMenadzer.Location = new Point(rOpisSerwisu.Location.X + rOpisSerwisu.Width + 5, 0);
            // Fills the rest of panel3 minus a 5-pixel margin. With gbMenadzer starting at 1100 in
            // a 1380-wide panel, it gets 275.
            gbMenadzer.Width = panel3.Width - 5 - gbMenadzer.Location.X;

            // Above 1200 the tab control grows with the window. A 1500-wide form gives width 1065,
            // while narrower forms get a fixed 562 so it never shrinks below that.
            if (Size.Width > 1200)
            {
                tabControl2.Size = new Size(Size.Width - 435, 174);
                tabControl2.Location = new Point(406, 5);
            }
            else
            {
                tabControl2.Size = new Size(562, 174);
                tabControl2.Location = new Point(406, 5);
            }
            // In the Produkcja program, tabControl5 is hidden and tabControl6 is shown in the same
            // place, sized from the form width.
            if (Properties.Settings.Default.programWybrany == "Produkcja")
            {
                tabControl5.Visible = false;
                tabControl6.Size = new Size(this.Width - 433, 174);
                tabControl6.Location = new Point(406, 5);
                tabControl6.Visible = true;
            }
        }

        /// <summary>
        /// Runs once when resizing finishes, not for every drag step, so both the relayout and the
        /// settings save happen once per resize. The size goes to OknoZlecenie, while FormClosed
        /// writes OknoZlecenieSerwis.
        /// </summary>
        private void Zlecenie_ResizeEnd(object sender, EventArgs e)
        {
            szerokieOkno();
            //**************
            //zapamiętanie wielkości okna
            Properties.Settings.Default.OknoZlecenie = this.Size;
            Properties.Settings.Default.Save();
        }
        public void pokaz()
        {
            MessageBox.Show("ok");
        }

        /// <summary>
        /// Appends a canned complaint from the combo to the complaint box. An empty box is
        /// replaced, text already there gets the choice on a new line, and the placeholder "
        /// Wybierz" (with a leading space) is never inserted.
        /// </summary>
        private void cbZgloszenia_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rZgloszenieKlienta.Text.Trim() == "" && cbZgloszenia.Text != " Wybierz")
            {
                rZgloszenieKlienta.Text = "";
                rZgloszenieKlienta.Text = cbZgloszenia.Text.ToString();
            }

            else
                if (cbZgloszenia.Text != " Wybierz")
                rZgloszenieKlienta.Text = rZgloszenieKlienta.Text + "\r\n" + cbZgloszenia.Text.ToString();
            // Resetting to the placeholder lets the same canned entry be chosen again, since
            // picking the current item would not change the selection.
            cbZgloszenia.Text = " Wybierz";
        }

        /// <summary>
        /// On close, optionally asks about unsaved changes. Answering No runs the save handler with
        /// null arguments. The handler then stores grid widths, checkbox options, the window size
        /// and the footer addition to settings, and finally deletes this order's row for the
        /// current program from nex_wyp_zdok.
        /// </summary>
        private void Zlecenie_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (komunikatCzyZapisac)
            {
                DialogResult dialogResult = MessageBox.Show("Zaniechać zmian.", "Zamknij", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                if (dialogResult == DialogResult.Yes)
                {
                    Close();
                }
                else if (dialogResult == DialogResult.No)
                {
                    btZapisz_Click(null, null);
                }
            }

            //**********************
            //zapisz ustawienia
            //*********************
            label1_Click(null, null);
            //**** wielkosci okien
            Properties.Settings.Default.oknoZlecenieSerwisAutomatPojazd = chAutomatPojazd.Checked;
            Properties.Settings.Default.oknoZlecenieSerwisAutomatOdbiorca = chAutomatOdbiorca.Checked;
            Properties.Settings.Default.oknoZlecenieSerwisPrzepiszNrZostatniego = chPrzepiszNrZostatniejSerwis.Checked;
            Properties.Settings.Default.oknoZlecenieSerwisPrzepiszEmailZostatniego = chPrzepiszEmailZostatniejSerwis.Checked;
            Properties.Settings.Default.OknoZlecenieSerwis = this.Size;
            Properties.Settings.Default.oknoZlecenieSerwisZlecenieWww = chZlecenieWww.Checked;
            Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwPanel = chZlecenieWwwPanel.Checked;
            Properties.Settings.Default.oknoZlecenieSerwisZlecenieKomunikaty = chZlecenieKomunikaty.Checked;
            Properties.Settings.Default.ProgramPodmiotNaglowekStopkaWwwDopisek = textZlecWwwDoStopka.Text;
            Properties.Settings.Default.oknoZlecenieKolorujBraki = chKolorujBraki.Checked;
            Properties.Settings.Default.Save();

            // Removing the nex_wyp_zdok row is what the error message calls unlocking the
            // document. If it fails, the user is told but closing goes ahead.
            try
            {
                SqlConnection conn2 = new SqlConnection(polacz);
                SqlCommand cmd2 = new SqlCommand("delete from  [nex_wyp_zdok] where zd_dokid=@zl_id and zd_program = @program ", conn2);
                cmd2.Parameters.AddWithValue("@zl_id", zl_id);
                cmd2.Parameters.AddWithValue("@program", Properties.Settings.Default.programWybrany);
                conn2.Open();
                cmd2.ExecuteNonQuery();
                conn2.Close();
            }
            catch
            {
                MessageBox.Show("Błąd odblokowania dokumentu");
            }

        }

        /// <summary>
        /// Opens the vehicle picker and copies the chosen vehicle's fields into the order. It then
        /// reconciles the vehicle's owner with the order's client and may copy the phone and email
        /// from the vehicle's last order. Preview mode and missing permission stop it before the
        /// dialog opens.
        /// </summary>
        private void btPojazd_Click(object sender, EventArgs e)
        {
            // The save button reads "Podgląd" in preview mode, which is how this handler detects a
            // read-only document.
            if (btZapisz.Text == "Podgląd")
            {
                MessageBox.Show("Jesteś w podglądzie dokumentu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Allowed when the permission check passes or the form is adding a new order. Either
            // one is enough.
            if (uprawnieniaOdczt("91210003") == false && dodawanie == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności");
                return;
            }

            oknoPojazdy.Size = Properties.Settings.Default.OknoPojazdy;
            // pojazdOnline, when set, is passed as the search symbol. Otherwise the dialog is
            // seeded with the current client and vehicle ids.
            if (pojazdOnline != "")
            {
                oknoPojazdy.symbol.Text = pojazdOnline;

            }
            else
            {
                oknoPojazdy.kh_id = textKhId.Text;
                oknoPojazdy.textPojId.Text = textPojID.Text;
            }
            oknoPojazdy.ShowDialog();
            if (oknoPojazdy.DialogResult == DialogResult.OK)
            {
                // Cells are read by the picker grid's column header names, so renaming a column
                // there breaks this copy with an exception.
                textPojID.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["poj_id"].Value.ToString();

                textPojNrRej.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["Nr rej."].Value.ToString();
                textPojMarka.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["marka"].Value.ToString();
                textPojModel.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["model"].Value.ToString();
                textPojPojemnosc.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["pojemność"].Value.ToString();
                textPojRokprod.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["dt. prod."].Value.ToString();
                textPojPaliwo.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["paliwo"].Value.ToString();
                textPojVin.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["VIN"].Value.ToString();
                textPojW1.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["PW1"].Value.ToString();
                textPojW2.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["PW2"].Value.ToString();
                textPojW3.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["PW3"].Value.ToString();
                textPojW4.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["PW4"].Value.ToString();
                textMoc.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["Moc"].Value.ToString();
                textOpis.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["Opis"].Value.ToString();
                textOpisWww.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["Opis www"].Value.ToString();
                textPojRodzaj.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["Rodzaj"].Value.ToString();
                textPojNadwozie.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["Nadwozie"].Value.ToString();
                // When the order already has a client and the chosen vehicle belongs to someone
                // else, the user is offered to assign it via label11_Click. The wording depends on
                // whether the program handles cars or devices, and for any other purpose nothing
                // is asked.
                if (textKhId.Text != "")
                {
                    if (textKhId.Text != oknoPojazdy.dgvPojazdy.CurrentRow.Cells["poj_khid"].Value.ToString())
                    {
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                        {
                            if (MessageBox.Show("Pojazd nie przypisany do kontrahenta,\r\nczy przypisać do kontrahenta", "Przypisz do kontrahenta.", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                label11_Click(null, null);
                        }
                        else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        {
                            if (MessageBox.Show("Urządzenie nie przypisane do kontrahenta,\r\nczy przypisać do kontrahenta", "Przypisz do kontrahenta.", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                label11_Click(null, null);
                        }

                    }


                }

                // With no client yet, the vehicle's owner is looked up and loaded as the
                // recipient. The query variant depends on which client table the configured
                // program uses.
                if ((textKhId.Text == "") && (textPojID.Text != ""))
                {
                    SqlConnection conn = new SqlConnection(Properties.Settings.Default.connectString);
                    conn.Open();
                    String sqlS;
                    // The inner join keeps only owners that still exist in the client table, and
                    // the conditions exclude null and 0 owner ids. The query then returns no row
                    // and no client is loaded.
                    sqlS = "select poj_khid from nex_wyp_pojazdy inner join kh__kontrahent on kh_id= isnull(poj_khid,-1) where poj_id=@poj_id and poj_khid is not null and poj_khid<>0 ";
                    if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                        sqlS = "select poj_khid from nex_wyp_pojazdy inner join [ModelDanychContainer].[Podmioty]  on id= isnull(poj_khid,0) where poj_id=@poj_id and poj_khid is not null and poj_khid<>0 ";
                    if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                        sqlS = "select poj_khid from nex_wyp_pojazdy inner join nex_wyp__kontrahenci  on kh_id= isnull(poj_khid,0) where poj_id=@poj_id and poj_khid is not null and poj_khid<>0 ";
                    SqlDataAdapter ad = new SqlDataAdapter(sqlS, conn);
                    ad.SelectCommand.Parameters.AddWithValue("@poj_id", textPojID.Text);
                    DataTable dt = new DataTable();
                    ad.Fill(dt);
                    conn.Close();
                    if (dt.Rows.Count > 0)
                    {
                        // Puts the owner id into the client dialog, then runs the recipient
                        // handler with null arguments, which loads that client into the order.
                        oknoKh.textKhId.Text = dt.Rows[0][0].ToString();
                        btOdbiorca_Click(null, null);
                    }
                }
                // Both copies run after the client lookup, so they see the vehicle and client just
                // set.
                if (chPrzepiszNrZostatniejSerwis.Checked)
                    przepiszTelOstatnieZlecenie();
                if (chPrzepiszEmailZostatniejSerwis.Checked)
                    przepiszEmailOstatnieZlecenie();

            }
            // A new picker instance is created after every use, OK or cancel, so the next opening
            // starts without the previous search state.
            oknoPojazdy = new pojazdy();
            rZgloszenieKlienta.Select();

        }
    }
}
