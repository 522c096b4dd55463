/*
 * Handles the filter bar of the order list and the order commands reached from the ribbon and
 * context menus of the main form. Filter controls recolour themselves and reload the order table
 * through TabelaSerwisZlecenia("0"). The shared wczytuje flag holds those reloads back while
 * filters are reset in bulk. Order commands combine a permission check through uprawnieniaOdczt,
 * the zl_id of the current grid row, state checks in zlecenieClass, and a document, print or
 * helper-process step, and then reload the order table. Grid column widths, column order,
 * colouring and font are kept in Properties.Settings.Default.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Schedule;
using Microsoft.Win32;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics.Eventing.Reader;
using MySql.Data.MySqlClient;
using System.Net.Mail;
using System.Drawing.Printing;
using System.Drawing.Configuration;
using System.Linq;
using Program.Properties;
using System.ServiceModel.Configuration;
namespace Program
{
    public partial class Form1 : System.Windows.Forms.Form
            {
        /// <summary>
        /// Turns one value into a command-line argument, with a leading space and surrounding
        /// quotes. It is escaped under the usual Windows splitting rules, where backslashes are
        /// literal unless they come before a quote, so the launched program gets the text back
        /// unchanged. A null value becomes the empty argument written as two quotes.
        /// </summary>
        private static string argumentWpfCudzyslow(string wartosc)
        {
            string tekst = wartosc ?? "";
            // Each run of backslashes before a quote is doubled, and the quote gets its own
            // backslash. For example, a"b becomes a\"b, and x\" becomes x\\\", so both the
            // backslash and the quote survive splitting.
            tekst = System.Text.RegularExpressions.Regex.Replace(tekst, @"(\\*)""", @"$1$1\""");
            // Backslashes at the very end are doubled because the closing quote added below would
            // otherwise be read as escaped. For example, C:\dir\ becomes C:\dir\\ and the argument
            // ends where it should.
            tekst = System.Text.RegularExpressions.Regex.Replace(tekst, @"(\\+)$", @"$1$1");
            // The leading space separates this argument from the previous one when the results are
            // concatenated.
            return " \"" + tekst + "\"";
        }
        /// <summary>
        /// Issues a WZv document from the selected order. The guard checks run in a fixed order,
        /// and any of them can end the handler. After that, the branch whose text equals
        /// programWspolpraca, if any, issues the document. The table of the chosen program is then
        /// reloaded on the same zl_id.
        /// </summary>
        private void wypiszWZvZeZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any other program returns before the grid is read.
            DataGridView dgvPrzyjeciaWydania = null;
            Label labelToolTipPowiazaniaKokpit = null;
            // SerwisGT uses dgvSerwisGt with label11 as the tooltip anchor. Optyk and Produkcja
            // share dgvOptyk with label37.
            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                labelToolTipPowiazaniaKokpit = label11;
                dgvPrzyjeciaWydania = dgvSerwisGt;
            }
            else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                labelToolTipPowiazaniaKokpit = label37;
                dgvPrzyjeciaWydania = dgvOptyk;
            }
            else
            {
                return;
            }
            // Any exception from this block ends up in the catch at the end and is shown as the
            // select-an-order hint. This includes a missing current row or a missing zl_id column.
            try
            {
                // The value is thrown away. The read only throws when no row is current or its
                // zl_id is null, which sends control to the catch before any state check runs.
                dgvPrzyjeciaWydania.CurrentRow.Cells["zl_id"].Value.ToString();
                // A true result from czyEdytowanyDokumentZlecenie ends the handler here without
                // any message of its own.
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvPrzyjeciaWydania.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false) == true) { return; }

                // A true czyWystawionoFV result blocks a second document and shows a warning
                // beside the module's label for 3000 ms.
                if (zlecenieClass.czyWystawionoFV(dgvPrzyjeciaWydania.CurrentRow.Cells["zl_id"].Value.ToString()) == true)
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", labelToolTipPowiazaniaKokpit, 50, 50, 3000);
                    return;
                }

                // Unlike the neighbouring guards, this one returns on false and shows nothing
                // itself.
                if (zlecenieClass.czyZastepczeOddano(dgvPrzyjeciaWydania.CurrentRow.Cells["zl_id"].Value.ToString()) == false)
                {
                    return;
                }

                // Reserved goods must be released first, so a true czyRezerwacja result stops the
                // handler with a warning.
                if (zlecenieClass.czyRezerwacja(dgvPrzyjeciaWydania.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", labelToolTipPowiazaniaKokpit, 50, 50, 3000);
                    return;
                }

                //Subiekt NEXO
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // WpfCzyUruchomiony is only asked when SubiektUruchamianie is set. Otherwise
                    // the flag stays false and the helper-executable branch below is taken.
                    bool czyUruchomionyNEXOpoz = false;
                    if (Properties.Settings.Default.SubiektUruchamianie == true)
                    {
                        czyUruchomionyNEXOpoz = WpfCzyUruchomiony();
                    }
                    if (czyUruchomionyNEXOpoz == true)
                    {
                        // Passes WpfZdrzenie the same 16 values, in the same order, that the other
                        // branch writes to the command line. The operation name
                        // zlecenieDokumentWZv and the selected zl_id sit in the middle of that
                        // list.
                        WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany, "zlecenieDokumentWZv", dgvPrzyjeciaWydania.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                        // The modal message box pauses this handler, so the table reload at the
                        // end waits until the user confirms they are done.
                        System.Windows.Forms.MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }
                    if (czyUruchomionyNEXOpoz == false)
                    {
                        try
                        {
                            // Builds the argument string in a fixed order that must match the 16
                            // values passed to WpfZdrzenie above. Each piece starts with its own
                            // space.
                            string argumetyWpf = "";
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(Properties.Settings.Default.connectString);
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(AppSettingManager.GetApplicationSettingActual("sqlSerwer"));
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(AppSettingManager.GetApplicationSettingActual("sqlBaza"));
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(AppSettingManager.GetApplicationSettingActual("sqlLogowanie"));
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(AppSettingManager.GetApplicationSettingActual("sqlUser"));
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(AppSettingManager.GetApplicationSettingActual("sqlPass"));
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(Properties.Settings.Default.subiektLoginNEXO);
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(Properties.Settings.Default.programUzytkownikHaslo);
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(Properties.Settings.Default.programWybrany);
                            // The literal is added without argumentWpfCudzyslow because it holds
                            // no quotes or backslashes, so the result is the same either way.
                            argumetyWpf = argumetyWpf + " " + "\"" + "zlecenieDokumentWZv" + "\"";
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(dgvPrzyjeciaWydania.CurrentRow.Cells["zl_id"].Value.ToString());
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(Properties.Settings.Default.SubiektOdzialSymbol);
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(Properties.Settings.Default.SubiektMagazynSymbol);
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(Properties.Settings.Default.programWybranyPrzeznaczenie);
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(Properties.Settings.Default.DfCzasOpoznienia.ToString());
                            // Convert.ToInt16 of the bool gives 1 or 0, so this argument is the
                            // text 1 or 0.
                            argumetyWpf = argumetyWpf + argumentWpfCudzyslow(Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                            // The helper executable lives in a subfolder of the application's
                            // startup folder, and that subfolder is also its working directory.
                            string exeWpf = System.Windows.Forms.Application.StartupPath + @"\nexo\nexo004wpf.exe";
                            System.Diagnostics.Process processWpf = new System.Diagnostics.Process();
                            processWpf.StartInfo.Arguments = argumetyWpf;
                            processWpf.StartInfo.FileName = exeWpf;
                            processWpf.StartInfo.WorkingDirectory = Path.GetDirectoryName(exeWpf);
                            // Process.Start throws when the file cannot be started, and that lands
                            // in the catch below.
                            processWpf.Start();
                            // With SubiektUruchamianie off, the UI thread blocks until the helper
                            // exits. With it on, a message box holds the handler instead. In both
                            // cases the reload below runs only afterwards.
                            if (Properties.Settings.Default.SubiektUruchamianie == false)
                            {
                                processWpf.WaitForExit();
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                            }
                        }
                        catch
                        {
                            // Any failure to start is reported as a missing add-on. The handler
                            // then continues to the reload at the end.
                            System.Windows.Forms.MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                        }
                    }

                }
                //Subiekt GT
                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // Opens WystawianieDokumentow for the order with the external document kind
                    // WZv. Its dialog result is not inspected before the reload.
                    WystawianieDokumentow dd = new WystawianieDokumentow();
                    dd.rodzajWydruku = "Zlecenie serwisowe - serwis";
                    dd.id = dgvPrzyjeciaWydania.CurrentRow.Cells["zl_id"].Value.ToString();
                    dd.rodzajDokumentuZewnetrznego = "WZv";
                    dd.ShowDialog();
                }
                // tryb samodzielny
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX"
                    && Properties.Settings.Default.optimaPodmiot == ""
                    && Properties.Settings.Default.enovaBaza == "")
                {
                    // This branch only runs in standalone mode, and only when optimaPodmiot and
                    // enovaBaza are both empty. If the configured branch symbol ProgramSymbolZlec
                    // differs from the branch filter text, the user must confirm, and the default
                    // button is No.
                    if (Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
                    {
                        if (System.Windows.Forms.MessageBox.Show("Wystawiesz dokument z oddziału: " + Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }



                    // The permission check comes after the branch prompt, so a user without the
                    // right can see that prompt before being refused.
                    if (uprawnieniaOdczt("91300011") == false)
                    {
                        System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    timer1.Start();
                    // Sets dok_typ to 20, the window caption, the lbDokument caption, zeZlecenia
                    // and zl_id before the modal ShowDialog. The window size comes from the saved
                    // OknoSprzedazFV setting.
                    fv dd = new fv();
                    dd.Size = Properties.Settings.Default.OknoSprzedazFV;
                    dd.dok_typ = "20";
                    dd.Text = "Wydanie zewnętrzne z VAT";
                    dd.lbDokument.Text = "Wydanie zewnętrzne z VAT";
                    dd.zeZlecenia = true;
                    dd.zl_id = dgvPrzyjeciaWydania.CurrentRow.Cells["zl_id"].Value.ToString();
                    dd.ShowDialog();
                    // Only an OK result passes the new dok_id to TabelaSprzedazDokumenty. When
                    // OknoSprzedazFVDrukujPoZapisie is also set, Drukuj opens for that document.
                    if (dd.DialogResult == DialogResult.OK)
                    {
                        TabelaSprzedazDokumenty(dd.dok_id);
                        if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie == true)
                        {
                            Drukuj dDrukuj = new Drukuj();
                            dDrukuj.rodzajWydruku = "Magazyn - Wydanie zewnętrzne z VAT";
                            dDrukuj.id = dd.dok_id;
                            dDrukuj.ShowDialog();
                        }
                    }
                }
                //Koniec - Tryb samodzielny
                if (Properties.Settings.Default.programWybrany == "SerwisGT")
                {
                    // The reload keeps the same zl_id. Produkcja matches neither program name
                    // here, so this handler does not reload its table.
                    TabelaSerwisZlecenia(dgvPrzyjeciaWydania.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                else if (Properties.Settings.Default.programWybrany == "Optyk")
                {
                    TabelaOptykZlecenia(dgvPrzyjeciaWydania.CurrentRow.Cells["zl_id"].Value.ToString());
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", labelToolTipPowiazaniaKokpit, 50, 50, 3000);
            }
        }
        /// <summary>
        /// Opens the SMS window prefilled from the current order. If no row is current or the cells
        /// are missing, the phone number and id stay empty and the window still opens.
        /// </summary>
        private void ribbonButton36_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200023") == false)
            {
                System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string p_Tel = "";
            string p_id = "";
            try
            {
                p_Tel = dgvSerwisGt.CurrentRow.Cells["Telefon"].Value.ToString();
                p_id = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
            }
            catch
            {
            }
            SMSokno dg = new SMSokno();
            dg.textTelefon.Text = p_Tel;
            dg.zlecenieId = p_id;
            // The message starts with a line break followed by the user's name. The caret is put
            // at position 0 so typed text lands above that signature.
            dg.textWiadomosc.Text = "\r\n" + Properties.Settings.Default.programUzytkownikNazwiskoImie;
            dg.textWiadomosc.Select(0, 0);
            dg.textWiadomosc.Select();
            dg.ShowDialog();
        }
        /// <summary>
        /// Reloads the order table with the current row's zl_id, or with "0" when no row is current
        /// or the read throws.
        /// </summary>
        private void btSzukajZlec_Click(object sender, EventArgs e)
        {

            try
            {
                TabelaSerwisZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                TabelaSerwisZlecenia("0");
            }
        }
        private void btSzukajZlecCzysc_Click(object sender, EventArgs e)
        {
            // The flag stays true through all the assignments below, so the SelectedIndexChanged
            // and TextChanged handlers skip their own reloads. A single reload follows once the
            // flag is false again.
            wczytuje = true;
            // These captions must match the strings the handlers compare exactly, including the
            // leading spaces (two before Prowadzący). Otherwise a combo stays blue after the
            // reset.
            cbZlecStatus.Text = " Wszystkie";
            cbZlecRodzaj.Text = " Wszystkie";
            cbZlecPodTyp.Text = " Podtyp - Wszystkie";
            // cbZlecWystawil keeps its current choice while it is disabled.
            if (cbZlecWystawil.Enabled == true)
            {
                cbZlecWystawil.Text = " Wystawił - dowolny";
            }
            cbZlecProwadzacy.Text = "  Prowadzący - dowolny";
            tZlecInstynkt.Text = "zgłoszenie, opis, uwagi, pola własne";
            // The vehicle combos get different all-values captions per
            // programWybranyPrzeznaczenie. Samochody gives Rodzaj and Nadwozie, and Urządzenia
            // gives Grupa and Rodzaj. Any other value leaves both captions as they are.
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
            {
                cbZlecPojRodzaj.Text = " Rodzaj - Wszystkie";
            }
            else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                cbZlecPojRodzaj.Text = " Grupa - Wszystkie";
            }
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
            {
                cbZlecPojNadwozie.Text = " Nadwozie - Wszystkie";
            }
            else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                cbZlecPojNadwozie.Text = " Rodzaj - Wszystkie";
            }
            tZlecKlient.Text = "";
            tZlecPojazd.Text = "";
            tZlecNumer.Text = "";
            // The branch filter goes back to the configured ProgramSymbolZlec rather than to
            // blank.
            tZlecOddzial.Text = Settings.Default.ProgramSymbolZlec;
            textSerwisFiltrTowar.Text = "";
            wczytuje = false;
            try
            {
                TabelaSerwisZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                TabelaSerwisZlecenia("0");
            }

        }
        /// <summary>
        /// Opens the contractor list. On OK, the Symbol of the row current in its grid becomes the
        /// client filter, which raises tZlecKlient_TextChanged.
        /// </summary>
        private void zlKlientZl_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200006") == false)
            {
                System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            kontrahenci dd = new kontrahenci();
            dd.ShowDialog();
            if (dd.DialogResult == DialogResult.OK)
            {
                tZlecKlient.Text = dd.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
            }
        }
        /// <summary>
        /// Opens the vehicle list at the saved OknoPojazdy size. On OK, the Symbol of its current
        /// row becomes the vehicle filter and raises tZlecPojazd_TextChanged.
        /// </summary>
        private void laPojZl_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200008") == false)
            {
                System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            pojazdy dd = new pojazdy();
            dd.Size = Properties.Settings.Default.OknoPojazdy;
            dd.ShowDialog();
            if (dd.DialogResult == DialogResult.OK)
            {
                tZlecPojazd.Text = dd.dgvPojazdy.CurrentRow.Cells["Symbol"].Value.ToString();
            }
        }
        /// <summary>
        /// Black marks the all-values caption and blue marks any narrowing choice. The hidden list
        /// label is emptied at the start of every change. Choosing * Wybrane opens filtrWybrane for
        /// statuses, and any other choice reloads directly, unless wczytuje is set.
        /// </summary>
        private void cbZlecStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            tZlecStatusWybrane.Visible = false;
            tZlecStatusWybrane.Text = "";
            if (cbZlecStatus.Text == " Wszystkie")
            {
                cbZlecStatus.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                cbZlecStatus.ForeColor = System.Drawing.Color.Blue;
            }
            if (wczytuje == false)
            {
                if (cbZlecStatus.Text == " * Wybrane")
                {
                    filtrWybrane dd = new filtrWybrane();
                    dd.typ = "status";
                    dd.ShowDialog();
                    // Collects each checked lista value, quoted and separated by commas, and trims
                    // the last comma. For example, two checked items A and B give Wybrane:
                    // 'A','B'. The label only becomes visible when at least one item is checked.
                    string tekst = "Wybrane: ";
                    foreach (DataRowView item in dd.chWybrane.CheckedItems)
                    {
                        tZlecStatusWybrane.Visible = true;
                        var row = item.Row;
                        tekst = tekst + "'" + row["lista"] as String + "',";
                    }
                    tekst = tekst.TrimEnd(',');
                    tZlecStatusWybrane.Text = tekst;
                    // An empty selection sets the combo back to Wszystkie instead of reloading.
                    if (tZlecStatusWybrane.Text.Replace("Wybrane: ", "") != "")
                    {
                        TabelaSerwisZlecenia("0");
                        dgvSerwisGt.Select();
                    }
                    else
                    {
                        cbZlecStatus.Text = " Wszystkie";
                    }
                    // In the standard edition the combo goes back to Wszystkie and a message says
                    // the option belongs to the PRO edition.
                    if (Properties.Settings.Default.programStandard == true)
                    {
                        cbZlecStatus.Text = " Wszystkie";
                        System.Windows.Forms.MessageBox.Show("Opcja dostępna w wersji PRO");
                    }
                }
                else
                {
                    TabelaSerwisZlecenia("0");
                    dgvSerwisGt.Select();
                }
            }
        }
        /// <summary>
        /// Same colour rule as the status combo. The reload is skipped while wczytuje holds bulk
        /// resets back.
        /// </summary>
        private void cbZlecRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbZlecRodzaj.Text == " Wszystkie")
            {
                cbZlecRodzaj.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                cbZlecRodzaj.ForeColor = System.Drawing.Color.Blue;
            }
            if (wczytuje == false)
            {
                TabelaSerwisZlecenia("0");
                dgvSerwisGt.Select();
            }
        }
        /// <summary>
        /// Subtype filter. It is black only for the exact Podtyp - Wszystkie caption, and any
        /// change outside wczytuje reloads.
        /// </summary>
        private void cbZlecPodTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbZlecPodTyp.Text == " Podtyp - Wszystkie")
            {
                cbZlecPodTyp.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                cbZlecPodTyp.ForeColor = System.Drawing.Color.Blue;
            }
            if (wczytuje == false)
            {
                TabelaSerwisZlecenia("0");
                dgvSerwisGt.Select();
            }
        }
        /// <summary>
        /// Issuer filter. It is black for Wystawił - dowolny, blue otherwise, and reloads unless
        /// wczytuje is set.
        /// </summary>
        private void cbZlecWystawil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbZlecWystawil.Text == " Wystawił - dowolny")
            {
                cbZlecWystawil.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                cbZlecWystawil.ForeColor = System.Drawing.Color.Blue;
            }

            if (wczytuje == false)
            {
                TabelaSerwisZlecenia("0");
                dgvSerwisGt.Select();
            }
        }
        /// <summary>
        /// The caption compared here has two leading spaces, matching the text btSzukajZlecCzysc
        /// writes.
        /// </summary>
        private void cbZlecProwadzacy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbZlecProwadzacy.Text == "  Prowadzący - dowolny")
            {
                cbZlecProwadzacy.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                cbZlecProwadzacy.ForeColor = System.Drawing.Color.Blue;
            }
            if (wczytuje == false)
            {
                TabelaSerwisZlecenia("0");
                dgvSerwisGt.Select();
            }
        }
        /// <summary>
        /// Accepts both all-values captions written by the clear button, Rodzaj for Samochody and
        /// Grupa for Urządzenia. Either * Wybrane caption opens filtrWybrane with typ rodzaj.
        /// </summary>
        private void cbZlecPojRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            tZlecRodzajWybrane.Visible = false;
            tZlecRodzajWybrane.Text = "";
            if (cbZlecPojRodzaj.Text == " Rodzaj - Wszystkie" || cbZlecPojRodzaj.Text == " Grupa - Wszystkie")
            {
                cbZlecPojRodzaj.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                cbZlecPojRodzaj.ForeColor = System.Drawing.Color.Blue;
            }
            if (wczytuje == false)
            {
                if (cbZlecPojRodzaj.Text == " Rodzaj * Wybrane" || cbZlecPojRodzaj.Text == " Grupa * Wybrane")
                {
                    filtrWybrane dd = new filtrWybrane();
                    dd.typ = "rodzaj";
                    dd.ShowDialog();
                    string tekst = "Wybrane: ";
                    foreach (DataRowView item in dd.chWybrane.CheckedItems)
                    {
                        tZlecRodzajWybrane.Visible = true;
                        var row = item.Row;
                        tekst = tekst + "'" + row["lista"] as String + "',";
                    }
                    tekst = tekst.TrimEnd(',');
                    tZlecRodzajWybrane.Text = tekst;
                    // With nothing checked, the combo keeps its * Wybrane caption, the label stays
                    // hidden and no reload runs. This differs from the status filter, which resets
                    // itself.
                    if (tZlecRodzajWybrane.Text.Replace("Wybrane: ", "") != "")
                    {
                        TabelaSerwisZlecenia("0");
                        dgvSerwisGt.Select();
                    }
                }
                else
                {
                    TabelaSerwisZlecenia("0");
                    dgvSerwisGt.Select();
                }
            }
        }
        /// <summary>
        /// Mirrors the kind filter for the second vehicle combo. The all-values captions are
        /// Nadwozie for Samochody and Rodzaj for Urządzenia, and the * Wybrane captions open
        /// filtrWybrane with typ nadwozie.
        /// </summary>
        private void cbZlecPojNadwozie_SelectedIndexChanged(object sender, EventArgs e)
        {
            tZlecNadwozieWybrane.Visible = false;
            tZlecNadwozieWybrane.Text = "";
            if (cbZlecPojNadwozie.Text == " Nadwozie - Wszystkie" || cbZlecPojNadwozie.Text == " Rodzaj - Wszystkie")
            {
                cbZlecPojNadwozie.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                cbZlecPojNadwozie.ForeColor = System.Drawing.Color.Blue;
            }
            if (wczytuje == false)
            {
                if (cbZlecPojNadwozie.Text == " Nadwozie * Wybrane" || cbZlecPojNadwozie.Text == " Rodzaj * Wybrane")
                {
                    filtrWybrane dd = new filtrWybrane();
                    dd.typ = "nadwozie";
                    dd.ShowDialog();
                    string tekst = "Wybrane: ";
                    foreach (DataRowView item in dd.chWybrane.CheckedItems)
                    {
                        tZlecNadwozieWybrane.Visible = true;
                        var row = item.Row;
                        tekst = tekst + "'" + row["lista"] as String + "',";
                    }
                    tekst = tekst.TrimEnd(',');
                    tZlecNadwozieWybrane.Text = tekst;
                    if (tZlecNadwozieWybrane.Text.Replace("Wybrane: ", "") != "")
                    {
                        TabelaSerwisZlecenia("0");
                        dgvSerwisGt.Select();
                    }
                }
                else
                {
                    TabelaSerwisZlecenia("0");
                    dgvSerwisGt.Select();
                }
            }
        }
        /// <summary>
        /// A click on the closing-date box reloads the table, except while wczytuje is set.
        /// </summary>
        private void chZlecDataZamkniecia_MouseClick(object sender, MouseEventArgs e)
        {
            if (wczytuje == false)
            {
                TabelaSerwisZlecenia("0");
                dgvSerwisGt.Select();
            }
        }
        /// <summary>
        /// Typing reloads on each change only when filtrySzukaniePrzyrostowe is on. Otherwise the
        /// reload waits for another trigger.
        /// </summary>
        private void tZlecKlient_TextChanged(object sender, EventArgs e)
        {
            if (wczytuje == false && Properties.Settings.Default.filtrySzukaniePrzyrostowe == true)
            {
                TabelaSerwisZlecenia("0");
            }
        }
        private void tZlecPojazd_TextChanged(object sender, EventArgs e)
        {
            if (wczytuje == false && Properties.Settings.Default.filtrySzukaniePrzyrostowe == true)
            {
                TabelaSerwisZlecenia("0");
            }
        }
        /// <summary>
        /// Unlike the client and vehicle boxes, the branch box reloads on any change outside
        /// wczytuje, whatever filtrySzukaniePrzyrostowe says.
        /// </summary>
        private void tZlecOddzial_TextChanged(object sender, EventArgs e)
        {
            if (wczytuje == false)
            {
                TabelaSerwisZlecenia("0");
            }
        }
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Clearing non-empty text raises tZlecKlient_TextChanged, which already reloads when
            // incremental search is on. The explicit reload below covers the off case, so the
            // table is refreshed once either way.
            tZlecKlient.Text = "";
            if (Properties.Settings.Default.filtrySzukaniePrzyrostowe == false)
            {
                TabelaSerwisZlecenia("0");
            }
        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Same pattern for the vehicle box: with incremental search on, the TextChanged
            // handler reloads, and with it off, the explicit call does.
            tZlecPojazd.Text = "";
            if (Properties.Settings.Default.filtrySzukaniePrzyrostowe == false)
            {
                TabelaSerwisZlecenia("0");
            }
        }
        private void tZlecKlient_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on an empty client box opens the contractor picker, unless advanced client
            // search is ticked. Spaces alone count as empty.
            if (tZlecKlient.Text.Trim() == "" && chZlecKlientZaawansowany.Checked == false)
            {
                zlKlientZl_Click(null, null);
            }
        }
        private void tZlecPojazd_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on an empty vehicle box opens the vehicle picker, unless advanced vehicle
            // search is ticked.
            if (tZlecPojazd.Text.Trim() == "" && chZlecPojZaawansowany.Checked == false)
            {
                laPojZl_Click(null, null);
            }
        }
        private void chBezDok_MouseClick(object sender, MouseEventArgs e)
        {
            // Reloads on every click, without checking wczytuje or the incremental setting.
            TabelaSerwisZlecenia("0");
        }
        /// <summary>
        /// Sums six money columns over every grid row and reports them in one message box.
        /// </summary>
        private void ribbonButton37_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200041") == false)
            {
                System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            decimal uslugiSumaNetto = 0;
            decimal uslugiSumaBrutto = 0;
            decimal towarySumaNetto = 0;
            decimal towarySumaBrutto = 0;
            decimal razemSumaNetto = 0;
            decimal razemSumaBrutto = 0;
            foreach (DataGridViewRow row in dgvSerwisGt.Rows)
            {
                // Each value comes from the displayed cell text, parsed by Convert.ToDecimal under
                // the current culture. That parsing accepts the group separators the grid shows.
                uslugiSumaNetto = uslugiSumaNetto + Convert.ToDecimal(row.Cells["Usługi netto"].FormattedValue.ToString());
                uslugiSumaBrutto = uslugiSumaBrutto + Convert.ToDecimal(row.Cells["Usługi Brutto"].FormattedValue.ToString());
                towarySumaNetto = towarySumaNetto + Convert.ToDecimal(row.Cells["Towary netto"].FormattedValue.ToString());
                towarySumaBrutto = towarySumaBrutto + Convert.ToDecimal(row.Cells["Towary Brutto"].FormattedValue.ToString());
                razemSumaNetto = razemSumaNetto + Convert.ToDecimal(row.Cells["Razem netto"].FormattedValue.ToString());
                razemSumaBrutto = razemSumaBrutto + Convert.ToDecimal(row.Cells["Razem Brutto"].FormattedValue.ToString());
            }
            // Each placeholder is replaced by its sum in n2 format. For example, 1234.5 appears as
            // 1,234.50 under an English culture, and the marks follow the current culture.
            System.Windows.Forms.MessageBox.Show("Usługi netto: {un} / Usługi Brutto: {ub}\r\nTowary netto: {tn} / Towary Brutto: {tb}\r\nRazem netto: {rn} / Razem Brutto: {rb}\r\n\r\nAby skopiować tabelę do Excela\r\nkliknij w lewy górny róg tabeli i naciścij Ctrl+C".Replace("{un}", uslugiSumaNetto.ToString("n2")).Replace("{ub}", uslugiSumaBrutto.ToString("n2")).Replace("{tn}", towarySumaNetto.ToString("n2")).Replace("{tb}", towarySumaBrutto.ToString("n2")).Replace("{rn}", razemSumaNetto.ToString("n2")).Replace("{rb}", razemSumaBrutto.ToString("n2")), "Podsumowanie tabeli zlecenia", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void ribbonButton44_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200009") == false)
            {
                System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The zl_id is taken before the calendar opens so the reload can return to it. It
            // falls back to "0" when no row is current.
            string zlecenieId = "";
            try
            {
                zlecenieId = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
            }
            catch
            {
                zlecenieId = "0";
            }
            KalendarzSerwis c = new KalendarzSerwis();

            // For three specific SubiektNIP values the calendar opens modeless and the reload
            // below runs at once. For any other value it runs after the modal calendar closes.
            if (Properties.Settings.Default.SubiektNIP == "0000000001" || Properties.Settings.Default.SubiektNIP =="0000000002" || Properties.Settings.Default.SubiektNIP =="0000000003")
            {
                c.Show();
            }
            else
            {
                c.ShowDialog();
            }
            TabelaSerwisZlecenia(zlecenieId);
        }
        private void btUstawienia_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200082") == false)
            {
                System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Opens the calendar settings in serwis mode. Afterwards, filtryZlecWidok reapplies
            // the filter layout, minLewoSerwis_Click runs when tabelaZleceniaSerwisLewa1 is set,
            // and the table reloads on the current zl_id or "0".
            KalendzrzSerwisUstawienia d = new KalendzrzSerwisUstawienia();
            d.tryb = "serwis";
            d.ShowDialog();
            filtryZlecWidok();
            if (Properties.Settings.Default.tabelaZleceniaSerwisLewa1) { minLewoSerwis_Click(null, null); }
            try
            {
                TabelaSerwisZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                TabelaSerwisZlecenia("0");
            }
        }
        private void btUstawieniaWypTabela_Click(object sender, EventArgs e)
        {
            // Applies the rental settings in a fixed order: ustawnieniaKalendarza, then
            // chWypSkokMiesiaca_CheckedChanged. After that, budujTabelaRezerwacjaKalendarz is set
            // to true before tabela_rezerwacje(true), so that call sees the flag.
            KalendzrzSerwisUstawienia d = new KalendzrzSerwisUstawienia();
            d.tryb = "wypozyczalnia";
            d.ShowDialog();
            ustawnieniaKalendarza();
            chWypSkokMiesiaca_CheckedChanged(null, null);
            budujTabelaRezerwacjaKalendarz = true;
            tabela_rezerwacje(true);
        }
        private void ribbonButton40_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200043") == false)
            {
                System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Opens Zestawienia modally once the permission check passes.
            Zestawienia dd = new Zestawienia();
            dd.ShowDialog();
        }
        private void ribbonButton43_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200024") == false)
            {
                System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string eMail = "";
            string numer = "";
            string zlecenieId = "";
            // Any failed cell read leaves the later fields empty. The mail link still opens,
            // possibly with no address or number.
            try
            {
                eMail = dgvSerwisGt.CurrentRow.Cells["E-mail"].Value.ToString();
                numer = dgvSerwisGt.CurrentRow.Cells["Numer"].Value.ToString();
                zlecenieId = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
            }
            catch
            {
            }
            // Only the subject is percent-encoded. For example, Zlecenie serwisowe Nr: 12/2020 has
            // its spaces become %20, the colon %3A and the slash %2F.
            Process.Start("mailto:" + eMail + "?subject=" + Uri.EscapeDataString("Zlecenie serwisowe Nr: " + numer));
        }
        /// <summary>
        /// Saves the current layout of the order grid and the detail grid to settings, then reloads
        /// the table through btSzukajZlec_Click.
        /// </summary>
        private void btOdswiez_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200080") == false)
            {
                System.Windows.Forms.MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Grids with fewer than two columns are skipped, so a grid that is not yet built
            // cannot overwrite a saved layout.
            if (dgvSerwisGt.Columns.Count >= 2)
            {
                try
                {
                    string serwisZleceniaKolumny = "";
                    foreach (DataGridViewColumn kolumna in dgvSerwisGt.Columns)
                    {
                        // Widths are saved in column-index order. For example, widths 120, 80 and
                        // 200 become 120;80;200 once the trailing semicolon is trimmed.
                        serwisZleceniaKolumny = serwisZleceniaKolumny + kolumna.Width + ";";
                    }
                    serwisZleceniaKolumny = serwisZleceniaKolumny.TrimEnd(';');
                    Properties.Settings.Default.tabelaZleceniaSerwis = serwisZleceniaKolumny;
                    Properties.Settings.Default.Save();
                }
                catch
                {
                }
                try
                {
                    string serwisZleceniaKolumnyKolejnosc = "";
                    foreach (DataGridViewColumn kolumna in dgvSerwisGt.Columns)
                    {
                        // DisplayIndex is stored per column in the same index order, which records
                        // how the user reordered the columns. Each list has its own try and Save,
                        // so a failure in one still keeps the other.
                        serwisZleceniaKolumnyKolejnosc = serwisZleceniaKolumnyKolejnosc + kolumna.DisplayIndex + ";";
                    }
                    serwisZleceniaKolumnyKolejnosc = serwisZleceniaKolumnyKolejnosc.TrimEnd(';');

                    Properties.Settings.Default.tabelaZleceniaSerwisKolejnosc = serwisZleceniaKolumnyKolejnosc;
                    Properties.Settings.Default.Save();
                }
                catch
                {
                }
            }
            if (dgvSzczegolyZlecenie.Columns.Count >= 2)
            {
                try
                {
                    // The detail grid keeps its column widths only, not its column order.
                    string serwisZleceniaKolumny = "";
                    foreach (DataGridViewColumn kolumna in dgvSzczegolyZlecenie.Columns)
                    {
                        serwisZleceniaKolumny = serwisZleceniaKolumny + kolumna.Width + ";";
                    }
                    serwisZleceniaKolumny = serwisZleceniaKolumny.TrimEnd(';');
                    Properties.Settings.Default.tabelaZleceniaSerwisSzczegoly = serwisZleceniaKolumny;
                    Properties.Settings.Default.Save();
                }
                catch
                {
                }
            }
            btSzukajZlec_Click(null, null);
        }

        /// <summary>
        /// Saves the grid's multi-row state; it is true while more than one row is selected.
        /// </summary>
        private void multiselectRow(DataGridView dgv)
        {
            // The flag is false for zero or one selected row.
            multiSelect = dgv.SelectedRows.Count > 1;
        }

        private void dgvSerwisGt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter opens the current order through poprawZlecenie(false). Handled stops the
                // grid from also moving to the next row.
                poprawZlecenie(false);
                e.Handled = true;
            }
        }

        private void tZlecNumer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits and control keys such as Backspace pass through, and any other character is
            // dropped. For example, typing a leaves the box unchanged.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
        }

        private void tOptNumer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same digits-only rule applies to the order number box of the Optyk grid.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar)) e.Handled = true;
        }

        /// <summary>
        /// Enter in the branch symbol box reloads the lists for the typed branch.
        /// </summary>
        private void textSymbolZlec_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return converts to character 13, which is the KeyChar the Enter key produces.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                textSymbolZlec_TextChanged(null, null);
            }
        }

        private void btSerwisZleceniaKolor_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200081"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Toggles colouring and shows the new state in a tooltip at the button's right edge
            // for 3000 ms. The setting is then saved, and the reload applies it.
            Properties.Settings.Default.tabelaZleceniaSerwisKolor = !Properties.Settings.Default.tabelaZleceniaSerwisKolor;
            toolTip11.ToolTipTitle = "Kolorowanie zleceń";
            toolTip11.ToolTipIcon = ToolTipIcon.Warning;
            toolTip11.Show(Properties.Settings.Default.tabelaZleceniaSerwisKolor ? "Zlecenia będą kolorowane" : "Zlecenia nie będą kolorowane", btSerwisZleceniaKolor, btSerwisZleceniaKolor.Width, 0, 3000);
            Properties.Settings.Default.Save();
            btSzukajZlec_Click(null, null);
        }

        private void btSerwisZleceniaCzcionka_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200083"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                // The dialog starts from the grid's current font.
                fontDialog1.Font = dgvSerwisGt.DefaultCellStyle.Font;
                // The ShowDialog result is not read. On Cancel, the dialog's Font keeps the value
                // set above, so the current font is saved again.
                fontDialog1.ShowDialog();
                Properties.Settings.Default.tabelaZleceniaSerwisCzcionka = fontDialog1.Font;
                Properties.Settings.Default.Save();
            }
            catch (Exception x) { MessageBox.Show(x.Message); }
            // The reload runs even when saving failed, so the grid is redrawn with the saved font.
            btSzukajZlec_Click(null, null);
        }

        /// <summary>
        /// Returns the order grid and its hint label of the chosen module.
        /// </summary>
        private DataGridView dgvZleceniaModulu(out Label lTemat)
        {
            if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                lTemat = label37;
                return dgvOptyk;
            }
            // Any program other than Optyk and Produkcja, not only SerwisGT, gets the service grid
            // and label11.
            lTemat = label11;
            return dgvSerwisGt;
        }

        private void odswiezZleceniaModulu(string zl_id)
        {
            // Produkcja shares the Optyk table. Every other program value refreshes the service
            // table.
            if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
                TabelaOptykZlecenia(zl_id);
            else
                TabelaSerwisZlecenia(zl_id);
        }

        /// <summary>
        /// Prints the selected order with the first template of the given kind, for example
        /// "Zlecenie serwisowe - inspekcja".
        /// </summary>
        private void drukujZlecenieWzorzec(string rodzaj)
        {
            Label lTemat;
            DataGridView dgvTemat = dgvZleceniaModulu(out lTemat);
            try
            {
                // zl_id must parse as a number above zero. A value of 0, an empty value or a
                // non-numeric value reaches the hint below.
                if (Convert.ToInt64(dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString()) > 0)
                {
                    // The template kind comes from the program name, with SerwisGT turned into
                    // serwisowe and then lowercased. For example, SerwisGT with inspekcja gives
                    // Zlecenie serwisowe - inspekcja, and Optyk with specjalne 1 gives Zlecenie
                    // optyk - specjalne 1.
                    new Drukuj() { rodzajWydruku = "Zlecenie " + Properties.Settings.Default.programWybrany.Replace("SerwisGT", "serwisowe").ToLower() + " - " + rodzaj, id = dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString() }.ShowDialog();
                    // Returning after the print dialog keeps the select-an-order hint for the
                    // failure paths only.
                    return;
                }
            }
            catch { }
            toolTip11.ToolTipTitle = "Zaznacz zlecenie";
            toolTip11.ToolTipIcon = ToolTipIcon.Warning;
            toolTip11.Show("\r\nProszę zaznaczyć zlecenie", lTemat, 50, 50, 3000);
        }

        private void drukujInspekcjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            drukujZlecenieWzorzec("inspekcja");
        }

        private void drukujSpecjalne1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            drukujZlecenieWzorzec("specjalne 1");
        }

        private void drukujSpecjalne2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            drukujZlecenieWzorzec("specjalne 2");
        }

        private void wypiszFVZeZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Optyk and Produkcja use ribbonButton84_Click, and every other program uses
            // ribbonButton33_Click.
            if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
                ribbonButton84_Click(null, null);
            else
                ribbonButton33_Click(null, null);
        }

        private void wypiszParagonZeZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The receipt entry calls ribbonButton34_Click for every program.
            ribbonButton34_Click(null, null);
        }

        private void wypiszRWZeZleceniaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This second menu entry calls the first RW handler with null arguments.
            wypiszRWZeZleceniaToolStripMenuItem_Click(null, null);
        }

        private void wypiszWZvZeZleceniaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This second menu entry calls the full WZv handler above, guards included.
            wypiszWZvZeZleceniaToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Issues a customer order (ZK, dok_typ 2010) or a supplier order (ZD, dok_typ 2510) from
        /// the selected service order, in the program's own sales window or, in Subiekt GT mode,
        /// through WystawianieDokumentow.
        /// </summary>
        private void wypiszZamowienieZeZlecenia(string dok_typ, string nazwa, string rodzajGT)
        {
            // The permission is checked before the grid is read, so a refused user gets no
            // selection hint.
            if (!uprawnieniaOdczt("91200020")) { MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
            Label lTemat;
            DataGridView dgvTemat = dgvZleceniaModulu(out lTemat);
            try
            {
                string zl_id = dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString();
                // A true czyEdytowanyDokumentZlecenie result ends the handler without a reload.
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(zl_id, Properties.Settings.Default.programWybrany, false)) return;
                // Only two programWspolpraca values issue a document. Any other value skips
                // straight to the reload.
                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    new WystawianieDokumentow() { rodzajWydruku = "Zlecenie serwisowe - serwis", id = zl_id, rodzajDokumentuZewnetrznego = rodzajGT }.ShowDialog();
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    fv f = new fv();
                    f.Size = Properties.Settings.Default.OknoSprzedazFV;
                    f.dok_typ = dok_typ;
                    f.Text = nazwa;
                    f.lbDokument.Text = nazwa;
                    f.zeZlecenia = true;
                    f.zl_id = zl_id;
                    f.ShowDialog();
                }
                // The reload runs whatever either dialog returned, and always on the same zl_id.
                odswiezZleceniaModulu(zl_id);
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", lTemat, 50, 50, 3000);
            }
        }

        private void wypiszZKZeZleceniaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            wypiszZamowienieZeZlecenia("2010", "Zamówienie od klienta", "ZK");
        }

        private void wypiszZDZeZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            wypiszZamowienieZeZlecenia("2510", "Zamówienie do dostawcy", "ZD");
        }

        /// <summary>
        /// Closes the selected order without a sales document: zl_dokid '-1' is the marker the
        /// "bez dok." filter leaves out.
        /// </summary>
        private void zakończBezDokumentuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Label lTemat;
            DataGridView dgvTemat = dgvZleceniaModulu(out lTemat);
            try
            {
                string zl_id = dgvTemat.CurrentRow.Cells["zl_id"].Value.ToString();
                // An order that already has a document cannot be closed this way, and the warning
                // shows for 3000 ms.
                if (zlecenieClass.czyWystawionoFV(zl_id))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", lTemat, 50, 50, 3000);
                    return;
                }
                // The default button is No, so pressing Enter does not close the order.
                if (MessageBox.Show("Zakończyć zlecenie bez dokumentu?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
                using (SqlConnection con = new SqlConnection(polacz))
                {
                    con.Open();
                    // The id is passed as a parameter, and the connection is disposed when the
                    // using block ends.
                    SqlCommand cmd = new SqlCommand("update nex_wyp_SerZlecenia set zl_dokid='-1' where zl_id=@id", con);
                    cmd.Parameters.AddWithValue("@id", zl_id);
                    cmd.ExecuteNonQuery();
                }
                // The module table reloads on the same order so the row shows its new state.
                odswiezZleceniaModulu(zl_id);
            }
            catch
            {
                // Any failure above, including a database error during the update, lands here and
                // shows the select-an-order hint.
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", lTemat, 50, 50, 3000);
            }
        }
    }
}
