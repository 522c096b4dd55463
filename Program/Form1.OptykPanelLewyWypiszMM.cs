/*
 * Handlers in this part of Form1 drive a secondary list grid, dgvOptykLewa2, shown beside the main
 * order grid, and open the dialogs reached from it. dgvWyliczLewaOptyk fills that list from a SQL
 * query. A click on a row selects the order with the same zl_id in the main grid dgvOptyk. A
 * double-click runs an editor, calendar, filter or print action chosen by the text of cbLewaOptyk.
 * Other handlers reload the order and sales grids when filter boxes or date pickers change, and
 * some skip this while the shared wczytuje flag is set. The two MM menu handlers run a chain of
 * order-state checks before opening a document dialog or starting an external helper process, and
 * the remaining handlers show repair history or open an invoice form for a selected sales
 * document.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Program
{
    
    public partial class Form1 : Form
    {



        //#########  ---   Optyk :  Prowadzący - zlecenia -  filtr na formie   - kod   #########################################   


        private void dgvWyliczLewaOptyk(string zapytanie, int w)
        {
            // Runs the query on a new connection, binds the result as a fresh DataTable to
            // dgvOptykLewa2 and then tries to make row w current. When the first column of
            // tableLayoutPanel7 has a width of exactly 11, the method returns before any
            // connection is opened, so the grid keeps whatever it showed before.
            if (tableLayoutPanel7.ColumnStyles[0].Width == 11)
            {
                return;
            }
            SqlConnection myConnection = new SqlConnection(polacz);
            myConnection.Open();
            try
            {
                SqlDataAdapter adapter1 = new SqlDataAdapter();
                adapter1 = new SqlDataAdapter(zapytanie, myConnection);

                DataTable table = new System.Data.DataTable();
                // Fill creates the columns named by the query, so the grid's column set follows
                // whatever zapytanie selects. The click handlers below read cells such as zl_id,
                // wi_wId or rezw_id by name, so they depend on the query returning those names.
                adapter1.Fill(table);
                dgvOptykLewa2.DataSource = table;
            }
            catch (Exception ex)
            {
                // On a failed query the error text is shown and the method returns, so the row
                // selection below is not attempted.
                MessageBox.Show("blad tabeli Lewa zleceń f875Lo " + "\r\n" + ex.Message);
                return;
            }
            myConnection.Close();

            try
            {
                // w is a row index into the new table. When it is negative or past the last row,
                // the indexer throws and the empty catch leaves whatever cell the grid selected on
                // binding; for example, w = 5 on a three-row result changes nothing.
                if (dgvOptykLewa2.Rows.Count > 0)
                {
                    dgvOptykLewa2.CurrentCell = dgvOptykLewa2.Rows[w].Cells[0];
                }

            }
            catch
            {

            }


        }

        /// <summary>
        /// Keeps the main grid dgvOptyk in step with the clicked left-list row. In the messenger
        /// view, a click on a non-empty list opens the messenger window and then blocks the UI
        /// thread for 3000 ms. In every other view, the clicked row's zl_id drives the selection
        /// below.
        /// </summary>
        private void dgvOptykLewa2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (cbLewaOptyk.Text == "Komunikator - nowe wiadomości")
            {
                if (dgvOptykLewa2.Rows.Count > 0)
                {
                    komunikatorWiadomościToolStripMenuItem_Click(null, null);
                    System.Threading.Thread.Sleep(3000);
                }
            }
            else
            {
                try
                {
                    // A zl_id other than "0" is looked up in dgvOptyk by a linear scan. The scan
                    // stops at the first row whose zl_id text matches, moves the current cell to
                    // that row's Numer column and loads its details. When no row matches, nothing
                    // changes. Exceptions from a null current row, a missing column or a null cell
                    // value are swallowed.
                    if (dgvOptykLewa2.CurrentRow.Cells["zl_id"].Value.ToString() != "0")
                    {
                        foreach (DataGridViewRow d in dgvOptyk.Rows)
                        {
                            if (d.Cells["zl_id"].Value.ToString() == dgvOptykLewa2.CurrentRow.Cells["zl_id"].Value.ToString())
                            {
                                dgvOptyk.CurrentCell = d.Cells["Numer"];

                                szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());

                                break;
                            }
                        }
                    }
                    else
                    {
                        // A zl_id of "0" falls back to the first row of the main grid, provided it
                        // has any rows.
                        if (dgvOptyk.Rows.Count > 0)
                        {
                            dgvOptyk.CurrentCell = dgvOptyk.Rows[0].Cells["Numer"];
                            szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                        }
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// The double-click action depends on the exact text of cbLewaOptyk. The checks run in
        /// order and the first match wins: "Strona główna" does nothing, and any text containing
        /// "Zlecenia", or the 10-day plan text, opens the order editor. The remaining texts open
        /// visit, calendar, filter or print actions. A text that matches no branch leaves the
        /// double-click without effect.
        /// </summary>
        private void dgvOptykLewa2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (cbLewaOptyk.Text == "Strona główna")
            {
            }
            else
            {
                //OPTYK - lista zleceń
                if (cbLewaOptyk.Text.Contains("Zlecenia") || cbLewaOptyk.Text == "Kolejne wizyty na 10 dni - Plan")
                {
                    try
                    {

                        // The order editor opens only when czyEdytowanyDokumentZlecenie returns
                        // false for this zl_id. The grid is then reloaded with zlecenieClass.zl_id
                        // as it stands after the edit call. Errors, such as a view without a zl_id
                        // column, are swallowed.
                        if (!zlecenieClass.czyEdytowanyDokumentZlecenie(dgvOptykLewa2.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, true))
                        {
                            zlecenieClass.zleceniePopraw(dgvOptykLewa2.CurrentRow.Cells["zl_id"].Value.ToString(), false, true, false, false);
                            TabelaOptykZlecenia(zlecenieClass.zl_id);
                        }

                    }
                    catch
                    {

                    }
                }
                else
                {
                    //OPTYK - Wizyty z www
                    if (cbLewaOptyk.Text == "Wizyty z www - NOWE")
                    {
                        // Permission code 91200009 gates this branch; without it, only the message
                        // box is shown.
                        if (!uprawnieniaOdczt("91200009"))
                        {
                            MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {

                            // The dialog's text fields are filled from the wi_ columns of the
                            // current row before it is shown modally.
                            KalendarzSerwis kal = new KalendarzSerwis();

                            kal.buWizytaDodaj.Enabled = true;
                            kal.textWizytaId.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wId"].FormattedValue.ToString();
                            kal.textData.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wData"].FormattedValue.ToString();
                            // Keeps the first five characters of the formatted time, so "14:30:00"
                            // becomes "14:30"; the read-visit branch below trims the time the same
                            // way.
                            kal.textGodz.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wGodzina"].FormattedValue.ToString().Substring(0, 5);
                            kal.textTel.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kTelefon"].Value.ToString();
                            kal.textEmail.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kEmail"].Value.ToString();

                            kal.textNrrej.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wNrrej"].Value.ToString();
                            kal.textMarka.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wMarka"].Value.ToString();
                            kal.textModel.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wModel"].Value.ToString();
                            kal.textUsterka.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wUsterka"].Value.ToString();

                            kal.textNazwa.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kNazwa"].Value.ToString();
                            kal.textNip.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kNip"].Value.ToString();
                            kal.textUlica.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kUlica"].Value.ToString();
                            kal.textKod.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kKodpocztowy"].Value.ToString();
                            kal.textMiasto.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kMiasto"].Value.ToString();

                            kal.dtKalOd.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wData"].FormattedValue.ToString();

                            kal.ShowDialog();

                            // After the dialog closes, the combo's selection handler is called
                            // with null arguments to rebuild the list for the current view.
                            cbLewaOptyk_SelectedIndexChanged(null, null);
                        }
                    }
                    else
                    {
                        //OPTYK - Wizyty z www ODCZYTANE
                        if (cbLewaOptyk.Text == "Wizyty z www - odczytane")
                        {
                            {

                                // Read visits open KalendarzSerwisAddwww instead and pass the
                                // visit id through its id field rather than a text box; the rest
                                // of the copy matches the branch above.
                                KalendarzSerwisAddwww kal = new KalendarzSerwisAddwww();

                                kal.id = dgvOptykLewa2.CurrentRow.Cells["wi_wId"].FormattedValue.ToString();

                                kal.textData.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wData"].FormattedValue.ToString();
                                kal.textGodz.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wGodzina"].FormattedValue.ToString().Substring(0, 5);
                                kal.textTel.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kTelefon"].Value.ToString();
                                kal.textEmail.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kEmail"].Value.ToString();

                                kal.textNrrej.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wNrrej"].Value.ToString();
                                kal.textMarka.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wMarka"].Value.ToString();
                                kal.textModel.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wModel"].Value.ToString();
                                kal.textUsterka.Text = dgvOptykLewa2.CurrentRow.Cells["wi_wUsterka"].Value.ToString();

                                kal.textNazwa.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kNazwa"].Value.ToString();
                                kal.textNip.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kNip"].Value.ToString();
                                kal.textUlica.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kUlica"].Value.ToString();
                                kal.textKod.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kKodpocztowy"].Value.ToString();
                                kal.textMiasto.Text = dgvOptykLewa2.CurrentRow.Cells["wi_kMiasto"].Value.ToString();

                                kal.ShowDialog();

                                cbLewaOptyk_SelectedIndexChanged(null, null);
                            }
                        }
                        else
                        {
                            //OPTYK - Przypisane zlecenia  Otwarte
                            if (cbLewaOptyk.Text == "Przypisane zlecenia - Otwarte")
                            {
                                try
                                {
                                    string a = dgvOptykLewa2.CurrentRow.Cells["Prowadzący"].Value.ToString();
                                    // The Prowadzący value is copied into the filter combo after
                                    // one fixed dotted pattern is replaced by another. If reading
                                    // the cell fails, the catch sets the combo to the fixed
                                    // fallback text instead.
                                    cbOptProwadzacy.Text = dgvOptykLewa2.CurrentRow.Cells["Prowadzący"].Value.ToString().Replace(".......... ..........", " ..........  ..........");

                                }
                                catch
                                {
                                    cbOptProwadzacy.Text = "  Prowadzący - dowolny";
                                }

                            }
                            else
                            {
                                //OPTYK - Kalendarz KLKlienta
                                if (cbLewaOptyk.Text.Contains("Terminarz wizyty 7 dni"))
                                {

                                    try
                                    {

                                        // For the 7-day schedule view, the dialog is prepared with
                                        // dodawanie set to false and rez_nr taken from zlk_id. It
                                        // is shown only for a positive id, and afterwards the
                                        // order grid is reloaded with "0"; for example, a zlk_id
                                        // of 0 returns without a dialog.
                                        KalendarzSerwisAdd kal = new KalendarzSerwisAdd();
                                        kal.dodawanie = false;
                                        kal.rez_nr = dgvOptykLewa2.CurrentRow.Cells["zlk_id"].Value.ToString();
                                        // Convert.ToInt64 throws on non-numeric values. The
                                        // catch then ignores the double-click silently.
                                        if (Convert.ToInt64(dgvOptykLewa2.CurrentRow.Cells["zlk_id"].Value.ToString()) > 0)
                                        {
                                            kal.ShowDialog();
                                            TabelaOptykZlecenia("0");
                                        }
                                    }
                                    catch
                                    {

                                    }

                                }
                                else
                                {
                                    //OPTYK - Wydruki - domyślne        (przycisk WYDRUKUJ domyślny)
                                    if (cbLewaOptyk.Text == "Wydruki - wszystkie" || cbLewaOptyk.Text == "Wydruki - domyślne")
                                    {
                                        // Printing takes its template from the left list
                                        // (rezw_rodzaj and rezw_id) but takes its order from the
                                        // current row of the main grid dgvOptyk, so an order must
                                        // be selected there.
                                        Drukuj d = new Drukuj();

                                        d.rodzajWydruku = dgvOptykLewa2.CurrentRow.Cells["rezw_rodzaj"].Value.ToString();
                                        d.wzorzecLewa = dgvOptykLewa2.CurrentRow.Cells["rezw_id"].Value.ToString();
                                        try
                                        {
                                            d.id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString();
                                            // Only a positive zl_id opens the print dialog. A
                                            // zero, a negative id, a non-numeric value or a
                                            // missing current row each end in the same "select an
                                            // order" tooltip over label37, shown for 3000 ms.
                                            if (Convert.ToInt64(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()) > 0)
                                            {
                                                d.ShowDialog();
                                            }
                                            else
                                            {
                                                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                                                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                                                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
                                            }
                                        }
                                        catch
                                        {

                                            toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                                            toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                                            toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Pressing Enter in this box reloads the service order grid with "0". Other keys are
        /// ignored, and errors from the reload are swallowed.
        /// </summary>
        private void tZlecPojazd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    TabelaSerwisZlecenia("0");
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Runs the same Enter-key reload as tZlecPojazd_KeyDown.
        /// </summary>
        private void tZlecKlient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    TabelaSerwisZlecenia("0");
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Enter reloads the optical order grid with "0"; this works whether or not incremental
        /// search is enabled.
        /// </summary>
        private void tOptKlient_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    TabelaOptykZlecenia("0");
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// With incremental search enabled, each text change reloads the grid, but nothing happens
        /// while wczytuje is true.
        /// </summary>
        private void tOptKlient_TextChanged(object sender, EventArgs e)
        {
            if (!wczytuje && Properties.Settings.Default.filtrySzukaniePrzyrostowe)
            {
                TabelaOptykZlecenia("0");
            }
        }

        /// <summary>
        /// Clearing the text raises TextChanged, which already reloads the grid when incremental
        /// search is on. The explicit reload here runs only when incremental search is off, so the
        /// two paths do not both reload.
        /// </summary>
        private void pictureBox5_Click(object sender, EventArgs e)
        {
            tOptKlient.Text = "";
            if (!Properties.Settings.Default.filtrySzukaniePrzyrostowe)
            {
                TabelaOptykZlecenia("0");
            }
        }

        /// <summary>
        /// Issues an unlinked MM document for the selected order. The grid and tooltip anchor are
        /// picked from programWybrany: SerwisGT uses dgvSerwisGt and label11, Optyk and Produkcja
        /// use dgvOptyk and label37, and any other value leaves both null. The order must then pass
        /// three checks in turn: no invoice issued yet, czyZastepczeOddano returning true, and no
        /// reservation on it.
        /// </summary>
        private void wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DataGridView dgvTemat = null;
            //tu podaj nazwe etykiety
            System.Windows.Forms.Label lTemat = null;

            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                lTemat = label11;
                dgvTemat = dgvSerwisGt;
            }
            else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                lTemat = label37;
                dgvTemat = dgvOptyk;
            }


            try
            {
                // aaa is not used. The read itself throws when there is no current row or zl_id
                // cell, which sends control to the catch and its "select an order" tooltip.
                string aaa = dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString();

                if (zlecenieClass.czyWystawionoFV(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", lTemat, 50, 50, 3000);
                }
                else
                {
                    // When czyZastepczeOddano returns false, the handler ends without any message.
                    if (zlecenieClass.czyZastepczeOddano(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString()))
                    {
                        if (zlecenieClass.czyRezerwacja(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString()))
                        {
                            toolTip11.ToolTipTitle = "Uwaga";
                            toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                            toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", lTemat, 50, 50, 3000);
                        }
                        else
                        {

                            // The document dialog opens only for this one programWspolpraca value,
                            // with rodzajDokumentuZewnetrznego set to "MMn". For any other value,
                            // the handler goes straight to the reload.
                            if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                            {
                                WystawianieDokumentow wd = new WystawianieDokumentow();
                                wd.rodzajWydruku = "Zlecenie serwisowe - serwis";
                                wd.id = dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString();
                                wd.rodzajDokumentuZewnetrznego = "MMn";
                                wd.ShowDialog();

                            }



                            // The grid is reloaded with the order's own zl_id. Produkcja matches
                            // neither branch, so its grid is not reloaded here.
                            if (Properties.Settings.Default.programWybrany == "SerwisGT")
                            {
                                TabelaSerwisZlecenia(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString());
                            }
                            else if (Properties.Settings.Default.programWybrany == "Optyk")
                            {
                                TabelaOptykZlecenia(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString());
                            }
                        }
                    }
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", lTemat, 50, 50, 3000);
            }
        }



        /// <summary>
        /// Wraps a value as one quoted command-line argument with a leading space, escaped by the
        /// standard Windows command-line rules so a parser reads it back unchanged. Backslashes in
        /// front of a quote are doubled and the quote is escaped: a"b becomes "a\"b", and x\"
        /// becomes "x\\\"". Trailing backslashes are doubled so they cannot escape the closing
        /// quote: C:\dir\ becomes "C:\dir\\". Null is treated as empty and yields "".
        /// </summary>
        private static string argumentWCudzyslowie(string wartosc)
        {
            string s = wartosc ?? "";
            s = Regex.Replace(s, "(\\\\*)\"", "$1$1\\\"");
            s = Regex.Replace(s, "(\\\\+)$", "$1$1");
            return " \"" + s + "\"";
        }

        /// <summary>
        /// Issues an MM document for the selected order, either through an external helper or
        /// through WystawianieDokumentow, depending on programWspolpraca. Grid and label selection,
        /// and the invoice, czyZastepczeOddano and reservation checks, match the unlinked variant.
        /// An extra first check, czyEdytowanyDokumentZlecenie with a third argument of false, ends
        /// the handler silently when it returns true.
        /// </summary>
        private void wypiszMMZeZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DataGridView dgvTemat = null;
            //tu podaj nazwe etykiety
            System.Windows.Forms.Label lTemat = null;

            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                lTemat = label11;
                dgvTemat = dgvSerwisGt;
            }
            else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                lTemat = label37;
                dgvTemat = dgvOptyk;
            }

            try
            {
                string aaa = dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString();


                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false))
                {

                }
                else
                {
                    if (zlecenieClass.czyWystawionoFV(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString()))
                    {
                        toolTip11.ToolTipTitle = "Uwaga";
                        toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip11.Show("\r\nWystawiono już dokument", lTemat, 50, 50, 3000);
                    }
                    else
                    {
                        if (zlecenieClass.czyZastepczeOddano(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString()))
                        {
                            if (zlecenieClass.czyRezerwacja(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString()))
                            {
                                toolTip11.ToolTipTitle = "Uwaga";
                                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                                toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", lTemat, 50, 50, 3000);
                            }
                            else
                            {

                                // For this programWspolpraca value, the document is created
                                // outside the form. When SubiektUruchamianie is off,
                                // czyUruchomiono stays false and the helper executable is started.
                                // When it is on, WpfCzyUruchomiony decides whether the WpfZdrzenie
                                // call is used instead.
                                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                                {


                                    bool czyUruchomiono = false;
                                    if (Properties.Settings.Default.SubiektUruchamianie)
                                    {
                                        czyUruchomiono = WpfCzyUruchomiony();
                                    }
                                    if (czyUruchomiono)
                                    {
                                        // WpfZdrzenie receives the same sixteen values, in the
                                        // same order, as the command line built below. The message
                                        // box then holds the handler, so the grid reload waits for
                                        // the user's OK.
                                        WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"),
                                            AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"),
                                            AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"),
                                            Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany,
                                            "zlecenieDokumentRW", dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString(),Properties.Settings.Default.SubiektOdzialSymbol,
                                            Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie,
                                            Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());

                                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                                    }

                                    if (czyUruchomiono == false)
                                    {
                                        try
                                        {
                                            // Arguments are appended in the same order as the
                                            // WpfZdrzenie call above: the connection string, five
                                            // SQL settings, login, user password, program, the
                                            // literal action name, zl_id, the two symbol settings,
                                            // the purpose, the delay and the launch flag. Each
                                            // argument comes from argumentWCudzyslowie, so each
                                            // one starts with a space.
                                            string arg = "";
                                            arg = arg + argumentWCudzyslowie(Properties.Settings.Default.connectString);
                                            arg = arg + argumentWCudzyslowie(AppSettingManager.GetApplicationSettingActual("sqlSerwer"));
                                            arg = arg + argumentWCudzyslowie(AppSettingManager.GetApplicationSettingActual("sqlBaza"));
                                            arg = arg + argumentWCudzyslowie(AppSettingManager.GetApplicationSettingActual("sqlLogowanie"));
                                            arg = arg + argumentWCudzyslowie(AppSettingManager.GetApplicationSettingActual("sqlUser"));
                                            arg = arg + argumentWCudzyslowie(AppSettingManager.GetApplicationSettingActual("sqlPass"));
                                            arg = arg + argumentWCudzyslowie(Properties.Settings.Default.subiektLoginNEXO);
                                            arg = arg + argumentWCudzyslowie(Properties.Settings.Default.programUzytkownikHaslo);
                                            arg = arg + argumentWCudzyslowie(Properties.Settings.Default.programWybrany);
                                            // The action name is written already quoted, which is
                                            // the same text argumentWCudzyslowie would produce for
                                            // it.
                                            arg = arg + " " + "\"zlecenieDokumentRW\"";
                                            arg = arg + argumentWCudzyslowie(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString());
                                            arg = arg + argumentWCudzyslowie(Properties.Settings.Default.SubiektOdzialSymbol);
                                            arg = arg + argumentWCudzyslowie(Properties.Settings.Default.SubiektMagazynSymbol);
                                            arg = arg + argumentWCudzyslowie(Properties.Settings.Default.programWybranyPrzeznaczenie);
                                            arg = arg + argumentWCudzyslowie(Properties.Settings.Default.DfCzasOpoznienia.ToString());
                                            // Convert.ToInt16 turns the bool launch flag into "1"
                                            // or "0".
                                            arg = arg + argumentWCudzyslowie(Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());

                                            // The helper is looked up under a fixed subfolder of
                                            // Application.StartupPath, and that subfolder is also
                                            // set as its working directory.
                                            string szlak = Application.StartupPath + "\\nexo\\nexo004wpf.exe";

                                            Process proc = new Process();
                                            proc.StartInfo.Arguments = arg;
                                            proc.StartInfo.FileName = szlak;
                                            proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(szlak);
                                            proc.Start();
                                            // With the launch flag off, the handler blocks until
                                            // the helper exits; with it on, the user confirms
                                            // through a message box instead. Either way, the grid
                                            // reload below runs afterwards.
                                            if (Properties.Settings.Default.SubiektUruchamianie == false)
                                            {
                                                proc.WaitForExit();
                                            }
                                            else
                                            {
                                                MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                                            }



                                        }
                                        catch
                                        {
                                            // A failure while building or starting the process,
                                            // such as the executable being absent, ends in this
                                            // installation hint.
                                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                                        }
                                    }
                                }
                                else if(Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                                {
                                    // For the other programWspolpraca value, the same document
                                    // dialog as in the unlinked variant opens, with
                                    // rodzajDokumentuZewnetrznego set to "MM".
                                    WystawianieDokumentow wd = new WystawianieDokumentow();
                                    wd.rodzajWydruku = "Zlecenie serwisowe - serwis";
                                    wd.id = dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString();
                                    wd.rodzajDokumentuZewnetrznego = "MM";
                                    wd.ShowDialog();

                                }

                                // The reload runs after either integration, and also when
                                // programWspolpraca matches neither value.
                                if (Properties.Settings.Default.programWybrany == "SerwisGT")
                                {
                                    TabelaSerwisZlecenia(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString());
                                }
                                else if (Properties.Settings.Default.programWybrany == "Optyk")
                                {
                                    TabelaOptykZlecenia(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString());
                                }
                            }
                        }
                    }

                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", lTemat, 50, 50, 3000);
            }
        }



        /// <summary>
        /// Shows the repair history for the vehicle id in textPojIDsg in a ZestawieniaWynik window.
        /// A probe query on the order, item, product and mechanic tables decides whether the
        /// queries also read nex_zl__zlecenia and its items, or only nex_wyp_SerZlecenia. The
        /// chosen pair is handed to the window, with {poj} replaced in zap and {zl_id} left in
        /// place in zap2.
        /// </summary>
        private void btHistoriaSzczegoly_Click(object sender, EventArgs e)
        {
            // An empty id or "0" shows an info tooltip for 5000 ms beside btHistoriasg instead of
            // opening anything.
            if (textPojIDsg.Text == "" || textPojIDsg.Text == "0")
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Info;
                toolTip11.Show("Nie wybrano zlecenia", btHistoriasg, btHistoriasg.Width, 0, 5000);
            }
            else
            {
                try
                {
                    string zap = "";
       


                    string zap2 = "";
                    SqlConnection myConnection;

                    myConnection = new SqlConnection(Properties.Settings.Default.connectString);
                    myConnection.Open();

                    bool wystawiaDokumenty = false;
                    // wystawiaDokumenty becomes true when the joined query returns at least one
                    // row. It is forced back to false for three fixed NIP setting values, and it
                    // stays false if the query fails.
                    try
                    {
                        SqlDataAdapter adapter1 = new SqlDataAdapter();
                        adapter1 = new SqlDataAdapter("select  *  from nex_zl__zlecenia inner join nex_zl_pozycje on zl_id=zlp_zlid left join tw__towar on zlp_twid=tw_id  left join nex_zl_mechanik on zlp_mechanik=zlm_id    ", myConnection);

                        DataTable table = new System.Data.DataTable();
                        adapter1.Fill(table);
                        if (table.Rows.Count > 0)
                        {
                            wystawiaDokumenty = true;
                        }
                        if (Properties.Settings.Default.SubiektNIP == "8522599709" || Properties.Settings.Default.SubiektNIP == "8521098655" || Properties.Settings.Default.SubiektNIP == "9550004752")
                        {
                            wystawiaDokumenty = false;
                        }
                    }
                    catch
                    {

                    }
                    myConnection.Close();
                    if (wystawiaDokumenty == true)
                    {
                        // With wystawiaDokumenty true, both queries union rows from the two order
                        // table sets. zap builds Numer from zl_nr, zl_nrroz and zl_rok joined by
                        // slashes, so 12, 3 and 7 give "12/3/7", and it sorts by date descending.
                        zap = "select zl_id,zl_data_otwarcia Data,CONVERT(VARCHAR(19),zl_nr)+'/'+CONVERT(VARCHAR(19),zl_nrroz)+'/'+CONVERT(VARCHAR(19),zl_rok) as Numer,zl_wartbrutto Wartość ,(select top 1 [zlpr_opisklient] from [nex_zl_przyjecie] where zl_id=zlpr_zlid ) Zgłoszenie,(select top 1 zlpr_opisnasz from [nex_zl_przyjecie] where zl_id=zlpr_zlid ) [Opis serwis] ,zl_opis Uwagi ,zl_mechanik Prowadzący   from nex_zl__zlecenia where zl_zlsid={poj}  \r\n union all  \r\n select zl_id ,zl_dataOtwarcia Data,zl_nrpelny Numer,zl_wartoscTowaryB+zl_wartoscUslugiB Wartość,zl_zgloszenieklienta Zgłoszenie,zl_opisserwisu [Opis serwis] ,zl_uwagi Uwagi,zl_mechanik Prowadzący  from nex_wyp_SerZlecenia where zl_pojid ={poj}    order by data desc \r\n";
                        zap2 = "select  CONVERT(VARCHAR(19),zl_nr)+'/'+CONVERT(VARCHAR(19),zl_nrroz)+'/'+CONVERT(VARCHAR(19),zl_rok) as Numer, CONVERT ( char ( 10 ), zl_data_otwarcia , 102) as [Data],zl_przebieg Przebieg,tw_symbol Symbol, ISNULL (tw_nazwa,zlp_usluga) as [Towar/Usługa], zlp_opisnasz as [Opis],zlp_ilosc Ilość,zlp_cenab Cena,zlp_wartosc Warość, zlm_nazwisko Mechanik  from nex_zl__zlecenia  inner join nex_zl_pozycje on zl_id=zlp_zlid  left join tw__towar on zlp_twid=tw_id   left join nex_zl_mechanik on zlp_mechanik=zlm_id   where zl_del<>1 and zlp_zlid  = {zl_id}   \r\nunion all   \r\nselect zl_nrpelny Numer,zl_dataOtwarcia Data,zl_przebieg Przebieg,case when zlp_rodzaj='J' then 'Usługa jednorazowa' else tw_Symbol end Symbol,case when zlp_rodzaj='J' then zlp_nazwa else tw_Nazwa end [Towar/Usługa],zlp_opisNasz Opis,zlp_ilosc Ilość,zlp_cenaBruttoPo Cena, zlp_wartoscBrutto Wartość,zlp_mechanik Mechanik  from nex_wyp_SerZlecenia  inner join nex_wyp_SerZleceniaPozycje on zl_id=zlp_zlid left join tw__Towar on zlp_twid=tw_Id  where zlp_zlid  = {zl_id}  order by data DESC\r\n";

                    }
                    else
                    {
                        // Otherwise only nex_wyp_SerZlecenia is read: zap is sorted by opening
                        // date descending and zap2 by zlp_lp.
                        zap = "select zl_id ,zl_dataOtwarcia Data,zl_nrpelny Numer,zl_wartoscTowaryB+zl_wartoscUslugiB Wartość,zl_zgloszenieklienta Zgłoszenie,zl_opisserwisu [Opis serwis] ,zl_uwagi Uwagi,zl_mechanik Prowadzący  from nex_wyp_SerZlecenia where zl_pojid ={poj}    order by zl_dataOtwarcia desc   ";
                        zap2 = "select zl_nrpelny Numer,zl_dataOtwarcia Data,zl_przebieg Przebieg,case when zlp_rodzaj='J' then 'Usługa jednorazowa' else tw_Symbol end Symbol,case when zlp_rodzaj='J' then zlp_nazwa else tw_Nazwa end [Towar/Usługa],zlp_opisNasz Opis,zlp_ilosc Ilość,zlp_cenaBruttoPo Cena, zlp_wartoscBrutto Wartość,zlp_mechanik Mechanik  from nex_wyp_SerZlecenia  inner join nex_wyp_SerZleceniaPozycje on zl_id=zlp_zlid left join tw__Towar on zlp_twid=tw_Id  where zlp_zlid  = {zl_id}  order by zlp_lp";
                    }

                    long pojId;
                    ZestawieniaWynik z = new ZestawieniaWynik();
                    z.Text = "Historia napraw - zlecenia";
                    // {poj} is replaced only by a parsed long or "0", so only a number reaches the
                    // SQL text; for example, " 42 " becomes 42 and "abc" becomes 0.
                    z.zapytanie = zap.Replace("{poj}", long.TryParse(textPojIDsg.Text.Trim(), out pojId) ? pojId.ToString() : "0");
                    z.zapytanie2 = zap2;
                    z.Size = Properties.Settings.Default.OknoZestawieniaWynik;
                    // Exceptions anywhere in this block, including a failed connection, are
                    // swallowed.
                    z.ShowDialog();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Validating either sales date picker reloads the sales documents with "0", except while
        /// wczytuje is true.
        /// </summary>
        private void dtSprzedazOd_Validated(object sender, EventArgs e)
        {
            if (!wczytuje)
            {
                TabelaSprzedazDokumenty("0");
            }
        }

        private void dtSprzedazDo_Validated(object sender, EventArgs e)
        {
            if (!wczytuje)
            {
                TabelaSprzedazDokumenty("0");
            }
        }

        /// <summary>
        /// The service order date pickers follow the same rule and reload TabelaSerwisZlecenia.
        /// </summary>
        private void dtZlecOd_Validated(object sender, EventArgs e)
        {
            if (!wczytuje)
            {
                TabelaSerwisZlecenia("0");
            }
        }

        private void dtZlecDo_Validated(object sender, EventArgs e)
        {
            if (!wczytuje)
            {
                TabelaSerwisZlecenia("0");
            }
        }

        /// <summary>
        /// The optical date pickers follow the same rule and reload TabelaOptykZlecenia.
        /// </summary>
        private void dtOptOd_Validated(object sender, EventArgs e)
        {
            if (!wczytuje)
            {
                TabelaOptykZlecenia("0");
            }
        }

        private void dtOptDo_Validated(object sender, EventArgs e)
        {
            if (!wczytuje)
            {
                TabelaOptykZlecenia("0");
            }
        }
        //------   Sprzedaż  okno  ---- 3 - fv z p
        private void przekształćWFakturęDoParagonuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the invoice form for the selected sales document, but only in the standalone
            // programWspolpraca mode; other modes do nothing. When ProgramSymbolZlec differs from
            // textSprzedazOddzial, the user must confirm first, and the default button is No.
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {

                if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
                {
                    if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }

                }

                // timer1 is started before the permission check, so it runs even when the user
                // lacks code 91300009 or no row is selected.
                timer1.Start();
                if (!uprawnieniaOdczt("91300009"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (dgvSprzedazFV.CurrentRow == null)
                {
                    return;
                }
                // A Klient value containing "FVp" only triggers a warning; the form still opens.
                if (dgvSprzedazFV.CurrentRow.Cells["Klient"].Value.ToString().Contains("FVp"))
                {
                    MessageBox.Show("Uwaga wystawiono już Fakturę z tego paragonu.");
                }
                // The fv form receives dok_typ "2015" and zZamowienia set to true, and the
                // selected document's dok_id goes into its zl_id field before ShowDialog.
                fv f = new fv();
                f.Size = Properties.Settings.Default.OknoSprzedazFV;
                f.dok_typ = "2015";
                f.Text = "Faktura VAT do Paragonu";
                f.lbDokument.Text = "Faktura VAT (p)";
                f.zZamowienia = true;
                f.zl_id = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
                f.ShowDialog();
                // On OK, the sales grid is reloaded with the new f.dok_id. When printing after
                // save is enabled, the print dialog opens for that new document, the details are
                // refreshed for whichever row is then current, and closing the print dialog with
                // OK reloads the grid once more.
                if (f.DialogResult == DialogResult.OK)
                {
                    TabelaSprzedazDokumenty(f.dok_id);
                    if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                    {
                        Drukuj d = new Drukuj();

                        d.rodzajWydruku = "Sprzedaż - Faktura VAT do paragonu";
                        d.id = f.dok_id;

                        d.ShowDialog();



                        try
                        {
                            szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                        }
                        catch
                        {

                        }
                        if (d.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(f.dok_id);
                        }
                    }
                }
            }
        }

    }
}
