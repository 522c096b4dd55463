/*
 * Handles Form1 events for the order lists, the sales list, bulk e-mail, cost confirmation by SMS
 * or e-mail, and the monthly work time manager. Several ribbon buttons only forward to other
 * handlers with null arguments, and many actions pick their grid from the programWybrany setting.
 * The manager builds a DataTable with one row per worker and one column per day, named by date,
 * and fills it from nex_wyp_MenCzas, where cz_id is the worker id followed by the date as
 * yyyyMMdd. menCzasId rebuilds that key from a cell through the column tooltip, and the fill,
 * delete, details and print actions all rely on it. menWczytanyMiesac holds the loaded month:
 * clearing it forces a column rebuild, keeping it allows a cheaper refill.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Net.Security;
using System.Runtime.Remoting;
using System.Security.Cryptography.X509Certificates;
using System.Security.Policy;
using System.ServiceModel;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.Schedule;
using MySql.Data.MySqlClient;
using DataGridView = System.Windows.Forms.DataGridView;
using File = System.IO.File;

namespace Program {
    public partial class Form1 : Form {
        /// <summary>
        /// Each of these buttons forwards to a matching handler with a null sender and null
        /// arguments, so the target handlers must not read either.
        /// </summary>
        private void ribbonButton126_Click(object sender, EventArgs e)
        {
            ribbonButton86_Click(null, null);
        }

        private void ribbonButton127_Click(object sender, EventArgs e)
        {
            ribbonButton87_Click(null, null);
        }

        private void ribbonButton128_Click(object sender, EventArgs e)
        {
            ribbonButton88_Click(null, null);
        }

        private void ribbonButton129_Click(object sender, EventArgs e)
        {
            ribbonButton89_Click(null, null);
        }

        private void ribbonButton125_Click(object sender, EventArgs e)
        {
            ribbonButton85_Click(null, null);
        }

        private void ribbonButton130_Click(object sender, EventArgs e)
        {
            ribbonButton91_Click(null, null);
        }

        private void ribbonButton132_Click(object sender, EventArgs e)
        {
            ribbonButton93_Click(null, null);
        }
        /// <summary>
        /// Opens the production panel for the date range of the order filter, without an order id.
        /// </summary>
        private void ribbonButton138_Click(object sender, EventArgs e)
        {
            produkcjaPanel paw = new produkcjaPanel {dtDataOd = {Value = dtOptOd.Value}, dtDataDo = {Value = dtOptDo.Value}};


            paw.ShowDialog();



            // After the panel closes the table is reloaded for the current order; if no row is
            // selected the reload falls back to id "0".
            try
            {
                TabelaOptykZlecenia(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                TabelaOptykZlecenia("0");
            }
        }

        /// <summary>
        /// Opens the production panel for the selected order, with the same date range as the
        /// general panel.
        /// </summary>
        private void ribbonButton136_Click(object sender, EventArgs e)
        {
            try
            {
                // A missing row or a non-numeric id throws and shows the same warning as an id of
                // zero.
                if (Convert.ToInt64(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()) > 0)
                {
                    // The order id is passed as text from the zl_id cell, and the table is
                    // reloaded on the same order after the panel closes.
                    produkcjaPanel paw = new produkcjaPanel { dtDataOd = { Value = dtOptOd.Value }, dtDataDo = { Value = dtOptDo.Value }, zlecenieId = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString() };
                    paw.ShowDialog();


                    try
                    {
                        TabelaOptykZlecenia(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                    }
                    catch
                    {
                        TabelaOptykZlecenia("0");
                    }
                }
                else
                {
                    toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć zlecenie",
                        label37, 50, 50, 3000);
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie",
                    label37, 50, 50, 3000);
            }
        }

        private void tOptKlient_MouseClick(object sender, MouseEventArgs e)
        {
            // The customer picker opens on click only when the field is empty and advanced
            // filtering is off.
            if (tOptKlient.Text.Trim() == "" && chOptKlientZaawansowany.Checked == false)
            {
                label40_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the customer list and, when a customer is picked with OK, puts its symbol into the
        /// customer filter.
        /// </summary>
        private void label40_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200006") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            kontrahenci paw = new kontrahenci();
            paw.ShowDialog();
            if (paw.DialogResult == DialogResult.OK)
            {
                tOptKlient.Text = paw.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
            }
        }

        /// <summary>
        /// The advanced filter choice is saved to settings on every mouse click, so it persists
        /// into the next session.
        /// </summary>
        private void chOptKlientZaawansowany_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.filtrySerwisKlientZaawansowany = chOptKlientZaawansowany.Checked;
            Properties.Settings.Default.Save();
        }
        //subiekt
        private void chNavireo_CheckedChanged(object sender, EventArgs e)
        {
            // Only the caption of the launch option changes; the setting behind it is not written
            // here.
            if (chNavireo.Checked)
            {
                chSubiektUruchamianie.Text = "Uruchamiaj Navireo z widocznym oknem";
            }
            else
            {
                chSubiektUruchamianie.Text = "Uruchamiaj Subiekta w nowym oknie";
            }
        }


        //sprzedaz
        private void btSprzedazOdswiez_Click(object sender, EventArgs e)
        {
            // Column widths and display order are saved only when the grid has at least two
            // columns, so an empty grid does not overwrite a stored layout.
            if (dgvSprzedazFV.Columns.Count >= 2)
            {
                try
                {
                    // Widths are joined in column index order, so three columns 120, 80 and 200
                    // pixels wide are stored as "120;80;200".
                    string ssz = "";
                    foreach (DataGridViewColumn col in dgvSprzedazFV.Columns)
                    {
                        ssz += col.Width + ";";
                    }
                    ssz = ssz.TrimEnd(';');
                    Properties.Settings.Default.tabelaSprzedazDokumenty = ssz;
                    Properties.Settings.Default.Save();
                }
                catch { }
                try
                {
                    // Display positions are stored per column in index order, which lets a user's
                    // column reordering be restored later.
                    string ssz = "";
                    foreach (DataGridViewColumn col in dgvSprzedazFV.Columns)
                    {
                        ssz += col.DisplayIndex + ";";
                    }
                    ssz = ssz.TrimEnd(';');
                    Properties.Settings.Default.tabelaSprzedazDokumentyKolejnosc = ssz;
                    Properties.Settings.Default.Save();
                }
                catch { }
            }
            // For the details grid only the widths are stored, not the column order.
            if (dgvSzczegolySprzedaz.Columns.Count >= 2)
            {
                try
                {
                    string ssz = "";
                    foreach (DataGridViewColumn col in dgvSzczegolySprzedaz.Columns)
                    {
                        ssz += col.Width + ";";
                    }
                    ssz = ssz.TrimEnd(';');
                    Properties.Settings.Default.tabelaSprzedazDokumentySzczegoly = ssz;
                    Properties.Settings.Default.Save();
                }
                catch { }
            }
            // The layout is saved before searching because the search may rebuild the grid
            // columns.
            btSprzedazSzukaj_Click(null, null);
        }        

        /// <summary>
        /// Opens the enova window after a permission check.
        /// </summary>
        private void ribbonButton139_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("10000109") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            enova paw = new enova();
            paw.ShowDialog();
        }
        
        /// <summary>
        /// Opens a short e-mail to the selected rows of the list for the current program mode.
        /// </summary>
        private void ribbonButton140_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200025") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both permission codes are required; either refusal stops the action with the same
            // message.
            if (uprawnieniaOdczt("91300067") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DataGridView dgv = null;
            Label opis = null;
            // When the selected program matches none of these modes dgv stays null and the loop
            // below throws.
            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                opis = label11;
                dgv = dgvSerwisGt;
            }
            else if (Properties.Settings.Default.programWybrany == "Optyk" ||
                     Properties.Settings.Default.programWybrany == "Produkcja")
            {
                opis = label37;
                dgv = dgvOptyk;
            }
            else if (Properties.Settings.Default.programWybrany == "Sprzedaż")
            {
                opis = laZakresyDatSprzedaz;
                dgv = dgvSprzedazFV;
            }
            int il = 0;
            string emaile = "";
            // Only rows whose E-mail cell contains an at sign are counted, and an address list
            // already added is not added again.
            foreach (DataGridViewRow dr in dgv.SelectedRows)
            {
                // Rows are read from the "E-mail" column; with several lines in one cell each line
                // becomes a separate "; " separated address.
                if (dr.Cells["E-mail"].Value.ToString().Contains("@"))
                {
                    il++;
                    if (!emaile.Contains(dr.Cells["E-mail"].Value.ToString().Replace("\r\n", "; ") + ";"))
                    {
                        emaile += dr.Cells["E-mail"].Value.ToString().Replace("\r\n", "; ") + ";";
                    }
                }
            }

            string temat = "wiadomość";
            wyslijEmail paw = new wyslijEmail();
            // One recipient goes into the To field; several go into the third address field so
            // recipients do not see each other.
            if (il == 1)
            {
                paw.wyslijemailKrotki(emaile, "", "", "", temat, false, true, true);
            }
            else if(il>1)
            {
                paw.wyslijemailKrotki("", "", emaile, "", temat, false, true, true);
            }
        }
        /// <summary>
        /// The three buttons below give the same bulk e-mail action on other ribbons by forwarding
        /// with null arguments.
        /// </summary>
        private void ribbonButton70_Click(object sender, EventArgs e)
        {
            ribbonButton140_Click(null, null);
        }
        private void ribbonButton141_Click(object sender, EventArgs e)
        {
            ribbonButton140_Click(null, null);
        }
        private void ribbonButton142_Click(object sender, EventArgs e)
        {
            ribbonButton140_Click(null, null);
        }
        /// <summary>
        /// Sends the customer an SMS with a link for confirming or rejecting the order's costs.
        /// </summary>
        private void potwierdźKosztyZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200086") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The subscription end date is compared as a yyyyMMdd number, so 20240131 is less than
            // 20240201 and plain numeric comparison orders dates correctly.
            if (Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                MessageBox.Show("Abonament na ulepszenia wygasł,\r\nopcja dostępna tylko dla posiadaczy aktywnego abonamentu.");
                return;
            }
            // These defaults are what the SMS window shows when reading the row fails part way.
            string telefon = "";
            Int64 idKaucji = 0;

            string kwota = "0";
            string zlecenie = "";
            string emailMojAutooatu = "brak emaila";
            SMSokno paw;
            // Any failure reading the selected row is swallowed, and the SMS window still opens
            // with whatever was filled in before the failure, such as an empty phone number or id
            // 0.
            try
            {
                //pobranie emaila mojego autmoratu
                try
                {
                    // The sender address is looked up in the user's e-mail settings by the
                    // logged-in user id.
                    SqlConnection polaczenie80 = new SqlConnection(polacz);
                    polaczenie80.Open();
                    SqlDataAdapter sda80 =
                        new SqlDataAdapter(
                            "SELECT * FROM [nex_wyp__sl_handlowcyEmail] where rezhe_idh=@idh", polaczenie80);
                    sda80.SelectCommand.Parameters.AddWithValue("@idh", Properties.Settings.Default.programUzytkownikId);
                    DataTable dt80 = new DataTable();
                    sda80.Fill(dt80);
                    polaczenie80.Close();
                    // With no sender row for the user, Rows[0] throws and the catch opens the mail
                    // settings window instead of sending.
                    emailMojAutooatu = dt80.Rows[0]["rezhe_nadawca"].ToString();
                }
                catch
                {
                    MessageBox.Show("Nie ustawiono parametrów poczty e-mail\r\nWypełnij ustawienia.",
                        "Parametry poczty e-mail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The mail settings window opens for the logged-in user, its title extended
                    // with the user's name, and the action ends without an SMS.
                    slownikiEmail paw2 = new slownikiEmail();
                    paw2.idHandlowiec = Properties.Settings.Default.programUzytkownikId;
                    paw2.Text = paw2.Text + " - " + Properties.Settings.Default.programUzytkownikNazwiskoImie;
                    paw2.ShowDialog();
                    return;
                }
                // Sprzedaż is not handled here, so in that mode dgv stays null, the next read
                // throws, and the SMS window opens with the defaults.
                DataGridView dgv = null;
                if (Properties.Settings.Default.programWybrany == "SerwisGT")
                {
                    dgv = dgvSerwisGt;
                }
                else if (Properties.Settings.Default.programWybrany == "Optyk" ||
                         Properties.Settings.Default.programWybrany == "Produkcja")
                {
                    dgv = dgvOptyk;
                }
                // Spaces, dashes, slashes and brackets are stripped so only the digits and any
                // plus sign reach the SMS window; single quotes are doubled.
                telefon = dgv.CurrentRow.Cells["Telefon"].Value.ToString().Replace("'", "''").Replace(" ", "")
                    .Replace("-", "").Replace("/", "").Replace("\\", "").Replace("(", "").Replace(")", "");

                // The amount is formatted with two decimals and its group separators (comma and
                // non-breaking space) removed, so the value sent in the link depends on the
                // current culture's number format.
                kwota =
                    Convert.ToDecimal(dgv.CurrentRow.Cells["razem brutto"].Value.ToString()).ToString("n2")
                        .Replace(",", "").Replace("\u00A0", "");
                // The id is the gross amount with separators stripped, times the order number: a
                // gross of 1 234,50 formats to "1234.50" or "1234,50"; after the comma is removed
                // it must parse as a whole number, so any separator left in kwota makes the
                // conversion throw and the id stays 0.
                idKaucji = Convert.ToInt64(kwota) * Convert.ToInt64(dgv.CurrentRow.Cells["zl_nr"].Value.ToString().Replace(",", ""));

                // The order number for the link is read last, so it stays empty when any earlier
                // step failed.
                zlecenie = dgv.CurrentRow.Cells["Numer"].Value.ToString();
            }
            catch
            {
            }
            // The link carries the order number, the sender address, the amount and the derived id
            // as query values, joined as they are, followed by the company footer and the user's
            // name.
            paw = new SMSokno();
            paw.textTelefon.Text = telefon;

            paw.zlecenieId = idKaucji.ToString();
            paw.textWiadomosc.Text = "Kliknij, aby potwierdzić lub negować koszty zlecenia: " +
                                     "https://vendor.example/potwierdzenia/?nrf=" + zlecenie +
                                     "&email=" + emailMojAutooatu +
                                     "&kwota=" + kwota + "&id=" + idKaucji + " \r\n" +
                                     Properties.Settings.Default.ProgramPodmiotNaglowekStopkaWww + "\r\n" +
                                     Properties.Settings.Default.programUzytkownikNazwiskoImie;

            // Moving the caret to the start keeps the long link text scrolled to the beginning
            // when the window opens.
            paw.textWiadomosc.Select(0, 0);
            paw.textWiadomosc.Select();
            paw.ShowDialog();
        }
        /// <summary>
        /// Sends the customer an HTML e-mail with the same confirmation link as the SMS, the
        /// order's item table and a footer.
        /// </summary>
        private void potwierdźKosztyZleceniaEmailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200087") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The same yyyyMMdd subscription check as the SMS action is applied.
            if (Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                MessageBox.Show("Abonament na ulepszenia wygasł,\r\nopcja dostępna tylko dla posiadaczy aktywnego abonamentu.");
                return;
            }
            DataGridView dgv = null;
            Label opis = null;
            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                opis = label11;
                dgv = dgvSerwisGt;
            }
            else if (Properties.Settings.Default.programWybrany == "Optyk" ||
                     Properties.Settings.Default.programWybrany == "Produkcja")
            {
                opis = label37;
                dgv = dgvOptyk;
            }
            else if (Properties.Settings.Default.programWybrany == "Sprzedaż")
            {
                opis = laZakresyDatSprzedaz;
                dgv = dgvSprzedazFV;
            }
            string telefon = "";
            Int64 idKaucji = 0;

            string kwota = "0";
            string emailMojAutooatu = "brak emaila";
            // Any exception while building or sending the message is swallowed without a message
            // to the user.
            try
            {
                //pobranie emaila mojego autmoratu
                try
                {
                    // The sender lookup and the settings window fallback are the same as in the
                    // SMS action; a missing setting ends the action after the settings window
                    // closes.
                    SqlConnection polaczenie80 = new SqlConnection(polacz);
                    polaczenie80.Open();
                    SqlDataAdapter sda80 =
                        new SqlDataAdapter(
                            "SELECT * FROM [nex_wyp__sl_handlowcyEmail] where rezhe_idh=@idh", polaczenie80);
                    sda80.SelectCommand.Parameters.AddWithValue("@idh", Properties.Settings.Default.programUzytkownikId);
                    DataTable dt80 = new DataTable();
                    sda80.Fill(dt80);
                    polaczenie80.Close();
                    emailMojAutooatu = dt80.Rows[0]["rezhe_nadawca"].ToString();
                }
                catch
                {
                    MessageBox.Show("Nie ustawiono parametrów poczty e-mail\r\nWypełnij ustawienia.",
                        "Parametry poczty e-mail", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    slownikiEmail paw2 = new slownikiEmail();
                    paw2.idHandlowiec = Properties.Settings.Default.programUzytkownikId;
                    paw2.Text = paw2.Text + " - " + Properties.Settings.Default.programUzytkownikNazwiskoImie;
                    paw2.ShowDialog();
                    return;
                }

                //wyliczanie
                telefon = dgv.CurrentRow.Cells["Telefon"].Value.ToString().Replace("'", "''").Replace(" ", "")
                    .Replace("-", "").Replace("/", "").Replace("\\", "").Replace("(", "").Replace(")", "");
                // Same amount and id derivation as the SMS path, so the id in the e-mail link
                // matches the one sent by SMS for the same row.
                kwota =
                    Convert.ToDecimal(dgv.CurrentRow.Cells["razem brutto"].Value.ToString()).ToString("n2")
                        .Replace(",", "").Replace("\u00A0", "");
                idKaucji = Convert.ToInt64(kwota) *
                           Convert.ToInt64(dgv.CurrentRow.Cells["zl_nr"].Value.ToString().Replace(",", ""));

                // The order number goes into the link, while the body text reads the same cell
                // again.
                string zlecenie = dgv.CurrentRow.Cells["Numer"].Value.ToString();
                //wysyłanie
                string tabela = "";
                // Optyk and Produkcja take their item table from the optician details grid; every
                // other mode uses the order details grid.
                if (Properties.Settings.Default.programWybrany == "Optyk" ||
                     Properties.Settings.Default.programWybrany == "Produkcja")
                {
                    tabela = tabelaHtml1("",dgvOptykSzczegoly);
                }
                else
                {
                    tabela = tabelaHtml1("",dgvSzczegolyZlecenie);
                }
                // The body is built by string concatenation; cell values are inserted without HTML
                // encoding.
                String tekst = "<HTML><HEAD>";
                tekst += "<META content=\"text/html; charset=unicode\" http-equiv=Content-Type>";
                tekst += "<META name=GENERATOR content=\"MSHTML 11.00.10586.306\"></HEAD>";
                tekst += "<BODY>";
                // The opening date and the gross total use FormattedValue, so they appear as the
                // grid formats them, while the link uses the raw order number and the stripped
                // amount.
                tekst += "<P>Prosimy potwierdzić koszty zlecenia nr: " + dgv.CurrentRow.Cells["Numer"].Value.ToString() +
                         " z dnia: " + dgv.CurrentRow.Cells["data otwarcia"].FormattedValue.ToString();
                tekst += "<br>dotyczy: " + dgv.CurrentRow.Cells["pojazd"].Value.ToString();
                tekst += "<br>koszt (brutto): " + dgv.CurrentRow.Cells["razem brutto"].FormattedValue.ToString() +
                         "</P>";
                tekst += "<P><A href=\"https://vendor.example/potwierdzenia/?nrf=" + zlecenie + "&email=" +
                         emailMojAutooatu + "&kwota=" + kwota + "&id=" + idKaucji + "\">kliknij, aby potwierdzić lub zanegować ";
                tekst += "koszty</A></P>";
                // The item table comes after the link and is empty when the order has no items.
                tekst += tabela;
                // The footer is a fixed right-aligned block in a small Arial font.
                tekst += "<DIV style=\"position:static; bottom:0; \">";
                tekst += "<P ALIGN=RIGHT STYLE=\"margin-top: 0.5cm; margin-bottom: 0cm\"><FONT FACE=\"Arial, sans-serif\"><FONT SIZE=1 STYLE=\"font-size: 6pt\">ValraNex &ndash; Programy dla firm, Dodatki dla";
                tekst += "Subiekt,Optima &ndash; <A HREF=\"https://www.vendor.example/\">www.vendor.example</A>";
                tekst += "/ Autor: Jan Nowak / Licencja dla NIP: 0000000000</FONT></FONT></P>";
                tekst += "</DIV></BODY></HTML>";
                wyslijEmail pa = new wyslijEmail();
                // Several addresses on separate lines in the cell become one semicolon separated
                // recipient list.
                string email = dgv.CurrentRow.Cells["E-mail"].Value.ToString().Replace("\r\n", "; ") + ";";
                // The subject reads the "numer" column while the body reads "Numer"; DataGridView
                // column lookup by name ignores case, so both reach the same cell.
                pa.wyslijemailKrotki(email, "", "", "Potwierdzenie kosztów zlecenia nr: " + dgv.CurrentRow.Cells["numer"].Value.ToString(), tekst, false, true, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the source grid into an off-screen grid and renders its visible columns and rows
        /// as an HTML table; returns an empty string when the grid holds only one row.
        /// </summary>
        private string tabelaHtml1(string tabHtml,DataGridView dgvN)
        {
            var sb = new StringBuilder();
            
            // A newly created grid has no columns, so the copy branch always runs.
            var dgv = new DataGridView();
            if (dgv.ColumnCount == 0)
            {
                foreach (DataGridViewColumn column in dgvN.Columns)
                {
                    // Cloned columns keep the header text, width, visibility and format of the
                    // source, which the width and visibility tests below rely on.
                    dgv.Columns.Add(column.Clone() as DataGridViewColumn);
                }
            }
            var row1 = new DataGridViewRow();
            // The source row count includes its new-row placeholder when the source allows adding
            // rows, and that row is copied as well.
            for (int i = 0; i < dgvN.Rows.Count; i++)
            {

                // Each new row is cloned from the copy's own row at the same index, which is the
                // new-row placeholder at the end of the copy.
                row1 = (DataGridViewRow)dgv.Rows[i].Clone();
                    int intColumnIndex = 0;
                    foreach (DataGridViewCell cell in dgvN.Rows[i].Cells)
                    {
                        // Values are copied by position, so the copy must have the same column
                        // count as the source.
                        row1.Cells[intColumnIndex].Value = cell.Value;
                        intColumnIndex++;
                    }
                    dgv.Rows.Add(row1);
            }


            // The copied columns must include "Opis ukryty", otherwise this throws before any HTML
            // is built.
            dgv.Columns["Opis ukryty"].Visible = false;
            foreach (DataGridViewColumn dg in dgv.Columns)
            {
                // Columns narrower than 7 pixels are treated as hidden and left out of the table.
                if (dg.Width <7)
                {
                    dg.Visible = false;
                }
            }
            // The opening tag is followed directly by the header cells.
            sb.AppendLine("<table BORDER=1 BORDERCOLOR=\"#000000\" CELLPADDING=4 CELLSPACING=0 class =\"ad5\" >");
            
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (column.Visible)
                {
                    // Only visible columns get a header cell, in column index order rather than
                    // the on-screen display order.
                    sb.AppendLine("    <td  class=\"naglowekT\" ><P  class = \"txt9\">" + column.HeaderText + "</P></td>");
                }
            }
            sb.AppendLine("  </tr>");
            
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The last row is the new-row placeholder and is not written.
                if (row.Index == dgv.Rows.Count - 1) break;
                sb.AppendLine("  <tr>");
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (cell.Visible)
                    {
                        string naglowekOpis = "";
                        // Blank cells are printed as a dash so the table cell does not collapse.
                        if (cell.FormattedValue.ToString().Replace(" ", "") == "")
                        {
                            naglowekOpis = "-";
                        }
                        else
                        {
                            // Line breaks inside a cell become HTML line breaks, so multi-line
                            // descriptions keep their layout.
                            naglowekOpis = cell.FormattedValue.ToString().Replace("\r\n", "<br>");
                        }

                        string alig = "";
                        try
                        {
                            // A cell is right-aligned only when its text, with currency suffix and
                            // spaces removed and dots turned into commas, parses as a decimal.
                            Convert.ToDecimal(cell.FormattedValue.ToString().Replace(" zł", "").Replace(" ", "").Replace(".", ","));
                            alig = " ALIGN=RIGHT";
                        }
                        catch
                        {
                            alig = " ALIGN=left";
                        }
                        // The cell's pixel size on the copy grid is written as the table cell's
                        // height and width.
                        sb.AppendLine("    <td valign=\"Top\" Height=\"" + cell.Size.Height + "px\" width=\"" + cell.Size.Width + "px\"  class=\"zawartoscT\"><P" + alig + " class = \"txt8\" >" + naglowekOpis + "</P></td>");
                    }
                }
            }
            sb.AppendLine("</table>");
            // One row means only the placeholder, so an order with no items gets no table at all.
            if (dgv.Rows.Count == 1) tabHtml = "";
            else tabHtml = sb.ToString();
            return tabHtml;
        }
        /// <summary>
        /// Publishes the selected order through zlecenieClass.publikujNaFTP; in modes other than
        /// SerwisGT, Optyk and Produkcja it returns without doing anything.
        /// </summary>
        private void edytujPublikacjęZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {

            DataGridView dgv = null;
            Label opis = null;
            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                opis = label11;
                dgv = dgvSerwisGt;
            }
            else if (Properties.Settings.Default.programWybrany == "Optyk" ||
                     Properties.Settings.Default.programWybrany == "Produkcja")
            {
                opis = label37;
                dgv = dgvOptyk;
            }
            else
            {
                return;
            }
            try
            {
                // Only a positive order id is published; zero, a missing row or a non-numeric id
                // shows the hint at the mode's label.
                if (Convert.ToInt64(dgv.CurrentRow.Cells["zl_id"].Value.ToString()) > 0)
                {
                    zlecenieClass.publikujNaFTP(dgv.CurrentRow.Cells["zl_id"].Value.ToString(), false, true);
                }
                else
                {
                    toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć zlecenie",
                        opis, 50, 50, 3000);
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie",
                    opis, 50, 50, 3000);
            }
        }

        //menadzer
        private void btMenSzukaj_Click(object sender, EventArgs e)
        {
            // The month key is the four-digit year and two-digit month of the calendar's selected
            // start, so a day in March gives a key ending in "03".
            TabelaMenadzer("0",dtMenOd.SelectionRange.Start.ToString("yyyyMM"));
        }
        private void dgvMenSzczegoly_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click editing works only while the details grid shows the hours summary,
            // marked by this exact Tag string reference.
            if (dgvMenSzczegoly.Tag == (object)"Suma godzin")
            {
                menWyszukajDzien(dgvMenadzer, dgvMenSzczegoly.CurrentRow.Cells["Data"].FormattedValue.ToString(),true);
            }
        }

        /// <summary>
        /// Finds the visible day column whose tooltip holds the given date, then either opens it
        /// for editing or just selects that cell in the current row.
        /// </summary>
        private void menWyszukajDzien(DataGridView dgv,string data,bool edycja)
        {
            try
            {
                // The current row is remembered before the column loop, so the chosen day is
                // opened or selected in the same worker's row.
                DataGridViewRow zaznczenie = dgv.CurrentRow;

                foreach (DataGridViewColumn row in dgv.Columns)
                {
                    if (row.Visible)
                    {
                        // Details grid dates come from SQL style 120 as yyyy-MM-dd, the same text
                        // the day column tooltips hold, so plain string equality finds the column.
                        if (row.ToolTipText == data)
                        {
                            if (edycja)
                            {
                                // DataGridViewCellEventArgs takes the column index first and the
                                // row index second.
                                dgvMenadzer_CellDoubleClick(dgvMenadzer, new DataGridViewCellEventArgs(row.Index, zaznczenie.Index));
                            }
                            else
                            {
                                // Setting CurrentCell also scrolls the main grid to that day.
                                dgv.CurrentCell = zaznczenie.Cells[row.Index];
                            }

                            break;
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Skips work while loading; if the month is already built only the values are refilled,
        /// otherwise the columns are recreated for the new month.
        /// </summary>
        private void TabelaMenadzer(string men_id,string miesiac)
        {
            // The wczytuje flag makes every filter change during loading a no-op, so no query runs
            // until loading ends.
            if (wczytuje)
            {
                return;
            }
            // The details grid is cleared on every search, whether the columns are rebuilt or only
            // refilled.
            dgvMenSzczegoly.DataSource = null;
            dgvMenadzer.Enabled = true;
            // When the month is unchanged, only the values are reloaded and the column layout,
            // widths and hidden weekends stay as they are.
            if (menWczytanyMiesac == miesiac)
            {
                TabelaMenadzerWypelnij();
                return;
            }

            // The grid is detached before menWczytanyMiesac is set, so the month is recorded
            // before any column or query step that could fail.
            dgvMenadzer.DataSource = null;
            menWczytanyMiesac = miesiac;
            ribbonPanel30.Text = "Miesiąc: " + dtMenOd.SelectionRange.Start.ToString("yyyy-MM");
            // The day count and column names come from the calendar selection, not from miesiac,
            // so the caller must pass the same month; a February in a leap year gives 29 day
            // columns.
            int liczbaDni = DateTime.DaysInMonth(dtMenOd.SelectionRange.Start.Year, dtMenOd.SelectionRange.Start.Month);

            var dt = new DataTable();
            // The six fixed columns take ordinals 0 to 5; TabelaMenadzerWypelnij treats every
            // column after them as a day column.
            dt.Columns.Add("Id", typeof(int));
            dt.Columns.Add("tel", typeof(string));
            dt.Columns.Add("email", typeof(string));
            dt.Columns.Add("Pracownik", typeof(string));
            dt.Columns.Add("Podstawowe", typeof(string));
            dt.Columns.Add("Suma", typeof(string));

            // One column per day of the month, named yyyy-MM-dd; the day number is zero-padded to
            // two digits, so day 5 gives "05" and day 12 gives "012", trimmed to "12".
            for (int e = 0; e < liczbaDni; e++)
            {
                string zr = "0";
                string msc;
                msc = zr + ((e + 1));
                if (msc.Length > 2) msc = msc.Substring(1, 2);
                dt.Columns.Add(dtMenOd.SelectionRange.Start.ToString("yyyy-MM") + "-" + msc, typeof(string));
            }
            SqlConnection polaczenie16 = new SqlConnection(polacz);
            polaczenie16.Open();
            SqlDataAdapter sda16 =
                new SqlDataAdapter(
                    "select rezm_id, rezm_nazwisko+' '+rezm_imie pracownik,rezm_tel,rezm_email from [nex_wyp__sl_mechnik] where rezm_oddzial=@oddzial and rezm_nazwisko+' '+rezm_imie like '%'+@pracownik+'%' and rezm_id<>1  and rezm_del=0 order by pracownik", polaczenie16);
            sda16.SelectCommand.Parameters.AddWithValue("@oddzial", tMenOddzial.Text.Trim());
            sda16.SelectCommand.Parameters.AddWithValue("@pracownik", tMenPracownik.Text.Trim());
            DataTable dt16 = new DataTable();
            sda16.Fill(dt16);
            polaczenie16.Close();
            foreach (DataRow row in dt16.Rows)
            {
                // Only the first four columns are filled here; Podstawowe, Suma and the day cells
                // stay empty until the values are loaded.
                dt.Rows.Add(row["rezm_id"].ToString(), row["rezm_tel"].ToString(), row["rezm_email"].ToString(), row["pracownik"].ToString());
            }

            dgvMenadzer.DataSource = dt;

            try
            {
                // Any failure of zamrozenie is ignored and the grid is built without it.
                zamrozenie(dgvMenadzer.Columns["Suma"]);
            }
            catch
            {
            }

            foreach (DataGridViewColumn col in dgvMenadzer.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                    col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    // The id, phone and e-mail columns are hidden but kept, because other handlers
                    // read Cells["Id"], ["tel"] and ["email"] from the current row.
                    if (col.HeaderText == "Id")
                    {
                        col.Visible = false;
                    }
                    else if (col.HeaderText == "tel")
                    {
                        col.Visible = false;
                    }
                    else if (col.HeaderText == "email")
                    {
                        col.Visible = false;
                    }
                    else if (col.HeaderText == "Pracownik")
                    {
                        col.Width = 120;
                    }
                    else if (col.HeaderText == "Podstawowe")
                    {
                        col.ToolTipText = "Podstawowe: stawka godzinowa, stawka stała, premie, potrącenia";
                        col.Width = 70;
                    }
                    else if (col.HeaderText == "Suma")
                    {
                        col.ToolTipText = "Suma godzin";
                        col.Width = 50;
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                    }
                    else
                    {
                        // The wide layout shows the date and the weekday name on two header lines;
                        // the narrow one shows only the two-digit day in a 30-pixel column.
                        if (!chMenWasko.Checked)
                        {
                            col.Width = 70;
                            col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                            // Day columns are recognised by falling through the named cases, and
                            // their header must still be the plain date here for the conversion to
                            // work.
                            DateTime day = Convert.ToDateTime(col.HeaderText);
                            // The tooltip keeps the plain date because the header text is
                            // replaced; menWyszukajDzien finds columns by this tooltip.
                            col.ToolTipText = col.HeaderText;
                            col.HeaderText = col.HeaderText + "\r\n" + day.DayOfWeek.ToString()
                                .Replace("Saturday", "Sobota")
                                .Replace("Sunday", "Niedziela")
                                .Replace("Monday", "Poniedziałek")
                                .Replace("Tuesday", "Wtorek")
                                .Replace("Wednesday", "Środa")
                                .Replace("Thursday", "Czwartek")
                                .Replace("Friday", "Piątek");
                            // Weekend columns are coloured always and hidden only when the
                            // matching checkbox is ticked.
                            if (day.DayOfWeek.ToString() == "Saturday")
                            {
                                col.DefaultCellStyle.BackColor = Color.AliceBlue;
                                if (chMenSoboty.Checked)
                                {
                                    col.Visible = false;
                                }
                            }
                            if (day.DayOfWeek.ToString() == "Sunday")
                            {
                                col.DefaultCellStyle.BackColor = Color.AntiqueWhite;
                                if (chMenNiedziele.Checked)
                                {
                                    col.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            col.Width = 30;
                            col.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
                            DateTime day = Convert.ToDateTime(col.HeaderText);
                            col.ToolTipText = col.HeaderText;
                            col.HeaderText = day.ToString("dd");
                            if (day.DayOfWeek.ToString() == "Saturday")
                            {
                                col.DefaultCellStyle.BackColor = Color.AliceBlue;
                                if (chMenSoboty.Checked)
                                {
                                    col.Visible = false;
                                }
                            }
                            if (day.DayOfWeek.ToString() == "Sunday")
                            {
                                col.DefaultCellStyle.BackColor = Color.AntiqueWhite;
                                if (chMenNiedziele.Checked)
                                {
                                    col.Visible = false;
                                }
                            }
                        }
                    }

            }

            // Values are loaded only after all columns exist, because the fill writes into columns
            // looked up by date name.
            TabelaMenadzerWypelnij();
        }

        /// <summary>
        /// Fills the day cells of the loaded month with the hours and absences from
        /// nex_wyp_MenCzas; cz_id is the worker id followed by the date as yyyyMMdd. The Suma
        /// column gets the month's hours of each worker.
        /// </summary>
        private void TabelaMenadzerWypelnij()
        {
            try
            {
                SqlConnection polaczenie = new SqlConnection(polacz);
                // One query loads every entry of the month; style 112 gives yyyyMMdd, so its first
                // six characters are compared with the yyyyMM key, nulls count as zero hours, and
                // akordy is the number of piecework rows of the entry.
                SqlDataAdapter sda = new SqlDataAdapter("select cz_id, convert(varchar(10),cz_data,120) data, isnull(cz_godziny,0) g, isnull(cz_godziny100,0) g100, isnull(cz_godziny200,0) g200, isnull(cz_absencja,'') absencja, (select count(*) from nex_wyp_MenCzasAkord where ak_czid=cz_id) akordy from nex_wyp_MenCzas where convert(varchar(6),cz_data,112)=@miesiac", polaczenie);
                sda.SelectCommand.Parameters.AddWithValue("@miesiac", menWczytanyMiesac);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                // The grid must be bound to the DataTable built by TabelaMenadzer; otherwise the
                // cast throws and the error message is shown.
                DataTable tabela = (DataTable)dgvMenadzer.DataSource;
                foreach (DataRow wiersz in tabela.Rows)
                {
                    decimal suma = 0;
                    foreach (DataColumn kol in tabela.Columns)
                        if (kol.Ordinal > 5) wiersz[kol] = "";
                    // The filter matches by prefix, so worker 12 also gets rows of worker 123
                    // here.
                    foreach (DataRow czas in dt.Select("Convert(cz_id, 'System.String') like '" + wiersz["Id"].ToString() + "*'"))
                    {
                        // The key length test removes those: worker 12 keys are 2 plus 8
                        // characters long, while worker 123 keys are 11 long and are skipped.
                        if (czas["cz_id"].ToString().Length != wiersz["Id"].ToString().Length + 8) continue;
                        // The three hour kinds are added together, so 6 normal, 1.5 and 0.5 give 8
                        // hours.
                        decimal godziny = Convert.ToDecimal(czas["g"]) + Convert.ToDecimal(czas["g100"]) + Convert.ToDecimal(czas["g200"]);
                        suma += godziny;
                        // The format drops trailing zeros: 8 becomes "8h" and 7.5 becomes "7.5h",
                        // followed by the absence and the piecework count on new lines.
                        string opis = godziny.ToString("0.##") + "h";
                        if (czas["absencja"].ToString() != "") opis += "\r\n" + czas["absencja"].ToString();
                        if (Convert.ToInt32(czas["akordy"]) > 0) opis += "\r\nakordy: " + czas["akordy"].ToString();
                        // An entry is written only when a column named by its yyyy-MM-dd date
                        // exists in the table.
                        if (tabela.Columns.Contains(czas["data"].ToString())) wiersz[czas["data"].ToString()] = opis;
                    }
                    // The month total is stored as text in the same 0.## format.
                    wiersz["Suma"] = suma.ToString("0.##");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd wczytania czasu pracy: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the cz_id of the worker and day of the given cell, or "" when the cell is not a
        /// day cell.
        /// </summary>
        private string menCzasId(DataGridViewCell komorka)
        {
            DateTime dzien;
            // Only day columns have a date in their tooltip; Pracownik has none and the Podstawowe
            // and Suma tooltips do not parse, so those cells give "".
            if (komorka == null || !DateTime.TryParse(dgvMenadzer.Columns[komorka.ColumnIndex].ToolTipText, out dzien)) return "";
            // Worker 7 with a day cell gives the key "7" followed by the eight-digit date,
            // matching cz_id in nex_wyp_MenCzas.
            return dgvMenadzer.Rows[komorka.RowIndex].Cells["Id"].Value.ToString() + dzien.ToString("yyyyMMdd");
        }

        /// <summary>
        /// Clearing the worker filter and returning to the session branch also clears the loaded
        /// month, so the columns are rebuilt.
        /// </summary>
        private void btMenCzysc_Click(object sender, EventArgs e)
        {
            tMenPracownik.Text = "";
            tMenOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;
            menWczytanyMiesac = "";
            btMenSzukaj_Click(null, null);
        }

        private void cbMenOddzial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (wczytuje) return;
            // The separator entry and an empty choice are ignored, so picking them leaves the
            // filter unchanged.
            if (cbMenOddzial.Text != "---------" && cbMenOddzial.Text != "")
            {
                tMenOddzial.Text = cbMenOddzial.Text;
                menWczytanyMiesac = "";
                btMenSzukaj_Click(null, null);
            }
        }

        private void tMenOddzial_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the branch text box only opens the branch list; the choice is applied by
            // cbMenOddzial_SelectedIndexChanged.
            cbMenOddzial.DroppedDown = true;
        }

        private void tMenPracownik_TextChanged(object sender, EventArgs e)
        {
            // Searching as you type runs only when incremental search is on in settings.
            if (wczytuje || !Properties.Settings.Default.filtrySzukaniePrzyrostowe) return;
            menWczytanyMiesac = "";
            btMenSzukaj_Click(null, null);
        }

        private void dtMenOd_DateChanged(object sender, DateRangeEventArgs e)
        {
            // A date change does not clear the loaded month, so a day within the same month only
            // refills, while a new month rebuilds.
            btMenSzukaj_Click(null, null);
        }

        private void chMenKalendarz_CheckedChanged(object sender, EventArgs e)
        {
            dtMenOd.Visible = !chMenKalendarz.Checked;
        }

        private void chMenSoboty_CheckedChanged(object sender, EventArgs e)
        {
            menWczytanyMiesac = "";
            btMenSzukaj_Click(null, null);
        }

        private void chMenNiedziele_CheckedChanged(object sender, EventArgs e)
        {
            menWczytanyMiesac = "";
            btMenSzukaj_Click(null, null);
        }

        private void chMenSzczegoly_CheckedChanged(object sender, EventArgs e)
        {
            dgvMenSzczegoly.Visible = !chMenSzczegoly.Checked;
        }

        /// <summary>
        /// A day cell shows that day's hours and piecework in the details grid; the Suma cell
        /// shows the worker's days of the month.
        /// </summary>
        private void dgvMenadzer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have a negative index and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            try
            {
                // The adapter opens the closed connection for Fill and closes it again afterwards.
                SqlConnection polaczenie = new SqlConnection(polacz);
                SqlDataAdapter sda;
                string czId = menCzasId(dgvMenadzer[e.ColumnIndex, e.RowIndex]);
                if (czId != "")
                {
                    // The day view returns one 'Czas' row for the entry followed by one 'Akord'
                    // row per piecework item, with nulls aligning the columns of both kinds.
                    sda = new SqlDataAdapter("select 'Czas' Rodzaj, convert(varchar(10),cz_data,120) Data, cz_godziny Godziny, cz_godziny100 [Godziny nl.], cz_godziny200 [Godziny nl.ś.], cz_absencja Absencja, null Akord, null Ilość, null Stawka from nex_wyp_MenCzas where cz_id=@id " +
                        "union all select 'Akord', null, null, null, null, ak_opis, ak_nazwa, ak_ilosc, ak_stawka from nex_wyp_MenCzasAkord where ak_czid=@id", polaczenie);
                    sda.SelectCommand.Parameters.AddWithValue("@id", czId);
                    dgvMenSzczegoly.Tag = "Wybrany dzień";
                }
                else if (dgvMenadzer.Columns[e.ColumnIndex].HeaderText == "Suma")
                {
                    // The LIKE with eight single-character wildcards, together with the length
                    // test, keeps only this worker's keys, the same rule as the length check in
                    // TabelaMenadzerWypelnij, and the month limits it to the loaded month.
                    sda = new SqlDataAdapter("select convert(varchar(10),cz_data,120) Data, cz_godziny Godziny, cz_godziny100 [Godziny nl.], cz_godziny200 [Godziny nl.ś.], cz_absencja Absencja from nex_wyp_MenCzas where cz_id like @id + '________' and len(cz_id)=len(@id)+8 and convert(varchar(6),cz_data,112)=@miesiac order by cz_data", polaczenie);
                    sda.SelectCommand.Parameters.AddWithValue("@id", dgvMenadzer.Rows[e.RowIndex].Cells["Id"].Value.ToString());
                    sda.SelectCommand.Parameters.AddWithValue("@miesiac", menWczytanyMiesac);
                    dgvMenSzczegoly.Tag = "Suma godzin";
                }
                else return;
                DataTable dt = new DataTable();
                sda.Fill(dt);
                dgvMenSzczegoly.RowHeadersVisible = false;
                dgvMenSzczegoly.DataSource = dt;
            }
            catch { }
        }

        /// <summary>
        /// Shows the day's details; the day's entries are kept in the details grid, where the
        /// worker's hours and piecework are read.
        /// </summary>
        private void dgvMenadzer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click runs the same path as a single click.
            dgvMenadzer_CellClick(sender, e);
        }

        /// <summary>
        /// In the month view a details row selects its day in the main table.
        /// </summary>
        private void dgvMenSzczegoly_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMenSzczegoly.Tag == (object)"Suma godzin" && e.RowIndex >= 0)
            {
                menWyszukajDzien(dgvMenadzer, dgvMenSzczegoly.CurrentRow.Cells["Data"].FormattedValue.ToString(), false);
            }
        }

        private void ribbonButton143_Click(object sender, EventArgs e)
        {
            // Without a current cell nothing happens; otherwise the current cell is handled as if
            // it were double-clicked.
            if (dgvMenadzer.CurrentCell == null) return;
            dgvMenadzer_CellDoubleClick(dgvMenadzer, new DataGridViewCellEventArgs(dgvMenadzer.CurrentCell.ColumnIndex, dgvMenadzer.CurrentCell.RowIndex));
        }

        private void ribbonButton144_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the pay settings window for the selected worker; the pay id is the worker
                // id followed by the loaded month, so worker 7 gets "7" followed by yyyyMM.
                slownikiMenadzer okno = new slownikiMenadzer();
                okno.tryb = "wyplata";
                okno.pracId = dgvMenadzer.CurrentRow.Cells["Id"].Value.ToString();
                okno.wyplataId = okno.pracId + menWczytanyMiesac;
                okno.ShowDialog();
                // Values are reloaded after the window closes, because the pay settings can change
                // what is shown.
                TabelaMenadzerWypelnij();
            }
            catch
            {
                // Any exception, including one raised inside the pay window, shows the same prompt
                // to choose a worker.
                MessageBox.Show("Wybierz pracownika");
            }
        }

        /// <summary>
        /// Prints one of the worker's month reports; the print id is the worker id followed by the
        /// month as yyyyMM.
        /// </summary>
        private void menDrukujWyplate(string rodzaj)
        {
            if (uprawnieniaOdczt("91800305") == false) { MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            try
            {
                // The print id joins the worker id with the loaded month, and the worker's e-mail
                // is passed for sending the print.
                new Drukuj() { rodzajWydruku = rodzaj, id = dgvMenadzer.CurrentRow.Cells["Id"].Value.ToString() + menWczytanyMiesac, email = dgvMenadzer.CurrentRow.Cells["email"].Value.ToString() }.ShowDialog();
            }
            catch
            {
                MessageBox.Show("Wybierz pracownika");
            }
        }

        private void ribbonButton145_Click(object sender, EventArgs e)
        {
            menDrukujWyplate("Wypłata pracownik godziny");
        }

        private void ribbonButton146_Click(object sender, EventArgs e)
        {
            menDrukujWyplate("Wypłata pracownik podsumowanie");
        }

        private void ribbonButton153_Click(object sender, EventArgs e)
        {
            menDrukujWyplate("Wypłata pracownik");
        }

        /// <summary>
        /// Deletes the hours and piecework of the given cells after one confirmation.
        /// </summary>
        private void menUsunWpisy(System.Collections.Generic.List<string> idy)
        {
            // An empty list stops with a prompt before any confirmation is asked.
            if (idy.Count == 0) { MessageBox.Show("Zaznacz dzień pracownika"); return; }
            // One question covers all entries and shows their count; No is the default button.
            if (MessageBox.Show("Usunąć wpisy: " + idy.Count.ToString() + "?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            using (SqlConnection polaczenie = new SqlConnection(polacz))
            {
                polaczenie.Open();
                foreach (string id in idy)
                {
                    // The piecework rows of a day are deleted before the day entry itself, both in
                    // one command per key.
                    SqlCommand cmd = new SqlCommand("delete from nex_wyp_MenCzasAkord where ak_czid=@id; delete from nex_wyp_MenCzas where cz_id=@id", polaczenie);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.ExecuteNonQuery();
                }
            }
            // Values are refilled without rebuilding the columns.
            TabelaMenadzerWypelnij();
        }

        private void ribbonButton147_Click(object sender, EventArgs e)
        {
            var idy = new System.Collections.Generic.List<string>();
            // Deletes only the current cell's day; a non-day current cell gives an empty list and
            // the prompt.
            string id = menCzasId(dgvMenadzer.CurrentCell);
            if (id != "") idy.Add(id);
            menUsunWpisy(idy);
        }

        private void ribbonButton150_Click(object sender, EventArgs e)
        {
            var idy = new System.Collections.Generic.List<string>();
            // Cells outside the day columns are skipped silently, so mixed selections delete only
            // day entries.
            foreach (DataGridViewCell komorka in dgvMenadzer.SelectedCells)
            {
                string id = menCzasId(komorka);
                if (id != "") idy.Add(id);
            }
            menUsunWpisy(idy);
        }

        /// <summary>
        /// Writes a working day for each given cell that has no entry yet: the hours and rates
        /// come from the worker's month parameters (nex_wyp_MenStale), else from the worker's
        /// dictionary parameters; Saturdays and Sundays are skipped.
        /// </summary>
        private void menWypelnij(System.Collections.Generic.List<DataGridViewCell> komorki)
        {
            int dodano = 0;
            using (SqlConnection polaczenie = new SqlConnection(polacz))
            {
                polaczenie.Open();
                foreach (DataGridViewCell komorka in komorki)
                {
                    string id = menCzasId(komorka);
                    if (id == "") continue;
                    // The date is read back from the column tooltip, the same text menCzasId
                    // parsed.
                    DateTime dzien = Convert.ToDateTime(dgvMenadzer.Columns[komorka.ColumnIndex].ToolTipText);
                    // Weekend days are skipped even when their cells are selected explicitly.
                    if (dzien.DayOfWeek == DayOfWeek.Saturday || dzien.DayOfWeek == DayOfWeek.Sunday) continue;
                    string pracownik = dgvMenadzer.Rows[komorka.RowIndex].Cells["Id"].Value.ToString();
                    // The insert runs only when the key has no entry: 8 hours at the hourly rate
                    // from the worker's month parameters, else from the worker's dictionary
                    // parameters, else 0; all other hours, rates and the absence stay empty.
                    SqlCommand cmd = new SqlCommand("if not exists (select 1 from nex_wyp_MenCzas where cz_id=@id) " +
                        "insert into nex_wyp_MenCzas (cz_id, cz_data, cz_godziny, cz_stawka, cz_godziny100, cz_stawka100, cz_godziny200, cz_stawka200, cz_absencja, cz_absencjaStawka) " +
                        "select @id, @data, 8, isnull((select top 1 czm_godzina from nex_wyp_MenStale where czm_mechid=@wyplata), isnull((select top 1 czm_godzina from nex_wyp__sl_mechnikMenadzer where czm_mechid=@pracownik),0)), 0, 0, 0, 0, '', 0", polaczenie);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@data", dzien.Date);
                    cmd.Parameters.AddWithValue("@wyplata", pracownik + menWczytanyMiesac);
                    cmd.Parameters.AddWithValue("@pracownik", pracownik);
                    // The command reports one affected row only when the insert ran, so existing
                    // days are not counted; filling 5 weekdays where 2 already exist shows 3.
                    dodano += cmd.ExecuteNonQuery() > 0 ? 1 : 0;
                }
            }
            TabelaMenadzerWypelnij();
            toolTip11.ToolTipTitle = "Czas pracy";
            toolTip11.ToolTipIcon = ToolTipIcon.Info;
            toolTip11.Show("Dodano dni: " + dodano.ToString(), dgvMenadzer, 50, 50, 3000);
        }

        private void ribbonButton149_Click_1(object sender, EventArgs e)
        {
            var komorki = new System.Collections.Generic.List<DataGridViewCell>();
            // Every cell of every row in the visible columns is passed; menWypelnij keeps only day
            // cells, and weekend columns hidden by their checkbox are left out here.
            foreach (DataGridViewRow wiersz in dgvMenadzer.Rows)
                foreach (DataGridViewCell komorka in wiersz.Cells)
                    if (dgvMenadzer.Columns[komorka.ColumnIndex].Visible) komorki.Add(komorka);
            menWypelnij(komorki);
        }

        private void ribbonButton151_Click(object sender, EventArgs e)
        {
            var komorki = new System.Collections.Generic.List<DataGridViewCell>();
            // Only the selected cells are passed.
            foreach (DataGridViewCell komorka in dgvMenadzer.SelectedCells) komorki.Add(komorka);
            menWypelnij(komorki);
        }

        /// <summary>
        /// Lists every worker's days of the month with hours and absences in the details grid,
        /// ready for ribbonButton157 to print.
        /// </summary>
        private void ribbonButton152_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection polaczenie = new SqlConnection(polacz);
                // REPLACE removes the trailing eight-digit date from cz_id to leave the worker id
                // for the join, so worker 7 keys join to rezm_id 7; the list uses the branch
                // filter but ignores the worker name filter.
                SqlDataAdapter sda = new SqlDataAdapter("select rezm_nazwisko+' '+rezm_imie Pracownik, convert(varchar(10),cz_data,120) Data, isnull(cz_godziny,0)+isnull(cz_godziny100,0)+isnull(cz_godziny200,0) Godziny, cz_absencja Absencja from nex_wyp_MenCzas inner join nex_wyp__sl_mechnik on REPLACE(cz_id, right(cz_id,8),'')=rezm_id where convert(varchar(6),cz_data,112)=@miesiac and rezm_oddzial=@oddzial order by Pracownik, cz_data", polaczenie);
                sda.SelectCommand.Parameters.AddWithValue("@miesiac", menWczytanyMiesac);
                sda.SelectCommand.Parameters.AddWithValue("@oddzial", tMenOddzial.Text.Trim());
                DataTable dt = new DataTable();
                sda.Fill(dt);
                dgvMenSzczegoly.RowHeadersVisible = false;
                dgvMenSzczegoly.DataSource = dt;
                // The Tag makes the print action title the page as the month's attendance list for
                // the branch.
                dgvMenSzczegoly.Tag = "Lista obecności";
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lista obecności: " + ex.Message);
            }
        }
    }
}
