/*
 * Handles a group of Form1 button, menu and grid events around service and optician orders:
 * mailing a confirmation for an order that came in from the web, texting a payment link for a
 * sales document, and toggling stock reservation for the selected order. Each action first checks
 * a permission code through uprawnieniaOdczt and reads its input from the current row of a grid,
 * so a missing selection usually surfaces as an exception caught into a tooltip. Depending on
 * programWspolpraca, reservation either runs SQL against the order and stock tables directly or
 * hands the order id to the helper nexo004wpf.exe. It then reloads the order grid for that id,
 * except when the SQL batch fails. The scroll and combo handlers at the end recolor or re-query
 * the sales grid.
 */
using DevComponents.DotNetBar.Controls;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Policy;
using System.Windows.Forms;
using Action = System.Action;

namespace Program
{
    partial class Form1
    {

        /// <summary>
        /// Opens the default mail client with a confirmation addressed to the customer of the
        /// selected web submission. The recipient and subject start from the grid row alone. If a
        /// service order linked to that submission is found, its stored e-mail and order number
        /// take over and a message body is appended. Any exception outside the inner query,
        /// including no current row or a failed Open, ends in the no-selection tooltip.
        /// </summary>
        private void btZglEmail_Click(object sender, EventArgs e)
        {
            try
            {

                {

                    // Permission code 91200024 gates this action; without it the method returns
                    // before touching the grid.
                    if (!uprawnieniaOdczt("91200024"))
                    {
                        MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    string email = "";
                 
                    // Throws when no row is current or the cell is null, which the outer catch
                    // reports as no selection. This address is used as is when no linked order is
                    // found.
                    email = dgvZgloszeniaWww.CurrentRow.Cells["e-mail"].Value.ToString();

                    string temat = "Potwierdzamy przyjęcie zlecenia zgłoszonego przez stronę www. ";

                    SqlConnection con;
                    con = new SqlConnection(polacz);
                    // Opened outside the inner try, so a connection failure skips the mail client
                    // entirely and lands in the outer catch.
                    con.Open();

                    try
                    {


                        // zl_onlineZlId links a service order to the web submission's zg_id. Only
                        // the first matching row is read below; any further matches are ignored.
                        SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp_SerZlecenia where [zl_onlineZlId]=@zg_id ", con);
                        adapter.SelectCommand.Parameters.AddWithValue("@zg_id", dgvZgloszeniaWww.CurrentRow.Cells["zg_id"].Value.ToString());
                        DataTable fDataTable = new DataTable();
                        adapter.Fill(fDataTable);

                        if (fDataTable.Rows.Count > 0)
                        {
                         
                            // The order's stored address replaces the one taken from the
                            // submission grid.
                            email = fDataTable.Rows[0]["zl_email"].ToString();

                            // {link} is a placeholder replaced below with one of the two body
                            // fragments; it sits right after the number, so the body parameter
                            // ends up following the subject in the mailto string.
                            temat = "Potwierdzamy przyjęcie zlecenia zgłoszonego przez stronę www. Nr zlecenia: " + fDataTable.Rows[0]["zl_nrpelny"].ToString() + "{link}";

                            string link = "";
                            // The setting oknoZlecenieSerwisZlecenieWwwFtp selects the body that
                            // also points to an order-tracking page; %0D%0A is a URL-encoded line
                            // break. The page name is zl, then zl_nr, then the phone with spaces
                            // and hyphens removed, so zl_nr 15 and phone 600 100-200 give
                            // zl15600100200.html.
                            if (Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp)
                            {
                          
                                link = "&body=Potwierdzamy przyjęcie zlecenia.%0D%0A" +
                                                    "Nr zlecenia: " + fDataTable.Rows[0]["zl_nrpelny"].ToString() + "%0D%0A" +
                                                    "%0D%0A" +
                                                    "Śledź swoje zlecenia na stronie www:%0D%0A" +
                                                    " https://tu.pl/zlecenia/zl" + fDataTable.Rows[0]["zl_nr"].ToString() + fDataTable.Rows[0]["zl_telefon"].ToString().Replace(" ", "").ToString().Replace("-", "") + ".html " +
                                                    "%0D%0A" +
                                                    "%0D%0A";
                            }
                            else
                            {
                                // Without that setting the body carries only the order number
                                // followed by a blank line.
                                link = "&body=Potwierdzamy przyjęcie zlecenia.%0D%0A" +
                                                   "Nr zlecenia: " + fDataTable.Rows[0]["zl_nrpelny"].ToString() + "%0D%0A" +
                                                   "%0D%0A";
                            }

                           
                            // Because the fragment starts with &body=, the finished string splits
                            // into a subject and a body once it follows ?subject= in the mailto
                            // URI.
                            temat = temat.Replace("{link}", link);
                        }


                    }
                    catch
                    {

                    }
                    // A failed query is swallowed by the empty catch above, leaving the grid
                    // address and the base subject; the connection is still closed because Close
                    // runs after that catch.
                    con.Close();

                    // Hands the mailto URI to the shell, which opens the registered mail handler;
                    // the program itself sends nothing here.
                    Process.Start("mailto:" + email + "?subject=" + temat);

                }
            }
            catch
            {
                // Shown beside btZglEmail for 3000 ms for any exception in the method, whatever
                // its actual cause.
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Error;
                toolTip11.Show("Nie wybrano zlecenia", btZglEmail, btZglEmail.Width, 0, 3000);
            }
        }

        /// <summary>
        /// Sends the confirmation through the program's own wyslijEmail helper instead of the mail
        /// client. It passes the grid row's address, the fixed subject, nagl and three flags
        /// positionally to wyslijemailKrotki. No database lookup is made, so no order number
        /// appears in this message.
        /// </summary>
        private void btZglEmailNewsnex_Click(object sender, EventArgs e)
        {
            try
            {

                {

                    // Uses its own permission code, 91200025, separate from the mail-client
                    // variant.
                    if (!uprawnieniaOdczt("91200025"))
                    {
                        MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    string nagl = "wiadomość";

                    wyslijEmail email = new wyslijEmail();

                    string temat = "Potwierdzamy przyjęcie zlecenia zgłoszonego przez stronę www. ";

                   

                    // Reading CurrentRow throws when nothing is selected, and the catch below then
                    // shows the same tooltip beside btZglEmail as the other handler; exceptions
                    // raised inside wyslijemailKrotki end there as well.
                    email.wyslijemailKrotki(dgvZgloszeniaWww.CurrentRow.Cells["e-mail"].Value.ToString(),"","",temat,nagl,false,true,true);
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Error;
                toolTip11.Show("Nie wybrano zlecenia", btZglEmail, btZglEmail.Width, 0, 3000);
            }
        }

        /// <summary>
        /// Prepares an SMS with an online payment link for the sales document selected in
        /// dgvSprzedazFV and opens the SMSokno dialog so the user can edit and send it. It needs
        /// permission 91300065 and a non-empty dotPay id in the settings.
        /// </summary>
        private void płatnośćOnlineDotpaySMSToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!uprawnieniaOdczt("91300065"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            // The id is part of the payment URL, so the method stops with a hint rather than build
            // a link without it.
            if (Properties.Settings.Default.dotPay == "")
            {
                MessageBox.Show("Wypełnij ID Dotpay w ustawieniach programu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string telefon = "";

            string zlecenieId = "";
            string nrzlecenia = "";
            string zaplacic = "";
            // Reading the cells is best effort: a failure, such as no current row, leaves the
            // field being read and all later ones empty, and the dialog still opens.
            try
            {

                telefon = dgvSprzedazFV.CurrentRow.Cells["Telefon"].Value.ToString();
                zlecenieId = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
                // The description joins the formatted document type and the number, with commas
                // turned into dots; for example type FS and number 45 give FS 45.
                nrzlecenia = dgvSprzedazFV.CurrentRow.Cells["Typ"].FormattedValue.ToString().Replace(",", ".") + " " + dgvSprzedazFV.CurrentRow.Cells["Numer"].Value.ToString();
                // The formatted amount is prepared for the kwota parameter: the decimal comma
                // becomes a dot and non-breaking spaces, such as a thousands separator, are
                // removed, so 1 234,50 becomes 1234.50.
                zaplacic = dgvSprzedazFV.CurrentRow.Cells["Do zapłaty"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "");

             
            }
            catch
            {

            }

            var f2 = new SMSokno();
            f2.textTelefon.Text = telefon;
            f2.zlecenieId = zlecenieId;
            // The message opens with a blank line, then the payment link built from the dotPay id,
            // the amount and the description with spaces encoded as %20, and ends with the user's
            // name from the settings.
            f2.textWiadomosc.Text = "\r\nLink do płatności on-line za: " + nrzlecenia + "\r\n" +
                                    "Kliknij i zapłać: https://ssl.dotpay.pl/t2/?id=" + Properties.Settings.Default.dotPay + "&kwota=" + zaplacic + "&opis=" + nrzlecenia.Replace(" ", "%20") + "\r\n" + Properties.Settings.Default.programUzytkownikNazwiskoImie;

            // Select(0, 0) puts the caret at the very start, before the blank first line, and
            // Select() then focuses the box, so typing begins above the link.
            f2.textWiadomosc.Select(0, 0);
            f2.textWiadomosc.Select();

            // Modal; the handler returns only after the dialog closes.
            f2.ShowDialog();
        }

        /// <summary>
        /// Toggles stock reservation for the order selected in dgvSerwisGt. For the first
        /// programWspolpraca value, SQL flips zl_rezerwacja and moves the summed item quantities
        /// into or out of st_StanRez. For the second value, the order goes to nexo004wpf.exe with a
        /// create or remove action. Both branches refuse once a sales document exists, unless
        /// documents are issued from the reservation.
        /// </summary>
        private void ribbonButton163_Click(object sender, EventArgs e)
        {

            // Permission 91200026 is shared with the optician variant of this handler.
            if (!uprawnieniaOdczt("91200026"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

          

            // Any other programWspolpraca value matches neither branch, and the handler then does
            // nothing more.
            if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
            {


                try
                {

                    // Reservation is locked once a sales document has been issued, except when
                    // SubiektMiejsceWystawianiaDokumentow is rezerwacja; in that mode the order
                    // can still be toggled.
                    if ((zlecenieClass.czyWystawionoFV(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString())) && (Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow != "rezerwacja"))

                    {

                        toolTip11.ToolTipTitle = "Uwaga";
                        toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip11.Show("\r\nWystawiono już dokument sprzedażowy", label11, 50, 50, 3000);

                        return;

                    }

                    // The current flag decides the direction: an order that is not reserved gets
                    // reserved, a reserved one gets released, so repeated clicks alternate.
                    if (zlecenieClass.czyRezerwacja(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()) == false)
                    {
                        SqlConnection polaczenie;
                        // Uses ZrobTestConnString rather than the polacz string used by the e-mail
                        // handler.
                        polaczenie = new SqlConnection(ZrobTestConnString());
                        polaczenie.Open();

                        try
                        {
                            // zl_rezerwacja R marks the order as reserved; the release path writes
                            // an empty string instead.
                            string zapytanie = "Update nex_wyp_SerZlecenia set zl_rezerwacja='R' where zl_id=@zl_id";

                            // Adds the summed zlp_ilosc of the order's positions to st_StanRez,
                            // item by item. Only tw_rodzaj 1 and 8 in the warehouse whose symbol
                            // is @magSymbol are counted. For example, two positions of one item
                            // with quantities 2 and 3 give gg = 5, so that item's st_StanRez rises
                            // by 5. Items without a stock row in that warehouse are not touched.
                            zapytanie = zapytanie + " update tw_stan  set [st_StanRez] = [st_StanRez]+gg from   \r\n" +
                                  " ( select  sum( zlp_ilosc) gg,zlp_twid\r\n" +
                                       "  FROM nex_wyp_SerZleceniaPozycje inner join tw_stan on zlp_twid=st_towid inner join sl_magazyn on st_magid =mag_id inner join tw__towar on tw_id=zlp_twid\r\n" +
                                       "   where tw_rodzaj in (1,8) and mag_symbol=@magSymbol  and zlp_zlid=@zl_id group by zlp_twid )   as wynik where st_magid=@magazyn and st_TowId=zlp_twid";

                            // The same addition for the order's material lines, so an item listed
                            // both as a position and as a material is added once per table.
                            zapytanie = zapytanie + " update tw_stan  set [st_StanRez] = [st_StanRez]+gg from   \r\n" +
                                  " ( select  sum( zlp_ilosc) gg,zlp_twid\r\n" +
                                       "  FROM nex_wyp_SerZleceniaPozycjeMaterial inner join tw_stan on zlp_twid=st_towid inner join sl_magazyn on st_magid =mag_id inner join tw__towar on tw_id=zlp_twid\r\n" +
                                       "   where tw_rodzaj in (1,8) and mag_symbol=@magSymbol  and zlp_zlid=@zl_id group by zlp_twid )   as wynik where st_magid=@magazyn and  st_TowId=zlp_twid";


                            // All three statements run as one batch through a single command.
                            SqlCommand zapytaniePobranie = new SqlCommand(zapytanie, polaczenie);
                            zapytaniePobranie.Parameters.AddWithValue("@zl_id", dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                            zapytaniePobranie.Parameters.AddWithValue("@magSymbol", Convert.ToString(Properties.Settings.Default.SubiektMagazynSymbol) ?? "");
                            zapytaniePobranie.Parameters.AddWithValue("@magazyn", Convert.ToString(Properties.Settings.Default.SubiektMagazyn) ?? "");
                            zapytaniePobranie.ExecuteNonQuery();
                        }
                        catch
                        {
                            // Closed here because the return skips the Close that follows the
                            // catch.
                            polaczenie.Close();
                            toolTip11.ToolTipTitle = "Rezerwacja";
                            toolTip11.ToolTipIcon = ToolTipIcon.Error;
                            toolTip11.Show("\r\nNie udało się zarezerwować towaru", label11, 50, 50, 3000);
                            return;
                        }
                        // The grid refresh and the tooltip follow only when the batch above
                        // succeeded.
                        polaczenie.Close();
                        // Reloads the service order grid for the same zl_id so the changed
                        // reservation state shows.
                        TabelaSerwisZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());

                        toolTip11.ToolTipTitle = "Rezerwacja";
                        toolTip11.ToolTipIcon = ToolTipIcon.Info;
                        toolTip11.Show("\r\nZarezerwowano towar", label11, 50, 50, 3000);

                    }
                    else
                    {
                        SqlConnection polaczenie;
                        polaczenie = new SqlConnection(ZrobTestConnString());
                        polaczenie.Open();

                        try
                        {
                            // Release mirrors the reserve batch with subtraction. The joins and
                            // filters must stay identical to the reserve path, or st_StanRez would
                            // not return to its earlier value. The amount subtracted is summed
                            // from the order's lines as they are now, not as they were when
                            // reserved.
                            string zapytanie = "Update nex_wyp_SerZlecenia set zl_rezerwacja='' where zl_id=@zl_id";

                            zapytanie = zapytanie + " update tw_stan  set [st_StanRez] = [st_StanRez]-gg from   \r\n" +
                                  " ( select  sum( zlp_ilosc) gg,zlp_twid\r\n" +
                                       "  FROM nex_wyp_SerZleceniaPozycje inner join tw_stan on zlp_twid=st_towid inner join sl_magazyn on st_magid =mag_id inner join tw__towar on tw_id=zlp_twid\r\n" +
                                       "   where tw_rodzaj in (1,8) and mag_symbol=@magSymbol  and zlp_zlid=@zl_id group by zlp_twid )   as wynik where st_magid=@magazyn and  st_TowId=zlp_twid";

                            zapytanie = zapytanie + " update tw_stan  set [st_StanRez] = [st_StanRez]-gg from   \r\n" +
                                  " ( select  sum( zlp_ilosc) gg,zlp_twid\r\n" +
                                       "  FROM nex_wyp_SerZleceniaPozycjeMaterial inner join tw_stan on zlp_twid=st_towid inner join sl_magazyn on st_magid =mag_id inner join tw__towar on tw_id=zlp_twid\r\n" +
                                       "   where tw_rodzaj in (1,8) and mag_symbol=@magSymbol  and zlp_zlid=@zl_id group by zlp_twid )   as wynik where st_magid=@magazyn and st_TowId=zlp_twid";


                            SqlCommand zapytaniePobranie = new SqlCommand(zapytanie, polaczenie);
                            zapytaniePobranie.Parameters.AddWithValue("@zl_id", dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                            zapytaniePobranie.Parameters.AddWithValue("@magSymbol", Convert.ToString(Properties.Settings.Default.SubiektMagazynSymbol) ?? "");
                            zapytaniePobranie.Parameters.AddWithValue("@magazyn", Convert.ToString(Properties.Settings.Default.SubiektMagazyn) ?? "");
                            zapytaniePobranie.ExecuteNonQuery();
                        }
                        catch
                        {
                            // Closed here because the return skips the Close that follows the
                            // catch.
                            polaczenie.Close();
                            toolTip11.ToolTipTitle = "Rezerwacja";
                            toolTip11.ToolTipIcon = ToolTipIcon.Error;
                            toolTip11.Show("\r\nNie udało się odrezerwować towaru", label11, 50, 50, 3000);
                            return;
                        }
                        polaczenie.Close();
                        TabelaSerwisZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());

                        toolTip11.ToolTipTitle = "Rezerwacja";
                        toolTip11.ToolTipIcon = ToolTipIcon.Info;
                        toolTip11.Show("\r\nOdrezerwowano towar", label11, 50, 50, 3000);


                    }


                }
                catch
                {
                    // Catches whatever escapes the inner blocks, such as no current row or a
                    // failure in czyWystawionoFV or czyRezerwacja, and reports it as a missing
                    // selection.
                    toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label11, 50, 50, 3000);
                }
            }
            else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {


                try
                {


                    if ((zlecenieClass.czyWystawionoFV(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString())) && (Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow != "rezerwacja"))

                    {

                        toolTip11.ToolTipTitle = "Uwaga";
                        toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip11.Show("\r\nWystawiono już dokument sprzedażowy", label11, 50, 50, 3000);

                        return;

                    }



                    // uruchomiono stays false unless SubiektUruchamianie is on and
                    // WpfCzyUruchomiony returns true; in that case the request goes through
                    // WpfZdrzenie instead of starting a new process.
                    bool uruchomiono = false;

                    if (Properties.Settings.Default.SubiektUruchamianie)
                    {
                        uruchomiono = WpfCzyUruchomiony();
                    }



                    string zlecenieDokumentDok = "";
                    // Picks zlecenieDokumentZKr when the order is not reserved and
                    // zlecenieDokumentZKrUsun when it is, read from the same flag as in the SQL
                    // branch.
                    if (zlecenieClass.czyRezerwacja(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()) == false)
                    {
                        zlecenieDokumentDok = "zlecenieDokumentZKr";

                    }
                    else
                    {
                        zlecenieDokumentDok = "zlecenieDokumentZKrUsun";
                    }

                    if (uruchomiono == true)
                    {
                        // The sixteen values are passed positionally in the same order as the
                        // command-line arguments built below; Convert.ToInt16 turns the
                        // SubiektUruchamianie flag into 1 or 0.
                        WpfZdrzenie(Properties.Settings.Default.connectString,
                            AppSettingManager.GetApplicationSettingActual("sqlSerwer"),
                            AppSettingManager.GetApplicationSettingActual("sqlBaza"),
                            AppSettingManager.GetApplicationSettingActual("sqlLogowanie"),
                            AppSettingManager.GetApplicationSettingActual("sqlUser"),
                            AppSettingManager.GetApplicationSettingActual("sqlPass"),
                            Properties.Settings.Default.subiektLoginNEXO,
                            Properties.Settings.Default.programUzytkownikHaslo,
                            Properties.Settings.Default.programWybrany,
                            zlecenieDokumentDok,
                            dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(),
                            Properties.Settings.Default.SubiektOdzialSymbol,
                            Properties.Settings.Default.SubiektMagazynSymbol,
                            Properties.Settings.Default.programWybranyPrzeznaczenie,
                            Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16((Properties.Settings.Default.SubiektUruchamianie)).ToString());
                        // Holds the handler until the user confirms, so the grid reload below runs
                        // after the user has finished instead of immediately.
                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }

                    if (uruchomiono == false)
                    {
                        try
                        {

                            // Each value is prefixed with a space and wrapped in double quotes, so
                            // empty values and values containing spaces still take their own
                            // argument position; a server MY SQL and a database DB give " \"MY
                            // SQL\" \"DB\"".
                            string argument = "";
                            argument = argument + " \"" + Properties.Settings.Default.connectString + "\"";
                            argument = argument + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            argument = argument + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            argument = argument + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            argument = argument + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            argument = argument + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.programWybrany + "\"";
                            argument = argument + " \"" + zlecenieDokumentDok + "\"";
                            argument = argument + " \"" + dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                            argument = argument + " \"" + Convert.ToInt16((Properties.Settings.Default.SubiektUruchamianie)).ToString() + "\"";




                            // The helper is looked up in a nexo folder under the application's
                            // startup path, and that folder becomes its working directory.
                            string plikbat = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                            
                            Process proces_wyk_serwis = new Process();

                            
                            proces_wyk_serwis.StartInfo.Arguments = argument;
                            proces_wyk_serwis.StartInfo.FileName = plikbat;
                            proces_wyk_serwis.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(plikbat);
                            // Start throws when the file is missing or cannot run, which the catch
                            // below reports with an install hint.
                            proces_wyk_serwis.Start();



                            // With SubiektUruchamianie off, the UI thread waits for the helper to
                            // exit before reloading. With it on, the process keeps running and a
                            // message box holds the handler until the user is done.
                            if (Properties.Settings.Default.SubiektUruchamianie == false)
                            {
                          
                                proces_wyk_serwis.WaitForExit();
                            }
                            else
                            {
                                MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                            }

                        }
                        catch
                        {
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                        }

                    }







                    // Runs after either path and also after a failed start, so the grid shows the
                    // order's state as it is in the database at that moment.
                    TabelaSerwisZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());



                }
                catch
                {
                    // The same catch-all as in the other branch, anchored to label11.
                    toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label11, 50, 50, 3000);
                }
            }
        }




        /// <summary>
        /// The same reservation toggle as ribbonButton163_Click, but for the order selected in
        /// dgvOptyk: tooltips anchor to label37 and TabelaOptykZlecenia reloads the grid. The
        /// checks, SQL batches and helper arguments match the service variant, so a change to one
        /// usually needs the same change in the other.
        /// </summary>
        private void ribbonButton164_Click(object sender, EventArgs e)
        {

            if (!uprawnieniaOdczt("91200026"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
            {


                try
                {

                    // Same lock as the service variant: blocked after a sales document unless
                    // issuing from the reservation.
                    if ((zlecenieClass.czyWystawionoFV(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString())) && (Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow != "rezerwacja"))

                    {

                        toolTip11.ToolTipTitle = "Uwaga";
                        toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip11.Show("\r\nWystawiono już dokument sprzedażowy", label37, 50, 50, 3000);

                        return;

                    }

                    if (zlecenieClass.czyRezerwacja(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()) == false)
                    {
                        SqlConnection polaczenie;
                        polaczenie = new SqlConnection(ZrobTestConnString());
                        polaczenie.Open();

                        try
                        {
                            string zapytanie = "Update nex_wyp_SerZlecenia set zl_rezerwacja='R' where zl_id=@zl_id";

                            // As in the repair version, the outer update matches tw_stan rows by
                            // item and by the configured @magazyn warehouse.
                            zapytanie = zapytanie + " update tw_stan  set [st_StanRez] = [st_StanRez]+gg from   \r\n" +
                                  " ( select  sum( zlp_ilosc) gg,zlp_twid\r\n" +
                                       "  FROM nex_wyp_SerZleceniaPozycje inner join tw_stan on zlp_twid=st_towid inner join sl_magazyn on st_magid =mag_id inner join tw__towar on tw_id=zlp_twid\r\n" +
                                       "   where tw_rodzaj in (1,8) and mag_symbol=@magSymbol  and zlp_zlid=@zl_id group by zlp_twid )   as wynik where st_magid=@magazyn and st_TowId=zlp_twid";

                            // Material lines are added the same way as positions, so an item in
                            // both tables is counted once per table.
                            zapytanie = zapytanie + " update tw_stan  set [st_StanRez] = [st_StanRez]+gg from   \r\n" +
                                  " ( select  sum( zlp_ilosc) gg,zlp_twid\r\n" +
                                       "  FROM nex_wyp_SerZleceniaPozycjeMaterial inner join tw_stan on zlp_twid=st_towid inner join sl_magazyn on st_magid =mag_id inner join tw__towar on tw_id=zlp_twid\r\n" +
                                       "   where tw_rodzaj in (1,8) and mag_symbol=@magSymbol  and zlp_zlid=@zl_id group by zlp_twid )   as wynik where st_magid=@magazyn and st_TowId=zlp_twid";


                            SqlCommand zapytaniePobranie = new SqlCommand(zapytanie, polaczenie);
                            zapytaniePobranie.Parameters.AddWithValue("@zl_id", dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                            zapytaniePobranie.Parameters.AddWithValue("@magSymbol", Convert.ToString(Properties.Settings.Default.SubiektMagazynSymbol) ?? "");
                            // @magazyn is bound as well, because the outer updates filter on it.
                            zapytaniePobranie.Parameters.AddWithValue("@magazyn", Convert.ToString(Properties.Settings.Default.SubiektMagazyn) ?? "");
                            zapytaniePobranie.ExecuteNonQuery();
                        }
                        catch
                        {
                            // Closed here because the return skips the Close that follows the
                            // catch.
                            polaczenie.Close();
                            toolTip11.ToolTipTitle = "Rezerwacja";
                            toolTip11.ToolTipIcon = ToolTipIcon.Error;
                            toolTip11.Show("\r\nNie udało się zarezerwować towaru", label37, 50, 50, 3000);
                            return;
                        }
                        polaczenie.Close();
                        TabelaOptykZlecenia(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());


                        toolTip11.ToolTipTitle = "Rezerwacja";
                        toolTip11.ToolTipIcon = ToolTipIcon.Info;
                        toolTip11.Show("\r\nZarezerwowano towar", label37, 50, 50, 3000);

                    }
                    else
                    {
                        SqlConnection polaczenie;
                        polaczenie = new SqlConnection(ZrobTestConnString());
                        polaczenie.Open();

                        try
                        {
                            // Release subtracts the sums computed from the order's current lines,
                            // using the same filters as the reserve batch.
                            string zapytanie = "Update nex_wyp_SerZlecenia set zl_rezerwacja='' where zl_id=@zl_id";

                            zapytanie = zapytanie + " update tw_stan  set [st_StanRez] = [st_StanRez]-gg from   \r\n" +
                                  " ( select  sum( zlp_ilosc) gg,zlp_twid\r\n" +
                                       "  FROM nex_wyp_SerZleceniaPozycje inner join tw_stan on zlp_twid=st_towid inner join sl_magazyn on st_magid =mag_id inner join tw__towar on tw_id=zlp_twid\r\n" +
                                       "   where tw_rodzaj in (1,8) and mag_symbol=@magSymbol  and zlp_zlid=@zl_id group by zlp_twid )   as wynik where st_magid=@magazyn and st_TowId=zlp_twid";

                            zapytanie = zapytanie + " update tw_stan  set [st_StanRez] = [st_StanRez]-gg from   \r\n" +
                                  " ( select  sum( zlp_ilosc) gg,zlp_twid\r\n" +
                                       "  FROM nex_wyp_SerZleceniaPozycjeMaterial inner join tw_stan on zlp_twid=st_towid inner join sl_magazyn on st_magid =mag_id inner join tw__towar on tw_id=zlp_twid\r\n" +
                                       "   where tw_rodzaj in (1,8) and mag_symbol=@magSymbol  and zlp_zlid=@zl_id group by zlp_twid )   as wynik where st_magid=@magazyn and st_TowId=zlp_twid";


                            SqlCommand zapytaniePobranie = new SqlCommand(zapytanie, polaczenie);
                            zapytaniePobranie.Parameters.AddWithValue("@zl_id", dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                            zapytaniePobranie.Parameters.AddWithValue("@magSymbol", Convert.ToString(Properties.Settings.Default.SubiektMagazynSymbol) ?? "");
                            zapytaniePobranie.Parameters.AddWithValue("@magazyn", Convert.ToString(Properties.Settings.Default.SubiektMagazyn) ?? "");
                            zapytaniePobranie.ExecuteNonQuery();
                        }
                        catch
                        {
                            polaczenie.Close();
                            toolTip11.ToolTipTitle = "Rezerwacja";
                            toolTip11.ToolTipIcon = ToolTipIcon.Error;
                            toolTip11.Show("\r\nNie udało się odrezerwować towaru", label37, 50, 50, 3000);
                            return;
                        }
                        polaczenie.Close();
                        TabelaOptykZlecenia(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());

                        toolTip11.ToolTipTitle = "Rezerwacja";
                        toolTip11.ToolTipIcon = ToolTipIcon.Info;
                        toolTip11.Show("\r\nOdrezerwowano towar", label37, 50, 50, 3000);

                    }


                }
                catch
                {
                    toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
                }
            } else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {

                try
                {


                    if ((zlecenieClass.czyWystawionoFV(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString())) && (Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow != "rezerwacja"))

                    {

                        toolTip11.ToolTipTitle = "Uwaga";
                        toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip11.Show("\r\nWystawiono już dokument sprzedażowy", label37, 50, 50, 3000);

                        return;

                    }



                    // As in the service variant, a running helper found by WpfCzyUruchomiony
                    // receives the request instead of a new process.
                    bool uruchomiono = false;

                    if (Properties.Settings.Default.SubiektUruchamianie)
                    {
                        uruchomiono = WpfCzyUruchomiony();
                    }



                    string zlecenieDokumentDok = "";
                    if (zlecenieClass.czyRezerwacja(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()) == false)
                    {
                        zlecenieDokumentDok = "zlecenieDokumentZKr";

                    }
                    else
                    {
                        zlecenieDokumentDok = "zlecenieDokumentZKrUsun";
                    }

                    if (uruchomiono == true)
                    {
                        // Positional arguments in the same order as the command line below, with
                        // the order id taken from dgvOptyk.
                        WpfZdrzenie(Properties.Settings.Default.connectString,
                            AppSettingManager.GetApplicationSettingActual("sqlSerwer"),
                            AppSettingManager.GetApplicationSettingActual("sqlBaza"),
                            AppSettingManager.GetApplicationSettingActual("sqlLogowanie"),
                            AppSettingManager.GetApplicationSettingActual("sqlUser"),
                            AppSettingManager.GetApplicationSettingActual("sqlPass"),
                            Properties.Settings.Default.subiektLoginNEXO,
                            Properties.Settings.Default.programUzytkownikHaslo,
                            Properties.Settings.Default.programWybrany,
                            zlecenieDokumentDok,
                            dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(),
                            Properties.Settings.Default.SubiektOdzialSymbol,
                            Properties.Settings.Default.SubiektMagazynSymbol,
                            Properties.Settings.Default.programWybranyPrzeznaczenie,
                            Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16((Properties.Settings.Default.SubiektUruchamianie)).ToString());
                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }

                    // A new helper process is started when none was found running or
                    // SubiektUruchamianie is off.
                    if (uruchomiono == false)
                    {
                        try
                        {

                            string argument = "";
                            argument = argument + " \"" + Properties.Settings.Default.connectString + "\"";
                            argument = argument + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            argument = argument + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            argument = argument + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            argument = argument + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            argument = argument + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.programWybrany + "\"";
                            argument = argument + " \"" + zlecenieDokumentDok + "\"";
                            argument = argument + " \"" + dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                            argument = argument + " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                            argument = argument + " \"" + Convert.ToInt16((Properties.Settings.Default.SubiektUruchamianie)).ToString() + "\"";




                            string plikbat = Application.StartupPath + "\\nexo\\nexo004wpf.exe";

                            Process proces_wyk_serwis = new Process();

                            proces_wyk_serwis.StartInfo.Arguments = argument;
                            proces_wyk_serwis.StartInfo.FileName = plikbat;
                            proces_wyk_serwis.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(plikbat);
                            proces_wyk_serwis.Start();

                            

                            // Waits for exit only when SubiektUruchamianie is off; otherwise a
                            // message box holds the handler until the user confirms.
                            if (Properties.Settings.Default.SubiektUruchamianie == false)
                            {
            
                                proces_wyk_serwis.WaitForExit();
                            }
                            else
                            {
                                MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                            }

                        }
                        catch
                        {
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                        }

                    }



                    // Reloads the optician grid after either path, including after a failed start.
                    TabelaOptykZlecenia(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());



                }
                catch
                {
                    // Reports any exception that escapes the inner blocks as a missing selection,
                    // anchored to label37.
                    toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
                }




        }
        }
        /// <summary>
        /// Recolors the sales grid after each scroll when tabelaSprzedazKolor is on, passing the
        /// grid itself to kolorowanie_sprzedaz.
        /// </summary>
        private void dgvSprzedazFV_Scroll(object sender, ScrollEventArgs e)
        {
            if (Properties.Settings.Default.tabelaSprzedazKolor == true)
            {
                kolorowanie_sprzedaz(dgvSprzedazFV);
            }
        }




        private void dgvSprzedazFV_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }


        private void dgvSerwisGt_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }


        private void dgvOptyk_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void cbZlecWystawil_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void cbZlecWystawil_TextChanged(object sender, EventArgs e)
        {
          
        }

        private void cbZlecWystawil_DropDownClosed(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Re-runs the sales search when the cyclic filter changes. This happens only in standalone
        /// mode and only while wczytuje is false, so setting the combo during loading does not
        /// start a query. The search handler is called with a null sender and null event arguments.
        /// </summary>
        private void cbSprzedazCykliczne_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (wczytuje==false && Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                btSprzedazSzukaj_Click(null, null);
            }
        }
    }
}
