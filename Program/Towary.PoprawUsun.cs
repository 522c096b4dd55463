/*
 * Handles the toolbar and grid events of the Towary item list: editing, showing information about,
 * deleting and adding items, opening the set forms, and saving grid and form settings. The edit
 * and information actions branch on the exact text of programWspolpraca into three paths. A
 * standalone path stays inside this program. A NEXO path passes the selected symbol either to
 * WpfZdrzenie or to a new nexo004wpf.exe process. A GT path drives the InsERT objects, through
 * Navireo or through GT. Every action reads the current row of dgvKH, and after a change most of
 * them call button3_Click. Properties.Settings.Default is shared state: connection data is read
 * from it, and it is written back after sorting and on close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Program
{
    public partial class Towary : Form
    {
        /// <summary>
        /// Edits the selected item in whichever mode programWspolpraca names; the three comparisons
        /// are exact string matches, so a value matching none of them makes the click do nothing.
        /// </summary>
        private void tBtPopraw_Click(object sender, EventArgs e)                 //poprawa do okna towary lista rozwijana
        {
            // Any exception not handled by an inner catch ends in the empty catch at the bottom of
            // this method, so the click silently does nothing; this includes the
            // NullReferenceException raised when dgvKH has no current row.
            try
            {
                if (dgvKH.CurrentRow.Index > -1)                                 //jeżeli nie pusta tabela
                {
                    #region tryb samodzielny 
                    if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        // edycjaZ_Grida gets the grid itself and reads the row from it; this
                        // handler passes true where the detail grids below pass false.
                        edycjeKartotek form = new edycjeKartotek();
                        form.edycjaZ_Grida(dgvKH, true);
                        // Only an OK result leads to tabela being called with the symbol the edit
                        // form exposes, so cancelling leaves the list untouched.
                        if (form.dialogResult == DialogResult.OK)
                        {
                            tabela(form.symbol);
                        }
                    }

                    #endregion
                    #region tryb z nexo
                    else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        // procesPracujr stays false unless SubiektUruchamianie is on and
                        // WpfCzyUruchomiony reports a running process; in that case the request
                        // goes to WpfZdrzenie and no new process is started.
                        Boolean procesPracujr = false;
                        if (Properties.Settings.Default.SubiektUruchamianie)                          //uruchamianie
                        {
                            procesPracujr = WpfCzyUruchomiony();
                        }

                        if (procesPracujr)                                                         //zostawiony proces nexo do połączenia
                        {
                            // WpfZdrzenie receives the same sixteen values in the same order as
                            // the command line built below, with "poprawtowar" in position 9 and
                            // the symbol (not quote-escaped here) in position 10; keep both lists
                            // in step when adding or moving a value.
                            WpfZdrzenie(
                                Properties.Settings.Default.connectString,
                                AppSettingManager.GetApplicationSettingActual("sqlSerwer"), 
                                AppSettingManager.GetApplicationSettingActual("sqlBaza"),
                        AppSettingManager.GetApplicationSettingActual("sqlLogowanie"),
                        AppSettingManager.GetApplicationSettingActual("sqlUser"), 
                        AppSettingManager.GetApplicationSettingActual("sqlPass"),
                                Properties.Settings.Default.subiektLoginNEXO,
                        Properties.Settings.Default.programUzytkownikHaslo,
                                Properties.Settings.Default.programWybrany,      //placwka = 1 lub centrala = 0
                                "poprawtowar",                                   //dodawanie poprawianie 
                                dgvKH.CurrentRow.Cells["Symbol"].Value.ToString(),     //symbol do otworzenia
                                Properties.Settings.Default.SubiektOdzialSymbol,  //odzial symbol
                                Properties.Settings.Default.SubiektMagazynSymbol,  //magazyn symbol
                                Properties.Settings.Default.programWybranyPrzeznaczenie,     //wybrane urzadzenie 
                        Properties.Settings.Default.DfCzasOpoznienia.ToString(),  //odczekanie czz wywolaniem
                        Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString()); //uruchmianie
                            // The wait message appears only when the symbol box already holds
                            // text, the same condition that later decides whether the list is
                            // refreshed.
                            if (symbol.Text.Trim() != "")
                            {
                                MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                            }
                        }
                        // Reached when no earlier process is reused, either because
                        // SubiektUruchamianie is off or because WpfCzyUruchomiony returned false.
                        if (!procesPracujr)
                        {
                            try         //program w nexo
                            {

                                #region uruchamiaj subiekta

                                // pp collects sixteen positional arguments, each preceded by a
                                // space and wrapped in double quotes, so a value containing spaces
                                // stays one argument; the trailing comments give each position's
                                // index, and their order must not change.
                                string pp = "";
                                pp = pp + " \"" + Properties.Settings.Default.connectString + "\"";                                                     //0 connectstring do sfery (niepotrzebny)
                                pp = pp + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";      //1 serwer
                                pp = pp + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";      //2 baza
                                pp = pp + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";      //3 typ logowania
                                pp = pp + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";      //4 user
                                pp = pp + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";      //5 pass

                                pp = pp + " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";         //6 leginnexo
                                pp = pp + " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";        //7 haslo do nexo
                                pp = pp + " \"" + Properties.Settings.Default.programWybrany + "\"";                                      //8 placowka czy centrala
                                pp = pp + " \"poprawtowar\"";                                          //9 dodawanie/poprawa 
                                // Only the symbol has its quotes escaped: a symbol AB"1 is written
                                // as "AB\"1", which standard Windows command-line parsing reads
                                // back as AB"1 instead of ending the argument early.
                                pp = pp + " \"" + dgvKH.CurrentRow.Cells["Symbol"].Value.ToString().Replace("\"", "\\\"") + "\"";  //10 symbol do poprawy
                                pp = pp + " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";                                  //11 odzial symbol
                                pp = pp + " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";                                  //12 magazyn symbol
                                pp = pp + " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";                                      //13 wybrane urzadzenie 
                                pp = pp + " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";                                //14 czas opoznienia
                                pp = pp + " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";                                //15 czy uruchamianie


                                // The executable is taken from the nexo subfolder of the directory
                                // this application was started from.
                                string sciezkaWpf = Application.StartupPath + @"\nexo\nexo004wpf.exe";

                                System.Diagnostics.Process customInstaller = new Process();
                                customInstaller.StartInfo.Arguments = pp;
                                customInstaller.StartInfo.FileName = sciezkaWpf;
                                // Setting the working directory to the executable's own folder
                                // makes relative paths inside the child resolve beside it, not
                                // beside this application.
                                customInstaller.StartInfo.WorkingDirectory = Path.GetDirectoryName(sciezkaWpf);
                                customInstaller.Start();
                                // With SubiektUruchamianie off, the UI thread blocks until the
                                // child exits. With it on, the child keeps running and a modal
                                // message box holds this method until the user clicks OK. Either
                                // way the refresh below runs only after the user is done.
                                if (!Properties.Settings.Default.SubiektUruchamianie)
                                {
                                    customInstaller.WaitForExit();                  //jeżeli uruchamianie za każdym razem
                                                                                //jeżeli zostwaiony dalej to nie czekaj
                                }
                                else
                                {
                                    MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                                }
                                #endregion
                            }
                            catch
                            {
                                // Any failure while building the arguments or starting the
                                // process, such as a missing executable, ends here with the add-on
                                // installation hint and no further detail.
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                            }
                        }

                        // This path never writes symbol.Text, so button3_Click runs only when the
                        // symbol box already held text before the click.
                        if (symbol.Text.Trim() != "")
                        {
                            button3_Click(null, null);
                        }

                    }

                    #endregion
                    #region tryb z gt
                    else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        // programWspolpracaNavireo chooses between two logins. One goes through
                        // InsERT.Navireo with a numeric user id looked up in SQL first. The other
                        // goes through InsERT.GT, which takes the operator's name directly.
                        if (Properties.Settings.Default.programWspolpracaNavireo)
                        {
                           
                                try
                                {
                                    // polacz supplies the connection string; SqlDataAdapter.Fill
                                    // opens a closed connection and closes it again, so the
                                    // connection is already closed when Close is called after
                                    // Fill.
                                    SqlConnection navireoSQL = new SqlConnection(polacz);
                                    SqlCommand komendaUzytkownik = new SqlCommand(
                                        "select uz_id, uz_Nazwisko+' '+uz_Imie, * from pd_Uzytkownik where uz_Nazwisko+' '+uz_Imie=@uzytkownik", navireoSQL);
                                    // The query compares surname, a space and first name with
                                    // programUzytkownikNazwiskoImie, so a setting "X Y" matches a
                                    // row with surname X and first name Y; ?? "" keeps a non-null
                                    // value bound, and a missing setting simply matches nobody.
                                    komendaUzytkownik.Parameters.AddWithValue("@uzytkownik", Properties.Settings.Default.programUzytkownikNazwiskoImie ?? "");
                                    SqlDataAdapter adapter2 = new SqlDataAdapter(komendaUzytkownik);
                                    DataTable tabela2 = new DataTable();
                                    adapter2.Fill(tabela2);
                                    navireoSQL.Close();
                                    int kodekUzytkownika = 0;
                                    // Exactly one matching row is required; zero or several
                                    // matches (two users with the same full name) show the message
                                    // and return before any login.
                                    if (tabela2.Rows.Count == 1)
                                    {
                                        // Column 0 is uz_id; Convert.ToInt16 caps it at 32767, and
                                        // a larger id throws OverflowException, which the outer
                                        // catch reports with code 987.
                                        kodekUzytkownika = Convert.ToInt16(tabela2.Rows[0][0].ToString());
                                    }
                                    else
                                    {
                                        MessageBox.Show("Nie znaleziono użytkownika Navireo");
                                        return;
                                    }

                                    InsERT.Navireo oNexo = new InsERT.Navireo();
                                    // Only the exact string "True" selects Windows authentication
                                    // for the database; any other value, including "true" or
                                    // empty, passes sqlUser and sqlPass. The last three arguments
                                    // are identical in both calls: mixed authentication with the
                                    // looked-up id and programUzytkownikHaslo.
                                    if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                                    {
                                        oNexo.Zaloguj(
                                         AppSettingManager.GetApplicationSettingActual("sqlSerwer"),
                                         InsERT.AutentykacjaEnum.gtaAutentykacjaWindows, "", "",
                                         AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "",
                                         InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, kodekUzytkownika, Properties.Settings.Default.programUzytkownikHaslo);
                                    }
                                    else
                                    {
                                        oNexo.Zaloguj(
                                         AppSettingManager.GetApplicationSettingActual("sqlSerwer"),
                                         InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"),
                                         AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "",
                                         InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, kodekUzytkownika, Properties.Settings.Default.programUzytkownikHaslo);
                                    }
                                    // The window is shown only when SubiektUruchamianie is on;
                                    // otherwise the work happens with it hidden.
                                    if (Properties.Settings.Default.SubiektUruchamianie)
                                    {
                                        oNexo.Okno.Widoczne = true;                //jeżeli uruchiamianie przez kazdym razem
                                    }
                                    else
                                    {
                                        oNexo.Okno.Widoczne = false;
                                    }

                                // This inner try keeps a failure to load or show the item from
                                // skipping Zakoncz below; an exception during the lookup or login
                                // goes straight to the outer catch, and Zakoncz is not called.
                                try
                                    {

                                        InsERT.Towar kon;
                                        kon = null;
                                        // The item is loaded by the Symbol cell of the selected
                                        // row, the same key the NEXO path sends as argument 10.
                                        kon = oNexo.TowaryManager.WczytajTowar(dgvKH.CurrentRow.Cells["Symbol"].Value.ToString()??"");
                                        kon.Wyswietl(false);
                                        // The symbol copy and the refresh are wrapped on their
                                        // own, so a failure there never prevents Zamknij on the
                                        // loaded item.
                                        try
                                        {
                                            // button3_Click then runs with the symbol box holding
                                            // the symbol read back from the item object.
                                            symbol.Text = kon.Symbol;
                                            button3_Click(null, null);
                                        }
                                        catch
                                        {

                                        }
                                        kon.Zamknij();

                                    }
                                    catch (Exception em)
                                    {
                                        // Codes 988 here and 987 in the outer catch tell apart a
                                        // failure while handling the item from one during lookup
                                        // or login.
                                        MessageBox.Show("błądn988: " + em.Message.ToString());
                                    }

                                    oNexo.Zakoncz();
                                }
                                catch (Exception em3)
                                {
                                    MessageBox.Show("błądn987: " + em3.Message.ToString());
                                }

                            



                        }
                        else
                        {

                            // InsERT.GT is set up property by property: product, then server and
                            // database from application settings, then Windows authentication or
                            // SQL user and password, then the operator name and password from user
                            // settings.
                            InsERT.GT gt = new InsERT.GT();
                        gt.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                            gt.Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
                            gt.Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");
                            // Same exact "True" test as in the Navireo path; otherwise only
                            // Uzytkownik and UzytkownikHaslo are set.
                            if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                            {
                                gt.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;           //uwierzytelnienie windows
                            }
                            else   //uwierzytelnienie nexo
                            {
                                gt.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                                gt.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");

                            }
                            gt.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;    //operator ogólny nexo
                            gt.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;   //operator hasło 

                            // nexo starts as null so the finally block can reach it; if Uruchom
                            // throws, nexo.Zakoncz there raises a NullReferenceException, which
                            // the empty catch absorbs.
                            InsERT.Subiekt nexo = null;      
                            try
                            {
                                if (Properties.Settings.Default.SubiektUruchamianie)      //nexo za każdym razem w nowej instancji
                                {
                                    nexo = (InsERT.Subiekt)gt.Uruchom(1, 3);
                                }
                                else                       //nexo nie za każdym razem - dana instancja
                                {
                                    nexo = (InsERT.Subiekt)gt.Uruchom(2, 4);
                                }

                                InsERT.TowaryManager managerT = null;
                                managerT = nexo.TowaryManager ;
                                // Unlike the Navireo path, this path hides the window regardless
                                // of SubiektUruchamianie.
                                nexo.Okno.Widoczne = false;


                                InsERT.Towar kon;
                                kon = null;
                                kon = managerT.WczytajTowar(dgvKH.CurrentRow.Cells["Symbol"].Value.ToString()??"");
                           
                                kon.Wyswietl(false);
                                // As in the Navireo path, the symbol copy and refresh are isolated
                                // so Zamknij still runs if they fail.
                                try
                                {
                                    symbol.Text = kon.Symbol;
                                    button3_Click(null, null);
                                }
                                catch
                                {
                                }
                                kon.Zamknij();
                         
                            }
                            catch (Exception em2)
                            {
                                // Any failure from Uruchom through Zamknij is shown with its
                                // message; the finally block still attempts Zakoncz afterwards.
                                MessageBox.Show("Błąd dodawania: \r\n" + em2.Message);
                            }
                            finally             //zamykanie nexo
                            {
                                // Exceptions from Zakoncz are swallowed so they cannot replace the
                                // message already shown.
                                try
                                {
                                    nexo.Zakoncz();
                                }
                                catch
                                {


                                }
                            }
                        }

                    }

                    #endregion


                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Shows information about the selected item with the same mode switch as editing, tested
        /// in a different order; no path here calls button3_Click afterwards.
        /// </summary>
        private void tBtInformator_Click(object sender, EventArgs e)                 //informator
        {
            // As in the edit handler, every unhandled exception, including one from a missing
            // current row, ends in the empty catch at the bottom.
            try
            {
                if (dgvKH.CurrentRow.Index > -1)                                 //jeżeli nie pusta tabela
                {

                    #region tryb z nexo
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        Boolean procesPracujr = false;
                        if (Properties.Settings.Default.SubiektUruchamianie)                          //uruchamianie
                        {
                            procesPracujr = WpfCzyUruchomiony();
                        }

                        // The reused process receives the same sixteen values as the command line
                        // below, with "informatortowar" in position 9; unlike the edit action, no
                        // wait message follows.
                        if (procesPracujr)                                                        //zostawiony proces nexo do połączenia
                        {
                            WpfZdrzenie(
                                Properties.Settings.Default.connectString,
                                AppSettingManager.GetApplicationSettingActual("sqlSerwer"),
                                AppSettingManager.GetApplicationSettingActual("sqlBaza"),
                        AppSettingManager.GetApplicationSettingActual("sqlLogowanie"),
                        AppSettingManager.GetApplicationSettingActual("sqlUser"),
                        AppSettingManager.GetApplicationSettingActual("sqlPass"),
                                Properties.Settings.Default.subiektLoginNEXO,
                        Properties.Settings.Default.programUzytkownikHaslo,
                                Properties.Settings.Default.programWybrany,      //placwka = 1 lub centrala = 0
                                "informatortowar",                                   //dodawanie poprawianie 
                                dgvKH.CurrentRow.Cells["Symbol"].Value.ToString(),     //symbol do otworzenia
                                Properties.Settings.Default.SubiektOdzialSymbol,  //odzial symbol
                                Properties.Settings.Default.SubiektMagazynSymbol,  //magazyn symbol
                                Properties.Settings.Default.programWybranyPrzeznaczenie,     //wybrane urzadzenie 
                        Properties.Settings.Default.DfCzasOpoznienia.ToString(),  //odczekanie czz wywolaniem
                        Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString()); //uruchmianie
                        }
                        if (!procesPracujr)
                        {
                            try         //program w nexo
                            {

                                #region uruchamiaj subiekta

                                // Same positional layout as in the edit handler; only position 9
                                // differs, "informatortowar" instead of "poprawtowar".
                                string pp = "";
                                pp = pp + " \"" + Properties.Settings.Default.connectString + "\"";                                                     //0 connectstring do sfery (niepotrzebny)
                                pp = pp + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";      //1 serwer
                                pp = pp + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";      //2 baza
                                pp = pp + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";      //3 typ logowania
                                pp = pp + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";      //4 user
                                pp = pp + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";      //5 pass

                                pp = pp + " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";         //6 leginnexo
                                pp = pp + " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";        //7 haslo do nexo
                                pp = pp + " \"" + Properties.Settings.Default.programWybrany + "\"";                                      //8 placowka czy centrala
                                pp = pp + " \"informatortowar\"";                                          //9 dodawanie/poprawa 
                                pp = pp + " \"" + dgvKH.CurrentRow.Cells["Symbol"].Value.ToString().Replace("\"", "\\\"") + "\"";  //10 symbol do poprawy
                                pp = pp + " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";                                  //11 odzial symbol
                                pp = pp + " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";                                  //12 magazyn symbol
                                pp = pp + " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";                                      //13 wybrane urzadzenie 
                                pp = pp + " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";                                //14 czas opoznienia
                                pp = pp + " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";                                //15 czy uruchamianie


                                string sciezkaWpf = Application.StartupPath + @"\nexo\nexo004wpf.exe";

                                System.Diagnostics.Process customInstaller = new Process();
                                customInstaller.StartInfo.Arguments = pp;
                                customInstaller.StartInfo.FileName = sciezkaWpf;
                                customInstaller.StartInfo.WorkingDirectory = Path.GetDirectoryName(sciezkaWpf);
                                customInstaller.Start();
                                // The wait rule matches the edit action, but nothing runs after it
                                // here, so waiting only keeps the UI held until the user is
                                // finished.
                                if (!Properties.Settings.Default.SubiektUruchamianie)
                                {
                                    customInstaller.WaitForExit();                  //jeżeli uruchamianie za każdym razem
                                                                                    //jeżeli zostwaiony dalej to nie czekaj
                                }
                                else
                                {
                                    MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                                }
                                #endregion
                            }
                            catch
                            {
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                            }
                        }
                    }

                    #endregion
                    #region tryb z gt
                    else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        if (Properties.Settings.Default.programWspolpracaNavireo)
                        {
                           
                                // Repeats the edit action's user lookup and Navireo login; the
                                // only difference is the call on the loaded item,
                                // WyswietlInformatorOTowarze instead of Wyswietl(false).
                                try
                                {
                                    SqlConnection navireoSQL = new SqlConnection(polacz);
                                    SqlCommand komendaUzytkownik = new SqlCommand(
                                        "select uz_id, uz_Nazwisko+' '+uz_Imie, * from pd_Uzytkownik where uz_Nazwisko+' '+uz_Imie=@uzytkownik", navireoSQL);
                                    komendaUzytkownik.Parameters.AddWithValue("@uzytkownik", Properties.Settings.Default.programUzytkownikNazwiskoImie ?? "");
                                    SqlDataAdapter adapter2 = new SqlDataAdapter(komendaUzytkownik);
                                    DataTable tabela2 = new DataTable();
                                    adapter2.Fill(tabela2);
                                    navireoSQL.Close();
                                    int kodekUzytkownika = 0;
                                    // Again exactly one user row is required; otherwise the method
                                    // returns without logging in.
                                    if (tabela2.Rows.Count == 1)
                                    {
                                        kodekUzytkownika = Convert.ToInt16(tabela2.Rows[0][0].ToString());
                                    }
                                    else
                                    {
                                        MessageBox.Show("Nie znaleziono użytkownika Navireo");
                                        return;
                                    }

                                    InsERT.Navireo oNexo = new InsERT.Navireo();
                                    if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                                    {
                                        oNexo.Zaloguj(
                                         AppSettingManager.GetApplicationSettingActual("sqlSerwer"),
                                         InsERT.AutentykacjaEnum.gtaAutentykacjaWindows, "", "",
                                         AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "",
                                         InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, kodekUzytkownika, Properties.Settings.Default.programUzytkownikHaslo);
                                    }
                                    else
                                    {
                                        oNexo.Zaloguj(
                                         AppSettingManager.GetApplicationSettingActual("sqlSerwer"),
                                         InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"),
                                         AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "",
                                         InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, kodekUzytkownika, Properties.Settings.Default.programUzytkownikHaslo);
                                    }
                                    if (Properties.Settings.Default.SubiektUruchamianie)
                                    {
                                        oNexo.Okno.Widoczne = true;                //jeżeli uruchiamianie przez kazdym razem
                                    }
                                    else
                                    {
                                        oNexo.Okno.Widoczne = false;
                                    }

                                    // Kept separate so a failure to load or show the item still
                                    // lets Zakoncz run below.
                                    try
                                    {

                                        InsERT.Towar kon;

                                        kon = oNexo.TowaryManager.WczytajTowar(dgvKH.CurrentRow.Cells["Symbol"].Value.ToString()??"");
                                        kon.WyswietlInformatorOTowarze();

                                        kon.Zamknij();


                                    }
                                    catch (Exception em)
                                    {
                                        MessageBox.Show("błądn988: " + em.Message.ToString());
                                    }

                                    oNexo.Zakoncz();
                                }
                                catch (Exception em3)
                                {
                                    MessageBox.Show("błądn987: " + em3.Message.ToString());
                                }

                       

                        }
                        else
                        {
                            // The GT setup is the same as in the edit action; failures are
                            // reported with the text "Błąd informator".
                            InsERT.GT gt = new InsERT.GT();
                        gt.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;

                            gt.Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
                            gt.Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");
                            if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                            {
                                gt.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;           //uwierzytelnienie windows
                            }
                            else   //uwierzytelnienie nexo
                            {
                                gt.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                                gt.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");

                            }
                            gt.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;    //operator ogólny nexo
                            gt.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;   //operator hasło 

                            // Starts as null so the finally block can call Zakoncz; a failed
                            // Uruchom leaves it null and the resulting exception is absorbed.
                            InsERT.Subiekt nexo = null;      
                            try
                            {
                                if (Properties.Settings.Default.SubiektUruchamianie)      //nexo za każdym razem w nowej instancji
                                {
                                    nexo = (InsERT.Subiekt)gt.Uruchom(1, 3);
                                }
                                else                       //nexo nie za każdym razem - dana instancja
                                {
                                    nexo = (InsERT.Subiekt)gt.Uruchom(2, 4);
                                }

                                InsERT.TowaryManager managerT = null;
                                managerT = nexo.TowaryManager ;
                                nexo.Okno.Widoczne = false;


                                InsERT.Towar kon;
            
                                kon = managerT.WczytajTowar(dgvKH.CurrentRow.Cells["Symbol"].Value.ToString()??"");
                                kon.WyswietlInformatorOTowarze();

                          
                                kon.Zamknij();

                            }
                            catch (Exception em2)
                            {
                                MessageBox.Show("Błąd informator: \r\n" + em2.Message);
                            }
                            finally             //zamykanie nexo
                            {
                                // Zakoncz runs whether or not the information window opened; its
                                // exceptions are ignored.
                                try
                                {
                                    nexo.Zakoncz();
                                }
                                catch
                                {


                                }
                            }
                        }

                    }
             
                    #endregion

                    #region tryb samodzielny 
                    else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        // The standalone mode opens a result window instead. Every "{tw_id}" in
                        // the ZestawienieTowarRuchTowaru template is replaced with the row's
                        // tw_id; with id 42, "where x={tw_id}" becomes "where x=42".
                        ZestawieniaWynik du = new ZestawieniaWynik();
                        du.WindowState = FormWindowState.Normal;
                        // The title uses the nazwa cell; a null cell value makes ToString throw,
                        // and the click ends silently in the outer catch.
                        du.Text = "Ruch towaru: " + dgvKH.CurrentRow.Cells["nazwa"].Value.ToString();
                        du.Size = new Size(1000, 800);
                        du.zapytanie = Properties.Settings.Default.ZestawienieTowarRuchTowaru.Replace("{tw_id}",
                            dgvKH.CurrentRow.Cells["tw_id"].Value.ToString());
                        // Modal, so the handler returns only after the result window is closed.
                        du.ShowDialog();


                    }
                    #endregion


                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Deletes the selected item in three steps: a permission check, a confirmation, and a
        /// check that no documents use the item.
        /// </summary>
        private void tBtUsun_Click(object sender, EventArgs e)                       //usuwanie towaru

        {
            #region uprawnienia
            // The permission check runs before the try, so it applies even when no row is
            // selected; a false result from uprawnieniaOdczt for this code stops here.
            if (!uprawnieniaOdczt("10200004"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion
            try
            {
                if (dgvKH.CurrentRow.Index > -1)                                 //jeżeli nie pusta tabela
                {
                    // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does
                    // not delete.
                    DialogResult result = MessageBox.Show("Usunąć towar: " + dgvKH.CurrentRow.Cells["Symbol"].Value.ToString() + "?", "Usuń towar", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);  //pytanie ostrzegawcze
                    if (result == DialogResult.Yes)
                    {

                        // One batch removes the item row, a set whose id equals the item, set
                        // positions where the item is the set or a member, parameters, and
                        // material links on both sides. It then replaces ";id;" with ";" in substitute
                        // lists. For example, with id 5 the value ";5;7;" becomes ";7;".
                        string rt = @"set xact_abort on
 begin tran
 delete from [nex_wyp__towary] where tw_id=@tw_id
 delete from nex_wyp__towaryZestawy where twz_id=@tw_id
  delete from nex_wyp__towaryZestawyPozycje where twzp_twzid=@tw_id
  delete from nex_wyp__towaryZestawyPozycje where twzp_twid=@tw_id
  delete from nex_wyp__towaryParametry where twp_twid=@tw_id
  delete from [nex_wyp__towaryMaterialy] where mat_idTw=@tw_id
  delete from [nex_wyp__towaryMaterialy] where mat_idMat=@tw_id
  update nex_wyp__towaryZamienniki set zam_idtw = REPLACE( zam_idtw,';'+@tw_id+';',';') where zam_idtw like '%;'+@tw_id+';%'
 commit tran";

                        // The connection is opened explicitly because ExecuteNonQuery needs an
                        // open connection; if Open fails, the outer empty catch takes it and no
                        // message is shown.
                        SqlConnection polaczenieSQL = new SqlConnection(polacz);
                        polaczenieSQL.Open();
                        try
                        {

                            // Four position tables are combined with UNION ALL, each inner-joined
                            // to its header table, so only positions that have an existing header
                            // count; a single returned row is enough to block deletion.
                            SqlDataAdapter adp = new SqlDataAdapter(@"select r.zlp_twid from nex_wyp_SerZleceniaPozycje r inner join nex_wyp_SerZlecenia on zl_id=zlp_zlid  where zlp_twid=@tw_id union all select d.dokp_twid from nex_wyp_dokumentyPozycje d inner join nex_wyp_dokumenty on dok_id=dokp_dokid  where dokp_twid=@tw_id union all select m.zlp_twid from nex_wyp_SerZleceniaPozycjeMaterial m inner join nex_wyp_SerZlecenia on zl_id=zlp_zlid where zlp_twid=@tw_id  union all select p.rezp_twid from nex_wyp__rezerwacjePozycje p inner join nex_wyp__rezerwacje on rez_id= rezp_rezid where rezp_twid=@tw_id    ", polaczenieSQL);
                            // tw_id is bound as a string; SQL Server converts it when comparing
                            // with the id columns.
                            adp.SelectCommand.Parameters.AddWithValue("@tw_id", dgvKH.CurrentRow.Cells["tw_id"].Value.ToString());
                            DataTable tabela = new DataTable();
                            adp.Fill(tabela);
                            if (tabela.Rows.Count > 0)
                            {
                                MessageBox.Show("Towar używany w dokumentach nie może być usunięty");
                                // The connection is closed here because this return skips the
                                // Close at the end of the block.
                                polaczenieSQL.Close();
                                return;
                            }

                            // The batch runs under xact_abort inside one transaction, so a runtime
                            // error in any statement rolls back all the deletes and the update
                            // together and comes back here as an exception.
                            SqlCommand komenda = new SqlCommand(rt, polaczenieSQL);
                            // Binding the id as text is what the batch's ';'+@tw_id+';'
                            // concatenation relies on; with an integer parameter, SQL Server would
                            // try to convert ';' to a number and fail.
                            komenda.Parameters.AddWithValue("@tw_id", dgvKH.CurrentRow.Cells["tw_id"].Value.ToString());
                            komenda.ExecuteNonQuery();
                            // Called only after ExecuteNonQuery succeeds; a failed delete shows a
                            // message and skips it.
                            button3_Click(null, null);
                        }
                        catch (Exception ex)
                        {
                            // The catch does not return, so the Close after it runs on both
                            // success and failure.
                            MessageBox.Show("Błąd usuwania: \r\n" + ex.Message);
                        }
                        polaczenieSQL.Close();
                    }
                    else
                    {
                        // do nothing
                    }
                }
            }
            catch
            {

            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Opens towaryZestawy modally; nothing is passed in and nothing is done with its
            // result.
            towaryZestawy form = new towaryZestawy();
            form.ShowDialog();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Any exception, such as no current row or a null Opis cell, is swallowed before the
            // form is shown, so the click then does nothing.
            try
            {
                // The set form is filled from the selected row before showing: symbol, name,
                // description, tw_id as zestId, and rodzaj set to "receptura".
                towaryZestawyAdd form = new towaryZestawyAdd();
                form.symbol.Text = dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
                form.nazwa.Text = dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString();
                form.opis.Text = dgvKH.CurrentRow.Cells["Opis"].Value.ToString();
                form.zestId = dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
                form.rodzaj = "receptura";
                form.ShowDialog();
                if (form.DialogResult == DialogResult.OK)
                {

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds an item through TowarAdd. Both permission codes must pass, and they are checked in
        /// order with the same message for either failure.
        /// </summary>
        private void tBtDodajBezSfery_Click(object sender, EventArgs e)
        {
            #region uprawnienia
            if (!uprawnieniaOdczt("10200001"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!uprawnieniaOdczt("10200002"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion
            TowarAdd form = new TowarAdd();
            form.ShowDialog();
            // After OK, chStan is cleared and the group is set to " Dowolna". The leading space is
            // part of the value, the same one written on close. The symbol box receives the new
            // trimmed symbol, and then button3_Click runs.
            if (form.DialogResult == DialogResult.OK)
            {
                chStan.Checked = false;
                cbgrupa.Text = " Dowolna";
                symbol.Text = form.symbol.Text.Trim();
                button3_Click(null, null);
             
            }

        }

        private void dgvZlecenia_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The result is read from edycjeKartotek's own dialogResult member, not the Form
            // DialogResult property used elsewhere; the grid is passed with false, unlike the item
            // edit.
            edycjeKartotek form = new edycjeKartotek();
            form.edycjaZ_Grida(dgvZlecenia,false);
            if (form.dialogResult == DialogResult.OK)
            {
                // On OK the tab-change handler is invoked directly with null arguments, so that
                // handler must not depend on its sender or event args.
                tabSzczegoly_SelectedIndexChanged(null,null);
            }
        }

        private void dgvDokumenty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same flow as the orders grid, applied to the documents grid.
            edycjeKartotek form = new edycjeKartotek();
            form.edycjaZ_Grida(dgvDokumenty, false);
            if (form.dialogResult == DialogResult.OK)
            {
                tabSzczegoly_SelectedIndexChanged(null, null);
            }

            
        }

        private void cbInne_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the index is changed from code, so every such
            // change reruns button3_Click.
            button3_Click(null, null);
        }

        private void Towary_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The synchronization checkbox is saved on every close, whatever the result.
            Properties.Settings.Default.wfmagSynchronizacja = chSynchronizuj.Checked;
            // Unless the form closes with OK, the remembered item is cleared and the group reset;
            // closing with the window's X leaves DialogResult other than OK, so
            // oknoTowaryOstatniTowar becomes "".
            if (DialogResult != System.Windows.Forms.DialogResult.OK)
            {
                Properties.Settings.Default.oknoTowaryOstatniTowar = "";
                Properties.Settings.Default.oknoTowaryOstatniGrupa = " Dowolna";
            }
            // Save persists all user settings changed above, so the values survive a restart.
            Properties.Settings.Default.Save();
        }

        private void Towary_FormClosed(object sender, FormClosedEventArgs e)
        {
          
        }

        private void dgvKH_Scroll(object sender, ScrollEventArgs e)
        {
            // Row colouring is reapplied on every scroll event through kolorowanieWierszy.
            kolorowanieWierszy(dgvKH);
        }

        private void dgvKH_Sorted(object sender, EventArgs e)
        {
            // Sorting reorders the rows, so colouring is reapplied before the sort state is saved.
            kolorowanieWierszy(dgvKH);

            // When no column is sorted, only the direction is reset to Ascending;
            // tabelaTowaryKolumnaSort keeps its previous column name.
            if (dgvKH.SortedColumn != null)
            {
                Properties.Settings.Default.tabelaTowaryKolumnaSort = dgvKH.SortedColumn.Name;

                // Only Descending maps to Descending; SortOrder.None and Ascending are both stored
                // as Ascending.
                if (dgvKH.SortOrder == System.Windows.Forms.SortOrder.Descending)
                {
                    Properties.Settings.Default.tabelaTowaryKolumnaSortKierunek = ListSortDirection.Descending;
                }
                else
                {
                    Properties.Settings.Default.tabelaTowaryKolumnaSortKierunek = ListSortDirection.Ascending;
                }
            }
            else
            {
                Properties.Settings.Default.tabelaTowaryKolumnaSortKierunek = ListSortDirection.Ascending;
            }
            // Settings are saved on every sort, not only when the form closes.
            Properties.Settings.Default.Save();
        }

      
    }
}
