/*
 * Handles ribbon buttons for the optician and service order screens, and each handler first checks
 * a permission code with uprawnieniaOdczt and stops with a message if that permission is missing.
 * The handlers print or total the optician grid, open a report window or a web page, and launch
 * the external SMS program. They also issue sales documents for the selected order, either through
 * an external program chosen by programWspolpraca and related settings or through the
 * application's own document window. External programs get their data as quoted positional
 * command-line arguments built from Properties.Settings and AppSettingManager, and several
 * launches wait for the process to exit so the order list refreshed afterwards reflects its
 * result. The document handlers read the selected order id from the grid's current row and fall
 * back to a "select an order" tooltip on any exception.
 */
using System;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;

namespace Program
{
    partial class Form1
    {
        /// <summary>
        /// Opens the print window for the optician order table, copying each column's visibility,
        /// header text and alignment, cell format, alignment, wrap mode and width from dgvOptyk so
        /// the printed table is laid out like the one on screen.
        /// </summary>
        private void ribbonButton85_Click(object sender, EventArgs e)
        {
            // Every handler with a permission code checks it before touching the grid or settings;
            // without the permission it only shows the information box and returns, so nothing
            // below runs.
            if (!uprawnieniaOdczt("91200040"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Drukuj drukuj = new Drukuj();

            drukuj.rodzajWydruku = "Tabela";
            // Both grids are bound to the same data source object, so the print grid gets the same
            // rows and columns that dgvOptyk is showing.
            drukuj.dgvNaglowek.DataSource = dgvOptyk.DataSource;

            // Columns are addressed by Index in both grids, so dgvNaglowek must have a column at
            // every index dgvOptyk has; if one is missing the indexer throws and the loop stops.
            foreach (DataGridViewColumn kolumna in dgvOptyk.Columns)
            {
                drukuj.dgvNaglowek.Columns[kolumna.Index].Visible = kolumna.Visible;
                drukuj.dgvNaglowek.Columns[kolumna.Index].HeaderCell.Style.Alignment = kolumna.HeaderCell.Style.Alignment;
                drukuj.dgvNaglowek.Columns[kolumna.Index].HeaderText = kolumna.HeaderText;
                drukuj.dgvNaglowek.Columns[kolumna.Index].DefaultCellStyle.Format = kolumna.DefaultCellStyle.Format;
                drukuj.dgvNaglowek.Columns[kolumna.Index].DefaultCellStyle.Alignment = kolumna.DefaultCellStyle.Alignment;
                drukuj.dgvNaglowek.Columns[kolumna.Index].DefaultCellStyle.WrapMode = kolumna.DefaultCellStyle.WrapMode;
                drukuj.dgvNaglowek.Columns[kolumna.Index].Width = kolumna.Width;
                // Columns narrower than 10 pixels are left out of the printout even when visible
                // on screen; for example a column dragged down to width 5 is hidden for printing,
                // while one of width exactly 10 is printed.
                if (kolumna.Width < 10)
                {
                    drukuj.dgvNaglowek.Columns[kolumna.Index].Visible = false;
                }
            }

            // Shown modally, so the handler ends only after the print window is closed.
            drukuj.ShowDialog();
        }

        /// <summary>
        /// Sums the six money columns over all rows of dgvOptyk and shows net and gross totals for
        /// services, goods and overall in one message box, together with a hint on copying the
        /// table.
        /// </summary>
        private void ribbonButton91_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200041"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            decimal un = 0;
            decimal ub = 0;
            decimal tn = 0;
            decimal tb = 0;
            decimal rn = 0;
            decimal rb = 0;

            // All rows in the Rows collection are added up, including rows whose Visible is false.
            for (int i = 0; i < dgvOptyk.Rows.Count; ++i)
            {
                // Each value is taken from FormattedValue, the text as displayed, and parsed with
                // Convert.ToDecimal under the current culture, so the column's display format must
                // yield text that parses back as a number; a cell whose text does not parse throws
                // a FormatException.
                un = un + Convert.ToDecimal(dgvOptyk.Rows[i].Cells["Usługi netto"].FormattedValue.ToString());
                ub = ub + Convert.ToDecimal(dgvOptyk.Rows[i].Cells["Usługi Brutto"].FormattedValue.ToString());
                tn = tn + Convert.ToDecimal(dgvOptyk.Rows[i].Cells["Towary netto"].FormattedValue.ToString());
                tb = tb + Convert.ToDecimal(dgvOptyk.Rows[i].Cells["Towary Brutto"].FormattedValue.ToString());
                rn = rn + Convert.ToDecimal(dgvOptyk.Rows[i].Cells["Razem netto"].FormattedValue.ToString());
                rb = rb + Convert.ToDecimal(dgvOptyk.Rows[i].Cells["Razem Brutto"].FormattedValue.ToString());
            }

            // The {un}-style markers are plain text replaced by Replace, not string interpolation;
            // each total is formatted with "n2", two decimals with digit grouping, so rows holding
            // 12.5 and 7.25 give un = 19.75, shown as 19,75 under a culture with a decimal comma.
            MessageBox.Show("Usługi netto: {un} / Usługi Brutto: {ub}\r\nTowary netto: {tn} / Towary Brutto: {tb}\r\nRazem netto: {rn} / Razem Brutto: {rb}\r\n\r\nAby skopiować tabelę do Excela\r\nkliknij w lewy górny róg tabeli i naciścij Ctrl+C"
                .Replace("{un}", un.ToString("n2"))
                .Replace("{ub}", ub.ToString("n2"))
                .Replace("{tn}", tn.ToString("n2"))
                .Replace("{tb}", tb.ToString("n2"))
                .Replace("{rn}", rn.ToString("n2"))
                .Replace("{rb}", rb.ToString("n2")),
                "Podsumowanie tabeli zlecenia", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void ribbonButton92_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the Zestawienia window modally after its own permission check; the handler returns
        /// once that window closes.
        /// </summary>
        private void ribbonButton93_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200043"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Zestawienia zestawienia = new Zestawienia();
            zestawienia.ShowDialog();
        }

        /// <summary>
        /// Opens a fixed web address through the static Process.Start(string), which hands the
        /// address to the system's default handler and returns without waiting.
        /// </summary>
        private void ribbonButton94_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200044"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            System.Diagnostics.Process.Start("https://tu.pl/");
        }

        /// <summary>
        /// Starts the external SMS program from the SMSwysylka folder under the application
        /// directory and does not wait for it to finish.
        /// </summary>
        private void ribbonButton95_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200045"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // When programStandard is true the handler stops with the PRO-only message before any
            // arguments are built.
            if (Properties.Settings.Default.programStandard)
            {
                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                return;
            }

            // The database password is passed as read, except that when sqlBaza contains "_nex_"
            // the text "xen" is put in front; for example sqlPass "abc" with such a database name
            // is passed as "xenabc".
            string haslo_mysql = AppSettingManager.GetApplicationSettingActual("sqlPass");
            if (AppSettingManager.GetApplicationSettingActual("sqlBaza").Contains("_nex_"))
            {
                haslo_mysql = "xen" + AppSettingManager.GetApplicationSettingActual("sqlPass");
            }

            // Sixteen arguments follow in fixed order, each as a space and then the value in
            // double quotes, so the string starts with a space; the SMS program reads them by
            // position, so this order must stay the same as in the other two SMS launchers.
            string parametry = "";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.connectString + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
            parametry = parametry + " " + "\"" + haslo_mysql + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikId + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybrany + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWspolpraca + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektNIP + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMShaslo + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMSwysylajacy + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.Demo.ToString() + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMScentrum + "\"";

            // The executable path is fixed relative to Application.StartupPath, and its folder
            // becomes the working directory so relative paths used by the started program resolve
            // against its own folder.
            string uruchom = Application.StartupPath + "\\SMSwysylka\\program.exe";
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.Arguments = parametry;
            p.StartInfo.FileName = uruchom;
            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
            // Start returns once the process is launched, so this form stays usable while the SMS
            // program runs.
            p.Start();
        }

        /// <summary>
        /// Starts the same SMS program with the same sixteen arguments plus a seventeenth,
        /// "pelnyekran", and waits for it to close; it uses the same permission code as the other
        /// SMS launcher but makes no programStandard check, so both editions reach it.
        /// </summary>
        private void ribbonButton83_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200045"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string haslo_mysql = AppSettingManager.GetApplicationSettingActual("sqlPass");
            if (AppSettingManager.GetApplicationSettingActual("sqlBaza").Contains("_nex_"))
            {
                haslo_mysql = "xen" + AppSettingManager.GetApplicationSettingActual("sqlPass");
            }

            string parametry = "";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.connectString + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
            parametry = parametry + " " + "\"" + haslo_mysql + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikId + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybrany + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWspolpraca + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektNIP + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMShaslo + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMSwysylajacy + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.Demo.ToString() + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMScentrum + "\"";
            // The extra argument is appended last, so the first sixteen positions match the
            // launcher without it.
            parametry = parametry + " " + "\"" + "pelnyekran" + "\"";

            string uruchom = Application.StartupPath + "\\SMSwysylka\\program.exe";
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.Arguments = parametry;
            p.StartInfo.FileName = uruchom;
            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
            p.Start();
            // WaitForExit blocks the UI thread, so this form neither repaints nor responds until
            // the SMS program exits.
            p.WaitForExit();
        }

        /// <summary>
        /// Issues an "FV" sales document for the order selected in dgvOptyk, through whichever
        /// external program or in-app window the programWspolpraca setting selects, then refreshes
        /// the optician order list with that order selected.
        /// </summary>
        private void ribbonButton84_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200020"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Any exception inside, such as a null CurrentRow when nothing is selected or a
            // missing zl_id cell, ends in the "select an order" tooltip, so unrelated failures
            // show the same hint.
            try
            {
                // czyEdytowanyDokumentZlecenie gets the order id, programWybrany and false; when
                // it returns true the handler returns at once and shows nothing of its own.
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false))
                {
                    return;
                }

                // An order that already has a document is refused with a warning tooltip placed
                // 50,50 from label37 and shown for 3000 ms.
                if (zlecenieClass.czyWystawionoFV(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", label37, 50, 50, 3000);
                    return;
                }

                // Reserved stock blocks issuing unless SubiektMiejsceWystawianiaDokumentow is
                // "rezerwacja"; with that value the document goes ahead even for a reserved order,
                // whereas the receipt handler blocks reserved orders in every case.
                if (zlecenieClass.czyRezerwacja(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()) && Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow != "rezerwacja")
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", label37, 50, 50, 3000);
                    return;
                }

                // The three cooperation branches compare programWspolpraca by exact string; a
                // value matching none of them issues nothing and goes straight to the list
                // refresh.
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    bool czyOtwartyNexo = false;

                    // The running-instance check is made only when SubiektUruchamianie is on;
                    // otherwise czyOtwartyNexo stays false and a new external process is always
                    // started.
                    if (Properties.Settings.Default.SubiektUruchamianie)
                    {
                        czyOtwartyNexo = WpfCzyUruchomiony();
                    }

                    if (czyOtwartyNexo)
                    {
                        // For an instance already running, WpfZdrzenie gets the same sixteen
                        // values the command line below would carry, in the same order, with
                        // "zlecenieDokumentFV" as the document kind.
                        WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany, "zlecenieDokumentFV", dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());

                        // The message box holds the handler until the user confirms, so the list
                        // refresh below runs only after the user reports the external work as
                        // finished.
                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }

                    // czyOtwartyNexo does not change between the two checks, so exactly one of the
                    // two paths runs.
                    if (!czyOtwartyNexo)
                    {
                        try
                        {
                            // Positions are: connection string, server, database, login mode,
                            // user, password, external login, user password, selected program,
                            // document kind, order id, branch symbol, warehouse symbol, program
                            // purpose, delay and the start flag; the order must match what the
                            // started program reads.
                            string parametry = "";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.connectString + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            // This list passes sqlPass unchanged, without the "xen" prefix the SMS
                            // launchers add.
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybrany + "\"";
                            parametry = parametry + " " + "\"" + "zlecenieDokumentFV" + "\"";
                            parametry = parametry + " " + "\"" + dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                            // The bool SubiektUruchamianie becomes "1" or "0" through
                            // Convert.ToInt16.
                            parametry = parametry + " " + "\"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";

                            // The executable is expected in the nexo folder under the application
                            // directory, and that folder becomes its working directory.
                            string uruchom = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                            System.Diagnostics.Process p = new System.Diagnostics.Process();
                            p.StartInfo.Arguments = parametry;
                            p.StartInfo.FileName = uruchom;
                            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
                            p.Start();

                            // Without SubiektUruchamianie the handler waits for the process to
                            // exit; with it the process is left running and the message box takes
                            // the place of the wait.
                            if (!Properties.Settings.Default.SubiektUruchamianie)
                            {
                                p.WaitForExit();
                            }
                            else
                            {
                                MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                            }
                        }
                        catch
                        {
                            // Any failure while building or starting the process, such as a
                            // missing executable, is reported as an add-on that needs installing.
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                        }
                    }
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // The document window gets "FV" as the external document kind and is shown
                    // modally; its DialogResult is not checked before the refresh.
                    new WystawianieDokumentow() { rodzajWydruku = "Zlecenie serwisowe - serwis", id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), rodzajDokumentuZewnetrznego = "FV" }.ShowDialog();
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    // timer1 is started before any standalone issue, whichever sub-branch follows.
                    timer1.Start();

                    // With both optimaPodmiot and enovaBaza empty the in-app document window is
                    // used; when both are set, optimaPodmiot wins because it is tested first.
                    if (Properties.Settings.Default.optimaPodmiot == "" && Properties.Settings.Default.enovaBaza == "")
                    {
                        fv fv = new fv();
                        fv.Size = Properties.Settings.Default.OknoSprzedazFV;
                        // The window gets type "10" with "Faktura VAT" captions, while zeZlecenia
                        // and zl_id tie the new document to the selected order.
                        fv.dok_typ = "10";
                        fv.Text = "Faktura VAT";
                        fv.lbDokument.Text = "Faktura VAT";
                        fv.zeZlecenia = true;
                        fv.zl_id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(); ;
                        fv.ShowDialog();

                        // Only a window closed with OK counts as a saved document; the sales list
                        // is then refreshed on fv.dok_id and, when OknoSprzedazFVDrukujPoZapisie
                        // is set, the print window opens for that document.
                        if (fv.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(fv.dok_id);

                            if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                            {
                                new Drukuj() { rodzajWydruku = "Sprzedaż - Faktura VAT", id = fv.dok_id }.ShowDialog();
                                // The details refresh reads the sales grid's current row, which
                                // may be absent, so its errors are dropped.
                                try { szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString()); }
                                catch { }
                            }
                        }

                    }
                    else
                    {
                        if (Properties.Settings.Default.optimaPodmiot != "")
                        {
                            // An empty optimaOperator stops with a message and returns, which also
                            // skips the list refresh at the end.
                            if (Properties.Settings.Default.optimaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora optimy w ustawieniach.");
                                return;
                            }
                            else
                            {
                                try
                                {
                                    // Twelve quoted positional arguments: server, login mode,
                                    // user, password, database, operator, operator password,
                                    // company, warehouse id, folder, document kind "FV" and order
                                    // id; the database comes fifth here, not third as in the other
                                    // argument lists.
                                    string parametry = "";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaOperator + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaHaslo + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaPodmiot + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaMagazynId.ToString() + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaKatalog + "\"";
                                    parametry = parametry + " " + "\"" + "FV" + "\"";
                                    parametry = parametry + " " + "\"" + dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";

                                    string uruchom = System.Windows.Forms.Application.StartupPath + "\\optima\\program.exe";
                                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                                    p.StartInfo.Arguments = parametry;
                                    p.StartInfo.FileName = uruchom;
                                    p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
                                    p.Start();
                                    // Waiting for the external program makes the refresh after it
                                    // see its result, and keeps the UI frozen until then.
                                    p.WaitForExit();
                                }
                                catch
                                {
                                    MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Optima \r\ndostępny na stronie www produktu ");
                                }
                            }
                        }
                        else if (Properties.Settings.Default.enovaBaza != "")
                        {
                            if (Properties.Settings.Default.enovaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora enova w ustawieniach.");
                                return;
                            }
                            else
                            {
                                try
                                {
                                    // Here the same "FV" code serves as both the DK and the DM
                                    // type, while the receipt handler uses different values for
                                    // the two.
                                    string enovaTyp_DK = "FV";
                                    string enovaTyp_DM = "FV";

                                    enovaLaczenie enova = new enovaLaczenie();
                                    // sprawdz looks the order up by its "numer" cell while wypisz
                                    // takes "zl_id", so both cells must exist in dgvOptyk.
                                    enova.sprawdz(dgvOptyk.CurrentRow.Cells["numer"].Value.ToString(), enovaTyp_DK);
                                    // When wypisane is set after sprawdz, the handler returns
                                    // without calling wypisz and without refreshing the list.
                                    if (enova.wypisane)
                                    {
                                        return;
                                    }

                                    // wypisz runs first with the order id, DK type, DM type and
                                    // "1", then aktualizuj with the number, DM type, id and DK
                                    // type; the argument order differs between the two calls, and
                                    // an exception from either goes to the catch below.
                                    enova.wypisz(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), enovaTyp_DK, enovaTyp_DM, "1");
                                    enova.aktualizuj(dgvOptyk.CurrentRow.Cells["numer"].Value.ToString(), enovaTyp_DM, dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), enovaTyp_DK);
                                }
                                catch
                                {
                                    MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                                }
                            }
                        }
                    }
                }

                // The refresh reads CurrentRow again after the external work; if the selection has
                // gone by then, the outer catch shows the select-order tooltip.
                TabelaOptykZlecenia(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
            }
        }

        /// <summary>
        /// Receipt version of the same flow for dgvOptyk: the external kind comes from
        /// SubiektParagony, the in-app window uses type "15" with "Paragon" captions, and reserved
        /// stock always blocks.
        /// </summary>
        private void ribbonButton86_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200021"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false))
                {
                    return;
                }

                if (zlecenieClass.czyWystawionoFV(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", label37, 50, 50, 3000);
                    return;
                }

                // Unlike the invoice handler, no SubiektMiejsceWystawianiaDokumentow setting lets
                // a reserved order through here.
                if (zlecenieClass.czyRezerwacja(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", label37, 50, 50, 3000);
                    return;
                }

                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    bool czyOtwartyNexo = false;

                    if (Properties.Settings.Default.SubiektUruchamianie)
                    {
                        czyOtwartyNexo = WpfCzyUruchomiony();
                    }

                    if (czyOtwartyNexo)
                    {
                        // The document kind is "zlecenieDokument" followed by the text of
                        // SubiektParagony, so that setting decides which kind the external program
                        // is asked for; an empty setting leaves just "zlecenieDokument".
                        WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany, "zlecenieDokument" + Properties.Settings.Default.SubiektParagony, dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());

                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }

                    if (!czyOtwartyNexo)
                    {
                        try
                        {
                            string parametry = "";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.connectString + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybrany + "\"";
                            // Built the same way as the kind passed to WpfZdrzenie, so a running
                            // instance and a fresh process receive the same request.
                            parametry = parametry + " " + "\"" + "zlecenieDokument" + Properties.Settings.Default.SubiektParagony + "\"";
                            parametry = parametry + " " + "\"" + dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                            parametry = parametry + " " + "\"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                            parametry = parametry + " " + "\"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";

                            string uruchom = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                            System.Diagnostics.Process p = new System.Diagnostics.Process();
                            p.StartInfo.Arguments = parametry;
                            p.StartInfo.FileName = uruchom;
                            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
                            p.Start();

                            if (!Properties.Settings.Default.SubiektUruchamianie)
                            {
                                p.WaitForExit();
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
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // SubiektParagony is passed unchanged as the external document kind of the
                    // document window.
                    new WystawianieDokumentow() { rodzajWydruku = "Zlecenie serwisowe - serwis", id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), rodzajDokumentuZewnetrznego = Properties.Settings.Default.SubiektParagony }.ShowDialog();
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    timer1.Start();

                    if (Properties.Settings.Default.optimaPodmiot == "" && Properties.Settings.Default.enovaBaza == "")
                    {
                        fv fv = new fv();
                        fv.Size = Properties.Settings.Default.OknoSprzedazFV;
                        // Type "15" with "Paragon" captions; the rest of the setup matches the
                        // invoice handler.
                        fv.dok_typ = "15";
                        fv.Text = "Paragon";
                        fv.lbDokument.Text = "Paragon";
                        fv.zeZlecenia = true;
                        fv.zl_id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(); ;
                        fv.ShowDialog();

                        if (fv.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(fv.dok_id);

                            if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                            {
                                // The print kind "Sprzedaż - Paragon" must match a kind the print
                                // window handles.
                                new Drukuj() { rodzajWydruku = "Sprzedaż - Paragon", id = fv.dok_id }.ShowDialog();
                                try { szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString()); }
                                catch { }
                            }
                        }

                    }
                    else
                    {
                        if (Properties.Settings.Default.optimaPodmiot != "")
                        {
                            if (Properties.Settings.Default.optimaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora optimy w ustawieniach.");
                                return;
                            }
                            else
                            {
                                try
                                {
                                    string parametry = "";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                                    parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaOperator + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaHaslo + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaPodmiot + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaMagazynId.ToString() + "\"";
                                    parametry = parametry + " " + "\"" + Properties.Settings.Default.optimaKatalog + "\"";
                                    // "PA" takes the place of "FV" as the document kind; the other
                                    // eleven positions are the same as in the invoice handler.
                                    parametry = parametry + " " + "\"" + "PA" + "\"";
                                    parametry = parametry + " " + "\"" + dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";

                                    string uruchom = System.Windows.Forms.Application.StartupPath + "\\optima\\program.exe";
                                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                                    p.StartInfo.Arguments = parametry;
                                    p.StartInfo.FileName = uruchom;
                                    p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
                                    p.Start();
                                    p.WaitForExit();
                                }
                                catch
                                {
                                    MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Optima \r\ndostępny na stronie www produktu ");
                                }
                            }
                        }
                        else if (Properties.Settings.Default.enovaBaza != "")
                        {
                            if (Properties.Settings.Default.enovaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora enova w ustawieniach.");
                                return;
                            }
                            else
                            {
                                try
                                {
                                    // DK "PA" and DM "PAR" differ here: sprawdz uses only the DK
                                    // type, while aktualizuj gets the DM type second and the DK
                                    // type last.
                                    string enovaTyp_DK = "PA";
                                    string enovaTyp_DM = "PAR";

                                    enovaLaczenie enova = new enovaLaczenie();
                                    enova.sprawdz(dgvOptyk.CurrentRow.Cells["numer"].Value.ToString(), enovaTyp_DK);
                                    if (enova.wypisane)
                                    {
                                        return;
                                    }

                                    enova.wypisz(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), enovaTyp_DK, enovaTyp_DM, "1");
                                    enova.aktualizuj(dgvOptyk.CurrentRow.Cells["numer"].Value.ToString(), enovaTyp_DM, dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), enovaTyp_DK);
                                }
                                catch
                                {
                                    MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                                }
                            }
                        }
                    }
                }

                // Reached after every branch that did not return, so the list is reloaded with
                // this order selected.
                TabelaOptykZlecenia(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
            }
        }

        /// <summary>
        /// Runs the same issue flow for the service grid dgvSerwisGt, with tooltips placed at
        /// label11 and the list reloaded through TabelaSerwisZlecenia; it has no branch for the
        /// NEXO cooperation value, so that setting only refreshes the list.
        /// </summary>
        private void ribbonButton35_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200022"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            try
            {
                // The outer catch handles every failure below, including no selected row
                // (CurrentRow null), by showing the "select an order" tooltip; any other exception
                // inside this block shows the same hint.
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false))
                { return; }


                // Checks run in order: an order locked for editing, an order that already has a
                // document, and an order with reserved stock each stop the issue before any
                // document window opens.
                if (zlecenieClass.czyWystawionoFV(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", label11, 50, 50, 3000);
                    return;
                }
                // Reserved stock always blocks here, as in the receipt handler.
                if (zlecenieClass.czyRezerwacja(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", label11, 50, 50, 3000);
                    return;
                }

                // Which branch runs depends on exact string matches of the programWspolpraca
                // setting; a value matching none of them issues nothing and only refreshes the
                // list.
                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // The subiektEpp flag is raised only while WystawianieDokumentow is
                    // constructed and then reset and saved, so the constructor sees the EPP mode
                    // without it staying on for later windows.
                    Properties.Settings.Default.subiektEpp = true;
                    WystawianieDokumentow fv = new WystawianieDokumentow();
                    Properties.Settings.Default.subiektEpp = false;
                    Properties.Settings.Default.Save();

                    fv.rodzajWydruku = "Zlecenie serwisowe - serwis";
                    fv.id = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
                    fv.rodzajDokumentuZewnetrznego = "epp";
                    fv.ShowDialog();
                    // Only an OK result shows the saved-file tooltip, which stays for 10000 ms
                    // instead of the usual 3000.
                    if (fv.DialogResult == DialogResult.OK)
                    {

                        toolTip11.ToolTipTitle = "Eksport do epp";
                        toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        // The path shown to the user is the export's fixed path; it is not read back
                        // from the export window.
                        string wynik = WystawianieDokumentow.plikEpp;
                        toolTip11.Show("Zapisano w:\r\n" + wynik + "\r\nWczytaj w Subiekcie (Dodaj na podstawie)", label11, 50, 50, 10000);
                    }
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    timer1.Start();

                    // With WF-Mag cooperation the order becomes a WF-Mag order (ZO), once.
                    if (Properties.Settings.Default.wfmagPodmiot > 0)
                    {
                        wfmagWypiszDokument wd = new wfmagWypiszDokument();
                        // czyWystawiono makes a repeated click issue no second document; the
                        // handler then only refreshes the list.
                        if (!wd.czyWystawiono(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()))
                        {
                            wd.wypiszDokument(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), "ZO");
                        }
                    }
                    // With no Optima company and no enova database set, the document is issued
                    // inside this application as type "19" ("Inny"); Optima takes precedence over
                    // enova when both are set.
                    else if (Properties.Settings.Default.optimaPodmiot == "" && Properties.Settings.Default.enovaBaza == "")
                    {
                        fv fv = new fv();
                        fv.Size = Properties.Settings.Default.OknoSprzedazFV;
                        fv.dok_typ = "19";
                        fv.Text = "Inny";
                        fv.lbDokument.Text = "Inny";
                        fv.zeZlecenia = true;
                        fv.zl_id = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
                        fv.ShowDialog();
                        if (fv.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(fv.dok_id);
                            if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                            {
                                // The print window opens with the kind "Sprzedaż - Sprzedaż inna"
                                // for the saved document id.
                                Drukuj drukuj = new Drukuj();
                                drukuj.rodzajWydruku = "Sprzedaż - Sprzedaż inna";
                                drukuj.id = fv.dok_id;
                                drukuj.ShowDialog();

                                // Refreshing details can fail when the sales grid has no current
                                // row, so the error is swallowed.
                                try { szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString()); }
                                catch { }
                            }
                        }
                    }
                    else if (Properties.Settings.Default.optimaPodmiot != "")
                    {
                        // An empty optimaOperator shows a message and returns, so the list is not
                        // refreshed.
                        if (Properties.Settings.Default.optimaOperator == "") { MessageBox.Show("Wypełnij operatora optimy w ustawieniach."); return; }

                        try
                        {
                            // Arguments are passed by position, each wrapped in double quotes with
                            // a leading space; the external program reads them in this exact
                            // order, so adding or reordering entries shifts every later one. A
                            // value that itself contains a quote would break the quoting.
                            string parametry = "";
                            parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            parametry += " \"" + Properties.Settings.Default.optimaOperator + "\"";
                            parametry += " \"" + Properties.Settings.Default.optimaHaslo + "\"";
                            parametry += " \"" + Properties.Settings.Default.optimaPodmiot + "\"";
                            parametry += " \"" + Properties.Settings.Default.optimaMagazynId.ToString() + "\"";
                            parametry += " \"" + Properties.Settings.Default.optimaKatalog + "\"";
                            // "SI" selects the document kind for the external program and comes
                            // just before the order id.
                            parametry += " \"SI\"";
                            parametry += " \"" + dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";

                            string exe = Application.StartupPath + @"\optima\program.exe";
                            Process autodialer = new Process();
                            autodialer.StartInfo.Arguments = parametry;
                            autodialer.StartInfo.FileName = exe;
                            autodialer.StartInfo.WorkingDirectory = Path.GetDirectoryName(exe);
                            // If the executable is missing, Start throws and the catch below
                            // reports the add-on as not installed.
                            autodialer.Start();
                            // Blocks the UI thread until the external program exits, so the list
                            // refresh below sees the issued document.
                            autodialer.WaitForExit();

                        }
                        catch
                        {
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Optima \r\ndostępny na stronie www produktu ");
                        }
                    }
                    else if (Properties.Settings.Default.enovaBaza != "")
                    {
                        // An empty enovaOperator shows a message and returns, so the list is not
                        // refreshed.
                        if (Properties.Settings.Default.enovaOperator == "") { MessageBox.Show("Wypełnij operatora enova w ustawieniach."); return; }
                        try
                        {
                            string dr_schemat = "SI";
                            string dos_kod = "ZO";
                            enovaLaczenie enova = new enovaLaczenie();
                            enova.sprawdz(dgvSerwisGt.CurrentRow.Cells["numer"].Value.ToString(), dr_schemat);
                            // sprawdz looks up the order number under the document scheme; if a
                            // document was already issued, nothing more is done and the list is
                            // not refreshed.
                            if (enova.wypisane) return;
                            // wypisz takes the order id, scheme "SI", code "ZO" and "1", and
                            // aktualizuj then takes the number, the code, the id and the scheme,
                            // in that order.
                            enova.wypisz(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), dr_schemat, dos_kod, "1");
                            enova.aktualizuj(dgvSerwisGt.CurrentRow.Cells["numer"].Value.ToString(), dos_kod, dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), dr_schemat);
                        }
                        catch
                        {
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                        }

                    }

                }
                // Refreshes the list and keeps the same order selected by its id.
                TabelaSerwisZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label11, 50, 50, 3000);
            }
        }

        private void ribbonButton38_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the same fixed web address as the optician tab under the same permission code,
        /// without waiting.
        /// </summary>
        private void ribbonButton42_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200044"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            System.Diagnostics.Process.Start("https://tu.pl/");
        }

        /// <summary>
        /// Starts the SMS program without waiting, after the same permission and programStandard
        /// checks and with the same sixteen arguments as the optician-tab launcher.
        /// </summary>
        private void ribbonButton46_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200045"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Properties.Settings.Default.programStandard)
            {
                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                return;
            }

            string haslo_mysql = AppSettingManager.GetApplicationSettingActual("sqlPass");
            // A database name containing "_nex_" gets "xen" in front of the password, as in the
            // other SMS launchers.
            if (AppSettingManager.GetApplicationSettingActual("sqlBaza").Contains("_nex_"))
            {
                haslo_mysql = "xen" + AppSettingManager.GetApplicationSettingActual("sqlPass");
            }

            string parametry = "";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.connectString + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
            parametry = parametry + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
            parametry = parametry + " " + "\"" + haslo_mysql + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikId + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybrany + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWspolpraca + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SubiektNIP + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMShaslo + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMSwysylajacy + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.Demo.ToString() + "\"";
            parametry = parametry + " " + "\"" + Properties.Settings.Default.SMScentrum + "\"";

            string uruchom = Application.StartupPath + "\\SMSwysylka\\program.exe";
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.Arguments = parametry;
            p.StartInfo.FileName = uruchom;
            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(uruchom);
            // The form stays usable while the SMS program runs, since nothing waits on the
            // process.
            p.Start();
        }

        /// <summary>
        /// Shows the side panel with the orders assigned to the user that are still open.
        /// </summary>
        private void ribbonButton45_Click(object sender, EventArgs e)
        {
            // minLewoSerwis_Click is called directly with null sender and arguments, so that
            // handler must not use them, and it is called only while minPrawoSerwis is hidden.
            if (!minPrawoSerwis.Visible)
            {
                minLewoSerwis_Click(null, null);
            }
            cbLewaSerwis.Text = "Przypisane zlecenia - Otwarte";
        }

        /// <summary>
        /// Lets the user choose the fiscal printer the documents are fiscalised on; the choice is
        /// kept in DfDrukarka.
        /// </summary>
        private void ribbonButton67_Click(object sender, EventArgs e)
        {
            // Uses its own permission code, separate from the document handlers.
            if (uprawnieniaOdczt("10000100") == false) { MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            // The dialog is built in code: fixed border, centred on the parent, a 380 by 70 client
            // area and no minimise or maximise boxes.
            Form okno = new Form() { Text = "Drukarka fiskalna", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(380, 70), MaximizeBox = false, MinimizeBox = false };
            ComboBox cbDrukarka = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 10), Width = 360 };
            // The first item is a placeholder and the rest are printer protocols; the item texts
            // themselves are stored, so renaming one changes the saved value and a text saved
            // earlier would no longer be selected.
            cbDrukarka.Items.AddRange(new object[] { "Wybierz drukarkę fiskalną", "Posnet online", "Novitus XML online", "Elzab MERA/CUBE online", "Posnet Thermal lub zgodne z protokołem Thermal", "Innova DF-1 lub Profit EJ zgodne z protokołem Thermal", "Elzab zgodne z protokołem Thermal - v2", "EPSON zgodne z protokołem Thermal", "Thermal sterownik zewnętrzny" });
            // With DropDownList, setting Text selects the item whose text matches, and an empty or
            // unknown saved value leaves SelectedIndex at -1, which the next line turns into the
            // placeholder.
            cbDrukarka.Text = Properties.Settings.Default.DfDrukarka;
            if (cbDrukarka.SelectedIndex < 0) cbDrukarka.SelectedIndex = 0;
            // Clicking the button closes the form with OK through its DialogResult, and
            // AcceptButton makes Enter do the same.
            Button btOk = new Button() { Text = "Zapisz", DialogResult = DialogResult.OK, Location = new Point(295, 38) };
            okno.Controls.Add(cbDrukarka);
            okno.Controls.Add(btOk);
            okno.AcceptButton = btOk;
            // Closing with the title-bar button returns Cancel and keeps the old setting.
            if (okno.ShowDialog() == DialogResult.OK)
            {
                // Saving while the placeholder is selected stores the placeholder text itself.
                Properties.Settings.Default.DfDrukarka = cbDrukarka.Text;
                Properties.Settings.Default.Save();
            }
        }
    }
}
