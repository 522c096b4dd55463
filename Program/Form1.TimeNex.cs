/*
 * Drives a visit calendar grid and a table-layout view on the form. Clicking a grid cell resets
 * the visit detail fields. It then colours the date label by whether the row's date is today.
 * Last, it reads the visit number from the cell and loads the visit, its linked document and that
 * document's items from SQL Server. Add, edit, delete and settings actions open dialogs or run a
 * delete, then rebuild the grid through tabelaRezerwacjeTimeNEXPion when the form's wczytuje flag
 * is false. Clicking a table panel clears the table details, gives that panel a 3D border, lists
 * the table's documents and fills the item grid for the current one, shading alternate rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ServiceModel.Security;
using System.Diagnostics;
using System.Globalization;

namespace Program
{
    partial class Form1
    {
        /// <summary>
        /// The detail fields are reset to free-slot values first, so a cell with no visit, or a
        /// lookup that fails part way, still shows the free slot. The current row's header tooltip
        /// is expected to begin with a yyyy-MM-dd date.
        /// </summary>
        private void dgvTimeNEX_CellClick(object sender, DataGridViewCellEventArgs e)//czysci dane i ustawia szczegoly wizyty
        {
            this.dgvTimeNEX.Refresh();
            try
            {
                textTimeNEXSzczegoly0.Text = "Wolny termin";
                textTimeNEXSzczegoly1.Text = "";
                textTimeNEXDokId.Text = "WOLNY";
                textTimeNEXZkId.Text = "WOLNY";
                laTimeNexProwadzacy.Text = "Prowadzący";
                laTimeNexTelefon.Text = "Telefon";
                laTimeNexEmail.Text = "e-mail";

                try
                {
                    // The first ten tooltip characters with dashes removed give yyyyMMdd, which
                    // can be compared with today's date formatted the same way. A tooltip shorter
                    // than ten characters throws, and the inner catch leaves the date label as it
                    // was.
                    string dzisiajStr = dgvTimeNEX.CurrentRow.HeaderCell.ToolTipText.ToString().Substring(0, 10).Replace("-", "");
                    DateTime dzisiaj = DateTime.Now;
                    dzisiaj = dzisiaj.Date;
                    // The full tooltip is shown in red for a day other than today and in green for
                    // today.
                    if (dzisiajStr != dzisiaj.ToString("yyyyMMdd"))
                    {
                        laTimeNEXData.Text = dgvTimeNEX.CurrentRow.HeaderCell.ToolTipText.ToString();
                        laTimeNEXData.ForeColor = Color.Red;
                    }
                    else
                    {
                        laTimeNEXData.Text = dgvTimeNEX.CurrentRow.HeaderCell.ToolTipText.ToString();
                        laTimeNEXData.ForeColor = Color.Green;
                    }
                }
                catch { }

                // podlaczFV catches its own query errors, so any field it does not reach keeps the
                // free-slot value set above.
                podlaczFV();
            }
            catch
            {
                // The same free-slot values are applied again if anything earlier in the handler
                // throws, including a failure to open the connection inside podlaczFV.
                textTimeNEXSzczegoly0.Text = "Wolny termin";
                textTimeNEXSzczegoly1.Text = "";
                textTimeNEXDokId.Text = "WOLNY";
                textTimeNEXZkId.Text = "WOLNY";
                laTimeNexProwadzacy.Text = "Prowadzący";
                laTimeNexTelefon.Text = "Telefon";
                laTimeNexEmail.Text = "e-mail";
            }
        }

        /// <summary>
        /// Runs up to four queries on one connection: the visit row by zlk_id, the visit with its
        /// joins inside the picked date range and branch, the linked document header, and that
        /// document's items. Indexing Rows[0] of an empty result throws, and the catch below ends
        /// the method silently.
        /// </summary>
        private void podlaczFV()
        {
            // The connection is opened outside the try, so an open failure propagates to
            // dgvTimeNEX_CellClick rather than being swallowed here.
            SqlConnection sqlConnection = new SqlConnection(polacz);
            sqlConnection.Open();
            try
            {
                string select = "select * from nex_wyp_SerKalendarz where zlk_id=@zlk_id";
                SqlDataAdapter a = new SqlDataAdapter(select, sqlConnection);
                // When the current cell holds no positive number, wybraneIDTimeNEX gives "0". No
                // row is then expected, and Rows[0] throws, leaving every field at its default.
                a.SelectCommand.Parameters.AddWithValue("@zlk_id", wybraneIDTimeNEX("0"));
                DataTable t = new DataTable();
                a.Fill(t);
                laTimeNexProwadzacy.Text = t.Rows[0]["zlk_mechanik"].ToString();
                laTimeNexTelefon.Text = t.Rows[0]["zlk_tel"].ToString();
                laTimeNexEmail.Text = t.Rows[0]["zlk_email"].ToString();
                // Database newlines are turned into CRLF so the multiline box breaks lines. The
                // customer report and the service description are joined under an "Uwagi:" line.
                textTimeNEXSzczegoly0.Text = t.Rows[0]["zlk_zgloszenieklienta"].ToString().Replace("\n", "\r\n") + "\r\nUwagi: " + t.Rows[0]["zlk_opisserwisu"].ToString().Replace("\n", "\r\n");

                // Column 0 is the joined dok_id and column 1 is zlk_zlid, and the code below reads
                // them by position, so these leading columns must keep their order. czas is built
                // from the last four digits of zlk_start and zlk_stop; for example, endings 0930
                // and 1015 give "09:30 - 10:15". Payers whose symbol matches the automatic-client
                // pattern are left out of the join, so their name comes back null.
                select = "select dok_id, zlk_zlid, left(right(zlk_start,4),2)+':'+right(zlk_start,2)+' - '+left(right(zlk_stop,4),2)+':'+right(zlk_stop,2) czas, dok_mnem+' '+dok_nrpelny FV, kh_nazwa adr_nazwa, * "
                + "from nex_wyp_SerKalendarz "
                + "left join nex_wyp_SerZlecenia on zl_id=zlk_zlid "
                + "left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id "
                + "inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id "
                + "left join nex_wyp_pojazdy on zlk_pojazd=poj_id "
                + "left join nex_wyp__kontrahenci on kh_Id=zlk_platnikid " + " and kh_symbol not like @klientAutomat "
                + "left join nex_wyp_dokumenty on (zlk_zlid=dok_id and dok_typ<2000)or (zlk_zlid=dok_doDokId and dok_typ<2000) "
                + "where zlk_start> " + dtTimeNEXOdPion.Text.Replace("-", "") + "0000 and zlk_stop <= " + dtTimeNEXDoPion.Text.Replace("-", "") + "2359 " + " and zls_oddzial=@oddzial"
                + " and zlk_id=@zlk_id";
                // This second branch adds visits whose span contains the range start (picker date
                // plus 0000) or the range end (picker date plus 2359). Those are visits that cross
                // the edges of the range. Only the first returned row is read below.
                select = select
                + " union  all"
                + " select dok_id, zlk_zlid, left(right(zlk_start,4),2)+':'+right(zlk_start,2)+' - '+left(right(zlk_stop,4),2)+':'+right(zlk_stop,2) czas, dok_mnem+' '+dok_nrpelny FV, kh_nazwa adr_nazwa, * "
                + "from nex_wyp_SerKalendarz "
                + "left join nex_wyp_SerZlecenia on zl_id=zlk_zlid "
                + "left join nex_wyp__sl_zlecStatus on zl_status =zlecs_id "
                + "inner join nex_wyp_SerStanowiska on zlk_stanowisko=zls_id "
                + "left join nex_wyp_pojazdy on zlk_pojazd=poj_id "
                + "left join nex_wyp__kontrahenci on kh_Id=zlk_platnikid " + " and kh_symbol not like @klientAutomat "
                + "left join nex_wyp_dokumenty on (zlk_zlid=dok_id and dok_typ<2000)or (zlk_zlid=dok_doDokId and dok_typ<2000) "
                + "where (" + dtTimeNEXOdPion.Text.Replace("-", "") + "0000 between zlk_start and zlk_stop or " + dtTimeNEXDoPion.Text.Replace("-", "") + "2359 between zlk_start and zlk_stop )  " + " and zls_oddzial=@oddzial"
                + " and zlk_id=@zlk_id";
                a = new SqlDataAdapter(select, sqlConnection);
                // Both branch values come from application settings, and the visit id is read
                // again from the current cell.
                a.SelectCommand.Parameters.AddWithValue("@klientAutomat", global::Program.Properties.Settings.Default.ProgramSymbolKlientAutomat);
                a.SelectCommand.Parameters.AddWithValue("@oddzial", global::Program.Properties.Settings.Default.ProgramSymbolZlec);
                a.SelectCommand.Parameters.AddWithValue("@zlk_id", wybraneIDTimeNEX("0"));
                t = new DataTable();
                a.Fill(t);
                if (t.Rows.Count > 0)
                {
                    string dokId = "0";
                    // A joined document (non-empty dok_id) is used when zlk_zlid is not "0", and
                    // its id goes to textTimeNEXDokId. Otherwise a non-zero zlk_zlid is itself
                    // used as the document id and goes to textTimeNEXZkId. The join matches a
                    // document of type below 2000 that either has that id or refers to it through
                    // dok_doDokId.
                    if (t.Rows[0][0].ToString() != "" && t.Rows[0][1].ToString() != "0")
                    {
                        select = "  select dok_id,dok_mnem+' '+dok_nrpelny numer,[dok_wartoscBrutto] wartosc, * from nex_wyp_dokumenty where dok_Id=@dok_id";
                        dokId = t.Rows[0][0].ToString();
                        textTimeNEXDokId.Text = dokId;
                    }
                    else if (t.Rows[0][1].ToString() != "" && t.Rows[0][1].ToString() != "0")
                    {
                        select = "  select dok_id,dok_mnem+' '+dok_nrpelny numer,[dok_wartoscBrutto] wartosc, * from nex_wyp_dokumenty where dok_Id=@dok_id";
                        dokId = t.Rows[0][1].ToString();
                        textTimeNEXZkId.Text = dokId;
                    }
                    else
                    {
                        // With no linked document, the item list is never built; the connection
                        // is closed here because the early return skips the Close below.
                        textTimeNEXSzczegoly1.Text = "    Brak dokumentu\r\n";
                        sqlConnection.Close();
                        return;
                    }
                    // The header query reuses the still-open connection and selects by the chosen
                    // id.
                    a = new SqlDataAdapter(select, sqlConnection);
                    a.SelectCommand.Parameters.AddWithValue("@dok_id", dokId);
                    t = new DataTable();
                    a.Fill(t);

                    textTimeNEXSzczegoly1.Text = "    " + t.Rows[0]["numer"].ToString() + "\r\n";
                    // Substring drops the last two characters of the value text; a value rendered
                    // as "123.4500" becomes "123.45". A null or too-short value throws and stops
                    // the listing at this point.
                    textTimeNEXSzczegoly1.Text += "      " + t.Rows[0]["dok_zaplaconoForma"].ToString() + ": " + t.Rows[0]["wartosc"].ToString().Substring(0, t.Rows[0]["wartosc"].ToString().Length - 2) + "\r\n";

                    // Items come back in dokp_lp order, and Wartość is computed in SQL as gross
                    // price after discount times quantity.
                    select = "  select dokp_lp Lp,dokp_rodzaj R,dokp_Nazwa Nazwa,dokp_cenaBruttoPo Cena,dokp_ilosc Ilość,dokp_cenaBruttoPo*dokp_ilosc Wartość from nex_wyp_dokumenty "
                    + "inner join nex_wyp_dokumentyPozycje on dok_id=dokp_dokid "
                    + "where dok_id=@dok_id"
                    + " order by dokp_lp";
                    a = new SqlDataAdapter(select, sqlConnection);
                    a.SelectCommand.Parameters.AddWithValue("@dok_id", dokId);
                    t = new DataTable();
                    a.Fill(t);
                    // The displayed numbering starts at 1 and counts returned rows; it does not
                    // use dokp_lp.
                    int x = 1;
                    foreach (DataRow item in t.Rows)
                    {
                        // Each item line shows its name and its value, trimmed of its last two
                        // characters in the same way as the header value.
                        textTimeNEXSzczegoly1.Text += x.ToString() + ". " + item["Nazwa"].ToString() + " (" + item["Wartość"].ToString().Substring(0, item["Wartość"].ToString().Length - 2) + ")\r\n";
                        x++;
                    }
                }
            }
            catch
            {
            }
            // This line is reached after both success and a caught error; only the no-document
            // branch returns early and closes the connection itself.
            sqlConnection.Close();
        }

        private void dtTimeNEXOdPion_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtTimeNEXDoPion_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the first space-separated token of the current cell is checked, because both
        /// branches of the loop break after it. Parentheses are stripped, so a cell starting
        /// "(125)" gives "125". A token below 1 gives "0", and a non-numeric token, an empty cell
        /// or a missing current cell throws into the catch, which also gives "0". The argument is
        /// overwritten on every path.
        /// </summary>
        private string wybraneIDTimeNEX(string id)
        {
            try
            {
                string[] kolumna = dgvTimeNEX.CurrentCell.Value.ToString().Split(' ');
                for (int i = 0; i < kolumna.Length; i++)
                {
                    id = kolumna[i].Replace("(", "").Replace(")", "");
                    if (Convert.ToInt64(id) >= 1)
                    {
                        break;
                    }
                    else
                    {
                        id = "0";
                        break;
                    }
                }
            }
            catch { id = "0"; }
            return string.Format("{0}", id);
        }

        /// <summary>
        /// Opens the add-visit dialog for the selected cell, pre-filled with that row's date and
        /// time and the column's station.
        /// </summary>
        private void cmdNew1TimeNEX_Click(object sender, EventArgs e)
        {
            try
            {
                // When there is no current cell, reading it throws, and the message reports that
                // the branch has no stations.
                if (dgvTimeNEX.CurrentCell.ColumnIndex < 0)
                    return;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Brak stanowisk dla oddziału. Proszę dodać stanowiska.");
                return;
            }
            TimeNEXWizytaAdd f = new TimeNEXWizytaAdd();
            f.kolozWizytTimeNEX = kolozWizytTimeNEX;
            try
            {
                // A non-empty cell counts as an occupied slot. A null Value throws, and the empty
                // catch treats the cell as free.
                if (dgvTimeNEX.CurrentCell.Value.ToString() != "")
                {
                    System.Windows.Forms.MessageBox.Show("Termin zajęty\r\nProsze zaznaczyć wolny termin");
                    return;
                }
            }
            catch { }

            // Both dialog dates come from the first eight characters of the tooltip once dashes,
            // dots and spaces are removed, parsed as yyyyMMdd with the invariant culture. A parse
            // failure is not caught in this handler.
            f.dtKalOd.Value = DateTime.ParseExact(this.dgvTimeNEX.CurrentRow.HeaderCell.ToolTipText.ToString().Replace("-", "").Replace(".", "").Replace(" ", "").Remove(8), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            f.dtKalDo.Value = DateTime.ParseExact(this.dgvTimeNEX.CurrentRow.HeaderCell.ToolTipText.ToString().Replace("-", "").Replace(".", "").Replace(" ", "").Remove(8), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);

            try
            {
                // The grid column's Name carries the station id, which is also used to preselect
                // the dialog's station list.
                f.rez_stanowiskoId = dgvTimeNEX.Columns[dgvTimeNEX.CurrentCell.ColumnIndex].Name.ToString();
                f.cbStanowiska.SelectedValue = f.rez_stanowiskoId;
                // Once dashes and spaces are removed, Remove(0, 8) keeps what follows the date
                // digits. A tooltip "yyyy-MM-dd HH:mm" therefore yields "HH:mm". Dots are kept
                // here, unlike in the date parsing above.
                f.dtKalOdG.Text = this.dgvTimeNEX.CurrentRow.HeaderCell.ToolTipText.ToString().Replace("-", "").Replace(" ", "").Remove(0, 8);
                f.dtKalDoG.Text = this.dgvTimeNEX.CurrentRow.HeaderCell.ToolTipText.ToString().Replace("-", "").Replace(" ", "").Remove(0, 8);
            }
            catch
            {
                // Any failure in the block above sets the station id to "0", and the dialog keeps
                // whatever time values it already had.
                f.rez_stanowiskoId = "0";
            }

            f.ShowDialog();
            // The grid is rebuilt only when the dialog returns OK and no load is in progress.
            if (f.DialogResult == DialogResult.OK && !wczytuje)
            {
                tabelaRezerwacjeTimeNEXPion();
            }
        }

        /// <summary>
        /// A positive visit number opens the dialog in edit mode. Otherwise the add handler runs
        /// instead and this dialog is never shown.
        /// </summary>
        private void ribbonButton99_Click(object sender, EventArgs e)
        {
            TimeNEXWizytaAdd f = new TimeNEXWizytaAdd();
            f.kolozWizytTimeNEX = kolozWizytTimeNEX;
            f.dodawanie = false;
            f.rez_nr = wybraneIDTimeNEX("0");
            // wybraneIDTimeNEX returns either a number that already parsed or "0", so this
            // conversion receives a numeric string.
            if (Convert.ToInt64(wybraneIDTimeNEX("0")) > 0)
            {
                f.ShowDialog();
            }
            else
                cmdNew1TimeNEX_Click(null, null);
            // When the add path was taken, f was never shown and its DialogResult is still None,
            // so no refresh happens here. The add handler refreshes on its own.
            if (f.DialogResult == DialogResult.OK && !wczytuje)
            {
                tabelaRezerwacjeTimeNEXPion();
            }
        }

        private void dgvTimeNEX_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click follows the same route as the edit button: edit an existing visit, or
            // add one in a free slot.
            ribbonButton99_Click(null, null);
        }

        private void kalendarz1_DateChanged(object sender, DateRangeEventArgs e)//ustawia dzien
        {
            // The two pickers hold the date range that podlaczFV and the grid rebuild read as
            // text, so they are set before the rebuild. Focus then returns to the grid.
            dtTimeNEXOdPion.Value = kalendarz1.SelectionStart;
            dtTimeNEXDoPion.Value = kalendarz1.SelectionEnd;
            tabelaRezerwacjeTimeNEXPion();
            dgvTimeNEX.Select();
        }

        private void ribbonButton101_Click(object sender, EventArgs e)
        {
            // Opens the contractor list in client mode only when the user holds this permission
            // code.
            if (!uprawnieniaOdczt("91200006"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            kontrahenci f = new kontrahenci();
            f.tryb = "klient";
            f.ShowDialog();
        }

        private void ribbonButton102_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200007"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Opens the goods list, sized from the saved window size, when the user holds
            // permission code 91200007.
            Towary f = new Towary();
            f.Size = global::Program.Properties.Settings.Default.OknoTowary;
            f.tryb = "towary";
            f.ShowDialog();
        }

        private void ribbonButton100_Click(object sender, EventArgs e)
        {
            // The prompt defaults to No (Button2). The id shown and the id deleted are each read
            // from the current cell at that moment.
            DialogResult res = MessageBox.Show("Usunąć wizytę: " + wybraneIDTimeNEX("0") + "?", "Usuń wizytę", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (res == DialogResult.Yes)
            {
                SqlConnection sqlConnection = new SqlConnection(polacz);
                sqlConnection.Open();
                try
                {
                    SqlCommand command = new SqlCommand("delete from [nex_wyp_SerKalendarz] where zlk_id=@zlk_id", sqlConnection);
                    command.Parameters.AddWithValue("@zlk_id", wybraneIDTimeNEX("0"));
                    // Delete errors are swallowed, and the grid is still rebuilt afterwards unless
                    // a load is in progress.
                    command.ExecuteNonQuery();
                }
                catch { }
                sqlConnection.Close();
                if (!wczytuje)
                    tabelaRezerwacjeTimeNEXPion();
            }
        }

        private void ribbonButton106_Click(object sender, EventArgs e)
        {
            // The settings dialog receives both visit colours. After it closes, the filters and
            // the grid are rebuilt whatever its result, unless a load is in progress.
            KalendzrzSerwisUstawienia f = new KalendzrzSerwisUstawienia();
            f.tryb = "kalendarzserwisPion";
            f.kolor = kolozWizytTimeNEX;
            f.kolorParagon = kolozWizytTimeNEXParagon;
            f.ShowDialog();
            if (!wczytuje)
            {
                filtryTimeNEX();
                tabelaRezerwacjeTimeNEXPion();
            }
        }

        private void ribbonButton105_Click(object sender, EventArgs e)
        {
            tabelaRezerwacjeTimeNEXPion();
        }

        private void dodajZadatekDoZKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Warns when the branch configured in settings differs from the branch the sales
                // list is filtered on, with No as the default answer.
                if (global::Program.Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
                {
                    if (System.Windows.Forms.MessageBox.Show("Wystawiesz dokument z oddziału: " + global::Program.Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                }
                // The id comes from the current row of the sales grid. With no row or no dok_id
                // column, the empty catch ends the handler silently.
                zadatkiZk(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
            }
            catch
            { }
        }

        /// <summary>
        /// Loads the document together with its contractor. Because of the inner join, a document
        /// without a matching contractor returns no row and nothing is shown. The gross value
        /// becomes maxKwota for the advance-payment dialog.
        /// </summary>
        private void zadatkiZk(string zl_id)
        {
            if (!uprawnieniaOdczt("91300064"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                SqlConnection sqlConnection = new SqlConnection(polacz);
                sqlConnection.Open();
                SqlDataAdapter a = new SqlDataAdapter(" select dok_id,dok_nrpelny,dok_khid,dok_wartoscBrutto wartosc, kh_symbol,kh_nazwa from nex_wyp_dokumenty inner join nex_wyp__kontrahenci on dok_khid=kh_id where dok_id=@dok_id", sqlConnection);
                a.SelectCommand.Parameters.AddWithValue("@dok_id", zl_id);
                DataTable t = new DataTable();
                a.Fill(t);
                if (t.Rows.Count > 0)
                {
                    // The connection is closed before the modal dialog opens, so it is not held
                    // while the user works in it.
                    sqlConnection.Close();
                    fvZadatki f = new fvZadatki();
                    f.dodawanieZadatkow = true;
                    f.khid = t.Rows[0]["dok_khid"].ToString();
                    // Convert.ToDecimal parses with the current culture; a failure is caught below
                    // and shown with the exception text.
                    f.maxKwota = Convert.ToDecimal(t.Rows[0]["wartosc"].ToString());
                    f.zlecenieSerwisoweId = t.Rows[0]["dok_id"].ToString();
                    f.zlecenieSerwisoweNrPelny = "Do dokumentu: " + t.Rows[0]["dok_nrpelny"].ToString();
                    f.btOk.Enabled = false;
                    f.Size = global::Program.Properties.Settings.Default.OknoRaportKasowyZadatki;
                    f.ShowDialog();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show("Błąd dodawania zadatków: " + ex.Message);
            }

        }

        private void ribbonButton104_Click(object sender, EventArgs e)
        {
            string email = "";
            try
            {
                email = laTimeNexEmail.Text;
                // The label's default text "e-mail" has no "@", so with no visit loaded an error
                // tooltip is shown beside the label for 5000 ms and no mail is started.
                if (!email.Contains("@"))
                {
                    ToolTip showHelp1 = new ToolTip();
                    showHelp1.ToolTipTitle = "Wyślij e-mail";
                    showHelp1.ToolTipIcon = ToolTipIcon.Error;
                    showHelp1.Show("Nie podano email. ", laTimeNexEmail, laTimeNexEmail.Width, 0, 5000);
                    return;
                }
            }
            catch
            {
            }
            // A mailto: URI is handed to the system's default handler for that scheme.
            System.Diagnostics.Process.Start("mailto:" + email);
        }

        private void ribbonButton103_Click(object sender, EventArgs e)
        {
            string telefon = "", zlecenieId = "";

            try
            {
                // Removing "Telefon" turns the label's placeholder text into an empty number, so
                // the SMS window opens without one.
                telefon = laTimeNexTelefon.Text.Replace("Telefon", "");
            }
            catch
            { }

            SMSokno s = new SMSokno();
            s.textTelefon.Text = telefon;
            s.zlecenieId = zlecenieId;
            // The message starts with a blank line followed by the user's name, and the caret is
            // placed at position 0 so typing goes above that signature.
            s.textWiadomosc.Text = "\r\n" + global::Program.Properties.Settings.Default.programUzytkownikNazwiskoImie;
            s.textWiadomosc.Select(0, 0);
            s.textWiadomosc.Select();

            s.ShowDialog();
        }

        private void chUkryte_CheckedChanged(object sender, EventArgs e)
        {
            // Shows or hides the layout adjustment panels and labels, then reapplies the RestoNEX
            // filters.
            if (chUkryte.Checked)
            {
                panelSala1X.Visible = true;
                panelSala1Y.Visible = true;
                laRestoNexCzcionka.Visible = true;
                laRestoNexKolorSala.Visible = true;
            }
            else
            {
                panelSala1X.Visible = false;
                panelSala1Y.Visible = false;
                laRestoNexCzcionka.Visible = false;
                laRestoNexKolorSala.Visible = false;
            }
            this.filtryRestoNEX();
        }

        /// <summary>
        /// The sender is either a table panel or a label. Casting a label to Panel throws, and the
        /// catch then uses the label's name with every "o" removed.
        /// </summary>
        private void pS01s01_Click(object sender, EventArgs e)
        {
            string name = "";
            try
            {
                name = ((System.Windows.Forms.Panel)sender).Name;
            }
            catch
            {
                name = ((System.Windows.Forms.Label)sender).Name.Replace("o", "");
            }
            // The table id is the last four characters of the name with "s" removed; for example,
            // "pS01s01" gives "1s01" and then "101".
            textRestoStolikID.Text = name.Substring(name.Length - 4).Replace("s", "");
            // Every "pS" panel in both containers is reset to a single border, and the clicked one
            // is then set to Fixed3D. Both containers are scanned because a table panel can sit in
            // either.
            restoNexCzyscDane();
            foreach (Control p in panelSala1.Controls.Cast<Control>().OrderBy(c => c.TabIndex))
            {
                if (p is Panel && ((System.Windows.Forms.Panel)p).Name.Contains("pS"))
                {
                    ((System.Windows.Forms.Panel)p).BorderStyle = BorderStyle.FixedSingle;
                }
                if (p is Panel && ((System.Windows.Forms.Panel)p).Name == name)
                {
                    ((System.Windows.Forms.Panel)p).BorderStyle = BorderStyle.Fixed3D;
                }
            }

            foreach (Control p in panel9.Controls.Cast<Control>().OrderBy(c => c.TabIndex))
            {
                if (p is Panel && ((System.Windows.Forms.Panel)p).Name.Contains("pS"))
                {
                    ((System.Windows.Forms.Panel)p).BorderStyle = BorderStyle.FixedSingle;
                }
                if (p is Panel && ((System.Windows.Forms.Panel)p).Name == name)
                {
                    ((System.Windows.Forms.Panel)p).BorderStyle = BorderStyle.Fixed3D;
                }
            }

            // restoNexCzyscDane has just unbound dgvRestoNEX, so the document list is read with no
            // previous selection.
            restoNEXStolikWybranyDokumenty();

        }

        /// <summary>
        /// Puts the table detail area back to its free-table state: both grids unbound, both "none"
        /// labels visible, default label texts, the two custom labels from settings and every table
        /// border single.
        /// </summary>
        private void restoNexCzyscDane()
        {
            laBrakZK.Visible = true;
            laBrakPozycji.Visible = true;
            dgvRestoNEX.DataSource = null;
            dgvRestoNEXpozycje.DataSource = null;
            label59.Text = "Prowadzący";
            label57.Text = "Telefon";
            label56.Text = "E-mail";
            label58.Text = "Wolny stolik";
            laRestoNexPw1.Text = global::Program.Properties.Settings.Default.oknoZleceniePw1;
            laRestoNexPw2.Text = global::Program.Properties.Settings.Default.oknoZleceniePw2;
            foreach (Control p in panelSala1.Controls.Cast<Control>().OrderBy(c => c.TabIndex))
            {
                if (p is Panel && ((System.Windows.Forms.Panel)p).Name.Contains("pS"))
                {
                    ((System.Windows.Forms.Panel)p).BorderStyle = BorderStyle.FixedSingle;
                }
            }

            foreach (Control p in panel9.Controls.Cast<Control>().OrderBy(c => c.TabIndex))
            {
                if (p is Panel && ((System.Windows.Forms.Panel)p).Name.Contains("pS"))
                {
                    ((System.Windows.Forms.Panel)p).BorderStyle = BorderStyle.FixedSingle;
                }
            }
        }

        /// <summary>
        /// The id of the currently selected document is captured before rebinding so the same
        /// document can be selected again if it is still listed. With nothing selected, or an
        /// unbound grid, it stays "0".
        /// </summary>
        private void restoNEXStolikWybranyDokumenty()
        {
            string dokId = "0";
            try
            {
                dokId = dgvRestoNEX.CurrentRow.Cells["dok_id"].Value.ToString();
            }
            catch { }

            try
            {
                dgvRestoNEX.RowTemplate.Height = 40;
                SqlConnection sqlConnection = new SqlConnection(polacz);
                sqlConnection.Open();
                // Lists documents of type 2010 from the configured branch for this table that no
                // other document refers to through dok_doDokId, newest first. "Numer ZK" puts
                // mnemonic and number on one line, then salesperson and receiver on the next, with
                // "Odebrał" shown when the receiver is empty.
                SqlDataAdapter a = new SqlDataAdapter(
                    "select dok_id,dok_mnem+ ' '+ dok_nrpelny+CHAR(13) + CHAR(10)+dok_handlowiec" +
                    "+' / '+case when dok_odebral='' then 'Odebrał' else dok_odebral end " +
                    "[Numer ZK],dok_wartoscBrutto Wartość,dok_handlowiec Wystawił,dok_mechanik,dok_telefon,dok_email,st_nazwa,dok_wlasne1,dok_wlasne2 " +
                    "from nex_wyp_dokumenty zk " +
                    " inner join nex_wyp_stoliki on dok_stolik=st_id " +
                    " where  dok_nrroz =@oddzial and dok_typ=2010 and " +
                    "dok_id not in (select dok_doDokId from nex_wyp_dokumenty where dok_doDokId=zk.dok_id) and dok_stolik=@stolik" +
                    " order by dok_rok desc, dok_nr desc ",
                    sqlConnection);
                a.SelectCommand.Parameters.AddWithValue("@oddzial", global::Program.Properties.Settings.Default.ProgramSymbolZlec);
                a.SelectCommand.Parameters.AddWithValue("@stolik", textRestoStolikID.Text);
                DataTable t = new DataTable();
                // SqlDataAdapter.Fill opens a closed connection and closes it again, so closing it
                // before Fill does not stop the query.
                sqlConnection.Close();
                a.Fill(t);
                // One row is stretched to the grid's full height. Two rows share it, each (Height
                // - 3) / 2, so a 203-pixel grid gives 100 each. Any other count uses automatic row
                // heights.
                if (t.Rows.Count == 1)
                {
                    dgvRestoNEX.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                    dgvRestoNEX.RowTemplate.Height = dgvRestoNEX.Height;
                }
                else if (t.Rows.Count == 2)
                {
                    dgvRestoNEX.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
                    dgvRestoNEX.RowTemplate.Height = (dgvRestoNEX.Height - 3) / 2;
                }
                else
                {
                    dgvRestoNEX.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                }

                // Only "Numer ZK" and "Wartość" stay visible; the hidden columns still feed the
                // labels below.
                dgvRestoNEX.DataSource = t;
                dgvRestoNEX.Columns["dok_id"].Visible = false;
                dgvRestoNEX.Columns["Wystawił"].Visible = false;
                dgvRestoNEX.Columns["dok_mechanik"].Visible = false;
                dgvRestoNEX.Columns["dok_telefon"].Visible = false;
                dgvRestoNEX.Columns["dok_email"].Visible = false;
                dgvRestoNEX.Columns["st_nazwa"].Visible = false;
                dgvRestoNEX.Columns["dok_wlasne1"].Visible = false;
                dgvRestoNEX.Columns["dok_wlasne2"].Visible = false;
                dgvRestoNEX.Columns["Numer ZK"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvRestoNEX.Columns["Numer ZK"].Width = 100;
                dgvRestoNEX.Columns["Wartość"].Width = 80;
                dgvRestoNEX.Columns["Wartość"].DefaultCellStyle.Format = "n2"; //n=przecinek co 3 miejsca
                dgvRestoNEX.Columns["Wartość"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvRestoNEX.Columns["Numer ZK"].SortMode = DataGridViewColumnSortMode.NotSortable; ;
                dgvRestoNEX.Columns["Wartość"].SortMode = DataGridViewColumnSortMode.NotSortable; ;
                // With any rows, the first document is selected, its items are loaded, and its
                // contact and custom fields fill the labels.
                if (dgvRestoNEX.Rows.Count > 0)
                {
                    laBrakZK.Visible = false;
                    dgvRestoNEX.CurrentCell = dgvRestoNEX.Rows[0].Cells["Numer ZK"];

                    try
                    {
                        restoNEXStolikWybranyDokumentyPozycje();
                        label59.Text = dgvRestoNEX.CurrentRow.Cells["dok_mechanik"].Value.ToString();
                        label57.Text = dgvRestoNEX.CurrentRow.Cells["dok_telefon"].Value.ToString();
                        label56.Text = dgvRestoNEX.CurrentRow.Cells["dok_email"].Value.ToString();
                        label58.Text = dgvRestoNEX.CurrentRow.Cells["st_nazwa"].Value.ToString();
                        laRestoNexPw1.Text = dgvRestoNEX.CurrentRow.Cells["dok_wlasne1"].Value.ToString();
                        laRestoNexPw2.Text = dgvRestoNEX.CurrentRow.Cells["dok_wlasne2"].Value.ToString();
                    }
                    catch { }
                }

                // If the earlier document is still listed, it replaces the first-row selection,
                // and its items and labels are loaded again.
                if (dokId != "0")
                {
                    foreach (DataGridViewRow row in dgvRestoNEX.Rows)
                    {
                        if (row.Cells["dok_id"].Value.ToString() == dokId)
                        {
                            dgvRestoNEX.CurrentCell = row.Cells["Numer ZK"];
                            try
                            {
                                restoNEXStolikWybranyDokumentyPozycje();
                                label59.Text = dgvRestoNEX.CurrentRow.Cells["dok_mechanik"].Value.ToString();
                                label57.Text = dgvRestoNEX.CurrentRow.Cells["dok_telefon"].Value.ToString();
                                label56.Text = dgvRestoNEX.CurrentRow.Cells["dok_email"].Value.ToString();
                                label58.Text = dgvRestoNEX.CurrentRow.Cells["st_nazwa"].Value.ToString();
                                laRestoNexPw1.Text = dgvRestoNEX.CurrentRow.Cells["dok_wlasne1"].Value.ToString();
                                laRestoNexPw2.Text = dgvRestoNEX.CurrentRow.Cells["dok_wlasne2"].Value.ToString();

                            }
                            catch { }
                            break;
                        }
                    }
                }
                // Shading is applied after binding and selection so every bound row gets it.
                kolorowanieWierszyCien(dgvRestoNEX);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Nazwa stacks the item name, our description, and characters 7–8 and 9–10 of dokp_id
        /// joined by a colon, each on its own line. The query takes the document id from the
        /// current row of dgvRestoNEX, so a row must be selected before this call.
        /// </summary>
        private void restoNEXStolikWybranyDokumentyPozycje()
        {
            try
            {
                SqlConnection sqlConnection = new SqlConnection(polacz);
                sqlConnection.Open();
                SqlDataAdapter a = new SqlDataAdapter(
                    "select dokp_id, dokp_Nazwa+CHAR(13) + CHAR(10)+dokp_opisNasz +CHAR(13) + CHAR(10)+right (left( dokp_id,8),2) +':'+right (left( dokp_id,10),2) " +
                    " Nazwa,dokp_opisNasz Opis,dokp_ilosc Ilość from nex_wyp_dokumentyPozycje " +
                    "where dokp_dokid= @dok_id " +
                    "order by dokp_lp", sqlConnection);
                a.SelectCommand.Parameters.AddWithValue("@dok_id", dgvRestoNEX.CurrentRow.Cells["dok_id"].Value.ToString());
                DataTable t = new DataTable();
                sqlConnection.Close();
                // As with the document list, Fill opens and closes the connection itself.
                a.Fill(t);
                dgvRestoNEXpozycje.DataSource = t;
                dgvRestoNEXpozycje.Columns["dokp_id"].Visible = false;
                dgvRestoNEXpozycje.Columns["Opis"].Visible = false;
                dgvRestoNEXpozycje.Columns["Nazwa"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                dgvRestoNEXpozycje.Columns["Nazwa"].Width = 100;
                dgvRestoNEXpozycje.Columns["Ilość"].Width = 80;
                dgvRestoNEXpozycje.Columns["Ilość"].DefaultCellStyle.Format = "n3"; //n=przecinek co 3 miejsca
                dgvRestoNEXpozycje.Columns["Ilość"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvRestoNEXpozycje.Columns["Nazwa"].SortMode = DataGridViewColumnSortMode.NotSortable; ;
                dgvRestoNEXpozycje.Columns["Ilość"].SortMode = DataGridViewColumnSortMode.NotSortable; ;
                if (dgvRestoNEXpozycje.Rows.Count > 0)
                {
                    laBrakPozycji.Visible = false;
                }
                try
                {
                    // Clears the automatic selection of the first item. On an empty list this
                    // throws and is ignored.
                    dgvRestoNEXpozycje.Rows[0].Selected = false;
                }
                catch { }
                kolorowanieWierszyCien(dgvRestoNEXpozycje);
                // Receives the item grid and the current document's id.
                kolorowanieWierszyWykonane(dgvRestoNEXpozycje, dgvRestoNEX.CurrentRow.Cells["dok_id"].Value.ToString());
            }
            catch (Exception)
            {
            }
        }

        private void kolorowanieWierszyCien(DataGridView dgv)
        {
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // (Index + 1) / 2 * 2 equals Index + 1 only when Index + 1 is even. So indices 1,
                // 3, 5 (the 2nd, 4th and 6th rows) get the light grey, and other rows keep their
                // existing back colour.
                if ((r.Index + 1) / 2 * 2 == (r.Index + 1))             //sprawdzanie czy wiersz parzysty
                {
                    r.DefaultCellStyle.BackColor = Color.FromArgb(252, 252, 252);
                }
            }
        }
    }
}
