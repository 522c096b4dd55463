/*
 * Drives a fiscal printer through the AxPosnetLib ActiveX control: it loads saved settings, fills
 * the header and item grids, turns the grid rows into printer frames and logs each step in
 * laWynik. The grids come from one of two places. With command-line arguments they come from SQL
 * Server queries for a document id; otherwise, or for id "0", they come from a one-row sample
 * built in tabeleId0. btTest_Click reads the payment form and NIP from header row 0 and calls
 * paragon, which connects, checks printer state, then calls sprzedaj_pozycje_protokol_posnet once
 * per item row. The running total wartosc_paragonu is the shared state: paragon zeroes it, each
 * item call adds its rounded line value, and paragon then sends that sum in the payment and
 * closing frames. In automatic mode Form1_Load prints the receipt or runs the daily report at
 * once. After a successful automatic print the document is flagged in the database and the form
 * closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Media;

namespace posnet
{
    public partial class Form1 : Form
    {
        /* jeżeli nie rusza ActivX to w 64bit mozna przez 32 bit wersje 
         * C:\Windows\SysWOW64\cmd.exe rejestracja z górnego poziomu
         * cmd.exe /c %SYSTEMROOT%\SysWOW64\regsvr32.exe YOURWINDOW.ocx 
         * cmd.exe /c %SYSTEMROOT%\SysWOW64\regsvr32.exe D:\instalki\POSNET\PosnetLib.ocx 
         * 
         * reguluje czas przez jaki wątek jest wstrzymany
         * czyli opóźnienia pomieddzy
         * wysłaniem zapytania a odczytaniem wyniku
         * gdyby ta wartość była zbyt niska mogą być problemy
         */
        private int uspienie_poczatkowe;
        /// <summary>
        /// Full delay in milliseconds, waited after the closing "trend" frame before the whole
        /// reply buffer is read.
        /// </summary>
        private int uspienie_koncowe;
        /// <summary>
        /// Incremented on entry to paragon; its pair below is incremented after paragon's
        /// try/catch, whichever way that ended.
        /// </summary>
        private int ilosc_rozpoczetych;
        private int ilosc_zakonczonych;
        /* Posnet kasa w tym standardzie nie umozliwia usunięcia wybranej pozycji nalezy
         * anulować cały paragon. Pozycji może być dowolnie dużo
         * Wartośc paragonu: obliczana automatycznie, narastająca sumacja. Nie kaumuluje się
         * tylko jest zerowana i wypełniana od początku (wtedy przydatna)
         * Na podstawie tej wartości po zamknięciu wartość jest wykorzystana
         * w rzeczywistej sumie przekazanej .Należy ją podać jako argument indeksu zamykającego.
         * paragon zamyka sie po podaniu indeksu płatności i indeksu zamkniecia
         */
        private double wartosc_paragonu;
        /// <summary>
        /// Second command-line argument; used for both SELECT queries and the UPDATE that flags the
        /// document.
        /// </summary>
        private string connectstring = "";
        /// <summary>
        /// "0" selects the sample tables; "RD" together with automat "1" runs the daily report
        /// instead of a receipt.
        /// </summary>
        private string id = ""; /* id dokumentu wtedy generowanie paragonu na podstawie tego dokumentu */ 
        /// <summary>
        /// Fourth argument; "1" makes Form1_Load print straight away, and any value other than "0"
        /// (with id not "0") lets a successful print or daily report close the form.
        /// </summary>
        private string automat = "0"; /* paragon w jednym kliknieciu */ 
        /// <summary>
        /// Cashier login sent with the "login" frame; the fifth command-line argument replaces this
        /// default.
        /// </summary>
        private string inicjaly = "GD";
        /// <summary>
        /// Holds the return value of the most recent SendFrame; after the item loop the value that
        /// counts is the one returned for the "trend" frame, checked against 0 before the database
        /// flag is set.
        /// </summary>
        private int wynik = 1;
        /// <summary>
        /// Only tabeleId0 fills these two tables; the database path binds freshly filled DataTables
        /// straight to the grids instead.
        /// </summary>
        private DataTable tabelaPozycje;
        private DataTable tabelaNaglowek;

        public Form1()
        {
            /* w przypadku wystąpienia problemu podczas pracy programu może podw. wyniesc problemy ze stabilnoscia on.c tzn zauwazono
             * ze przy 4 koncowych ladowach kodu tz. kodu odpowiedzialnego za obsluge bledow wystepuje niestabilna praca aplikacji
             * brak stabilnosci programu mimo braku bledów sugeruje opoźnienia dlatego wprowadzony jest efekt opoóżnienia po zakonczeniu
             * operacji ale nie wynikł on z VC++ a z C#
             * uwaga jak dodasz combobox z vat i beda tam powtórzenia to gaśnie wydruk reklamy i dziwnie działa
             */

            InitializeComponent();
        }

        /// <summary>
        /// Maps each Polish diacritic letter, in both cases, to its base Latin letter one character
        /// for one, so the string length does not change; e.g. "Łódź" becomes "Lodz".
        /// </summary>
        private string bezPolskich(string wartosc)
        {
            wartosc = wartosc.Replace("ó","o").Replace("Ó","O").Replace("ę","e").Replace("Ę","E").Replace("ś","s").Replace("Ś","S").Replace("ą","a").Replace("Ą","A").Replace("ż","z").Replace("Ż","Z").Replace("ź","z").Replace("Ź","Z").Replace("ć","c").Replace("Ć","C").Replace("ń","n").Replace("Ń","N").Replace("ł","l").Replace("Ł","L");
            return wartosc;
        }

        /// <summary>
        /// Loads the form state from settings and then picks a data source from the command line.
        /// The layout is args[0] = executable, 1 = connection string, 2 = document id, 3 = automat
        /// flag, 4 = cashier initials.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            laCOM.Text = "";
            textComIP.Visible = false;
            laPort.Text = "";
            textPort.Visible = false;
            // On the DropDownList combo, a saved text that matches an item selects it and raises
            // SelectedIndexChanged, which shows the COM or IP fields and fills them from settings.
            cbRodzaj.Text = posnet.Properties.Settings.Default.rodzajPolaczenia;

            vatA.Text = "N/U";
            vatB.Text = "N/U";
            vatC.Text = "N/U";
            vatD.Text = "N/U";
            vatE.Text = "N/U";
            vatF.Text = "N/U";
            vatG.Text = "N/U";

            // Boxes A to G map to printer rate ids 0 to 6 in paragon, which compares each item's
            // stawka with the saved settings, not with these boxes.
            vatA.Text = posnet.Properties.Settings.Default.stawkaA;
            vatB.Text = posnet.Properties.Settings.Default.stawkaB;
            vatC.Text = posnet.Properties.Settings.Default.stawkaC;
            vatD.Text = posnet.Properties.Settings.Default.stawkaD;
            vatE.Text = posnet.Properties.Settings.Default.stawkaE;
            vatF.Text = posnet.Properties.Settings.Default.stawkaF;
            vatG.Text = posnet.Properties.Settings.Default.stawkaG;
            chNipNaParagon.Checked = posnet.Properties.Settings.Default.nipOdbiorcy;
            chSzuflada.Checked = posnet.Properties.Settings.Default.otworzSzuflade;
            chInicjaly.Checked = posnet.Properties.Settings.Default.inicjaly;
            // The saved initials setting is overwritten here: the box is forced on and locked, so
            // paragon always sends the login frame.
            chInicjaly.Checked = true; 
            chInicjaly.Enabled = false;/* literówki nie chce dorabiac */
            chBezPolskichZnakow.Checked = posnet.Properties.Settings.Default.bezPolskichZnakow;
            nrCzasOpoznienia.Value = posnet.Properties.Settings.Default.czasOczekiwanie;
            cbKodowanie.Text = posnet.Properties.Settings.Default.kodowanieZnaki;
            chSkracaj.Checked = posnet.Properties.Settings.Default.skracaj;
            // The saved encoding is replaced by CP1250 and the box is locked, so the setting
            // loaded two lines above never shows.
            cbKodowanie.Text = "Kodowanie - CP1250";
            cbKodowanie.Enabled = false;
            nrCzasOpoznienia.Minimum = 1;

            string[] args = System.Environment.GetCommandLineArgs();
            if (args.Length > 1)
            {
                int numer_parametru = 0;
                // The position in the argument list decides the meaning, so arguments must be
                // given in order; e.g. `posnet.exe "<conn>" 42 1 AB` prints document 42 at once
                // with login AB.
                foreach (string parametr in System.Environment.GetCommandLineArgs())
                {
                    if (numer_parametru == 1)
                    {
                        connectstring = parametr;
                    }
                    if (numer_parametru == 2)
                    {
                        id = parametr;
                        this.Text = this.Text + " id: " + id;
                    }
                    if (numer_parametru == 3)
                    {
                        automat = parametr;
                    }
                    if (numer_parametru == 4)
                    {
                        inicjaly = parametr;
                    }
                    numer_parametru += 1;
                }
                // An id of "0" works like a run without arguments and shows the sample rows, even
                // when a connection string was passed.
                if (id =="0")
                {
                    tabeleId0();
                    dgvNaglowek.DataSource = tabelaNaglowek;
                    dgvPozycje.DataSource = tabelaPozycje;
                }
                else
                { // czytaj dane z bazy
                    try
                    {
                        // The aliases zapForma, adr_nip and Numer are the column names
                        // btTest_Click and paragon look up. If the query fails, the empty catch
                        // leaves the grid without rows, and btTest_Click then reports the failure
                        // under "Błąd - Forma zapłaty".
                        string select = "select  dok_zaplaconoKarta zapKarta , dok_zaplaconoGotowka zapGotowka, dok_zaplaconoForma zapForma , dok_id, dok_mnem +' '+dok_nrpelny Numer,dok_dataWystawienia , dok_dataOtrzymania ,Klient,dok_wartoscUslugiN [Usługi Netto],dok_wartoscUslugiB [Usługi Brutto],dok_wartoscTowaryN [Towary Netto],dok_wartoscTowaryB [Towary Brutto],[dok_wartoscNetto] [Razem Netto],[dok_wartoscBrutto] [Razem Brutto],dok_wartoscKosztN Koszt,* from (select  kh_nazwa Klient   ,kh_NazwaPelna+ CHAR(13)+CHAR(10) +kh_kod+' '+kh_miasto+ ', ' +kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end + CHAR(13)+CHAR(10) +kh_Telefon as [Nazwa Pełna],kh_kod+' '+kh_miasto Miejscowosc,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica,kh_nazwa adr_nazwa,kh_nazwapelna adr_nazwapelna,kh_nip adr_nip,*from nex_wyp_dokumenty left join  nex_wyp__kontrahenci on kh_Id=dok_khid ) as faktury    where dok_id=@id";
                        var cmd1 = new System.Data.SqlClient.SqlDataAdapter( select, connectstring);
                        cmd1.SelectCommand.Parameters.AddWithValue("@id", id);
                        var driver1 = new DataTable();
                        cmd1.Fill(driver1);
                        dgvNaglowek.DataSource = driver1;
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Returns columns nazwa, stawka, komunikat, ilosc, MP, jm and cena, the
                        // same shape as the sample table. Only rows with an empty dokp_Material
                        // are read. stawka is the VAT symbol text and must equal one of the saved
                        // rate strings, or the receipt is cancelled.
                        string select1 = "select case when dokp_rodzaj='J' then dokp_nazwa else tw_Nazwa end nazwa,  vat_symbol stawka, 0 komunikat,dokp_ilosc ilosc, 3 MP,isnull(tw_jm,'szt.') jm, dokp_cenaBruttoPo cena from nex_wyp_dokumentyPozycje left join nex_wyp__towary on tw_Id=dokp_twid   left join nex_wyp__sl_vat on isnull(dokp_vatid,1000)=vat_id  left join nex_wyp__towaryParametry wl on dokp_twid=wl.twp_twid where  ISNULL(dokp_Material,'')='' and dokp_dokid=@id order by dokp_lp, dokp_rodzaj,tw_Symbol";
                        var cmd = new System.Data.SqlClient.SqlDataAdapter(select1, connectstring);
                        cmd.SelectCommand.Parameters.AddWithValue("@id", id);
                        var driver = new DataTable();
                        cmd.Fill(driver);
                        dgvPozycje.DataSource = driver;
                    }
                    catch
                    {
                    }
                }
                // Automatic mode minimises the window and goes straight to printing; any error
                // path in paragon or btDobowy_Click restores it to Normal so the operator sees the
                // log.
                if (automat == "1" && id != "0")
                {
                    this.WindowState = FormWindowState.Minimized;
                    if (id =="RD")
                    {
                        btDobowy_Click(null, null);
                    }
                    else
                    {
                        btTest.Text = "Drukuj paragon";
                        btTest_Click(null, null);
                    }
                }
                else
                {
                    this.WindowState = FormWindowState.Normal;
                }
            }
            else
            {
                // No arguments: show the sample rows, so Test prints a one-item test receipt.
                tabeleId0();
                dgvNaglowek.DataSource = tabelaNaglowek;
                dgvPozycje.DataSource = tabelaPozycje;
                this.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// COM mode shows one field holding the port number; IP mode shows address and port. Any
        /// other text clears both fields, and paragon then makes no connect call.
        /// </summary>
        private void cbRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRodzaj.Text == "Połączenie przez COM/USB")
            {
                laCOM.Text = "Nr portu COM";
                textComIP.Visible = true;
                laPort.Text = "";
                textPort.Visible = false;
                textComIP.Text = posnet.Properties.Settings.Default.com;
            }
            else if (cbRodzaj.Text == "Połączenie przez IP (sieć)")
            {
                laCOM.Text = "IP drukarki";
                textComIP.Visible = true;
                laPort.Text = "Port drukarki";
                textPort.Visible = true;
                textComIP.Text = posnet.Properties.Settings.Default.ip;
                textPort.Text = posnet.Properties.Settings.Default.port;
            }
            else
            {
                textComIP.Text = "";
                textPort.Text = "";
            }
        }

        /// <summary>
        /// Builds one header row and one item row whose column names match the database queries.
        /// The values agree with each other: 1.5678 × 1.23 rounds to 1.93, the amount in the
        /// header's payment columns, and zapForma "Przelew" selects a bank transfer.
        /// </summary>
        private void tabeleId0()
        {
            /* sprzedaz pozycji
             * | nazwaTowaru| stawkaVAT | kodKomunikatu| ilosc | mpilosci | jednostka  | cena  |
             * 
             */
            tabelaNaglowek = new DataTable();
            tabelaNaglowek.Columns.Add("adr_nip", typeof(string));
            tabelaNaglowek.Columns.Add("zapGotowka", typeof(string));
            tabelaNaglowek.Columns.Add("zapKarta", typeof(string));
            tabelaNaglowek.Columns.Add("Razem brutto", typeof(string));
            tabelaNaglowek.Columns.Add("zapForma", typeof(string));
            tabelaNaglowek.Columns.Add("numer", typeof(string));
            tabelaNaglowek.Rows.Add("9999999999", "1,93", "1,93", "1,93","Przelew","PA 123456/MAGaa/13/1900");

            tabelaPozycje = new DataTable();
            tabelaPozycje.Columns.Add("nazwa",typeof(string));
            tabelaPozycje.Columns.Add("stawka",typeof(string)); 
            tabelaPozycje.Columns.Add("komunikat", typeof(int));
            tabelaPozycje.Columns.Add("ilosc",typeof(decimal)); 
            tabelaPozycje.Columns.Add("mp", typeof(int));
            tabelaPozycje.Columns.Add("jm", typeof(string));
            tabelaPozycje.Columns.Add("cena",typeof(decimal));
            tabelaPozycje.Rows.Add("TowarTestowy_A ąęśćółżź", "23%", 0, 1.5678, 3, "szt.", 1.23);
        }

        /// <summary>
        /// Copies the form into the application settings and persists them. paragon reads the VAT
        /// mapping from settings, so a changed rate box has no effect on printing until this runs.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            if (cbRodzaj.Text == "Połączenie przez COM/USB")
            {
                posnet.Properties.Settings.Default.com = textComIP.Text;
            }
            else if (cbRodzaj.Text == "Połączenie przez IP (sieć)")
            {
                posnet.Properties.Settings.Default.ip = textComIP.Text;
                posnet.Properties.Settings.Default.port = textPort.Text;
            }
            else
            {
                // For an unknown connection type all three address settings are blanked.
                posnet.Properties.Settings.Default.ip = "";
                posnet.Properties.Settings.Default.port = "";
                posnet.Properties.Settings.Default.com = "";
            }
            posnet.Properties.Settings.Default.rodzajPolaczenia = cbRodzaj.Text;

            posnet.Properties.Settings.Default.stawkaA = vatA.Text;
            posnet.Properties.Settings.Default.stawkaB = vatB.Text;
            posnet.Properties.Settings.Default.stawkaC = vatC.Text;
            posnet.Properties.Settings.Default.stawkaD = vatD.Text;
            posnet.Properties.Settings.Default.stawkaE = vatE.Text;
            posnet.Properties.Settings.Default.stawkaF = vatF.Text;
            posnet.Properties.Settings.Default.stawkaG = vatG.Text;

            posnet.Properties.Settings.Default.nipOdbiorcy = chNipNaParagon.Checked;
            posnet.Properties.Settings.Default.otworzSzuflade = chSzuflada.Checked;
            posnet.Properties.Settings.Default.inicjaly = chInicjaly.Checked;
            posnet.Properties.Settings.Default.bezPolskichZnakow = chBezPolskichZnakow.Checked;
            // The control only allows 1 to 10, so the Int16 conversion cannot overflow.
            posnet.Properties.Settings.Default.czasOczekiwanie = Convert.ToInt16(nrCzasOpoznienia.Value);
            posnet.Properties.Settings.Default.kodowanieZnaki = cbKodowanie.Text;
            posnet.Properties.Settings.Default.skracaj = chSkracaj.Checked;
            posnet.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Chooses the payment form from header row 0 and starts the receipt. "Gotówka" and "Karta
        /// płatnicza" must match exactly, while anything containing "Przelew" counts as a transfer.
        /// If none matches, all three flags stay false and paragon sends payment type 0, the same
        /// as cash.
        /// </summary>
        private void btTest_Click(object sender, EventArgs e)
        {
            laWynik.Text = "";
            /* wyznaczanie formy płatności:
             * 0- gotówka
             * 1- czek
             * 2- karta płatnicza 
             * 8- przelew dokumentem (jako stała bezgotówkowa)
             * 12 - wolne
             * 12..31 - kody zdefiniowanedla nich.
             */
            bool gotowka = false;
            bool karta = false;
            bool przelew = false;
            laWynik.Text += "Forma płatności: \r\n";
            this.Refresh();

            // A missing header row, a missing zapForma column or a null value throws here; the
            // catch logs it and stops before any printer connection is made.
            try
            {
                if (dgvNaglowek.Rows[(int)0].Cells["zapForma"].Value.ToString() == "Gotówka")
                {
                    gotowka = true;
                    karta = false;
                    przelew = false;
                    laWynik.Text += "Gotówka \r\n";
                    this.Refresh();
                }
                else if (dgvNaglowek.Rows[(int)0].Cells["zapForma"].Value.ToString() == "Karta płatnicza")
                {
                    gotowka = false;
                    karta = true;
                    przelew = false;
                    laWynik.Text += "Karta \r\n";
                    this.Refresh();
                }
                else if (dgvNaglowek.Rows[(int)0].Cells["zapForma"].Value.ToString().Contains("Przelew"))
                {
                    gotowka = false;
                    karta = false;
                    przelew = true;
                    laWynik.Text += "Przelew \r\n";
                    this.Refresh();
                }
                // An empty item grid stops here, so the printer is never contacted.
                if (dgvPozycje.Rows.Count == 0)
                {
                    laWynik.Text += "Brak pozycji na paragonie";
                    this.Refresh();
                    this.WindowState = FormWindowState.Normal;
                    tabControl1.SelectedIndex = 0;
                    return;
                }
            }
            catch (Exception zwrot)
            {
                laWynik.Text += "Błąd - Forma zapłaty: " + zwrot.Message + " \r\n";
                this.Refresh();
                this.WindowState = FormWindowState.Normal;
                tabControl1.SelectedIndex = 0;
                return;
            }

            // The cashier login comes from the initials argument (default "GD") and gets the same
            // diacritic stripping as item names.
            String loginKasjera = inicjaly;
            if (chBezPolskichZnakow.Checked)
            {
                loginKasjera = bezPolskich(loginKasjera);
            }
            // The NIP loses hyphens and spaces before paragon checks its length; e.g.
            // "123-456-78-90" becomes "1234567890".
            paragon(gotowka, karta, przelew, dgvNaglowek.Rows[(int)0].Cells["adr_nip"].Value.ToString().Replace("-", "").Replace(" ", ""), chSzuflada.Checked, loginKasjera, dgvPozycje);
        }
        /// <summary>
        /// Appends a timestamped line to the result box; AppendText also scrolls the box down to
        /// the new line.
        /// </summary>
        private void dodaj_do_log(string tekst) 
        { 
            laWynik.AppendText(DateTime.Now.ToString() + " | " + tekst + "\r\n");
        }

        /// <summary>
        /// Runs one receipt as a fixed sequence of frames. First come the "sdev", "sprn" and
        /// "strns" status queries, each answered before the next is sent. Then come login, trinit,
        /// one trline per row, an optional NIP and drawer frame, trpayment and trend. Every failure
        /// branch restores the window and switches to the first tab so the log is visible.
        /// </summary>
        private void paragon(bool gotowka, bool karta, bool przelew, string nip, bool szuflada, string login, DataGridView pozycje) 
        {
            ilosc_rozpoczetych += 1;
            // The configured wait is split into half a delay per status query and a full delay
            // after the closing frame; e.g. a value of 1 gives 500 ms and 1000 ms, and 10 gives
            // 5000 ms and 10000 ms.
            uspienie_poczatkowe = ((int)(nrCzasOpoznienia.Value) * 1000)/2;
            uspienie_koncowe = ((int)(nrCzasOpoznienia.Value) * 1000) ;
            try
            {
                dodaj_do_log("----------------------------------------------");
                dodaj_do_log("Rozpoczęcie paragonu.");
                // The total must be zeroed before the item loop, because each
                // sprzedaj_pozycje_protokol_posnet call adds to it and the payment and closing
                // frames send the sum.
                wartosc_paragonu = 0.00;
                wynik = 1;
                // where to connect
                if (cbRodzaj.Text == "Połączenie przez COM/USB")
                {
                    // The field holds only the port number; e.g. "3" becomes "COM3", opened at
                    // 9600.
                    wynik = axPosnetLib1.ConnectCom("COM" + textComIP.Text, 9600, 0);
                }
                else if (cbRodzaj.Text == "Połączenie przez IP (sieć)")
                {
                    // A non-numeric or out-of-range port makes Convert.ToInt16 throw, which ends
                    // up in the outer catch as "Błąd paragonu".
                    wynik = axPosnetLib1.ConnectTcp(textComIP.Text, Convert.ToInt16(textPort.Text));
                }
                // The printer is asked for its state and, after the half delay, the reply is read
                // once; the receipt goes on only if that reply contains "ds0".
                wynik = axPosnetLib1.SendFrame("sdev", ""); //произвести опрос устройства
                System.Threading.Thread.Sleep(uspienie_poczatkowe);
                string ale = axPosnetLib1.ReceiveFrame().ToString();

                dodaj_do_log(  "Odpowiedź 1: "+ ale);
                
                if (ale.Contains("ds0"))
                {
                    // The second check continues only if the reply contains "pr0"; otherwise a
                    // print-mechanism error is logged and shown.
                    wynik = axPosnetLib1.SendFrame("sprn", "");
                    System.Threading.Thread.Sleep(uspienie_poczatkowe);
                    string ale2 = axPosnetLib1.ReceiveFrame().ToString();
                    dodaj_do_log("Odpowiedź 2: " + ale2);
                    if (ale2.Contains("pr0"))
                    {
                        // The third check continues only if the reply contains "to0"; otherwise
                        // the operator is told a transaction is still open.
                        wynik = axPosnetLib1.SendFrame("strns", "");
                        System.Threading.Thread.Sleep(uspienie_poczatkowe);
                        string ale3= axPosnetLib1.ReceiveFrame().ToString();
                        dodaj_do_log("Odpowiedź 3: " + ale3);
                        if (ale3.Contains("to0"))
                        {
                            if (chInicjaly.Checked)
                            {
                                wynik = axPosnetLib1.SendFrame("login", "na" + login);
                            }
                            wynik = axPosnetLib1.SendFrame("trinit", "bm1"); // parametr gdzie 1 jest standardowy
                            
                            foreach (DataGridViewRow row in pozycje.Rows)
                            {
                                // The first saved rate equal to the item's stawka wins, so if two
                                // letters hold the same rate the earlier letter's id is used.
                                int stawka_vat = -1;
                                if (row.Cells["stawka"].Value.ToString() == posnet.Properties.Settings.Default.stawkaA) { stawka_vat = 0; }
                                else if (row.Cells["stawka"].Value.ToString() == posnet.Properties.Settings.Default.stawkaB) { stawka_vat = 1; }
                                else if (row.Cells["stawka"].Value.ToString() == posnet.Properties.Settings.Default.stawkaC) { stawka_vat = 2; }
                                else if (row.Cells["stawka"].Value.ToString() == posnet.Properties.Settings.Default.stawkaD) { stawka_vat = 3; }
                                else if (row.Cells["stawka"].Value.ToString() == posnet.Properties.Settings.Default.stawkaE) { stawka_vat = 4; }
                                else if (row.Cells["stawka"].Value.ToString() == posnet.Properties.Settings.Default.stawkaF) { stawka_vat = 5; }
                                else if (row.Cells["stawka"].Value.ToString() == posnet.Properties.Settings.Default.stawkaG) { stawka_vat = 6; }
                                // An unmapped rate cancels the printout, disconnects and throws;
                                // the outer catch logs the message, and the Disconnect near the
                                // end is skipped because the connection is already closed.
                                if (stawka_vat == -1)
                                {
                                   axPosnetLib1.SendFrame("prncancel","");
                                   dodaj_do_log("Anulowano.");
                                   dodaj_do_log("Zła stawka VAT");
                                   axPosnetLib1.Disconnect();
                                   throw new Exception("Zła stawka VAT");
                                }
                                // Order matters: quotes become two apostrophes first, then the
                                // name is cut to nrSkracaj characters (e.g. a 50-character name
                                // becomes 40 at the default), and diacritics are stripped last,
                                // which keeps the length.
                                string nazwa = row.Cells["nazwa"].Value.ToString().Replace("\"","''");
                                if ((nazwa.Length > Convert.ToInt16(nrSkracaj.Value)) && (chSkracaj.Checked))
                                {
                                    nazwa = nazwa.Substring(0, (int)Convert.ToInt16(nrSkracaj.Value));
                                }
                                if (chBezPolskichZnakow.Checked)
                                {
                                    nazwa = bezPolskich(nazwa);
                                }
                                // Price and quantity go through the cell's string form and back
                                // using the current culture; a null cell throws and lands in the
                                // outer catch.
                                wynik = sprzedaj_pozycje_protokol_posnet(nazwa, Convert.ToInt16(stawka_vat), Convert.ToDouble(row.Cells["cena"].Value.ToString()), Convert.ToDouble(row.Cells["ilosc"].Value.ToString()), row.Cells["jm"].Value.ToString());
                            }
                            if (chNipNaParagon.Checked)
                            {
                                // Empty NIPs and the ten-ones and ten-zeros placeholders are never
                                // printed; any other length than 10 needs the operator's Yes
                                // before it is sent.
                                if (nip != "" && nip != "1111111111" && nip != "0000000000")
                                {
                                    if (nip.Length != 10)
                                    {
                                        if (DialogResult.Yes == MessageBox.Show("Nip: "+nip+" ma nieprawidłową długość\r\nCzy wprowadzić na paragon?","Nieprawidłowy NIP",MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                                        {
                                            wynik = axPosnetLib1.SendFrame("trnipset","ni"+nip.Replace("-","").Replace(" ","") +"\tre0");
                                        }
                                    }
                                    else
                                    {
                                        wynik = axPosnetLib1.SendFrame("trnipset", "ni" + nip.Replace("-", "").Replace(" ", "") + "\tre0");
                                    }
                                }
                            }
                            // The drawer flag comes from the caller, which passes
                            // chSzuflada.Checked.
                            if (szuflada)
                            {
                                wynik = axPosnetLib1.SendFrame("opendrwr", "");
                            }
                            // Payment type 0 is cash, 2 card and 8 transfer, per the list in
                            // btTest_Click. The amount is the accumulated total in grosze; e.g.
                            // 1.93 becomes "193", and the same string goes into the closing frame.
                            if (gotowka)
                            {
                               wynik = axPosnetLib1.SendFrame("trpayment", "ty0" + "\twa" + wartosc_paragonu.ToString("F2").Replace(",","").Replace(".","") + "\tre0");
                            }
                            else if (karta)
                            {
                                wynik = axPosnetLib1.SendFrame("trpayment", "ty2" + "\twa" + wartosc_paragonu.ToString("F2").Replace(",", "").Replace(".", "") + "\tre0");
                            }
                            else if (przelew)
                            { // 8 = przelew dokumentem; 12-31 inne formy 
                                wynik = axPosnetLib1.SendFrame("trpayment", "ty8" + "\twa" + wartosc_paragonu.ToString("F2").Replace(",", "").Replace(".", "") + "\tre0");
                            }
                            else
                            {
                                wynik = axPosnetLib1.SendFrame("trpayment", "ty0" + "\twa" + wartosc_paragonu.ToString("F2").Replace(",", "").Replace(".", "") + "\tre0");
                            }
                            // mozliwy standard dodania kodu kreskowego ean13 ea "\tkk" ,lub w inny drugi sposob processTransAddItemBarcode

                            wynik = axPosnetLib1.SendFrame("trend","to"+ wartosc_paragonu.ToString("F2").Replace(",", "").Replace(".", "")+"\tfp"+ wartosc_paragonu.ToString("F2").Replace(",", "").Replace(".", ""));
                            // No reply is read between trinit and trend, so after this single wait
                            // the buffer holds the answers to all the frames sent since the status
                            // checks.
                            System.Threading.Thread.Sleep(uspienie_koncowe);
                            // STX and ETX become '>' and '<', so splitting on '<' leaves one frame
                            // per piece, each starting with '>'; empty pieces, such as the one
                            // after the last '<', are skipped below.
                            string r = axPosnetLib1.Receive().Replace((char)2,'>').Replace((char)3,'<');
                            string[] table = r.Split('<');
                            bool blad = false;
                            //minimalne informacje sa w 2 id
                            int z = 0;
                            string tekstonik ="";
                            for (int i = 0; i < table.Length; i++)
                            {
                                if (table[i] != "")
                                {
                                    dodaj_do_log("Odpowiedź końcowa: " + table[i]);
                                    string[] token = table[i].Split('\t');
                                    // Counting trline answers gives the item number used in error
                                    // messages; it is counted before the error test, so an error
                                    // on the first item reports 1.
                                    if (token[0].StartsWith(">trline")) 
                                    {
                                        z +=1;
                                    }
                                    // A frame with more than three tab-separated fields is taken
                                    // as an error, and its third field with '?' removed is the
                                    // code passed to GetErrText; a non-numeric code throws into
                                    // the outer catch.
                                    if (token.Length>3)
                                    {
                                        blad = true;
                                        if (token[0].StartsWith(">trline"))
                                        {
                                            tekstonik += "Błąd w pozycji nr "+ z.ToString()+ ", Kod: "+ token[2].Replace("?","")+", ";
                                            tekstonik +=  axPosnetLib1.GetErrText(Convert.ToInt32(token[2].Replace("?",""))) .ToString() + "\n";
                                        }
                                        else 
                                        {
                                            tekstonik += "Kod: " + token[2].Replace("?", "") + ", ";
                                            tekstonik += axPosnetLib1.GetErrText(Convert.ToInt32(token[2].Replace("?", ""))).ToString() + "\n";
                                        }
                                    }
                                }
                            }
                            // Any error frame cancels the whole printout, logs the collected texts
                            // and shows them; the database flag is not set.
                            if (blad)
                            {
                                axPosnetLib1.SendFrame("prncancel", "");
                                dodaj_do_log("Anulowano.");
                                dodaj_do_log(tekstonik);
                                this.WindowState = FormWindowState.Normal;
                                tabControl1.SelectedIndex = 0;
                                this.Refresh();
                                MessageBox.Show( "Anulowano\r\n" + tekstonik);
                            }
                            else
                            {
                                // The document is flagged only when the trend frame returned 0,
                                // the run came from the command line (automat not "0") and a real
                                // id was given. On success the form closes; if the update fails,
                                // the window comes back with a message instead.
                                if ((wynik == 0) && (automat != "0") && (id != "0"))
                                {
                                    try
                                    {
                                        System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(connectstring);
                                        // dok_DF = 1 marks the document as fiscalised; the id goes
                                        // in as a parameter, as in the load queries.
                                        string myInsertQuery = " update nex_wyp_dokumenty set dok_DF = 1 where dok_id= @id";
                                        System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(myInsertQuery);
                                        myCommand.Parameters.AddWithValue("@id", id);
                                        myCommand.Connection = myConnection;
                                        myConnection.Open();
                                        myCommand.ExecuteNonQuery();
                                        myConnection.Close();
                                        Close();
                                    }
                                    catch
                                    {
                                        laWynik.Text += "Nie zaktualizowano statusu fiskalizacji\r\n";
                                        this.Refresh();
                                        this.WindowState = FormWindowState.Normal;
                                        tabControl1.SelectedIndex = 0;
                                        MessageBox.Show("Nie zaktualizowano statusu fiskalizacji");
                                    }
                                }
                                dodaj_do_log("Zafiskalizowano");
                            }
                        }
                        else
                        {
                            dodaj_do_log("Pozostała otwarta transakcja\r\nWyłącz i włącz drukarkę");
                            this.WindowState = FormWindowState.Normal;
                            tabControl1.SelectedIndex = 0;
                            MessageBox.Show("Pozostała otwarta transakcja\r\nWyłącz i włącz drukarkę");
                        }
                    }
                    else
                    {
                        dodaj_do_log("Błąd mechanizmu drukującego\r\n");
                        this.WindowState = FormWindowState.Normal;
                        MessageBox.Show("Błąd mechanizmu drukującego\r\n");
                        tabControl1.SelectedIndex = 0;
                    }

                }
                else 
                {
                    laWynik.AppendText("Urządzenie niegotowe\r\nWłącz drukarkę\r\n");
                    this.WindowState = FormWindowState.Normal;
                    tabControl1.SelectedIndex = 0;
                    this.Refresh();
                    MessageBox.Show("Urządzenie niegotowe\r\nWłącz drukarkę\r\n");
                }
                dodaj_do_log("Koniec paragonu");
                dodaj_do_log("----------------------------------------------");
                // Reached after every non-throwing branch, including cancelled or refused
                // receipts, so the connection opened at the start is closed.
                axPosnetLib1.Disconnect();
            }
            catch (Exception ex) 
            {
                
                dodaj_do_log((ex.Message).ToString());
                dodaj_do_log("Błąd paragonu.");
                dodaj_do_log("----------------------------------------------");
                this.WindowState = FormWindowState.Normal;
                tabControl1.SelectedIndex = 0;
            }
            // Runs whether the receipt finished or failed, because it follows the catch.
            ilosc_zakonczonych += 1;
        }

        /// <summary>
        /// Builds and sends one "trline" frame for a sale line, adds the rounded line value to
        /// wartosc_paragonu and returns the SendFrame result.
        /// </summary>
        private int sprzedaj_pozycje_protokol_posnet(string nazwa_towary, int id_stawki_vat, double cena_pozycji, double ilosc, string jednostka_miary)
        {
            int czy_fiskalizacja = 1;
            string tekst =""; 
            // Because && binds tighter than ||, this rejects either an empty name with a negative
            // rate id, or a rate id above 6 with zero price and positive quantity. In that case
            // tekst stays empty and the total is not increased.
            if (nazwa_towary.Length == 0 && id_stawki_vat < 0 || id_stawki_vat > 6 && cena_pozycji == 0.00 && ilosc > 0.00) 
            { //nieprawidłowe dane 
                czy_fiskalizacja = 1000;
            }
            else
            {
                // The line value is rounded to 4 places, then to 2 with halves going up; e.g.
                // 1.5678 × 1.23 = 1.928394 gives 1.9284 and then 1.93, and 0.125 gives 0.13 rather
                // than 0.12.
                double wartosc_calkowita = Math.Round((double)(ilosc * cena_pozycji),4);
                wartosc_calkowita = Math.Round(wartosc_calkowita,2,MidpointRounding.AwayFromZero);
                // Summing the already rounded line values keeps the total equal to the sum of the
                // wa amounts sent for each line.
                wartosc_paragonu += wartosc_calkowita; // Wartość paragonu jest narastająca nie może się zerować musi być realnie przydatna i wykorzystana

                // An empty unit becomes "szt."; a longer one is cut to 4 characters, e.g. "sztuk"
                // becomes "sztu".
                if (jednostka_miary.Length == 0)
                {
                  jednostka_miary = "szt.";
                }
                else if (jednostka_miary.Length > 4)
                {
                    jednostka_miary = jednostka_miary.Substring(0, 4);
                }

                // W funkcji implikuje wartość sumy paragonu. 

                tekst = "na" + nazwa_towary + "\tvt" + id_stawki_vat.ToString() + "\tpr" + cena_pozycji.ToString("F2").Replace(".", "").Replace(",", "") + "\twa" + wartosc_calkowita.ToString("F2").Replace(".", "").Replace(",", "") + "\til" + ilosc.ToString("F3", System.Globalization.CultureInfo.InvariantCulture) + "\tjm" + jednostka_miary;
                //kk – kod towaru zgodny ze standardem EAN13

                
                //id_stawki_vat	\+ vt<dec. liczba calkowita dłu 0..8 znak do które j towar podlega>
                //cena_pozycji \+ pr<0.00>
                //ilosc_towaru_bkg_ \+ il<0.000
                //jednostka_miary \+ jm<
                //- \+ wa<wartość sprzedaży> 
                //- \+ wn<opcjonalna wartość marży w formacie 0.00>

                /*— dotyczy tylko metody SendFrame . Opcjonalnie można przekazać ParamsString parametry: id=ibutton, gdzie: ibutton — kod ibutton operatora¼ 
                 * — dotyczy tylko metody SendFrame . Opcjonalnie można przekazać uprawnienia operatora. Są to kolejne znaki oparte na poniższych wartościach, ze znakiem '-' na pozostałych pozycjach, w dowolnej kolejności: 
                 * ? Przechowanie ? Wpłata ? Wypłata ? Sprzedaż ? Sprzedaż korekta ? Reklama ? Kwadrans ? Raporty dobowe ? Raporty okresowe ? Odczyt pamięci rozszerzonej ? Raport RNO ? Operacje PROTOKÓŁ RNO ? Data ? Konfiguracja ? Tryb wydruków ? Rejestracja sprzedaży dnia historycznego ? Raport PLU ? Programowanie towarów ? Programowanie kupujących ? Zmiana oznaczenia ? Raporty fiskalne ? Raporty niefiskalne ? Sprzedaż towarów darmowych na paragonie
                 */
            }
            // In tekst, pr and wa are grosze with the separator removed (1.23 gives "123"). il
            // always uses a dot as the decimal separator with 3 places, e.g. 1.5678 gives
            // "1.568" in any culture.
            czy_fiskalizacja = axPosnetLib1.SendFrame("trline", tekst); ;
            return (czy_fiskalizacja);
        }

        /// <summary>
        /// Runs the daily report after the operator confirms today's date. Only Yes proceeds; both
        /// No and Cancel do nothing. It logs in with the same initials handling as receipts, sends
        /// "dailyrep" with the date in the current culture's short format, waits a fixed 6 seconds
        /// rather than the configured delay, and never reads a reply.
        /// </summary>
        private void btDobowy_Click(object sender, EventArgs e)
        {
            if (DialogResult.Yes == MessageBox.Show("Czy data " + DateTime.Now.ToShortDateString() + " jest poprawna?", "Potwierdzenie daty", MessageBoxButtons.YesNoCancel))
            {
                try
                {
                    if (cbRodzaj.Text == "Połączenie przez COM/USB")
                    {
                        axPosnetLib1.ConnectCom("COM" + textComIP.Text.ToString(), 9600, 0);
                    }
                    else if (cbRodzaj.Text == "Połączenie przez IP (sieć)")
                    {
                        axPosnetLib1.ConnectTcp(textComIP.Text, Convert.ToInt16(textPort.Text));
                    }
                    string loginKasjera = inicjaly;
                    if (chBezPolskichZnakow.Checked)
                    {
                        loginKasjera = bezPolskich(loginKasjera);
                    }
                    axPosnetLib1.SendFrame("login", "na"+ loginKasjera);
                    axPosnetLib1.SendFrame("dailyrep", "da" + DateTime.Now.ToShortDateString());
                    System.Threading.Thread.Sleep(6000);
                    axPosnetLib1.Disconnect();
                    // In an automatic run the id is "RD", so this condition closes the form after
                    // the report; from the UI the window is restored instead.
                    if ((automat != "0") && (id != "0"))
                    {
                        Close();
                    }
                    else 
                    {
                        this.WindowState = FormWindowState.Normal;
                        tabControl1.SelectedIndex = 0;
                    }
                }
                catch (Exception ex)
                {
                    this.WindowState = FormWindowState.Normal;
                    tabControl1.SelectedIndex = 0;
                    dodaj_do_log((ex.Message).ToString());
                    MessageBox.Show((ex.Message).ToString());
                }
            }
        }

        /// <summary>
        /// Keeps the length box enabled only while truncation is on; paragon checks
        /// chSkracaj.Checked anyway before cutting names.
        /// </summary>
        private void chSkracaj_CheckedChanged(object sender, EventArgs e)
        {
            if (chSkracaj.Checked)
            {
                nrSkracaj.Enabled = true;
            }
            else
            {
                nrSkracaj.Enabled = false;
            }
        }
    }
}
