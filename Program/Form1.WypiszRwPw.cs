/*
 * Menu handlers on Form1 that create a warehouse document (an RW, an unlinked RWn, or a production
 * PW) for the service order selected in the current module's grid, plus two handlers that switch
 * which receipt type SubiektParagony records. Each document handler follows the same steps: it
 * picks the grid and anchor label from programWybrany, reads zl_id from the current row, and runs
 * zlecenieClass guard checks. It then dispatches on programWspolpraca to an external helper
 * process, a modal dialog or the enovaLaczenie wrapper. Finally it refreshes the order row by id.
 * Any exception inside a handler's main try ends in the same "select an order" tooltip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Diagnostics;
using System.IO;
using System.Management;
using DevComponents.DotNetBar;
using System.Data.SqlClient;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Creates an RW document for the selected order. It works only in the SerwisGT, Optyk and
        /// Produkcja modules. The order is refused if another user is editing it, if a sales
        /// document already exists, if czyZastepczeOddano reports false, or if stock is reserved
        /// for it.
        /// </summary>
        private void wypiszRWZeZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both locals stay null unless programWybrany names one of the handled modules, and
            // the else branch returns before they are used.
            DataGridView dgvSerwisZleceniaWyszukaj = null;
            Label lbURZ = null;
            // SerwisGT uses dgvSerwisGt and label11. Optyk and Produkcja share dgvOptyk and
            // label37, and lbURZ is where every tooltip in this handler appears.
            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                lbURZ = label11;
                dgvSerwisZleceniaWyszukaj = dgvSerwisGt;
            }
            else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                lbURZ = label37;
                dgvSerwisZleceniaWyszukaj = dgvOptyk;
            }
            else
            {
                return;
            }
            // This try covers the whole flow. Any exception thrown below, not only a missing
            // selection, is caught by the catch at the end and shown as the "select an order"
            // tooltip.
            try
            {
                // The result is discarded. This statement only probes the selection: a null
                // CurrentRow or a null zl_id value throws here and jumps straight to the catch,
                // before any check or external call runs.
                dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString();
                // The first guard returns silently. Any message for the user must come from
                // czyEdytowanyDokumentZlecenie itself, because this handler shows none before
                // returning.
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false))
                {
                    return;
                }
                // An existing sales document blocks the RW completely. Compare the RWn handler,
                // which asks the user and can continue.
                if (zlecenieClass.czyWystawionoFV(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", lbURZ, 50, 50, 3000);
                    return;
                }
                // The condition is negated. The handler stops when czyZastepczeOddano returns
                // false, and it shows nothing itself in that case.
                if (!zlecenieClass.czyZastepczeOddano(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    return;
                }
                // Reserved goods must be released before any document is written, so this returns
                // before the integration dispatch and before the refresh.
                if (zlecenieClass.czyRezerwacja(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", lbURZ, 50, 50, 3000);
                    return;
                }
                // The four branches depend on programWspolpraca and, for the standalone mode, on
                // which optima and enova settings are empty. In the standalone mode with
                // optimaPodmiot set and enovaPodmiot empty, no branch matches and only the refresh
                // runs.
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // uruchomionySub can become true only when SubiektUruchamianie is on. With
                    // that setting off, WpfCzyUruchomiony is never called and the helper process
                    // is always launched.
                    bool uruchomionySub = false;
                    if (Properties.Settings.Default.SubiektUruchamianie)
                    {
                        uruchomionySub = WpfCzyUruchomiony();
                    }
                    if (uruchomionySub == true)
                    {
                        // WpfZdrzenie gets the same 16 values, in the same order, that the else
                        // path puts on the helper's command line. The mode value
                        // "zlecenieDokumentRW" sits tenth and the order id eleventh.
                        WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"),
                            AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany, "zlecenieDokumentRW", dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString(),
                            Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                        // WpfZdrzenie does not block this handler, so this message box is what
                        // holds it until the user says they are done. The grid refresh below
                        // therefore runs after that.
                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }
                    // This is a separate if rather than an else, but the flag is not changed
                    // above, so at most one of the two blocks runs.
                    if (uruchomionySub == false)
                    {
                        try
                        {
                            // Each value is appended as a space followed by the value in double
                            // quotes, so the helper receives 16 positional arguments. The order
                            // must match what the helper reads. The last argument is
                            // Convert.ToInt16 of SubiektUruchamianie, for example true gives "1"
                            // and false gives "0".
                            string wyslij = "";
                            wyslij += " " + '"' + Properties.Settings.Default.connectString + '"';
                            wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + '"';
                            wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlBaza") + '"';
                            wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + '"';
                            wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlUser") + '"';
                            wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlPass") + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.subiektLoginNEXO + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.programUzytkownikHaslo + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.programWybrany + '"';
                            wyslij += " " + '"' + "zlecenieDokumentRW" + '"';
                            wyslij += " " + '"' + dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString() + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.SubiektOdzialSymbol + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.SubiektMagazynSymbol + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.programWybranyPrzeznaczenie + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.DfCzasOpoznienia.ToString() + '"';
                            wyslij += " " + '"' + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + '"';
                            // The helper executable is resolved relative to
                            // Application.StartupPath. The working directory is set to the
                            // helper's own folder, so relative paths inside the helper resolve
                            // there.
                            string r = Application.StartupPath + @"\nexo\nexo004wpf.exe";
                            Process p = new Process();
                            p.StartInfo.Arguments = wyslij;
                            p.StartInfo.FileName = r;
                            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(r);
                            p.Start();
                            // With SubiektUruchamianie off, the handler blocks the UI thread until
                            // the helper exits, so the refresh shows the new document. With it on,
                            // the handler does not wait for the process, and a message box pauses
                            // the handler instead.
                            if (Properties.Settings.Default.SubiektUruchamianie == false)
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
                            // Reached when building the arguments or starting the process throws,
                            // for example when the executable is not found at the startup-relative
                            // path.
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                        }
                    }
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // The GT integration is a modal WystawianieDokumentow dialog.
                    // rodzajDokumentuZewnetrznego tells it which document to create, here "RW" and
                    // "RWn" in the handler below.
                    WystawianieDokumentow wd = new WystawianieDokumentow();
                    wd.rodzajWydruku = "Zlecenie serwisowe - serwis";
                    wd.id = dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString();
                    wd.rodzajDokumentuZewnetrznego = "RW";
                    wd.ShowDialog();
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" && (Properties.Settings.Default.optimaPodmiot == "" && Properties.Settings.Default.enovaBaza == ""))
                {
                    // This branch runs only in the standalone mode with both optimaPodmiot and
                    // enovaBaza empty. It also needs the permission checked by uprawnieniaOdczt
                    // with the code shown.
                    if (!uprawnieniaOdczt("91300007"))
                    {
                        MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // timer1 is started before the dialog opens and after the permission check, so
                    // a refused user never starts it.
                    timer1.Start();
                    // The fv form is preset with a fixed contractor id, symbol and document type
                    // for an internal issue. zeZlecenia and zl_id tie the new document to the
                    // selected order.
                    fv cs = new fv();
                    cs.Size = Properties.Settings.Default.OknoSprzedazFV;
                    cs.textKhId.Text = "4900";
                    cs.lbSymbol.Text = "!WEWNĘTRZNY";
                    cs.dok_typ = "501";
                    cs.Text = "RW - Rozchód wewnętrzny";
                    cs.lbDokument.Text = "RW";
                    cs.zeZlecenia = true;
                    cs.zl_id = dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString();
                    cs.ShowDialog();
                    // Only a dialog closed with OK is treated as saved. The new id then comes back
                    // through cs.dok_id, which is shown in the sales document table and, if the
                    // setting asks for it, printed.
                    if (cs.DialogResult == DialogResult.OK)
                    {
                        TabelaSprzedazDokumenty(cs.dok_id);
                        if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                        {
                            Drukuj drukuj = new Drukuj();
                            drukuj.rodzajWydruku = "Magazyn - RW rozchód wewnętrzny";
                            drukuj.id = cs.dok_id;
                            drukuj.ShowDialog();
                        }
                    }
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" && Properties.Settings.Default.enovaPodmiot != "")
                {
                    // The enova branch refuses to run without an operator configured and returns
                    // before the refresh.
                    if (Properties.Settings.Default.enovaOperator == "")
                    {
                        MessageBox.Show("Wypełnij operatora enova w ustawieniach.");
                        return;
                    }
                    try
                    {
                        string rodzajDokumentu = "RW";
                        string rodzajDokumentuZewnetrznego = "RW";
                        enovaLaczenie enovaLaczenie = new enovaLaczenie();
                        // sprawdz is looked up by the order's "numer" cell, not by zl_id. If it
                        // marks the document as already written out (wypisane), the handler
                        // returns without creating anything or refreshing.
                        enovaLaczenie.sprawdz(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["numer"].Value.ToString(), rodzajDokumentu);
                        if (enovaLaczenie.wypisane == true)
                        {
                            return;
                        }
                        // The buffer flag defaults to "1". The question's default button is No, so
                        // pressing Enter keeps the document in the buffer, and only Yes sends "0"
                        // to approve and save it.
                        string bufor = "1";
                        DialogResult dr = MessageBox.Show("Zatwierdź i zapisz - Tak\r\nDo bufora = Nie", "Zapisz bufor", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dr == DialogResult.Yes)
                        {
                            bufor = "0";
                        }
                        // wypisz creates the document from the order id. aktualizuj then records
                        // it against the order number, so the two calls must stay in this order.
                        enovaLaczenie.wypisz(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString(), rodzajDokumentu, rodzajDokumentuZewnetrznego, bufor);
                        enovaLaczenie.aktualizuj(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["numer"].Value.ToString(), rodzajDokumentuZewnetrznego, dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString(), rodzajDokumentu);
                    }
                    catch
                    {
                        // Any exception from the enovaLaczenie calls, including those from
                        // sprawdz, lands here rather than in the outer catch.
                        MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                    }
                }
                // The refresh re-reads CurrentRow after the dialogs and external processes have
                // finished. It reloads the order by id using the table method for the active
                // module.
                if (Properties.Settings.Default.programWybrany == "SerwisGT")
                {
                    TabelaSerwisZlecenia(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
                {
                    TabelaOptykZlecenia(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString());
                }
            }
            catch
            {
                // This tooltip also covers failures that have nothing to do with the selection.
                // lbURZ is always set here, because the early return handles unknown modules.
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", lbURZ, 50, 50, 3000);
            }
        }

        /// <summary>
        /// Saves the receipt mode immediately with Save(), so the "PAi" choice persists across
        /// restarts until the other menu item replaces it.
        /// </summary>
        private void wypisujParagonyImenneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.SubiektParagony = "PAi";
            Properties.Settings.Default.Save();
            MessageBox.Show("Od teraz będą wystawiane paragony imienne");
        }
        /// <summary>
        /// This is the counterpart of the handler above and writes "PA" to the same setting.
        /// </summary>
        private void wypisujParagonyZwykłeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.SubiektParagony = "PA";
            Properties.Settings.Default.Save();
            MessageBox.Show("Od teraz będą wystawiane paragony zwykłe");
        }
        /// <summary>
        /// Creates an RWn document that is not tied to the order's sale. Unlike the RW handler, it
        /// skips the editing and czyZastepczeOddano checks and has no fv dialog branch for the
        /// standalone mode.
        /// </summary>
        private void wypiszRWNiepowiazaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgvSerwisZleceniaWyszukaj = null;
            Label lbURZ = null;
            // Any other module returns here, so the null grid never reaches the try block.
            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                lbURZ = label11;
                dgvSerwisZleceniaWyszukaj = dgvSerwisGt;
            }
            else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                lbURZ = label37;
                dgvSerwisZleceniaWyszukaj = dgvOptyk;
            }
            else
            {
                return;
            }
            try
            {
                // As in the RW handler, this discarded read only forces a throw into the catch
                // when no row or no zl_id is selected.
                dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString();
                if (zlecenieClass.czyWystawionoFV(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", lbURZ, 50, 50, 3000);
                    // Here an existing sales document is only a warning. The question's default is
                    // No, and only an explicit Yes lets the RWn continue.
                    DialogResult dr4 = MessageBox.Show("Wystawiono już dokument sprzedaży.\r\nKontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dr4 == DialogResult.No)
                        return;
                }
                // Reserved stock still blocks the document unconditionally, even after the user
                // agreed to continue above.
                if (zlecenieClass.czyRezerwacja(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", lbURZ, 50, 50, 3000);
                    return;
                }
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    bool uruchomionySub = false;
                    if (Properties.Settings.Default.SubiektUruchamianie)
                    {
                        uruchomionySub = WpfCzyUruchomiony();
                    }
                    if (uruchomionySub == true)
                    {
                        // The helper gets the mode "zlecenieDokumentRWn" in tenth position. Every
                        // other argument matches the RW handler.
                        WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"),
                            AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany, "zlecenieDokumentRWn", dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString(),
                            Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }
                    if (uruchomionySub == false)
                    {
                        try
                        {
                            string wyslij = "";
                            wyslij += " " + '"' + Properties.Settings.Default.connectString + '"';
                            wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + '"';
                            wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlBaza") + '"';
                            wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + '"';
                            wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlUser") + '"';
                            wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlPass") + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.subiektLoginNEXO + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.programUzytkownikHaslo + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.programWybrany + '"';
                            // The mode string is the only argument that differs from the RW
                            // command line, so the helper tells the two documents apart by this
                            // position.
                            wyslij += " " + '"' + "zlecenieDokumentRWn" + '"';
                            wyslij += " " + '"' + dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString() + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.SubiektOdzialSymbol + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.SubiektMagazynSymbol + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.programWybranyPrzeznaczenie + '"';
                            wyslij += " " + '"' + Properties.Settings.Default.DfCzasOpoznienia.ToString() + '"';
                            wyslij += " " + '"' + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + '"';
                            string r = Application.StartupPath + @"\nexo\nexo004wpf.exe";
                            Process p = new Process();
                            p.StartInfo.Arguments = wyslij;
                            p.StartInfo.FileName = r;
                            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(r);
                            p.Start();
                            // The same wait-or-confirm choice as in the RW handler decides when
                            // the grid refresh below runs.
                            if (Properties.Settings.Default.SubiektUruchamianie == false)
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
                    WystawianieDokumentow wd = new WystawianieDokumentow();
                    wd.rodzajWydruku = "Zlecenie serwisowe - serwis";
                    wd.id = dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString();
                    // The GT dialog is opened the same way as for RW, with only the external
                    // document kind changed to "RWn".
                    wd.rodzajDokumentuZewnetrznego = "RWn";
                    wd.ShowDialog();
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" && Properties.Settings.Default.enovaPodmiot != "")
                {
                    // Only enovaPodmiot selects this branch. A standalone setup without enova gets
                    // no document here, and only the refresh runs.
                    if (Properties.Settings.Default.enovaOperator == "")
                    {
                        MessageBox.Show("Wypełnij operatora enova w ustawieniach.");
                        return;
                    }
                    try
                    {
                        // The internal kind is "RWn" but the external one stays "RW". wypisz and
                        // aktualizuj get both values.
                        string rodzajDokumentu = "RWn";
                        string rodzajDokumentuZewnetrznego = "RW";
                        enovaLaczenie enovaLaczenie = new enovaLaczenie();
                        // sprawdz is not called in this handler, so the wypisane early exit never
                        // happens and wypisz always runs once the buffer question is answered.
                        string bufor = "1";
                        DialogResult dr = MessageBox.Show("Zatwierdź i zapisz - Tak\r\nDo bufora = Nie", "Zapisz bufor", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (dr == DialogResult.Yes)
                        {
                            bufor = "0";
                        }
                        enovaLaczenie.wypisz(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString(), rodzajDokumentu, rodzajDokumentuZewnetrznego, bufor);
                        enovaLaczenie.aktualizuj(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["numer"].Value.ToString(), rodzajDokumentuZewnetrznego, dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString(), rodzajDokumentu);
                    }
                    catch
                    {
                        MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                    }
                }
                // The refresh is the same as in the RW handler and reloads the order row by zl_id
                // in the active module's table.
                if (Properties.Settings.Default.programWybrany == "SerwisGT")
                {
                    TabelaSerwisZlecenia(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
                {
                    TabelaOptykZlecenia(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString());
                }
            }
            catch
            {
                // Any exception in the flow above ends here with the selection tooltip at label11
                // or label37.
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", lbURZ, 50, 50, 3000);
            }
        }
        /// <summary>
        /// Creates a production PW document for the selected order. It applies the editing, invoice
        /// and reservation guards of the RW handler but not czyZastepczeOddano.
        /// </summary>
        private void wypiszPWProdukcyjneZeZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgvSerwisZleceniaWyszukaj = null;
            Label lbURZ = null;
            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                lbURZ = label11;
                dgvSerwisZleceniaWyszukaj = dgvSerwisGt;
            }
            else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                lbURZ = label37;
                dgvSerwisZleceniaWyszukaj = dgvOptyk;
            }
            else
            {
                return;
            }
            try
            {
                dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString();
                // A silent return, as in the RW handler, when czyEdytowanyDokumentZlecenie reports
                // the order as being edited.
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false))
                {
                    return;
                }
                if (zlecenieClass.czyWystawionoFV(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", lbURZ, 50, 50, 3000);
                    return;
                }
                // Reserved goods block the PW in the same way they block RW and RWn.
                if (zlecenieClass.czyRezerwacja(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", lbURZ, 50, 50, 3000);
                    return;
                }
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {

                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {

                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    // In this handler timer1 starts before the optima and enova settings are
                    // checked, so it also starts when the optima operator check returns early.
                    timer1.Start();
                    // The fv dialog path is used only when neither optimaPodmiot nor enovaPodmiot
                    // is set.
                    if (Properties.Settings.Default.optimaPodmiot == "" && Properties.Settings.Default.enovaPodmiot == "")
                    {
                        fv cs = new fv();
                        cs.Size = Properties.Settings.Default.OknoSprzedazFV;
                        // The document type for the PW dialog is set here. Unlike the RW dialog,
                        // no contractor id or symbol is preset.
                        cs.dok_typ = "1501";
                        cs.Text = "PW - Przychód wewnętrzny";
                        cs.lbDokument.Text = "PW";
                        cs.zeZlecenia = true;
                        cs.zl_id = dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString();
                        cs.ShowDialog();
                        // As with RW, the document counts as saved only on OK. Printing uses the
                        // PW print layout and the id returned in dok_id.
                        if (cs.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(cs.dok_id);
                            if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                            {
                                Drukuj drukuj = new Drukuj();
                                drukuj.rodzajWydruku = "Magazyn - PW przychód wewnętrzny";
                                drukuj.id = cs.dok_id;
                                drukuj.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        // With optimaPodmiot set, the PW is created by an external program. When
                        // only enovaPodmiot is set, nothing in this else block runs.
                        if (Properties.Settings.Default.optimaPodmiot != "")
                        {
                            // A missing optima operator stops the handler before the process
                            // starts and before the refresh.
                            if (Properties.Settings.Default.optimaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora optimy w ustawieniach.");
                                return;
                            }
                            try
                            {
                                // The arguments go to a different helper, in a different order,
                                // than the NEXO command line. They are five SQL settings (server,
                                // login mode, user, password, database), then five optima
                                // settings, then the mode and the order id, each quoted and
                                // space-prefixed.
                                string wyslij = "";
                                wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + '"';
                                wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + '"';
                                wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlUser") + '"';
                                wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlPass") + '"';
                                wyslij += " " + '"' + AppSettingManager.GetApplicationSettingActual("sqlBaza") + '"';
                                wyslij += " " + '"' + Properties.Settings.Default.optimaOperator + '"';
                                wyslij += " " + '"' + Properties.Settings.Default.optimaHaslo + '"';
                                wyslij += " " + '"' + Properties.Settings.Default.optimaPodmiot + '"';
                                wyslij += " " + '"' + Properties.Settings.Default.optimaMagazynId.ToString() + '"';
                                wyslij += " " + '"' + Properties.Settings.Default.optimaKatalog + '"';
                                // "PWp" is the mode argument, the eleventh of twelve, followed by
                                // the order id.
                                wyslij += " " + '"' + "PWp" + '"';
                                wyslij += " " + '"' + dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString() + '"';
                                // This helper also resolves relative to the startup folder and
                                // runs with its own folder as the working directory.
                                string r = Application.StartupPath + @"\optima\program.exe";
                                Process p = new Process();

                                p.StartInfo.Arguments = wyslij;
                                p.StartInfo.FileName = r;
                                p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(r);
                                p.Start();
                                // The handler always waits for this helper to exit, so the refresh
                                // below sees whatever it wrote.
                                p.WaitForExit();
                            }
                            catch
                            {
                                // Reached when starting the optima helper fails, for example when
                                // the executable is missing. The handler then still falls through
                                // to the refresh.
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Optima \r\ndostępny na stronie www produktu ");
                            }

                        }
                    }
                }
                // The refresh after any branch, including the branches with empty bodies, reloads
                // the order by zl_id for the active module.
                if (Properties.Settings.Default.programWybrany == "SerwisGT")
                {
                    TabelaSerwisZlecenia(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
                {
                    TabelaOptykZlecenia(dgvSerwisZleceniaWyszukaj.CurrentRow.Cells["zl_id"].Value.ToString());
                }
            }
            catch
            {
                // The same fallback tooltip as in the other handlers, reached by any exception
                // inside the try.
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", lbURZ, 50, 50, 3000);
            }
        }

    }
}
