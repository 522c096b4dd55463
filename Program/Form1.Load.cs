/*
 * Runs when the main form loads: it prepares the embedded browser registry entry, resets a few
 * persisted settings, and then shows or hides menu items and ribbon tabs according to the
 * cooperation mode stored in settings. Once connected, it shows the modal login dialog. A
 * successful login leads into one branch per value of programWybrany; each branch relabels vehicle
 * or device fields, loads filters, clears the wczytuje flag and fills the first grids. After that
 * the handler sends periodic e-mail reports, applies the demo flag, and starts timers and online
 * features. Most state passes through Properties.Settings.Default and the form fields polaczono,
 * wczytuje and czyWtrakcieAktualizacji.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

using MySql.Data.MySqlClient;




using System.Drawing;
using System.Drawing.Drawing2D;

using System.Windows;
using System.Runtime.ExceptionServices;
using DevComponents.DotNetBar;

using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.Security.Cryptography;


using Microsoft.Win32;


using Microsoft.Web.WebView2.Core;
using System.Collections.Concurrent;

namespace Program
{
    public partial class Form1 : Form
    {

        //-------------------------------------------------------------------------
        // wczytaj tabele przy uruchomieniu programu wypozyczania
        //-------------------------------------------------------------------------
        private void Form1_Load(object sender, EventArgs e)
        {
            // Cleared on every load. wczytaj_parametry runs only near the end of the
            // successful-login path.
            wczytaneParametry = "";

            //ustawiam tryb przegladarke w rejestrze - wersja 11 - nowa wersja wydajna

            try
            {
                // CreateSubKey opens the key under the current user hive, creating it if it is
                // missing. Under FEATURE_BROWSER_EMULATION the value name is the executable file
                // name the setting applies to, so only a process named "Program.exe" is affected.
                // If opening the key fails, the empty outer catch skips the registry step and
                // startup goes on.
                RegistryKey rKey2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");
                try
                {
                    // When the value does not exist, GetValue returns null and ToString throws.
                    // The inner catch then writes the value, so a missing entry and a differing
                    // entry end up the same way.
                    string wartoscRejestru = rKey2.GetValue("Program.exe").ToString();
                    // GetValue returns the DWORD boxed as an int, so a stored entry of 11001 turns
                    // into the string "11001" and no write is made. Any other number is
                    // overwritten.
                    if (wartoscRejestru != "11001")
                    {
                        rKey2.SetValue("Program.exe", "11001", RegistryValueKind.DWord);
                    }
                }
                catch
                {
                    // Also reached when a value exists but cannot be read or converted. The write
                    // is repeated here without any check.
                    rKey2.SetValue("Program.exe", "11001", RegistryValueKind.DWord);
                }
                // Closes the key on both the read path and the write path. If SetValue throws
                // inside the catch, this line is skipped and the outer catch swallows the
                // exception.
                rKey2.Close();
            }
            catch
            {
            }


            // This flag is forced to false and saved on every start, so a value left from the last
            // session never carries over.
            Properties.Settings.Default.PowielaniePozycji = false;
            Properties.Settings.Default.Save();

            // Resets the per-session demo and work-time counters before anything else reads them.
            demoKoniec = false;
            czasPracy = 0;
            // wczytuje stays true while filters, dates and combo boxes are being set. Each login
            // branch clears it just before its first grid load. If the login is cancelled, or
            // programWybrany matches no branch, it stays true after this handler returns.
            wczytuje = true;

            // Both the orders range and the optician range start from the same saved date,
            // serwisOptykDataOd.
            dtZlecOd.Value = Properties.Settings.Default.serwisOptykDataOd;
            dtOptOd.Value = Properties.Settings.Default.serwisOptykDataOd;

            // The end dates are always the last day of the current calendar year, whatever was
            // saved before.
            dtZlecDo.Value = new DateTime(DateTime.Now.Year, 12, 31);
            dtOptDo.Value = new DateTime(DateTime.Now.Year, 12, 31);

            // programWspolpraca is matched by exact, case-sensitive string equality against three
            // literals. A value that matches none of them skips all three menu blocks, so the menu
            // items keep their designer defaults.
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                // The sales date range is set only in this mode. Its start comes from its own
                // saved setting, sprzedazDataOd.
                dtSprzedazOd.Value = Properties.Settings.Default.sprzedazDataOd;
                dtSprzedazDo.Value = new DateTime(DateTime.Now.Year, 12, 31);

                // The same tooltip and icon are set on three ribbon buttons (35, 87 and 127). Each
                // one gets its own new Bitmap copy of the resource image.
                ribbonButton35.ToolTip = "Wypisz sprzedaż inną ze zlecenia";
                ribbonButton35.SmallImage = new Bitmap(Properties.Resources.mSI3male24);


                // Shows the production and WZv document entries in this mode, and hides the
                // receipt settings, ZK, ZD, MM and reservation entries.
                wypiszPWProdukcyjneZeZleceniaToolStripMenuItem.Visible = true;

                wypiszWZvZeZleceniaToolStripMenuItem.Visible = true;
                wypiszWZvZeZleceniaToolStripMenuItem1.Visible = true;

                paragonyUstawieniaToolStripMenuItem.Visible = false;

                wypiszZKZeZleceniaToolStripMenuItem1.Visible = false;

                wypiszZDZeZleceniaToolStripMenuItem.Visible = false;
                wypiszMMZeZleceniaToolStripMenuItem.Visible = false;
                wypiszMMZeZleceniaToolStripMenuItem1.Visible = false;
                wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem.Visible = false;
                rezerwujOdrezerwujTowarToolStripMenuItem.Visible = false;

                ribbonButton163.Enabled = false; //tworzenie nz fiszki
                ribbonButton38.Enabled = false; //tworzenie nz fiszki

                // How the two RW blocks combine: if enovaPodmiot is empty and optimaPodmiot is
                // set, all four RW items are hidden. If both are empty, the two ZeZlecenia items
                // are shown again by the next block, and only RWNaMateriały and RWNiepowiazane
                // stay hidden. If enovaPodmiot is set, these four items keep their defaults.
                if (Properties.Settings.Default.enovaPodmiot == "")
                {
                    wypiszRWNaMateriałyToolStripMenuItem.Visible = false;
                    wypiszRWNiepowiazaneToolStripMenuItem.Visible = false;
                    wypiszRWZeZleceniaToolStripMenuItem.Visible = false;
                    wypiszRWZeZleceniaToolStripMenuItem1.Visible = false;
                }
                // Must run after the block above, because it undoes part of that hiding when
                // neither subject setting is filled.
                if (Properties.Settings.Default.enovaPodmiot == "" && Properties.Settings.Default.optimaPodmiot == "")
                {
                    wypiszRWZeZleceniaToolStripMenuItem.Visible = true;
                    wypiszRWZeZleceniaToolStripMenuItem1.Visible = true;
                }

                // If either subject setting is filled, the production document, accounting export,
                // JPK file and daily fiscal report entries are hidden. The PW item shown a few
                // lines up is hidden again here.
                if (Properties.Settings.Default.enovaPodmiot != "" || Properties.Settings.Default.optimaPodmiot != "")
                {
                    wypiszPWProdukcyjneZeZleceniaToolStripMenuItem.Visible = false; //podmiot musi byc programu 
                    eksportDoKsięgowościToolStripMenuItem.Visible = false;
                    generujPlikJPKToolStripMenuItem.Visible = false;
                    raportDobowyFiskalnyToolStripMenuItem.Visible = false;
                }

                ribbonButton87.ToolTip = "Wypisz sprzedaż inną ze zlecenia";
                ribbonButton87.SmallImage = new Bitmap(Properties.Resources.mSI3male24);
                ribbonButton164.Enabled = false; //tworzenie nz fiszki
                ribbonButton92.Enabled = false; //tworzenie nz fiszki

                ribbonButton127.ToolTip = "Wypisz sprzedaż inną ze zlecenia";
                ribbonButton127.SmallImage = new Bitmap(Properties.Resources.mSI3male24);
                ribbonButton131.Enabled = false; //tworzenie nz fiszki
                ribbonButton134.Enabled = false; //tworzenie nz fiszki

            }
            // In this mode the reservation item is made visible, while the ZD and MM items,
            // advance payments, subject data and ribbonButton67 are turned off.
            if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {
                wypiszZDZeZleceniaToolStripMenuItem.Visible = false;
                wypiszMMZeZleceniaToolStripMenuItem.Visible = false;
                wypiszMMZeZleceniaToolStripMenuItem1.Visible = false;
                wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem.Visible = false;
                // Of the three mode blocks, only this one sets the reserve/unreserve item to
                // visible. The standalone block sets it to hidden.
                rezerwujOdrezerwujTowarToolStripMenuItem.Visible = true;

                ribbonButton163.Enabled = false; //tworzenie nz fiszki
                ribbonButton38.Enabled = false; //tworzenie nz fiszki

                zadatkiDoZleceniaToolStripMenuItem.Visible = false;

                danePodmiotuToolStripMenuItem.Visible = false;
                ribbonButton67.Enabled = false;

                eksportDoKsięgowościToolStripMenuItem.Visible = false;
                generujPlikJPKToolStripMenuItem.Visible = false;
                raportDobowyFiskalnyToolStripMenuItem.Visible = false;
            }
            // This mode shows the unlinked MM item and hides the same subject-data, export, JPK
            // and fiscal-report controls as the block above.
            if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
            {
                wypiszMMNiepowiazaneZeZleceniaToolStripMenuItem.Visible = true;

                danePodmiotuToolStripMenuItem.Visible = false;
                ribbonButton67.Enabled = false;

                eksportDoKsięgowościToolStripMenuItem.Visible = false;
                generujPlikJPKToolStripMenuItem.Visible = false;
                raportDobowyFiskalnyToolStripMenuItem.Visible = false;
            }



            // Stores the connectivity check in settings without saving it. Further down the
            // handler calls czyJestInternet again instead of reading this value.
            Properties.Settings.Default.programDostepDoInternetu = czyJestInternet();

            // Every ribbon tab is made visible here. The login branches below may hide some of
            // them again, depending on the chosen program and the cooperation mode.
            this.Text = "Program - www.software.example";
            ribbonTab1.Visible = true;

            ribbonTab2.Visible = true;
            ribbonTab4.Visible = true;
            ribbonTab6.Visible = true;
            ribbonTab7.Visible = true;
            ribbonTab8.Visible = true; //zawiera Zakupy
            ribbonTab5.Visible = true;

            ribbonTab3.Visible = true;
            

            // Control.Refresh repaints the form and its children at once, before the longer calls
            // that follow.
            this.Refresh();


            // polaczono is read only after this call returns, so whatever UstawieniaOdczyt leaves
            // in it decides whether any database-backed step below runs.
            UstawieniaOdczyt();

            if (polaczono == true)
            {
                // tabele is called only when polaczono is true. Without a connection, the handler
                // skips straight to the demo flag and the online features.
                tabele();
            }



            // Everything up to the matching closing brace, including login, the program branches,
            // blokadaProgram and the report e-mails, runs only while polaczono is true.
            if (polaczono == true)
            {
                polacz = Properties.Settings.Default.connectString;
                datyWypozyczalniaWgListyOdczyt();
                this.Refresh();
                // Removes a " - " plus the saved user name suffix from the window title if it is
                // present. When it is absent, the title is left unchanged.
                this.Text = this.Text.Replace(" - " + Properties.Settings.Default.programUzytkownikNazwiskoImie, "");


                // POKAZANIE LOGOWANIA


                logowanie okno = new logowanie();
                // ShowDialog blocks until the login window closes. Its DialogResult then picks
                // between the full setup and the failure handling below.
                okno.ShowDialog();

                if (okno.DialogResult == DialogResult.OK)
                {
                    // These three calls use the user id, program and purpose from settings, in
                    // that order. They read the settings after login, so they run with the
                    // logged-in user's values rather than the ones from before login.
                    uprawnieniaWczytaj(Properties.Settings.Default.programUzytkownikId);//wczytaj uprawnienia zalogowanego usera
                    kartotekaPojazdyWczytaj(Properties.Settings.Default.programWybranyPrzeznaczenie);
                    licencjaSprawdzenie(cbWspolpraca.Text, Properties.Settings.Default.programWybrany, Properties.Settings.Default.programWybranyPrzeznaczenie);

                    //jak wypozyczalnia to pokaz zakladke Rezerwacje i ukryj wszystkie inne
                    if (Properties.Settings.Default.programWybrany == "Wypożyczalnia")
                    {
                        // Outside the standalone mode, only ribbonTab2 and ribbonTab3 stay visible
                        // in this branch. In standalone mode every tab stays visible.
                        if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX")
                        {
                            ribbonTab5.Visible = false;
                            ribbonTab4.Visible = false;
                            ribbonTab6.Visible = false;
                            ribbonTab7.Visible = false;
                            ribbonTab8.Visible = false;
                            ribbonTab1.Visible = false;
                        }

                        // Tabs is indexed by position in the ribbon's tab collection. Each branch
                        // selects its own index: 1 here, 0, 2, 5, 7, 6, 3 and 4 in the branches
                        // that follow.
                        ribbon1.ActiveTab = ribbon1.Tabs[1];

                        // Picks one of two label sets for the record card. If
                        // programWybranyPrzeznaczenie is neither literal, the labels keep whatever
                        // text they already had.
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        {
                            ribbonButton30.Visible = false;
                            ribbonButton31.Visible = true;

                            laPojZl.Text = "Urządz:";
                            label14.Text = "Grupa:";
                            label17.Text = "Rodzaj:";
                            label15.Text = "Zasilanie:";
                            label18.Text = "Urządzenie:";

                            ribbonButton15.Visible = false;
                            ribbonButton21.Visible = true;

                            ribbonButton68.Visible = false;


                            tpRodzajPaliwasg.Text = "Zasilanie:";
                            tpPojemnoscsg.Text = "Dodatkowe:";
                            tabControl1.TabPages["tabPage9"].Text = "Urządzenie";
                            tpVinsg.Text = "Nr fabryczny:";
                            tpMocsg.Text = "Nr plomby:";
                        }
                        else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                        {
                            ribbonButton30.Visible = true;
                            ribbonButton31.Visible = false;

                            laPojZl.Text = "Pojazd:";
                            label14.Text = "Rodzaj:";
                            label17.Text = "Nadwozie:";
                            label15.Text = "Paliwo:";
                            label18.Text = "Pojazd:";

                            ribbonButton15.Visible = true;
                            ribbonButton21.Visible = false;

                            ribbonButton68.Visible = true;

                            tpRodzajPaliwasg.Text = "Paliwo:";
                            tpPojemnoscsg.Text = "Pojemność:";
                            tabControl1.TabPages["tabPage9"].Text = "Pojazd";
                            tpVinsg.Text = "Nr VIN:";
                            tpMocsg.Text = "Moc silnika:";
                        }

                        // Column 3 of the first five rows of kartotekaPojazdyTabela replaces the
                        // labels above. Row 3 feeds both tpRodzajPaliwasg and label15. With only
                        // three rows, for example, rows 0 to 2 are applied and Rows[3] throws. The
                        // empty catch then keeps the literal texts for fuel, label15 and VIN. A
                        // null table or fewer than four columns leaves all the literal texts in
                        // place.
                        try
                        {
                            tpPojemnoscsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[0].ItemArray[3].ToString();
                            tpMocsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[1].ItemArray[3].ToString();
                            tpRokProdsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[2].ItemArray[3].ToString();
                            tpRodzajPaliwasg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3].ItemArray[3].ToString();
                            label15.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3].ItemArray[3].ToString();
                            tpVinsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[4].ItemArray[3].ToString();
                        }
                        catch
                        {

                        }

                        this.Refresh();


                        // All four filter loaders run while wczytuje is still true, before the
                        // reservation grid is filled.
                        filtryRez();

                        filtryZlec();

                        filtryOptyk();

                        filtryMenadzer();


                        // Cleared only after the filters are loaded, so the grid load on the next
                        // line sees wczytuje as false.
                        wczytuje = false;

                        // Loads the reservation grid with argument true. The standalone block
                        // below then sets sales filter defaults and loads the sales documents with
                        // "0".
                        tabela_rezerwacje(true);

                        if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                        {
                            textSprzedazOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                            cbSprzedazRodzaj.Text = "Sprzedaż wszystkie";
                            cbSprzedazPlatnosc.Text = "Wszystkie";
                            cbSprzedazPowiazanie.Text = " Powiązanie";
                            cbNierozliczone.Text = "Wszystkie";
                            cbSprzedazStatus.Text = "Wszystkie";
                            cbSprzedazCykliczne.Text = "-----";

                            TabelaSprzedazDokumenty("0");
                        }
                    }
                    else if (Properties.Settings.Default.programWybrany == "SerwisGT")
                    {
                        // Outside the standalone mode, this branch leaves only ribbonTab4 and
                        // ribbonTab3 visible.
                        if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX")
                        {
                            ribbonTab5.Visible = false;
                            ribbonTab2.Visible = false;
                            ribbonTab6.Visible = false;
                            ribbonTab7.Visible = false;
                            ribbonTab8.Visible = false;
                            ribbonTab1.Visible = false;
                        }

                        ribbon1.ActiveTab = ribbon1.Tabs[0];

                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        {
                            ribbonButton30.Visible = false;
                            ribbonButton31.Visible = true;

                            laPojZl.Text = "Urządz:";
                            label14.Text = "Grupa:";
                            label17.Text = "Rodzaj:";
                            label15.Text = "Zasilanie:";
                            label18.Text = "Urządzenie:";

                            ribbonButton15.Visible = false;
                            ribbonButton68.Visible = false;
                            ribbonButton21.Visible = true;

                            tpRodzajPaliwasg.Text = "Zasilanie:";
                            tpPojemnoscsg.Text = "Dodatkowe:";
                            tabControl1.TabPages["tabPage9"].Text = "Urządzenie";
                            tpVinsg.Text = "Nr fabryczny:";
                            tpMocsg.Text = "Nr plomby:";
                        }
                        else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                        {
                            ribbonButton30.Visible = true;
                            ribbonButton31.Visible = false;

                            laPojZl.Text = "Pojazd:";
                            label14.Text = "Rodzaj:";
                            label17.Text = "Nadwozie:";
                            label15.Text = "Paliwo:";
                            label18.Text = "Pojazd:";

                            ribbonButton15.Visible = true;
                            ribbonButton68.Visible = true;
                            ribbonButton21.Visible = false;

                            tpRodzajPaliwasg.Text = "Paliwo:";
                            tpPojemnoscsg.Text = "Pojemność:";
                            tabControl1.TabPages["tabPage9"].Text = "Pojazd";
                            tpVinsg.Text = "Nr VIN:";
                            tpMocsg.Text = "Moc silnika:";
                        }

                        try
                        {
                            tpPojemnoscsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[0].ItemArray[3].ToString();
                            tpMocsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[1].ItemArray[3].ToString();
                            tpRokProdsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[2].ItemArray[3].ToString();
                            tpRodzajPaliwasg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3].ItemArray[3].ToString();
                            label15.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3].ItemArray[3].ToString();
                            tpVinsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[4].ItemArray[3].ToString();
                        }
                        catch
                        {

                        }
                        this.Refresh();

                        //wczytaj filtry
                        filtryRez();
                        filtryZlec();
                        filtryOptyk();
                        filtryMenadzer();

                        // The reservation end date is always 30 days after its start. For example,
                        // a start on the 1st of a 31-day month gives an end on the 31st.
                        dtRezDo.Value = dtRezOd.Value.AddDays(30);
                        // Fills the orders branch filter with the saved branch symbol before the
                        // orders grid is loaded.
                        tZlecOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                        wczytuje = false;

                        // The service orders grid is the first table loaded in this branch, right
                        // after wczytuje is cleared.
                        TabelaSerwisZlecenia("0");


                        if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                        {
                            textSprzedazOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                            cbSprzedazRodzaj.Text = "Sprzedaż wszystkie";
                            cbSprzedazPlatnosc.Text = "Wszystkie";
                            cbSprzedazPowiazanie.Text = " Powiązanie";
                            cbNierozliczone.Text = "Wszystkie";
                            cbSprzedazStatus.Text = "Wszystkie";
                            cbSprzedazCykliczne.Text = "-----";

                            TabelaSprzedazDokumenty("0");
                        }

                        // Gives keyboard focus to the grid that matches this branch.
                        dgvSerwisGt.Select();
                    }
                    else if (Properties.Settings.Default.programWybrany == "Optyk")
                    {
                        // Outside the standalone mode, this branch leaves only ribbonTab6 and
                        // ribbonTab3 visible.
                        if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX")
                        {
                            ribbonTab5.Visible = false;
                            ribbonTab2.Visible = false;
                            ribbonTab4.Visible = false;
                            ribbonTab7.Visible = false;
                            ribbonTab8.Visible = false;
                            ribbonTab1.Visible = false;
                        }

                        ribbon1.ActiveTab = ribbon1.Tabs[2];

                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        {
                            ribbonButton30.Visible = false;
                            ribbonButton31.Visible = true;

                            laPojZl.Text = "Urządz:";
                            label14.Text = "Grupa:";
                            label17.Text = "Rodzaj:";
                            label15.Text = "Zasilanie:";
                            label18.Text = "Urządzenie:";

                            ribbonButton15.Visible = false;
                            ribbonButton68.Visible = false;
                            ribbonButton21.Visible = true;

                            tpRodzajPaliwasg.Text = "Zasilanie:";
                            tpPojemnoscsg.Text = "Dodatkowe:";
                            tabControl1.TabPages["tabPage9"].Text = "Urządzenie";
                            tpVinsg.Text = "Nr fabryczny:";
                            tpMocsg.Text = "Nr plomby:";
                        }
                        else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                        {
                            ribbonButton30.Visible = true;
                            ribbonButton31.Visible = false;

                            laPojZl.Text = "Pojazd:";
                            label14.Text = "Rodzaj:";
                            label17.Text = "Nadwozie:";
                            label15.Text = "Paliwo:";
                            label18.Text = "Pojazd:";

                            ribbonButton15.Visible = true;
                            ribbonButton68.Visible = true;
                            ribbonButton21.Visible = false;

                            tpRodzajPaliwasg.Text = "Paliwo:";
                            tpPojemnoscsg.Text = "Pojemność:";
                            tabControl1.TabPages["tabPage9"].Text = "Pojazd";
                            tpVinsg.Text = "Nr VIN:";
                            tpMocsg.Text = "Moc silnika:";
                        }

                        try
                        {
                            tpPojemnoscsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[0].ItemArray[3].ToString();
                            tpMocsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[1].ItemArray[3].ToString();
                            tpRokProdsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[2].ItemArray[3].ToString();
                            tpRodzajPaliwasg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3].ItemArray[3].ToString();
                            label15.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3].ItemArray[3].ToString();
                            tpVinsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[4].ItemArray[3].ToString();
                        }
                        catch
                        {
                        }
                        //wczytaj filtry
                        this.Refresh();


                        filtryRez();
                        filtryZlec();
                        filtryOptyk();
                        filtryMenadzer();


                        dtRezDo.Value = dtRezOd.Value.AddDays(30);
                        // Here the saved branch symbol goes into the optician filter box, not the
                        // orders filter.
                        tOptOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                        wczytuje = false;

                        // Loads the optician orders grid with "0" after the filters are in place
                        // and wczytuje is false.
                        TabelaOptykZlecenia("0");

                        if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                        {
                            textSprzedazOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                            cbSprzedazRodzaj.Text = "Sprzedaż wszystkie";
                            cbSprzedazPlatnosc.Text = "Wszystkie";
                            cbSprzedazPowiazanie.Text = " Powiązanie";
                            cbNierozliczone.Text = "Wszystkie";
                            cbSprzedazStatus.Text = "Wszystkie";
                            cbSprzedazCykliczne.Text = "-----";

                            TabelaSprzedazDokumenty("0");
                        }

                        dgvOptyk.Select();
                    }

                    else if (Properties.Settings.Default.programWybrany == "Produkcja")
                    {
                        // Outside the standalone mode, this branch leaves only ribbonTab1 and
                        // ribbonTab3 visible, and it makes tab index 5 active.
                        if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX")
                        {
                            ribbonTab5.Visible = false;
                            ribbonTab2.Visible = false;
                            ribbonTab4.Visible = false;
                            ribbonTab7.Visible = false;
                            ribbonTab8.Visible = false;
                            ribbonTab6.Visible = false;
                        }

                        ribbon1.ActiveTab = ribbon1.Tabs[5];

                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        {
                            ribbonButton30.Visible = false;
                            ribbonButton31.Visible = true;

                            laPojZl.Text = "Urządz:";
                            label14.Text = "Grupa:";
                            label17.Text = "Rodzaj:";
                            label15.Text = "Zasilanie:";
                            label18.Text = "Urządzenie:";

                            ribbonButton15.Visible = false;
                            ribbonButton68.Visible = false;
                            ribbonButton21.Visible = true;

                            tpRodzajPaliwasg.Text = "Zasilanie:";
                            tpPojemnoscsg.Text = "Dodatkowe:";
                            tabControl1.TabPages["tabPage9"].Text = "Urządzenie";
                            tpVinsg.Text = "Nr fabryczny:";
                            tpMocsg.Text = "Nr plomby:";
                        }
                        else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                        {
                            ribbonButton30.Visible = true;
                            ribbonButton31.Visible = false;

                            laPojZl.Text = "Pojazd:";
                            label14.Text = "Rodzaj:";
                            label17.Text = "Nadwozie:";
                            label15.Text = "Paliwo:";
                            label18.Text = "Pojazd:";

                            ribbonButton15.Visible = true;
                            ribbonButton68.Visible = true;
                            ribbonButton21.Visible = false;

                            tpRodzajPaliwasg.Text = "Paliwo:";
                            tpPojemnoscsg.Text = "Pojemność:";
                            tabControl1.TabPages["tabPage9"].Text = "Pojazd";
                            tpVinsg.Text = "Nr VIN:";
                            tpMocsg.Text = "Moc silnika:";
                        }

                        try
                        {
                            tpPojemnoscsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[0].ItemArray[3].ToString();
                            tpMocsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[1].ItemArray[3].ToString();
                            tpRokProdsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[2].ItemArray[3].ToString();
                            tpRodzajPaliwasg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3].ItemArray[3].ToString();
                            label15.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3].ItemArray[3].ToString();
                            tpVinsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[4].ItemArray[3].ToString();
                        }
                        catch
                        {
                        }
                        this.Refresh();

                        //wczytaj filtry
                        filtryRez();
                        filtryZlec();
                        filtryOptyk();
                        filtryMenadzer();


                        dtRezDo.Value = dtRezOd.Value.AddDays(30);
                        tOptOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                        wczytuje = false;

                        // This branch loads the same optician grid and focuses the same dgvOptyk
                        // control as the branch above.
                        TabelaOptykZlecenia("0");

                        if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                        {
                            textSprzedazOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                            cbSprzedazRodzaj.Text = "Sprzedaż wszystkie";
                            cbSprzedazPlatnosc.Text = "Wszystkie";
                            cbSprzedazPowiazanie.Text = " Powiązanie";
                            cbNierozliczone.Text = "Wszystkie";
                            cbSprzedazStatus.Text = "Wszystkie";
                            cbSprzedazCykliczne.Text = "-----";

                            TabelaSprzedazDokumenty("0");
                        }

                        dgvOptyk.Select();


                    }
                    else if (Properties.Settings.Default.programWybrany == "Menadżer")
                    {
                        // Outside the standalone mode, this branch hides every tab except
                        // ribbonTab3.
                        if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX")
                        {
                            ribbonTab5.Visible = false;
                            ribbonTab2.Visible = false;
                            ribbonTab4.Visible = false;
                            ribbonTab7.Visible = false;
                            ribbonTab8.Visible = false;
                            ribbonTab6.Visible = false;
                            ribbonTab1.Visible = false;
                        }

                        ribbon1.ActiveTab = ribbon1.Tabs[7];

                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        {
                            ribbonButton30.Visible = false;
                            ribbonButton31.Visible = true;

                            laPojZl.Text = "Urządz:";
                            label14.Text = "Grupa:";
                            label17.Text = "Rodzaj:";
                            label15.Text = "Zasilanie:";
                            label18.Text = "Urządzenie:";

                            ribbonButton15.Visible = false;
                            ribbonButton68.Visible = false;
                            ribbonButton21.Visible = true;

                            tpRodzajPaliwasg.Text = "Zasilanie:";
                            tpPojemnoscsg.Text = "Dodatkowe:";
                            tabControl1.TabPages["tabPage9"].Text = "Urządzenie";
                            tpVinsg.Text = "Nr fabryczny:";
                            tpMocsg.Text = "Nr plomby:";
                        }
                        else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                        {
                            ribbonButton30.Visible = true;
                            ribbonButton31.Visible = false;

                            laPojZl.Text = "Pojazd:";
                            label14.Text = "Rodzaj:";
                            label17.Text = "Nadwozie:";
                            label15.Text = "Paliwo:";
                            label18.Text = "Pojazd:";

                            ribbonButton15.Visible = true;
                            ribbonButton68.Visible = true;
                            ribbonButton21.Visible = false;

                            tpRodzajPaliwasg.Text = "Paliwo:";
                            tpPojemnoscsg.Text = "Pojemność:";
                            tabControl1.TabPages["tabPage9"].Text = "Pojazd";
                            tpVinsg.Text = "Nr VIN:";
                            tpMocsg.Text = "Moc silnika:";
                        }

                        try
                        {
                            tpPojemnoscsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[0].ItemArray[3].ToString();
                            tpMocsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[1].ItemArray[3].ToString();
                            tpRokProdsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[2].ItemArray[3].ToString();
                            tpRodzajPaliwasg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3].ItemArray[3].ToString();
                            label15.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3].ItemArray[3].ToString();
                            tpVinsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[4].ItemArray[3].ToString();
                        }
                        catch
                        {
                        }
                        this.Refresh();

                        //wczytaj filtry
                        filtryRez();
                        filtryZlec();
                        filtryOptyk();
                        filtryMenadzer();

                        dtRezDo.Value = dtRezOd.Value.AddDays(30);
                        tOptOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                        wczytuje = false;

                        // The month argument is the start of the calendar selection formatted as
                        // "yyyyMM". A selection starting in the third month of a year gives the
                        // four-digit year followed by 03.
                        TabelaMenadzer("0", dtMenOd.SelectionRange.Start.ToString("yyyyMM"));


                        if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                        {
                            textSprzedazOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                            cbSprzedazRodzaj.Text = "Sprzedaż wszystkie";
                            cbSprzedazPlatnosc.Text = "Wszystkie";
                            cbSprzedazPowiazanie.Text = " Powiązanie";
                            cbNierozliczone.Text = "Wszystkie";
                            cbSprzedazStatus.Text = "Wszystkie";
                            cbSprzedazCykliczne.Text = "-----";

                            TabelaSprzedazDokumenty("0");
                        }

                        dgvMenadzer.Select();

                    }
                    else if (Properties.Settings.Default.programWybrany == "Sprzedaż")
                    {

                        // This branch hides no ribbon tabs, so all of them stay visible whatever
                        // the cooperation mode.
                        ribbon1.ActiveTab = ribbon1.Tabs[6];//ustaw wybrana zakladke na Sprzedaz

                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        {
                            ribbonButton30.Visible = false;
                            ribbonButton31.Visible = true;

                            laPojZl.Text = "Urządz:";
                            label14.Text = "Grupa:";
                            label17.Text = "Rodzaj:";
                            label15.Text = "Zasilanie:";
                            label18.Text = "Urządzenie:";

                            ribbonButton15.Visible = false;
                            ribbonButton68.Visible = false;
                            ribbonButton21.Visible = true;

                            tpRodzajPaliwasg.Text = "Zasilanie:";
                            tpPojemnoscsg.Text = "Dodatkowe:";
                            tabControl1.TabPages["tabPage9"].Text = "Urządzenie";
                            tpVinsg.Text = "Nr fabryczny:";
                            tpMocsg.Text = "Nr plomby:";
                        }
                        else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                        {
                            ribbonButton30.Visible = true;
                            ribbonButton31.Visible = false;

                            laPojZl.Text = "Pojazd:";
                            label14.Text = "Rodzaj:";
                            label17.Text = "Nadwozie:";
                            label15.Text = "Paliwo:";
                            label18.Text = "Pojazd:";

                            ribbonButton15.Visible = true;
                            ribbonButton68.Visible = true;
                            ribbonButton21.Visible = false;

                            tpRodzajPaliwasg.Text = "Paliwo:";
                            tpPojemnoscsg.Text = "Pojemność:";
                            tabControl1.TabPages["tabPage9"].Text = "Pojazd";
                            tpVinsg.Text = "Nr VIN:";
                            tpMocsg.Text = "Moc silnika:";
                        }

                        try
                        {
                            tpPojemnoscsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[0].ItemArray[3].ToString();
                            tpMocsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[1].ItemArray[3].ToString();
                            tpRokProdsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[2].ItemArray[3].ToString();
                            tpRodzajPaliwasg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3].ItemArray[3].ToString();
                            label15.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3].ItemArray[3].ToString();
                            tpVinsg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[4].ItemArray[3].ToString();
                        }
                        catch
                        {
                        }
                        this.Refresh();

                        //wczytaj filtry
                        filtryZlec();
                        // The reservation end date is set after filtryZlec but before filtryRez
                        // and the other loaders.
                        dtRezDo.Value = dtRezOd.Value.AddDays(30);
                        tZlecOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                        filtryRez();
                        filtrySprzedaz();
                        filtryOptyk();
                        filtryMenadzer();

                        // The sales combo-box defaults are set while wczytuje is still true.
                        // Unlike the earlier branches, TabelaSprzedazDokumenty is not called here
                        // directly.
                        if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                        {
                            textSprzedazOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                            cbSprzedazRodzaj.Text = "Sprzedaż wszystkie";
                            cbSprzedazPlatnosc.Text = "Wszystkie";
                            cbSprzedazPowiazanie.Text = " Powiązanie";
                            cbNierozliczone.Text = "Wszystkie";
                            cbSprzedazStatus.Text = "Wszystkie";
                            cbSprzedazCykliczne.Text = "-----";
                        }

                        // In this branch wczytuje is cleared only after every filter and combo-box
                        // default has been set.
                        wczytuje = false;

                        // Any exception from the reservation grid load is swallowed, so the
                        // service and optician grids below still load.
                        try
                        {
                            tabela_rezerwacje(true);
                        }
                        catch
                        {

                        }
                        // Loads both the service and optician grids with "0", so their tabs
                        // already hold data.
                        TabelaSerwisZlecenia("0");
                        TabelaOptykZlecenia("0");
                        // Calls the change handler directly with a null sender and null args, so
                        // the sales grid is filled through that handler. The handler must not
                        // dereference either argument.
                        cbSprzedazRodzaj_SelectedIndexChanged(null, null);

                        // Gives keyboard focus to the sales invoices grid.
                        dgvSprzedazFV.Select();
                    }
                    else if (Properties.Settings.Default.programWybrany == "TimeNEX")
                    {

                        // Hides no tabs and activates tab index 3.
                        ribbon1.ActiveTab = ribbon1.Tabs[3];//ustaw wybrana zakladke na Timenex

                        //wczytaj filtry
                        this.Refresh();

                        // Loads the orders filters first, then sets the reservation end date and
                        // branch symbol, and loads the reservation filters only after that.
                        filtryZlec();
                        dtRezDo.Value = dtRezOd.Value.AddDays(30);
                        tZlecOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;
                        filtryRez();

                        // As in the sales branch, an exception from the reservation grid load is
                        // swallowed and the steps below still run.
                        try
                        {
                            tabela_rezerwacje(true);
                        }
                        catch
                        {

                        }
                        filtrySprzedaz();
                        filtryTimeNEX();
                        filtryMenadzer();
                        // wczytuje is cleared before filtryOptyk runs two lines below. So in this
                        // branch the optician filters load with the flag already false.
                        wczytuje = false;

                        TabelaSerwisZlecenia("0");
                        filtryOptyk();
                        TabelaOptykZlecenia("0");

                        if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                        {
                            textSprzedazOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                            cbSprzedazRodzaj.Text = "Sprzedaż wszystkie";
                            cbSprzedazPlatnosc.Text = "Wszystkie";
                            cbSprzedazPowiazanie.Text = " Powiązanie";
                            cbNierozliczone.Text = "Wszystkie";
                            cbSprzedazStatus.Text = "Wszystkie";
                            cbSprzedazCykliczne.Text = "-----";

                            TabelaSprzedazDokumenty("0");

                            // Runs only in the standalone mode, after the sales documents have
                            // been loaded.
                            tabelaRezerwacjeTimeNEXPion();
                        }

                    }
                    else if (Properties.Settings.Default.programWybrany == "RestoNEX")
                    {

                        // Hides no tabs and activates tab index 4. Its loading order follows the
                        // branch above, with its own filter loader in place of filtryTimeNEX and
                        // without the extra grid at the end.
                        ribbon1.ActiveTab = ribbon1.Tabs[4];

                        //wczytaj filtry
                        this.Refresh();

                        filtryZlec();
                        dtRezDo.Value = dtRezOd.Value.AddDays(30);
                        tZlecOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;
                        filtryRez();

                        try
                        {
                            tabela_rezerwacje(true);
                        }
                        catch
                        {

                        }
                        filtrySprzedaz();
                        filtryRestoNEX();
                        // Cleared before filtryOptyk and filtryMenadzer run below, as in the
                        // branch above.
                        wczytuje = false;

                        TabelaSerwisZlecenia("0");
                        filtryOptyk();
                        filtryMenadzer();
                        TabelaOptykZlecenia("0");

                        if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                        {
                            textSprzedazOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;

                            cbSprzedazRodzaj.Text = "Sprzedaż wszystkie";
                            cbSprzedazPlatnosc.Text = "Wszystkie";
                            cbSprzedazPowiazanie.Text = " Powiązanie";
                            cbNierozliczone.Text = "Wszystkie";
                            cbSprzedazStatus.Text = "Wszystkie";
                            cbSprzedazCykliczne.Text = "-----";

                            TabelaSprzedazDokumenty("0");
                        }

                    }

                    // Runs after every successful login, including when programWybrany matches
                    // none of the branches above.
                    wczytaj_parametry();
                }
                else
                {
                    // A cancelled login with an empty user box shows the error panel over the
                    // whole form and sets the permission level to 10. A cancelled login with a
                    // user chosen closes the form.
                    if (okno.cbUzytkownik.Text == "")
                    {
                        panelBladSql2005.Visible = true;
                        panelBladSql2005.Dock = DockStyle.Fill;
                        panelBladSql2005.BringToFront();
                        Properties.Settings.Default.programUzytkownikUpr = 10;
                    }
                    else
                    {
                        // Close does not leave this method, so blokadaProgram, the e-mail checks
                        // and everything after the connected block still run during this call.
                        Close();
                    }
                }

                // Runs for both outcomes of the login dialog, but only while polaczono is true.
                blokadaProgram();


                // Uses the connectivity value stored earlier in this handler. At most one report
                // e-mail is sent per start.
                if (Properties.Settings.Default.programDostepDoInternetu == true)
                {
                    // After an update, the update notice is sent and the flag is cleared. This
                    // path does not touch DataKukula, so the 30-day report can still be sent on a
                    // later start.
                    if (czyWtrakcieAktualizacji == true)
                    {
                        wyslijemail("Aktualizacja (nowy): ", cbWspolpraca.Text, Properties.Settings.Default.programWybrany, Properties.Settings.Default.programWybranyPrzeznaczenie);
                        czyWtrakcieAktualizacji = false;
                    }
                    else
                    {
                        // A report is sent only when the saved date is more than 30 days old. If
                        // the saved date is the 1st of a month and today is 35 days later, the
                        // check passes and the date is reset to now and saved. Twenty days later
                        // it fails.
                        if (DateTime.Now.AddDays(-30) > Properties.Settings.Default.DataKukula)
                        {
                            wyslijemail("Kukuła: ", cbWspolpraca.Text, Properties.Settings.Default.programWybrany, Properties.Settings.Default.programWybranyPrzeznaczenie);
                            Properties.Settings.Default.DataKukula = DateTime.Now;
                            Properties.Settings.Default.Save();
                        }
                    }
                }


            } //koniec połączony

            // The setting is true only for the exact string "tak". Any other value, including null
            // or empty, sets it to false. It is not saved here.
            if (demo == "tak")
            {
                Properties.Settings.Default.Demo = true;
            }
            else
            {
                Properties.Settings.Default.Demo = false;
            }



            // These three calls run whether or not the database connection succeeded.
            nowaWersja();
            promocjeWWW();
            promocjeWWWnip();

            if (polaczono == true)
            {
                // Runs only while connected and uses the program and purpose chosen at login.
                dodaj_usera(Properties.Settings.Default.programWybrany, Properties.Settings.Default.programWybranyPrzeznaczenie);

                // timer1 ticks every 10,000 ms, that is every 10 seconds, once enabled. Enabled =
                // true and Start() each start it.
                timer1.Interval = 10000;
                timer1.Enabled = true;
                timer1.Start();
            }

            // Called unconditionally, after the timers above and before the online features below.
            ukryjProgram();


            // Checks connectivity again rather than reusing programDostepDoInternetu, so the
            // answer may differ from the one taken at the start of the handler.
            if (czyJestInternet() == true)
            {
                powiadomieniaOnLine();
                komunikatorNoweWiadomosci();
                nowaWizytaInternet();
                // Each checkbox is reset just before its matching fetch with false, so both start
                // unchecked on every launch.
                chWypOnlineOdczytane.Checked = false;
                noweRezerwacje(false);
                chZglWszystkie.Checked = false;
                noweZgloszenia(false);

                // 600,000 ms is ten minutes, used for both the messenger timer and timerBazar.
                // Neither timer starts without internet.
                timerKomunikator.Interval = 600000;
                timerKomunikator.Start();

                timerBazar.Interval = 600000;
                timerBazar.Start();

            }

            if (polaczono == true)
            {
                // Calls the tick handler directly once with null arguments, so notifications
                // refresh at once, whatever the interval setting.
                timerPowiadomienia_Tick(null, null);

                // A setting of zero turns off periodic notification refresh, leaving only the
                // single call above.
                if (Properties.Settings.Default.PanelPowiadomieniaOdswiez == 0)
                {
                    timerPowiadomienia.Stop();
                }
                else
                {
                    // The setting is given in seconds and multiplied by 1000 for the interval in
                    // milliseconds, so 30 gives 30,000 ms. A negative setting is rejected by
                    // Timer.Interval, and a value above 2,147,483 does not fit the int product.
                    timerPowiadomienia.Interval = 1000 * Properties.Settings.Default.PanelPowiadomieniaOdswiez;
                    timerPowiadomienia.Start();
                }
            }

        }
    }
}
