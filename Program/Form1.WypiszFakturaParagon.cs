/*
 * Turns the service order selected in dgvSerwisGt into a sales document: ribbonButton33_Click
 * issues an invoice and ribbonButton34_Click a receipt, using the order's zl_id cell. Both
 * handlers first check permission, editing state, any earlier document, replacement items and
 * reservations. They then branch on the programWspolpraca setting into one of three routes: a
 * helper process or a database event row, the WystawianieDokumentow dialog, or standalone mode
 * with the built-in fv form, the optima helper or enovaLaczenie. WpfCzyUruchomiony tells whether
 * the helper already runs, and WpfZdrzenie writes the event row that the running helper is given
 * instead of command-line arguments. When a route ends normally the order grid is reloaded; any
 * exception instead shows the "select an order" tooltip.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using MySql.Data.MySqlClient;
using System.Data.SqlClient;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Click handler for the invoice button. Each guard and sub-branch that returns early also
        /// skips the grid refresh at the end, so only a route that runs to completion reloads the
        /// order list.
        /// </summary>
        private void ribbonButton33_Click(object sender, EventArgs e)
        {
            // The permission check runs outside the try block, so a user without this right gets a
            // message box even when no order is selected.
            if(!uprawnieniaOdczt("91200020")) { MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);  return; }
            // Every exception in the body lands in the single catch below and shows the "select an
            // order" tooltip. With no selected row, CurrentRow is null and the first zl_id lookup
            // throws, but a failure in any later step shows the same tooltip.
            try
            {
                // sprawdz czy nie edytowany
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false)) return;
                //sprawdz czy wystawiony FV dla zlecenia
                if (zlecenieClass.czyWystawionoFV(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    // The tooltip is anchored to label11 at offset 50,50 and hides after 3000 ms;
                    // the same layout is used for every warning in this file.
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", label11, 50, 50, 3000);
                    return;
                }

                // czy jest rezerwacja i czy pobierac rezerwacje
                if (!zlecenieClass.czyZastepczeOddano(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString())) return;
                // A reservation blocks the invoice only when SubiektMiejsceWystawianiaDokumentow
                // is not "rezerwacja". With that value a reserved order passes on to document
                // creation.
                if (zlecenieClass.czyRezerwacja(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()) && Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow!="rezerwacja")
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", label11, 50, 50, 3000);
                    return;
                }

                // Subiekt NEXO               
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // When SubiektUruchamianie is false no process check is made: the flag stays
                    // false and the helper is always started and waited for below.
                    bool czySubiektUruchomiony = false;
                    if (Properties.Settings.Default.SubiektUruchamianie)
                        czySubiektUruchomiony = WpfCzyUruchomiony();

                    // An already running helper is not given command-line arguments. The request
                    // is stored as a row in nex_wyp_nexoZdarzenia instead, and the user confirms
                    // by hand when work in the helper is done.
                    if (czySubiektUruchomiony)
                    {
                        // The arguments follow the same order as the command line built below,
                        // with event name "zlecenieDokumentFV" and the order id, so both routes
                        // carry the same request.
                        WpfZdrzenie(
                            Properties.Settings.Default.connectString,
                            AppSettingManager.GetApplicationSettingActual("sqlSerwer"),
                            AppSettingManager.GetApplicationSettingActual("sqlBaza"),
                            AppSettingManager.GetApplicationSettingActual("sqlLogowanie"),
                            AppSettingManager.GetApplicationSettingActual("sqlUser"),
                            AppSettingManager.GetApplicationSettingActual("sqlPass"),
                            Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo,
                            Properties.Settings.Default.programWybrany,
                            "zlecenieDokumentFV",
                            dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(),
                            Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie,
                            Properties.Settings.Default.DfCzasOpoznienia.ToString(),
                            Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString()
                        );
                        // This modal box is the only thing that holds the handler until the user
                        // has finished in the helper; the grid refresh at the end runs after it is
                        // closed.
                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }

                    // gdy nie ma podpietego sq suibkeita lub gdy jeszcze nie uruchomiony
                    if (!czySubiektUruchomiony)
                    {
                        // Reached when the helper was not found running or when process checking
                        // is switched off. Any start failure, such as a missing executable, is
                        // caught below.
                        try
                        {
                            // The command line is built as 16 positional values, each wrapped in
                            // double quotes with a leading space. The helper reads them by
                            // position, so the order must match the WpfZdrzenie parameter order.
                            string arg = "";
                            arg = arg + " \"" + Properties.Settings.Default.connectString + "\"";
                            arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.programWybrany + "\"";
                            arg = arg + " \"" + "zlecenieDokumentFV" + "\"";
                            arg = arg + " \"" + dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                            // Convert.ToInt16 of a bool gives 1 or 0, so true is passed as "1" and
                            // false as "0".
                            arg = arg + " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";
                            // The helper path is relative to the folder this application started
                            // from.
                            string program = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                            Process p = new Process();
                            p.StartInfo.Arguments = arg;
                            p.StartInfo.FileName = program;
                            // The working directory is set to the helper's own folder so its
                            // relative paths resolve there and not in this program's folder.
                            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(program);
                            p.Start();
                            // With SubiektUruchamianie off the UI thread blocks until the helper
                            // exits. With it on the helper stays running for later requests, and
                            // only the message box pauses the handler.
                            if (!Properties.Settings.Default.SubiektUruchamianie) p.WaitForExit();
                            else MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                        }
                        catch
                        {
                            // Shown for any exception while building the arguments or starting the
                            // process, not only for a missing add-on.
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                        }
                    }
                }


                // Subiekt GT
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // Dialog route: document creation is left to WystawianieDokumentow, given the
                    // order id and document kind "FV". Its result is not checked; the grid is
                    // refreshed in any case.
                    WystawianieDokumentow dokument = new WystawianieDokumentow();
                    dokument.rodzajWydruku = "Zlecenie serwisowe - serwis";
                    dokument.id = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
                    dokument.rodzajDokumentuZewnetrznego = "FV";
                    dokument.ShowDialog();
                }

                // VELDANIA NEX
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {

                    // The timer starts before every standalone sub-branch, so it is also running
                    // after the early return of the WF-Mag check.
                    timer1.Start();

                    // wfmag
                    if (Properties.Settings.Default.wfmagPodmiot > 0) { MessageBox.Show("Współpraca z WF-Mag kliknij klawisz SI wypisze ZO - Zamówienie od odbiorcy w WF-Mag"); return; }

                    // nexo
                    if (Properties.Settings.Default.optimaPodmiot == "" && Properties.Settings.Default.enovaBaza=="")
                    {
                        // Built-in invoice form, used when neither optimaPodmiot nor enovaBaza is
                        // set. dok_typ is "10" here and "15" in the receipt handler; zeZlecenia
                        // and zl_id tie the new document to the selected order.
                        fv faktura = new fv();
                        faktura.Size = global::Program.Properties.Settings.Default.OknoSprzedazFV;
                        faktura.dok_typ = "10";
                        faktura.Text = "Faktura VAT";
                        faktura.lbDokument.Text = "Faktura VAT";
                        faktura.zeZlecenia = true;
                        faktura.zl_id = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
                        faktura.ShowDialog();

                        // Only an OK result counts as saved; on cancel nothing is refreshed or
                        // printed here.
                        if (faktura.DialogResult == DialogResult.OK)
                        {
                            // Reloads the sales document table with the id of the new document
                            // reported back by the form.
                            TabelaSprzedazDokumenty(faktura.dok_id);

                            // drukuj
                            if (global::Program.Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                            {
                                // Printing runs only when OknoSprzedazFVDrukujPoZapisie is set,
                                // and the detail refresh below is inside that condition too.
                                Drukuj drukuj = new Drukuj();
                                drukuj.rodzajWydruku = "Sprzedaż - Faktura VAT";
                                drukuj.id = faktura.dok_id;
                                drukuj.ShowDialog();

                                // szczegoly
                                try
                                {
                                    // Details are read from the current row of dgvSprzedazFV and
                                    // not from faktura.dok_id. Any exception, such as no current
                                    // row, is ignored so it does not reach the outer "select an
                                    // order" handler.
                                    szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                                }
                                catch { }
                            }

                        }
                    }

                    // optima
                    else
                    {
                        // optimaPodmiot is checked first, so when both optimaPodmiot and enovaBaza
                        // are filled, the enova path is never used.
                        if (Properties.Settings.Default.optimaPodmiot != "")
                        {

                            // czy operator jest optimy
                            if (Properties.Settings.Default.optimaOperator == "")
                            {
                                // Returning here also skips the order grid refresh at the end of
                                // the handler.
                                MessageBox.Show("Wypełnij operatora optimy w ustawieniach."); return;
                            }

                            try
                            {
                                // Twelve quoted positional values. Unlike the first helper, the
                                // database name comes after the login type and credentials,
                                // followed by operator, password, entity, store id, folder, the
                                // document kind and the order id.
                                string arg = "";
                                arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                                arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                                arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                                arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";

                                arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                                arg = arg + " \"" + Properties.Settings.Default.optimaOperator + "\"";
                                arg = arg + " \"" + Properties.Settings.Default.optimaHaslo + "\"";
                                arg = arg + " \"" + Properties.Settings.Default.optimaPodmiot + "\"";
                                arg = arg + " \"" + Properties.Settings.Default.optimaMagazynId.ToString() + "\"";
                                arg = arg + " \"" + Properties.Settings.Default.optimaKatalog + "\"";
                                // rodzaj dokumentu z zewnatrz oraz wartosc przeznaczoana do wprowadzenia
                                arg = arg + " \"" + "FV" + "\"";
                                arg = arg + " \"" + dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";

                                string program = Application.StartupPath + "\\optima\\program.exe";

                                Process p = new Process();
                                p.StartInfo.Arguments = arg;
                                p.StartInfo.FileName = program;
                                p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(program);
                                p.Start();
                                // Waits for the helper to exit, so the UI is blocked and the grid
                                // refresh below sees the result of the helper's work.
                                p.WaitForExit();
                            }
                            catch
                            {
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Optima \r\ndostępny na stronie www produktu ");
                            }

                        }

                        // enova
                        else if (Properties.Settings.Default.enovaBaza != "")
                        {

                            // czy operator jest enova
                            if (Properties.Settings.Default.enovaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora enova w ustawieniach."); return;
                            }

                            try
                            {
                                // For an invoice both kind strings are "FV". The receipt handler
                                // uses "PA" for the lookup and "PAR" for the new document, so the
                                // two values are kept separate.
                                string tekst = "FV";
                                string tekstZamiana = "FV";

                                // laczenie
                                enovaLaczenie enova = new enovaLaczenie();

                                // sprawdzanie czy na dany dokumnet jest wypisnay juz dokument typu
                                enova.sprawdz(dgvSerwisGt.CurrentRow.Cells["numer"].Value.ToString(), tekst);
                                // When sprawdz reports an existing document of this kind for the
                                // order number, the handler returns without a message and without
                                // refreshing the grid.
                                if (enova.wypisane == true) return;

                                //wypisanie dokumentu
                                enova.wypisz(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), tekst, tekstZamiana, "1");

                                //aktualizacja zlecenia
                                enova.aktualizuj(dgvSerwisGt.CurrentRow.Cells["numer"].Value.ToString(), tekstZamiana,
                                                 dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), tekst);
                            }
                            catch
                            {
                                // Any exception from connecting, checking, writing or updating
                                // leads to this same message.
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                            }

                        }
                    }
                                                             
                }
                
                // Runs after any route completes, and also when programWspolpraca matches none of
                // the three values, so the grid is reloaded with the order reselected by its id.
                TabelaSerwisZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()); 
                                              
                return;
            }
            catch
            {
                // Also reached for failures that have nothing to do with row selection, because
                // the whole body shares this catch.
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label11, 50, 50, 3000);
            }
        }
        
        /// <summary>
        /// Looks for the helper among processes of the current user session only, so an instance in
        /// another session does not count. A match by process name "nexo004wpf", which has no
        /// extension, gets its main window restored with SW_SHOWNORMAL before true is returned.
        /// </summary>
        private bool WpfCzyUruchomiony()
        {
            string names = "";
            try
            {
                // Filtering by SessionId keeps processes of other logged-on users out of the
                // match.
                Process[] processlist = Process.GetProcesses().Where(p => p.SessionId == Process.GetCurrentProcess().SessionId).ToArray();

                foreach (Process theprocess in processlist)
                {
                    names = names + theprocess.ProcessName + "\r\n";
                    if (theprocess.ProcessName == "nexo004wpf")
                    {
                        ShowWindow(theprocess.MainWindowHandle, SW_SHOWNORMAL);
                        return true;
                    }
                }
                // False when no process matched; the caller then starts a new helper instance.
                return false;
            }
            catch (Exception ex)
            {
                // Any error while listing or reading processes also returns false, so the caller
                // falls back to starting the helper by command line.
                return false;
            }
        }
         
        /// <summary>
        /// Stores one request row in nex_wyp_nexoZdarzenia for this computer, keyed by
        /// nazwakomputera. The delete and the insert run in one command batch, so each call
        /// replaces the earlier row for the same key.
        /// </summary>
        private void WpfZdrzenie(string nexo_connect, string nexo_sqlSerwer, string nexo_sqlBaza, string nexo_sqlLogowanie,
                              string nexo_sqlLogin, string nexo_sqlHaslo, string nexo_subiektLogin, string nexo_subiektHaslo,
                              string nexo_program, string nexo_zdarzenie, string nexo_idGlowne, string nexo_subiektOddzial,
                              string nexo_subiektMagazyn, string nexo_przeznaczenie, string nexo_dfOpoznienie,
                              string nexo_utrzymujPolaczenie
                          )
        {
            try
            {
                // Uses the program's own connectString, not the nexo_connect argument, which is
                // only stored as a column value.
                SqlConnection polaczenie = new SqlConnection(Properties.Settings.Default.connectString);
                SqlCommand zapytanie = new SqlCommand(@" 
delete from nex_wyp_nexoZdarzenia where nexo_user=@nexo_user

INSERT INTO [nex_wyp_nexoZdarzenia]
           ([nexo_user]
           ,[nexo_connect]
           ,[nexo_sqlSerwer]
           ,[nexo_sqlBaza]
           ,[nexo_sqlLogowanie]
           ,[nexo_sqlLogin]
           ,[nexo_sqlHaslo]
           ,[nexo_subiektLogin]
           ,[nexo_subiektHaslo]
           ,[nexo_program]
           ,[nexo_zdarzenie]
           ,[nexo_idGlowne]
           ,[nexo_subiektOddzial]
           ,[nexo_subiektMagazyn]
           ,[nexo_przeznaczenie]
           ,[nexo_dfOpoznienie]
           ,[nexo_utrzymujPolaczenie])
     VALUES
           (@nexo_user
           ,@nexo_connect
           ,@nexo_sqlSerwer
           ,@nexo_sqlBaza
           ,@nexo_sqlLogowanie
           ,@nexo_sqlLogin
           ,@nexo_sqlHaslo
           ,@nexo_subiektLogin
           ,@nexo_subiektHaslo
           ,@nexo_program
           ,@nexo_zdarzenie
           ,@nexo_idGlowne
           ,@nexo_subiektOddzial
           ,@nexo_subiektMagazyn
           ,@nexo_przeznaczenie
           ,@nexo_dfOpoznienie
           ,@nexo_utrzymujPolaczenie)",

                polaczenie);

                // Each null argument becomes an empty string, so no column gets a database null
                // from this method; nazwakomputera is the key used by the delete.
                zapytanie.Parameters.AddWithValue("@nexo_user", nazwakomputera ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_connect", nexo_connect ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_sqlSerwer", nexo_sqlSerwer ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_sqlBaza", nexo_sqlBaza ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_sqlLogowanie", nexo_sqlLogowanie ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_sqlLogin", nexo_sqlLogin ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_sqlHaslo", nexo_sqlHaslo ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_subiektLogin", nexo_subiektLogin ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_subiektHaslo", nexo_subiektHaslo ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_program", nexo_program ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_zdarzenie", nexo_zdarzenie ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_idGlowne", nexo_idGlowne ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_subiektOddzial", nexo_subiektOddzial ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_subiektMagazyn", nexo_subiektMagazyn ?? "");
                zapytanie.Parameters.AddWithValue("@nexo_przeznaczenie", nexo_przeznaczenie ?? "");
                // This column is always given the literal "0".
                zapytanie.Parameters.AddWithValue("@nexo_dfOpoznienie", "0");
                zapytanie.Parameters.AddWithValue("@nexo_utrzymujPolaczenie", nexo_utrzymujPolaczenie ?? "");

                // A failed Open is swallowed here; ExecuteNonQuery then throws on the closed
                // connection and the outer catch shows the error message.
                try { polaczenie.Open(); }
                catch { }

                // Runs the delete and the insert in a single round trip.
                zapytanie.ExecuteNonQuery();

                // Close errors are ignored so that a successful insert does not show the error
                // message.
                try { polaczenie.Close(); }
                catch { }
            }
            catch { MessageBox.Show("Błąd dodania zdarzenia do NEXO"); }
        }
      
        /// <summary>
        /// Click handler for the receipt button. It follows the invoice handler step by step, but
        /// the document kind comes from SubiektParagony or is fixed as "15", "PA" and "PAR".
        /// </summary>
        private void ribbonButton34_Click(object sender, EventArgs e)
        {
            // Uses its own permission code, separate from the invoice button's.
            if (!uprawnieniaOdczt("91200021")) { MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);  return; }
            try
            {
                // sprawdz czy nie edytowany
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false)) return;
                //sprawdz czy wystawiony FV dla zlecenia
                if (zlecenieClass.czyWystawionoFV(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", label11, 50, 50, 3000);
                    return;
                }

                // czy jest rezerwacja i czy pobierac rezerwacje
                if (!zlecenieClass.czyZastepczeOddano(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString())) return;
                // Unlike the invoice handler, a reservation here always blocks, whatever
                // SubiektMiejsceWystawianiaDokumentow holds.
                if (zlecenieClass.czyRezerwacja(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", label11, 50, 50, 3000);
                    return;
                }

                // Subiekt NEXO               
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // Same decision as in the invoice handler: process checking only when
                    // SubiektUruchamianie is set.
                    bool czySubiektUruchomiony = false;
                    if (Properties.Settings.Default.SubiektUruchamianie)
                        czySubiektUruchomiony = WpfCzyUruchomiony();

                    if (czySubiektUruchomiony)
                    {
                        // jak uruchomiony juz subiekt nieo - to dodaj tylko rekod do polaczenia bazodanowego
                        WpfZdrzenie(
                            Properties.Settings.Default.connectString,
                            AppSettingManager.GetApplicationSettingActual("sqlSerwer"),
                            AppSettingManager.GetApplicationSettingActual("sqlBaza"),
                            AppSettingManager.GetApplicationSettingActual("sqlLogowanie"),
                            AppSettingManager.GetApplicationSettingActual("sqlUser"),
                            AppSettingManager.GetApplicationSettingActual("sqlPass"),
                            Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo,
                            Properties.Settings.Default.programWybrany,
                            "zlecenieDokument" + Properties.Settings.Default.SubiektParagony,
                            dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(),
                            Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie,
                            Properties.Settings.Default.DfCzasOpoznienia.ToString(),
                            Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString()
                        );
                        // Holds the handler until the user confirms, as in the invoice handler.
                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }


                    // gdy nie ma podpietego sq suibkeita lub gdy jeszcze nie uruchomiony
                    if (!czySubiektUruchomiony)
                    {
                        // Start failures, including a missing helper executable, go to the catch
                        // below.
                        try
                        {
                            // Same 16 positional values as the invoice command line; only the
                            // event name at position ten differs.
                            string arg = "";
                            arg = arg + " \"" + Properties.Settings.Default.connectString + "\"";
                            arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.programWybrany + "\"";
                            arg = arg + " \"" + "zlecenieDokument" + Properties.Settings.Default.SubiektParagony + "\"";
                            arg = arg + " \"" + dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                            arg = arg + " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                            // Passes the flag as "1" or "0" so the helper knows whether to keep
                            // running after this request.
                            arg = arg + " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";
                            string program = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                            Process p = new Process();
                            p.StartInfo.Arguments = arg;
                            p.StartInfo.FileName = program;
                            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(program);
                            p.Start();
                            // Waits for exit only when the helper is not meant to stay running.
                            if (!Properties.Settings.Default.SubiektUruchamianie) p.WaitForExit();
                            else MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                        }
                        catch
                        {
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                        }
                    }
                }

                // Subiekt GT
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // Dialog route: the document kind passed in is the SubiektParagony setting and
                    // not a fixed string.
                    WystawianieDokumentow dokument = new WystawianieDokumentow();
                    dokument.rodzajWydruku = "Zlecenie serwisowe - serwis";
                    dokument.id = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
                    dokument.rodzajDokumentuZewnetrznego = Properties.Settings.Default.SubiektParagony;
                    dokument.ShowDialog();
                }

                // VELDANIA NEX
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {

                    // Started before the WF-Mag check, as in the invoice handler.
                    timer1.Start();

                    // wfmag
                    if (Properties.Settings.Default.wfmagPodmiot > 0) { MessageBox.Show("Współpraca z WF-Mag kliknij klawisz SI wypisze ZO - Zamówienie od odbiorcy w WF-Mag"); return; }

                    // nexo
                    if (Properties.Settings.Default.optimaPodmiot == "" && Properties.Settings.Default.enovaBaza == "")
                    {
                        // Built-in receipt form: same fv form as for invoices, with dok_typ "15"
                        // and receipt titles.
                        fv faktura = new fv();
                        faktura.Size = global::Program.Properties.Settings.Default.OknoSprzedazFV;
                        faktura.dok_typ = "15";
                        faktura.Text = "Paragon";
                        faktura.lbDokument.Text = "Paragon";
                        faktura.zeZlecenia = true;
                        faktura.zl_id = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
                        faktura.ShowDialog();

                        // Nothing is refreshed or printed unless the form closes with OK.
                        if (faktura.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(faktura.dok_id);

                            // drukuj
                            if (global::Program.Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                            {
                                // The print kind names a receipt, so the matching layout is chosen
                                // for the new dok_id.
                                Drukuj drukuj = new Drukuj();
                                drukuj.rodzajWydruku = "Sprzedaż - Paragon";
                                drukuj.id = faktura.dok_id;
                                drukuj.ShowDialog();

                                // szczegoly
                                try
                                {
                                    // Details come from the sales grid's current row; errors are
                                    // ignored so they do not reach the outer catch.
                                    szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                                }
                                catch { }
                            }

                        }
                    }

                    // optima
                    else
                    {
                        // optimaPodmiot is checked before enovaBaza, as in the invoice handler.
                        if (Properties.Settings.Default.optimaPodmiot != "")
                        {
                            // czy operator jest optimy
                            if (Properties.Settings.Default.optimaOperator == "")
                            {
                                // Returns without refreshing the order grid.
                                MessageBox.Show("Wypełnij operatora optimy w ustawieniach."); return;
                            }

                            // wprowadzanie
                            try
                            {
                                // Same twelve-value layout as the invoice command for this helper,
                                // with document kind "PA".
                                string arg = "";
                                arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                                arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                                arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                                arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";

                                arg = arg + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                                arg = arg + " \"" + Properties.Settings.Default.optimaOperator + "\"";
                                arg = arg + " \"" + Properties.Settings.Default.optimaHaslo + "\"";
                                arg = arg + " \"" + Properties.Settings.Default.optimaPodmiot + "\"";
                                arg = arg + " \"" + Properties.Settings.Default.optimaMagazynId.ToString() + "\"";
                                arg = arg + " \"" + Properties.Settings.Default.optimaKatalog + "\"";
                                // rodzaj dokumentu z zewnatrz oraz wartosc przeznaczoana do wprowadzenia
                                arg = arg + " \"" + "PA" + "\"";
                                arg = arg + " \"" + dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";

                                string program = Application.StartupPath + "\\optima\\program.exe";

                                Process p = new Process();
                                p.StartInfo.Arguments = arg;
                                p.StartInfo.FileName = program;
                                p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(program);
                                p.Start();
                                // Blocks until the helper exits so the later grid refresh sees its
                                // result.
                                p.WaitForExit();
                            }
                            catch
                            {
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Optima \r\ndostępny na stronie www produktu ");
                            }
                        }

                        // enova
                        else if (Properties.Settings.Default.enovaBaza != "")
                        {

                            // czy operator jest enova
                            if (Properties.Settings.Default.enovaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora enova w ustawieniach."); return;
                            }

                            try
                            {

                                // "PA" is used to look for an existing document and "PAR" is
                                // passed as the kind to write and to record on the order.
                                string tekst = "PA";
                                string tekstZamiana = "PAR";

                                // laczenie
                                enovaLaczenie enova = new enovaLaczenie();

                                // sprawdzanie czy na dany dokumnet jest wypisnay juz dokument typu
                                enova.sprawdz(dgvSerwisGt.CurrentRow.Cells["numer"].Value.ToString(), tekst);
                                // An existing document ends the handler silently, without the grid
                                // refresh.
                                if (enova.wypisane == true) return;

                                //wypisanie dokumentu
                                enova.wypisz(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), tekst, tekstZamiana, "1");

                                //aktualizacja zlecenia
                                enova.aktualizuj(dgvSerwisGt.CurrentRow.Cells["numer"].Value.ToString(), tekstZamiana,
                                                 dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString(), tekst);
                            }
                            catch
                            {
                                // Any exception in the enovaLaczenie calls leads to this message.
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                            }

                        }
                    }
                                        
                }

                // Reloads the order grid for the current zl_id after any route that finished
                // without returning early.
                TabelaSerwisZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                                             
                return;
            }
            catch
            {
                // Same fallback as the invoice handler for any exception in the body.
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label11, 50, 50, 3000);
            }
        }
    
    }
}
