/*
 * Runs an add-item flow in two variants: tBtDodajU_Click uses the action "dodajusluge" and
 * DodajUsluge, and tBtDodajT_Click uses "dodajtowar" and DodajTowar. Each handler checks a
 * permission code through uprawnieniaOdczt, then picks one of three back ends by the text of the
 * programWspolpraca setting. The standalone mode shows the local TowarAdd dialog and passes its
 * symbol to tabela. The NEXO mode hands sixteen positional values to WpfZdrzenie or to a helper
 * executable. The GT mode drives either a Navireo COM object or an InsERT.GT session. The form
 * field symbol carries the new item's symbol onward, and button3_Click is called with null
 * arguments once it holds text; if programWspolpraca matches none of the three strings, nothing
 * happens after the permission check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Web.WebView2.WinForms;

namespace Program
{
    public partial class Towary : System.Windows.Forms.Form
    {
        /// <summary>
        /// Every branch works on one kind of record: the dialog hides button1, the NEXO helper gets
        /// "dodajusluge", and both GT variants call DodajUsluge. The result returns either through
        /// the dialog's own symbol field or through this form's symbol.Text.
        /// </summary>
        private void tBtDodajU_Click(object sender, EventArgs e)
        {
            // A false result stops the handler before any setting is read, so no back end is
            // contacted.
            if (uprawnieniaOdczt("10200001") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (Properties.Settings.Default["programWspolpraca"].ToString() == "Tryb samodzielny VeldaniaNEX")
            {
                // && binds tighter than ||, so this blocks in three cases: enovaPodmiot non-empty
                // together with enovaMagazynId above 0, optimaPodmiot non-empty on its own, or
                // wfmagPodmiot above 0 together with SubiektNIP differing from the literal. For
                // example, enovaPodmiot "A" with enovaMagazynId 0, optimaPodmiot empty and
                // wfmagPodmiot 0 does not block, but optimaPodmiot "B" alone does.
                if (Properties.Settings.Default.enovaPodmiot != "" && Properties.Settings.Default.enovaMagazynId > 0 || Properties.Settings.Default.optimaPodmiot != "" || Properties.Settings.Default.wfmagPodmiot > 0 && Properties.Settings.Default.SubiektNIP != "8441836803")
                {
                    MessageBox.Show("Pracujesz w trybie synchronizacji z programem magazynowym, dodaj w programie magazynowym");
                    return;
                }
                // ShowDialog is modal, so the result check below runs only after the dialog
                // closes.
                TowarAdd okno = new TowarAdd();
                // Hiding button1 is the only setup difference from the goods handler, which hides
                // button2 instead.
                okno.button1.Visible = false;
                okno.ShowDialog();
                // Only an OK result continues. chStan is cleared before tabela runs, and tabela
                // receives the dialog's own symbol text, trimmed.
                if (okno.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    chStan.Checked = false;
                    tabela(okno.symbol.Text.Trim());
                }
            }
            else if (Properties.Settings.Default["programWspolpraca"].ToString() == "Subiekt NEXO lub Rewizor NEXO")
            {
                // Stays false unless SubiektUruchamianie is on, so with that setting off
                // WpfCzyUruchomiony is never called and a new helper process is always started.
                bool czyUruchomionoNEXO = false;
                if ((bool)Properties.Settings.Default["SubiektUruchamianie"])
                {
                    czyUruchomionoNEXO = WpfCzyUruchomiony();
                }
                if (czyUruchomionoNEXO)
                {
                    // Passes the same sixteen values, in the same order, that the else path below
                    // packs into the command line: "dodajusluge" as the action, "0" after it, and
                    // finally the SubiektUruchamianie flag turned into 1 or 0.
                    WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"),
                    AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"),
                    Program.Properties.Settings.Default["subiektLoginNEXO"].ToString(), Program.Properties.Settings.Default["programUzytkownikHaslo"].ToString(),
                    Program.Properties.Settings.Default["programWybrany"].ToString(), "dodajusluge", "0", Properties.Settings.Default.SubiektOdzialSymbol,
                    Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                    // The modal prompt appears only when symbol already holds text; it keeps the
                    // handler waiting until the user confirms, before button3_Click runs below.
                    if (symbol.Text.Trim() != "")
                    {
                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }
                }
                // Taken whenever no running instance was used, including every case where
                // SubiektUruchamianie is off.
                if (czyUruchomionoNEXO == false)
                {
                    try
                    {
                        // Each value gets a leading space and is wrapped in double quotes. A
                        // connect string "C" followed by server "S" gives the string starting `
                        // "C" "S"`. The order mirrors the WpfZdrzenie call above.
                        string argumenty = "";
                        argumenty = argumenty + " \"" + Properties.Settings.Default.connectString + "\"";
                        argumenty = argumenty + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                        argumenty = argumenty + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                        argumenty = argumenty + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                        argumenty = argumenty + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                        argumenty = argumenty + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                        argumenty = argumenty + " \"" + Program.Properties.Settings.Default["subiektLoginNEXO"].ToString() + "\"";
                        argumenty = argumenty + " \"" + Program.Properties.Settings.Default["programUzytkownikHaslo"].ToString() + "\"";
                        argumenty = argumenty + " \"" + Program.Properties.Settings.Default["programWybrany"].ToString() + "\"";
                        argumenty += " \"dodajusluge\"";
                        argumenty += " \"0\"";
                        argumenty = argumenty + " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                        argumenty = argumenty + " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                        argumenty = argumenty + " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                        argumenty = argumenty + " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                        // Convert.ToInt16 turns true into "1" and false into "0".
                        argumenty = argumenty + " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";

                        // The helper is looked up in a nexo subfolder of the application's startup
                        // folder, and the same folder becomes its working directory.
                        string aplikacja = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                        System.Diagnostics.Process proc = new System.Diagnostics.Process();
                        proc.StartInfo.Arguments = argumenty;
                        proc.StartInfo.FileName = aplikacja;
                        proc.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(aplikacja);
                        proc.Start();
                        // With SubiektUruchamianie off, the UI thread blocks in WaitForExit until
                        // the helper ends. With it on, the process keeps running and only the
                        // modal message box pauses the handler.
                        if ((bool)Properties.Settings.Default["SubiektUruchamianie"] == false)
                            proc.WaitForExit();
                        else
                            MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                    }
                    catch
                    {
                        // Any exception while building or starting the process, such as
                        // Process.Start failing on a missing file, ends here with an install hint
                        // instead of propagating.
                        MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                    }
                }
                // Whichever path ran, button3_Click is called only if symbol is non-empty after
                // trimming.
                if (symbol.Text.Trim() != "")
                {
                    button3_Click(null, null);
                }
            }
            else if (Properties.Settings.Default["programWspolpraca"].ToString() == "Subiekt GT lub Rewizor GT")
            {
                // The setting is compared as the text "True"; any other value selects the
                // InsERT.GT branch below.
                if (Properties.Settings.Default["programWspolpracaNavireo"].ToString() == "True") // Navireo
                {
                    try
                    {
                        // Finds the operator by the text uz_Nazwisko, a space, then uz_Imie,
                        // matched against programUzytkownikNazwiskoImie. A null setting is sent as
                        // an empty string, and the value is bound as a parameter rather than
                        // spliced into the SQL.
                        SqlConnection conn = new SqlConnection(polacz);
                        SqlCommand cmd = new SqlCommand("select uz_id, uz_Nazwisko+' '+uz_Imie, * from pd_Uzytkownik where uz_Nazwisko+' '+uz_Imie=@nazwa", conn);
                        cmd.Parameters.AddWithValue("@nazwa", Properties.Settings.Default.programUzytkownikNazwiskoImie ?? "");
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable ds = new DataTable();
                        // Fill opens a closed connection itself and closes it again, so no
                        // explicit Open is needed before it.
                        da.Fill(ds);
                        conn.Close();
                        int iduzytkownika;
                        // Exactly one matching row is required; zero or several rows show a
                        // message and return before any COM object exists. uz_id goes through
                        // Convert.ToInt16, so an id of 42 becomes 42, while one above 32767 throws
                        // and lands in the 987 handler.
                        if (ds.Rows.Count == 1)
                            iduzytkownika = Convert.ToInt16(ds.Rows[0][0].ToString());
                        else
                        {
                            MessageBox.Show("Nie znaleziono użytkownika Navireo");
                            return;
                        }

                        // The object is created from its class id and cast with as, so an instance
                        // of another type gives null.
                        var obpNavireo = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("02A5FA83-938F-4AB2-87CE-BAB5A0B3DC57"))) as InsERT.Navireo;

                        // The second argument sets how the SQL connection authenticates: Windows
                        // with empty credentials, or mixed with sqlUser and sqlPass. The trailing
                        // arguments always log the operator in by iduzytkownika and
                        // programUzytkownikHaslo.
                        if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True") // uwierzytelnianie Windows (True) lub mieszane (False)
                            obpNavireo.Zaloguj(AppSettingManager.GetApplicationSettingActual("sqlSerwer"), InsERT.AutentykacjaEnum.gtaAutentykacjaWindows, "", "", AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "", InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, iduzytkownika, Program.Properties.Settings.Default.programUzytkownikHaslo);
                        else
                            obpNavireo.Zaloguj(AppSettingManager.GetApplicationSettingActual("sqlSerwer"), InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "", InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, iduzytkownika, Program.Properties.Settings.Default.programUzytkownikHaslo);

                        // Window visibility follows SubiektUruchamianie, read here as the text
                        // "True".
                        if (Properties.Settings.Default["SubiektUruchamianie"].ToString() == "True")
                            obpNavireo.Okno.Widoczne = true;
                        else
                            obpNavireo.Okno.Widoczne = false;

                        // Errors while creating or showing the record are reported as 988 and
                        // still allow Zakoncz below to run.
                        try
                        {
                            InsERT.Towar oTRT = null;
                            // Wyswietl(true) shows the new record, and Symbol is read only after
                            // it returns.
                            oTRT = obpNavireo.TowaryManager.DodajUsluge();
                            oTRT.Wyswietl(true); //aby usunac komunikat w innej kasie

                            // Any failure while reading Symbol or inside button3_Click is ignored
                            // silently, so Zamknij is still reached.
                            try
                            {
                                symbol.Text = oTRT.Symbol;
                                button3_Click(null, null);
                            }
                            catch
                            { }

                            oTRT.Zamknij(); //aby usunac komunikat w innej kasie
                        }
                        catch (Exception bd)
                        {
                            MessageBox.Show("błądn988: " + bd.Message.ToString());
                        }

                        // Reached after success or after a handled 988 error. An exception earlier
                        // in the outer try, from the lookup, the COM creation or the login, skips
                        // it and shows 987.
                        obpNavireo.Zakoncz(); // koniec polaczenia
                    }
                    catch (Exception bd)
                    {
                        MessageBox.Show("błądn987: " + bd.Message.ToString());
                    }
                }
                else
                {
                    // Server, base and operator are always set. SQL user and password are set only
                    // when sqlLogowanie is not "True".
                    InsERT.GT oGT = new InsERT.GT();
                    oGT.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                    oGT.Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
                    oGT.Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");
                    if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True") // uwierzytelnianie Windows (True) lub mieszane (False)
                        oGT.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                    else
                    {
                        oGT.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                        oGT.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");
                    }
                    oGT.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                    oGT.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;

                    InsERT.Subiekt Subiekt_GT = null;
                    try
                    {
                        // Starts visibly with add-ons when SubiektUruchamianie is "True", and
                        // hidden without add-ons otherwise.
                        if (Properties.Settings.Default["SubiektUruchamianie"].ToString() == "True")
                            Subiekt_GT = (InsERT.Subiekt)oGT.Uruchom((int)InsERT.uruchomDodatkiEnum.gtaUruchomDodatki, (int)InsERT.uruchomWidoczneEnum.gtaUruchomWidoczne);
                        else
                            Subiekt_GT = (InsERT.Subiekt)oGT.Uruchom((int)InsERT.uruchomDodatkiEnum.gtaUruchomBezDodatkow, (int)InsERT.uruchomWidoczneEnum.gtaUruchomUkryte);


                        InsERT.TowaryManager man = null;
                        InsERT.Towar towar = null;
                        man = Subiekt_GT.TowaryManager;

                        // The main window is hidden right after start in both cases, even after a
                        // visible launch.
                        Subiekt_GT.Okno.Widoczne = false;


                        {
                            // This bare block runs once: create the record, show it, copy its
                            // symbol, close it.
                            towar = man.DodajUsluge();
                            towar.Wyswietl(true); //aby usunac komunikat w innej kasie

                            try
                            {
                                // Failures in reading Symbol or in button3_Click are swallowed so
                                // towar.Zamknij still runs.
                                symbol.Text = towar.Symbol;
                                button3_Click(null, null);
                            }
                            catch
                            { }

                            towar.Zamknij(); //aby usunac komunikat w innej kasie
                        }
                    }
                    catch (Exception bd)
                    {
                        // Any other failure, including one thrown by Uruchom, is shown with its
                        // message.
                        MessageBox.Show("Błąd dodawania: \r\n" + bd.Message);
                    }
                    finally
                    {
                        // Zakoncz is attempted even after errors. Its own empty catch also absorbs
                        // the case where Uruchom threw and Subiekt_GT is still null.
                        try { Subiekt_GT.Zakoncz(); } catch { }
                    }
                }
            }
        }

        /// <summary>
        /// Follows tBtDodajU_Click step for step, with permission "10200002", button2 hidden
        /// instead of button1, the action "dodajtowar", and DodajTowar in both GT variants. Each
        /// block here has its counterpart at the same place in that handler.
        /// </summary>
        private void tBtDodajT_Click(object sender, EventArgs e)
        {
            // A false result ends the handler before any back end is touched.
            if (uprawnieniaOdczt("10200002") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (Properties.Settings.Default["programWspolpraca"].ToString() == "Tryb samodzielny VeldaniaNEX")
            {
                // Same precedence as in the other handler: enova needs both podmiot and magazyn
                // id, optima needs only podmiot, and wfmag needs podmiot above 0 plus SubiektNIP
                // differing from the literal.
                if (Properties.Settings.Default.enovaPodmiot != "" && Properties.Settings.Default.enovaMagazynId > 0 || Properties.Settings.Default.optimaPodmiot != "" || Properties.Settings.Default.wfmagPodmiot > 0 && Properties.Settings.Default.SubiektNIP != "8441836803")
                {
                    MessageBox.Show("Pracujesz w trybie synchronizacji z programem magazynowym, dodaj w programie magazynowym");
                    return;
                }
                TowarAdd okno = new TowarAdd();
                // button2 is hidden here, where the other handler hides button1.
                okno.button2.Visible = false;
                okno.ShowDialog();
                // On OK, chStan is cleared first, then tabela gets the dialog's trimmed symbol;
                // any other result leaves the list as it was.
                if (okno.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    chStan.Checked = false;
                    tabela(okno.symbol.Text.Trim());
                }
            }
            else if (Properties.Settings.Default["programWspolpraca"].ToString() == "Subiekt NEXO lub Rewizor NEXO")
            {
                bool czyUruchomionoNEXO = false;
                // WpfCzyUruchomiony is consulted only when SubiektUruchamianie is on.
                if ((bool)Properties.Settings.Default["SubiektUruchamianie"])
                {
                    czyUruchomionoNEXO = WpfCzyUruchomiony();
                }
                if (czyUruchomionoNEXO)
                {
                    // Same sixteen values as the command line below, with "dodajtowar" in the
                    // action position.
                    WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"),
                    AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"),
                    Program.Properties.Settings.Default["subiektLoginNEXO"].ToString(), Program.Properties.Settings.Default["programUzytkownikHaslo"].ToString(),
                    Program.Properties.Settings.Default["programWybrany"].ToString(), "dodajtowar", "0", Properties.Settings.Default.SubiektOdzialSymbol,
                    Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                    // The confirmation prompt appears only when symbol is already filled.
                    if (symbol.Text.Trim() != "")
                    {
                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }
                }
                if (czyUruchomionoNEXO == false)
                {
                    try
                    {
                        // Positional, space-separated, quoted values in the same order as the
                        // WpfZdrzenie call above.
                        string argumenty = "";
                        argumenty = argumenty + " \"" + Properties.Settings.Default.connectString + "\"";
                        argumenty = argumenty + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                        argumenty = argumenty + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                        argumenty = argumenty + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                        argumenty = argumenty + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                        argumenty = argumenty + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                        argumenty = argumenty + " \"" + Program.Properties.Settings.Default["subiektLoginNEXO"].ToString() + "\"";
                        argumenty = argumenty + " \"" + Program.Properties.Settings.Default["programUzytkownikHaslo"].ToString() + "\"";
                        argumenty = argumenty + " \"" + Program.Properties.Settings.Default["programWybrany"].ToString() + "\"";
                        // The action word is the only value that differs from the other handler's
                        // argument list.
                        argumenty += " \"dodajtowar\"";
                        argumenty += " \"0\"";
                        argumenty = argumenty + " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                        argumenty = argumenty + " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                        argumenty = argumenty + " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                        argumenty = argumenty + " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                        argumenty = argumenty + " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";

                        // The path is relative to the startup folder, which also becomes the
                        // working directory.
                        string aplikacja = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                        System.Diagnostics.Process proc = new System.Diagnostics.Process();
                        proc.StartInfo.Arguments = argumenty;
                        proc.StartInfo.FileName = aplikacja;
                        proc.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(aplikacja);
                        proc.Start();
                        // Waits for the helper when SubiektUruchamianie is off; otherwise a modal
                        // prompt stands in for the wait.
                        if ((bool)Properties.Settings.Default["SubiektUruchamianie"] == false)
                            proc.WaitForExit();
                        else
                            MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                    }
                    catch
                    {
                        // Any failure to start the helper shows this hint, and execution continues
                        // to the symbol check.
                        MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                    }
                }
                // button3_Click runs only when symbol holds non-blank text.
                if (symbol.Text.Trim() != "")
                {
                    button3_Click(null, null);
                }
            }
            else if (Properties.Settings.Default["programWspolpraca"].ToString() == "Subiekt GT lub Rewizor GT")
            {
                // Only the exact text "True" selects Navireo.
                if (Properties.Settings.Default["programWspolpracaNavireo"].ToString() == "True") // Navireo
                {
                    try
                    {
                        // The name is matched as "Nazwisko Imie"; a null setting becomes an empty
                        // string, which the comparison then uses.
                        SqlConnection conn = new SqlConnection(polacz);
                        SqlCommand cmd = new SqlCommand("select uz_id, uz_Nazwisko+' '+uz_Imie, * from pd_Uzytkownik where uz_Nazwisko+' '+uz_Imie=@nazwa", conn);
                        cmd.Parameters.AddWithValue("@nazwa", Properties.Settings.Default.programUzytkownikNazwiskoImie ?? "");
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        DataTable ds = new DataTable();
                        da.Fill(ds);
                        conn.Close();
                        int iduzytkownika;
                        // Zero or several matches return early; a single uz_id is narrowed through
                        // Convert.ToInt16.
                        if (ds.Rows.Count == 1)
                            iduzytkownika = Convert.ToInt16(ds.Rows[0][0].ToString());
                        else
                        {
                            MessageBox.Show("Nie znaleziono użytkownika Navireo");
                            return;
                        }

                        // Same class id and as-cast as in the other handler.
                        var obpNavireo = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("02A5FA83-938F-4AB2-87CE-BAB5A0B3DC57"))) as InsERT.Navireo;

                        // Windows or mixed SQL authentication is chosen by sqlLogowanie, while the
                        // operator login uses iduzytkownika with programUzytkownikHaslo.
                        if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True") // uwierzytelnianie Windows (True) lub mieszane (False)
                            obpNavireo.Zaloguj(AppSettingManager.GetApplicationSettingActual("sqlSerwer"), InsERT.AutentykacjaEnum.gtaAutentykacjaWindows, "", "", AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "", InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, iduzytkownika, Program.Properties.Settings.Default.programUzytkownikHaslo);
                        else
                            obpNavireo.Zaloguj(AppSettingManager.GetApplicationSettingActual("sqlSerwer"), InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "", InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, iduzytkownika, Program.Properties.Settings.Default.programUzytkownikHaslo);

                        // The flag is cast to bool directly; for a bool setting this equals the
                        // "True" text test in the other handler.
                        if ((bool)Properties.Settings.Default["SubiektUruchamianie"])
                            obpNavireo.Okno.Widoczne = true;
                        else
                            obpNavireo.Okno.Widoczne = false;

                        // Errors in this block are reported as 988, and Zakoncz still runs
                        // afterwards.
                        try
                        {
                            InsERT.Towar oTRT = null;
                            // The record is shown before its symbol is copied into this form.
                            oTRT = obpNavireo.TowaryManager.DodajTowar();
                            oTRT.Wyswietl(true); //aby usunac komunikat w innej kasie

                            // Failures while copying the symbol or in button3_Click are ignored so
                            // the record still gets closed.
                            try
                            {
                                symbol.Text = oTRT.Symbol;
                                button3_Click(null, null);

                            }
                            catch
                            { }

                            oTRT.Zamknij(); //aby usunac komunikat w innej kasie
                        }
                        catch (Exception bd)
                        {
                            MessageBox.Show("błądn988: " + bd.Message.ToString());
                        }

                        // Skipped when the lookup, COM creation or login threw; those errors show
                        // 987 instead.
                        obpNavireo.Zakoncz(); // koniec polaczenia
                    }
                    catch (Exception bd)
                    {
                        MessageBox.Show("błądn987: " + bd.Message.ToString());
                    }
                }
                else
                {
                    // Credentials follow sqlLogowanie: Windows needs none, mixed mode takes
                    // sqlUser and sqlPass.
                    InsERT.GT oGT = new InsERT.GT();
                    oGT.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                    oGT.Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
                    oGT.Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");
                    if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True") // uwierzytelnianie Windows (True) lub mieszane (False)
                        oGT.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                    else
                    {
                        oGT.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                        oGT.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");
                    }
                    oGT.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                    oGT.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;

                    InsERT.Subiekt Subiekt_GT = null;
                    try
                    {
                        // The launch mode follows SubiektUruchamianie: visible with add-ons, or
                        // hidden without them.
                        if ((bool)Properties.Settings.Default["SubiektUruchamianie"])
                            Subiekt_GT = (InsERT.Subiekt)oGT.Uruchom((int)InsERT.uruchomDodatkiEnum.gtaUruchomDodatki, (int)InsERT.uruchomWidoczneEnum.gtaUruchomWidoczne);
                        else
                            Subiekt_GT = (InsERT.Subiekt)oGT.Uruchom((int)InsERT.uruchomDodatkiEnum.gtaUruchomBezDodatkow, (int)InsERT.uruchomWidoczneEnum.gtaUruchomUkryte);


                        InsERT.TowaryManager man = null;
                        InsERT.Towar towar = null;
                        man = Subiekt_GT.TowaryManager;

                        // The main window is hidden after start regardless of the launch mode.
                        Subiekt_GT.Okno.Widoczne = false;


                        {
                            // Runs once: create, show, copy the symbol, close.
                            towar = man.DodajTowar();
                            towar.Wyswietl(true); //aby usunac komunikat w innej kasie

                            try
                            {
                                symbol.Text = towar.Symbol;
                                button3_Click(null, null);
                            }
                            catch
                            { }

                            // Reached even if the symbol copy failed, because that step's errors
                            // are swallowed.
                            towar.Zamknij(); //aby usunac komunikat w innej kasie
                        }
                    }
                    catch (Exception bd)
                    {
                        MessageBox.Show("Błąd dodawania: \r\n" + bd.Message);
                    }
                    finally
                    {
                        // Runs on every exit from the try; the empty catch also covers a null
                        // Subiekt_GT when Uruchom failed.
                        try { Subiekt_GT.Zakoncz(); } catch { }
                    }

                }
            }

        }
    }
}
