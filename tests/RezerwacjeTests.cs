/*
 * Runs end-to-end xUnit tests of the program's rental, restaurant and manager modules, driving the
 * Windows Forms program against a SQL Server database that is rebuilt for every test. The static
 * constructor runs the database script once. Each test then calls przygotuj, which empties the
 * database, writes the settings, lets the main form create its tables and adds two cars and two
 * clients. oknoGlowne then opens the main window on a chosen ribbon tab. Private handlers and
 * fields are reached through small reflection helpers, and modal dialogs are answered by an Okna
 * timer whose handlers queue their steps with potem, so each test reads as a chain of clicks
 * checked by SQL queries. Failures inside queued steps are gathered in the shared bledy list,
 * which the tests assert empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using DevComponents.DotNetBar.Schedule;
using Timer = System.Windows.Forms.Timer;

namespace Tests
{
    /// <summary>
    /// Wypożyczalnia (bookings, calendar, contracts), RestoNEX and Menadżer in the standalone mode, on a database of
    /// their own that Form1.tabele prepares, driven through the forms and handlers the program itself calls.
    /// </summary>
    public class RezerwacjeTests
    {
        /// <summary>
        /// The database name is used twice: inside the connection string and in the text box that
        /// tabele reads, so changing it here keeps both in step.
        /// </summary>
        const string BAZA_NAZWA = "rezerwacje_testy";
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        const string SAMODZIELNY = "Tryb samodzielny VeldaniaNEX";
        /// <summary>
        /// Two directory levels above the test output directory; the database script is looked up
        /// relative to this path, so the static constructor fails if the output directory sits at a
        /// different depth.
        /// </summary>
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));

        /// <summary>
        /// Runs once, before the first test of the class. The database script must finish with exit
        /// code 0, or the type initializer throws and every test fails. Afterwards the program's
        /// application setting manager is initialised, which ustawApp needs later.
        /// </summary>
        static RezerwacjeTests()
        {
            // UseShellExecute is off, so bash starts as a plain child process whose exit code can
            // be read after WaitForExit.
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, "stubs/db.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            // as Main does before the main window opens
            program.GetType("Program.AppSettingManager").GetMethod("InitAppSettingManager").Invoke(null, null);
        }

        /// <summary>
        /// xUnit creates a new instance for every test, so this constructor resets the culture and
        /// the error list before each one. Culture is a per-thread setting, so it is set on the
        /// thread that runs the test.
        /// </summary>
        public RezerwacjeTests()
        {
            // pl-PL as Windows formats it (short date yyyy-MM-dd, which the program's date texts rely on)
            var polski = new CultureInfo("pl-PL");
            polski.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            // Under this culture decimals format with a comma, which is why assertions expect
            // texts such as "500,00" and why MenadzerDzien writes its numbers with the invariant
            // culture instead.
            Thread.CurrentThread.CurrentCulture = polski;
            Thread.CurrentThread.CurrentUICulture = polski;
            // bledy is static and is filled by callbacks queued with potem. Clearing it here keeps
            // a failure from one test out of the next test's Assert.Empty(bledy) checks.
            bledy.Clear();
        }

        #region pomocnicze
        /// <summary>
        /// Every reflective lookup of the program's internal types starts from this assembly, which
        /// is found through the public main form type.
        /// </summary>
        static readonly Assembly program = typeof(global::Program.Form1).Assembly;
        static readonly Type ustawieniaTyp = program.GetType("Program.Properties.Settings");
        /// <summary>
        /// Reads the Default instance on every access, so ustaw always writes to the same settings
        /// object the program itself reads.
        /// </summary>
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        /// <summary>
        /// Sets a settings property by name. A misspelled name makes GetProperty return null and
        /// the call throws, and the value must have the property's exact type, e.g. an int for
        /// programUzytkownikUpr but a string for programUzytkownikId.
        /// </summary>
        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(ustawienia, wartosc);
        /// <summary>
        /// Calls the program's static setter for an application setting by name. It depends on the
        /// initialisation done in the static constructor.
        /// </summary>
        static void ustawApp(string nazwa, string wartosc) =>
            program.GetType("Program.AppSettingManager").GetMethod("SetApplicattionSettingActual").Invoke(null, new object[] { nazwa, wartosc });

        /// <summary>
        /// Public and non-public instance members, which covers the designer fields and event
        /// handlers the tests reach.
        /// </summary>
        const BindingFlags WSZYSTKO = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Reads an instance field by name and casts it. The cast throws if the field has another
        /// type, e.g. asking for a TextBox where the field holds a ComboBox.
        /// </summary>
        static T pole<T>(object o, string nazwa) => (T)o.GetType().GetField(nazwa, WSZYSTKO).GetValue(o);
        static void ustawPole(object o, string nazwa, object wartosc) => o.GetType().GetField(nazwa, WSZYSTKO).SetValue(o, wartosc);
        /// <summary>
        /// Picks the single method with this name and this number of parameters. Single throws when
        /// there is none, or when two overloads share the count, so the argument count is what
        /// tells overloads apart. Exceptions raised inside the method arrive wrapped in
        /// TargetInvocationException.
        /// </summary>
        static object wywolaj(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethods(WSZYSTKO).Single(m => m.Name == metoda && m.GetParameters().Length == argumenty.Length).Invoke(o, argumenty);
        /// <summary>
        /// Calls a click handler the way the designer wires it, but with a null sender and empty
        /// event arguments.
        /// </summary>
        static void klik(object o, string metoda) => wywolaj(o, metoda, null, EventArgs.Empty);

        /// <summary>
        /// Opens its own short-lived connection and returns the first column of the first row, or
        /// null when the query returns no rows.
        /// </summary>
        static object wartosc(string polecenie)
        {
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                return new SqlCommand(polecenie, c).ExecuteScalar();
            }
        }
        /// <summary>
        /// Convert.ToInt32 turns a null result into 0 but throws on DBNull, so only queries that
        /// always return a value, such as count(*), fit here.
        /// </summary>
        static int liczba(string polecenie) => Convert.ToInt32(wartosc(polecenie));

        /// <summary>
        /// Runs a statement that returns nothing. The callers build the SQL text by concatenation,
        /// so the quoting of values is done at each call.
        /// </summary>
        static void sql(string polecenie)
        {
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                new SqlCommand(polecenie, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Fill opens and closes the connection itself, so no explicit Open is needed. Columns are
        /// named as in the select list, including aliases such as ile or co.
        /// </summary>
        static DataTable tabela(string polecenie)
        {
            var t = new DataTable();
            using (var c = new SqlConnection(BAZA))
                new SqlDataAdapter(polecenie, c).Fill(t);
            return t;
        }

        /// <summary>
        /// Answers the modal windows that open while the test waits in a ShowDialog: a window the given
        /// handler knows is handed to it, any other (a MessageBox) is answered with the given result. The
        /// message texts land in <paramref name="komunikaty"/>.
        /// </summary>
        sealed class Okna : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread through the message loop that
            /// ShowDialog runs. This means a test blocked inside a dialog still gets its windows
            /// answered every 150 ms.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 150 };
            /// <summary>
            /// A dialog stays open across several ticks. Without this set, its handler or default
            /// answer would run again on every tick.
            /// </summary>
            readonly HashSet<Form> obsluzone = new HashSet<Form>();
            /// <summary>
            /// Texts of the windows answered by default, in the order they appeared. Tests search
            /// this list for expected messages, or assert it empty when no message should appear.
            /// </summary>
            public readonly List<string> komunikaty = new List<string>();
            /// <summary>
            /// The timer starts at construction and runs until Dispose, so each test wraps its
            /// steps in the using block of one Okna.
            /// </summary>
            public Okna(Func<Form, bool> obsluz = null, DialogResult odpowiedz = DialogResult.OK)
            {
                timer.Tick += (s, e) =>
                {
                    // Takes a snapshot with ToList, because answering a window closes it and
                    // changes Application.OpenForms during the loop. Only visible modal forms
                    // count, so the main window and forms shown without ShowDialog are left alone.
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible).ToList())
                    {
                        // Add returns false for a window that was already handled, which skips it.
                        if (!obsluzone.Add(okno)) continue;
                        // A handler that returns true has taken the window over, including closing
                        // it. A handler that returns false falls through to the licence window and
                        // the default answer.
                        if (obsluz != null && obsluz(okno)) continue;
                        // the licence terms are accepted the first time, as the user does
                        if (okno.GetType().Name == "licencja") { klik(okno, "button1_Click"); continue; }
                        // The text is recorded before the answer is set. With odpowiedz Yes, a
                        // question such as "Usunąć rezerwację: 1?" gets Yes, while an information
                        // text with no question mark gets OK. With No, every message box gets No,
                        // and any other kind of window is cancelled.
                        komunikaty.Add(tekstOkna(okno));
                        // a MessageBox gets the answer (OK where it asks nothing), any other window is cancelled
                        if (okno.GetType().Name != "MessageBoxForm") okno.DialogResult = DialogResult.Cancel;
                        else okno.DialogResult = odpowiedz == DialogResult.Yes && !tekstOkna(okno).Contains("?") ? DialogResult.OK : odpowiedz;
                    }
                };
                timer.Start();
            }
            /// <summary>
            /// Disposing stops the timer; a window that opens after that is no longer answered.
            /// </summary>
            public void Dispose() => timer.Dispose();
        }

        /// <summary>The text of a MessageBox (Mono keeps it in a private field), or the caption of another window.</summary>
        static string tekstOkna(Form okno)
        {
            // Null for forms without that field, which then yield only their caption.
            var f = okno.GetType().GetField("msgbox_text", WSZYSTKO);
            // For a message box the result is the text, a space, then the caption, e.g. "Nie masz
            // uprawnień do tej czynności Informacja" in the restaurant sales test.
            return (f != null ? f.GetValue(okno) + " " : "") + okno.Text;
        }
        #endregion

        #region dane
        /// <summary>An empty database of this area with the program's own tables and default rows.</summary>
        static void bazaPusta()
        {
            // Views are dropped one at a time, and the SqlException for a view that does not exist
            // is swallowed, so the cleanup works on a fresh database as well as on one left by an
            // earlier test.
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            // Drops every table whose name starts with nex, leaving nothing for tabele to find.
            // Names are bracketed so each one is used exactly as it stands.
            foreach (DataRow r in tabela("select name from sys.tables where name like 'nex%'").Rows)
                sql("drop table [" + r[0] + "]");
        }

        /// <summary>The settings the login leaves: standalone mode, the rental module for cars, the first user.</summary>
        static void ustawieniaWypozyczalni()
        {
            // The connection string the program's own queries use.
            ustaw("connectString", BAZA);
            // The standalone mode is written both to the user settings and, in the next line, to
            // the application setting manager, so the two sources agree.
            ustaw("programWspolpraca", SAMODZIELNY);
            ustawApp("sqlProgram", SAMODZIELNY);
            // The rental module for cars, the first user, and the rights level passed as an int to
            // match the setting's type.
            ustaw("programWybrany", "Wypożyczalnia");
            ustaw("programWybranyPrzeznaczenie", "Samochody");
            ustaw("programUzytkownikId", "1");
            ustaw("programUzytkownikUpr", 10);
            // The document code that shows up in every full number checked below, e.g. "1/WYP/"
            // followed by month and year.
            ustaw("ProgramSymbolZlec", "WYP");
            // The day view the rental tab opens with; the calendar test switches views itself.
            ustaw("tabelaRezerwacjeTypLista", "Widok dni");
            ustaw("tabelaRezerwacjeTypListaWidok", "Linia czasu");
            // These three switches are off in every test.
            ustaw("wypozyczalniaSynchronizacjaAutomat", false);
            ustaw("oknoZlecenieTelefonWymuszaj", false);
            ustaw("oknoZlecenieEmailWymuszaj", false);
        }

        /// <summary>
        /// The program's tables, two cars and two clients (entered here as their card-index forms store them).
        /// </summary>
        static global::Program.Form1 przygotuj()
        {
            // The database is emptied and the settings are written before the main form is
            // constructed.
            bazaPusta();
            ustawieniaWypozyczalni();
            var okno = new global::Program.Form1();
            // the server, database and SQL login as UstawieniaOdczyt leaves them
            pole<TextBox>(okno, "textserver").Text = "127.0.0.1";
            // tabele builds its connection from these four fields and the Windows-login box, which
            // is unchecked for an SQL login.
            pole<TextBox>(okno, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(okno, "textuser").Text = "sa";
            pole<TextBox>(okno, "textpass").Text = "sa";
            pole<CheckBox>(okno, "chkwindows").Checked = false;
            // Creates the program's tables and default rows in the emptied database, including the
            // VAT table the next lookup reads.
            wywolaj(okno, "tabele");
            // Ustawienia > Wypożyczalnia - stawka VAT: 23% (read back by wczytaj_parametry on every tab change)
            string vat23 = wartosc("select vat_id from nex_wyp__sl_vat where vat_symbol='23%'").ToString();
            // The settings row takes the rate's id, not its symbol. The Settings property gets the
            // same id, so both places agree.
            sql("update nex_wyp_ustawienia set us_wartosc1='" + vat23 + "' where us_id=90061");
            ustaw("vatWypozyczalnia", vat23);
            // Column list shared by both cars. The gross day price set here, 123 for car 1 and
            // 184.5 for car 2, is what the print test multiplies by the number of booked days.
            string pojazd = "insert into nex_wyp_pojazdy (poj_id,poj_Aktywny,poj_aktywnyWyposazenie,poj_przeznaczenie,poj_symbol,poj_marka,poj_model,poj_nrrej,poj_rodzaj,poj_nadwozie,poj_pojemnosc,poj_dtprodukcja,poj_paliwo,poj_osob,poj_opis,poj_oddzial,poj_grupaCenowa,poj_priorytet," +
                "poj_cenanetto,poj_cenaBrutto,poj_cenanettoGodz,poj_cenaBruttoGodz,poj_cenaNettoMiesiac,poj_cenaBruttoMiesiac,poj_kaucja,poj_zbiornik,poj_ubezpieczenie,poj_kolejnyprzegladTechniczny,poj_kolejnyprzegladOkresowy,poj_kolejnyprzegladOkresowyLicznik) values ";
            // Car 1: net 100 and gross 123 per day, 12.3 gross per hour, 2460 gross per month,
            // deposit 500, tank 45.
            sql(pojazd + "(1,1,0,'Samochody','AUTO1','Skoda','Fabia','WX 11111','Osobowy','Hatchback','1400','2019','Benzyna','5','','Dowolny','A',1,100,123,10,12.3,2000,2460,500,45,'1999-01-01','1999-01-01','1999-01-01',0)");
            // Car 2, priority 2: gross 184.5 per day, 18.45 per hour, 3690 per month, deposit 800.
            sql(pojazd + "(2,1,0,'Samochody','AUTO2','Opel','Astra','WX 22222','Osobowy','Kombi','1600','2020','Diesel','5','','Dowolny','A',2,150,184.5,15,18.45,3000,3690,800,50,'1999-01-01','1999-01-01','1999-01-01',0)");
            // Clients 10 and 11 are not blocked (kh_zablokowany 0). Their ids and symbols are the
            // ones the bookings, pickers and assertions use.
            string klient = "insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) values ";
            sql(klient + "(10,'KOWALSKI','Jan Kowalski','Jan Kowalski','','00-001','Warszawa','Prosta','1','','600100200','jan@example.com',0,1,0,'')");
            sql(klient + "(11,'NOWAK','Anna Nowak','Anna Nowak','','30-001','Kraków','Długa','2','3','600300400','anna@example.com',0,1,0,'')");
            // The form is returned unshown; oknoGlowne shows it for tests that need the main
            // window.
            return okno;
        }

        /// <summary>
        /// A booking as cmdNew1_Click opens it from a selected calendar range (vehicle, from, to), with the
        /// client the client picker (btOdbiorca) fills in.
        /// </summary>
        static global::Program.Rezerwacja nowaRezerwacja(string pojazd, DateTime od, DateTime doDnia, string khId, string symbol)
        {
            // A new booking form without an id. Car and range are set before Show, and the client
            // after it.
            var rez = new global::Program.Rezerwacja();
            rez.rez_pojID = pojazd;
            rez.dtRezOd.Value = od;
            // Hours go into text fields in the form "HH.00", e.g. a start at 10:00 gives "10.00";
            // minutes are dropped.
            rez.dtKalOdG.Text = od.ToString("HH") + ".00";
            rez.dtKalDoG.Text = doDnia.ToString("HH") + ".00";
            rez.dtRezDo.Value = doDnia;
            // The pick-up of the return gets the same date and hour as the return itself.
            rez.dtRezOdbior.Value = rez.dtRezDo.Value;
            rez.dtKalDoGOdbior.Text = rez.dtKalDoG.Text;
            rez.Show();
            // Client id and symbol go straight into the fields the picker would fill, so the
            // client window never opens. Passing empty strings leaves them for the Odbiorca
            // button.
            pole<TextBox>(rez, "textKhId").Text = khId;
            pole<Label>(rez, "lbSymbol").Text = symbol;
            return rez;
        }


        /// <summary>A booking row as Rezerwacja.btZapisz_Click stores it (for the views that only read them).</summary>
        static void rezerwacjaWBazie(int id, int pojazd, int khId, DateTime od, DateTime doDnia, int status, int idOjca = 0)
        {
            // The number equals the id. Start and both stops are stored as yyyyMMddHHmm numbers,
            // and rez_dni counts calendar days, e.g. day 1 at 10 to day 4 at 10 gives 3. The full
            // number is id/WYP/MM/yyyy of the start; the slash is quoted because an unquoted '/'
            // in a date format is the culture's date separator. Prices, VAT and totals are the
            // same fixed values in every row.
            sql("insert into nex_wyp__rezerwacje (rez_id,rez_nr,rez_idOjca,rez_przeznaczenie,rez_pojazd,rez_platnikid,rez_start,rez_stop,rez_stopOdbior,rez_status,rez_rodzaj,rez_nrroz,rez_mc,rez_rok,rez_nrpelny,rez_data_wpisu,rez_odebral,rez_tel,rez_del,rez_dni,rez_godziny,rez_zlId,rez_poprawa,rez_dodanie," +
                "rez_cenanetto,rez_cenabrutto,rez_rabat,rez_zadatek,rez_kaucja,rez_limit,rez_limitcenanetto,rez_limitcenabrutto,rez_licznikStart,rez_licznikStop,rez_cenanettopo,rez_cenaBruttoPo,rez_wartoscnettopo,rez_wartoscbruttopo,rez_dozaplaty,rez_vat,rez_vatid,rez_limitDoZaplaty," +
                "rez_zbiornikPrzed,rez_zbiornikPo,rez_paliwoCena,rez_paliwoZuzyte,rez_paliwoDoZaplaty,rez_cenaBruttoDzienNow,rez_cenaBruttoGodzinaNow,rez_cenaBruttoMiesiacNow,rez_cenaKaucjaNow,rez_wyposazenieDolicz,rez_wartoscNettoPoRazem,rez_wartoscBruttoPoRazem) values (" +
                id + "," + id + "," + idOjca + ",'Samochody'," + pojazd + "," + khId + "," + od.ToString("yyyyMMddHHmm") + "," + doDnia.ToString("yyyyMMddHHmm") + "," + doDnia.ToString("yyyyMMddHHmm") + "," + status + ",1,'WYP'," +
                od.Month + "," + od.Year + ",'" + id + "/WYP/" + od.ToString("MM'/'yyyy") + "','" + DateTime.Today.ToString("yyyy-MM-dd") + "','odbierający " + id + "','600000" + id + "',0," + (doDnia.Date - od.Date).Days + ",0,0,getdate(),getdate()," +
                "100,123,0,0,500,0,0,0,0,0,100,123,300,369,369,23,1,0,0,0,0,0,0,123,12.3,2460,500,'dolicz',300,369)");
        }

        /// <summary>
        /// The main window as the login leaves it on the Wypożyczalnia tab: shown, connected, the rental tab
        /// active (ribbon1_ActiveTabChanged builds the chosen view). Form1_Load's own start-up (settings read
        /// from the internet, the login dialog) is left out.
        /// </summary>
        static global::Program.Form1 oknoGlowne(global::Program.Form1 okno, Okna okna, int zakladka = 1)
        {
            // Delegate.CreateDelegate builds a handler equal to the wired one (same target and
            // same method), so -= really removes Form1_Load, and Show does not run its start-up.
            okno.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), okno, "Form1_Load");
            // what UstawieniaOdczyt and the login leave
            pole<ComboBox>(okno, "cbWspolpraca").Text = SAMODZIELNY;
            // The connection and the connected flag, as the login would leave them.
            ustawPole(okno, "polacz", BAZA);
            ustawPole(okno, "polaczono", true);
            // Loads the rights of user 1 before the window is shown. Tests that change rights in
            // the database call it again.
            wywolaj(okno, "uprawnieniaWczytaj", "1");
            okno.Show();
            // Form1_Load's branch of the chosen module: its tab, the filters, then its list
            ustawPole(okno, "wczytuje", true);
            // The ribbon's active tab picks the module; its tab-change handler builds the view.
            var wstazka = pole<Ribbon>(okno, "ribbon1");
            // Tab indices used by the tests: 1 for the rental module (the default), 4 for the
            // restaurant module, 7 for the manager module.
            wstazka.ActiveTab = wstazka.Tabs[zakladka];
            if (zakladka == 1) wywolaj(okno, "filtryRez");
            if (zakladka == 7) wywolaj(okno, "filtryMenadzer");
            ustawPole(okno, "wczytuje", false);
            // The booking list is built only after the wczytuje flag is off again.
            if (zakladka == 1) wywolaj(okno, "tabela_rezerwacje", true);
            // Tab 4 is made active a second time, now with the flag off.
            if (zakladka == 4) wstazka.ActiveTab = wstazka.Tabs[zakladka];
            // The manager table starts with worker filter "0" and the current month written as
            // yyyyMM.
            if (zakladka == 7) wywolaj(okno, "TabelaMenadzer", "0", DateTime.Today.ToString("yyyyMM"));
            // Processes pending window messages, so layout and queued work finish before the
            // test's first assertions.
            Application.DoEvents();
            // Returned so the caller can dispose it with using, which closes the main window at
            // the end of the block.
            return okno;
        }


        /// <summary>
        /// Today plus whole days and an hour, e.g. dzien(1, 10) is tomorrow at 10:00. All bookings
        /// in the tests are placed relative to today in this way.
        /// </summary>
        static DateTime dzien(int dni, int godzina) => DateTime.Today.AddDays(dni).AddHours(godzina);
        #endregion

        [Fact]
        public void Kalendarz_WidokiPokazujaPojazdyIRezerwacjeWKolorachStatusow()
        {
            var okno = przygotuj();
            // Booking 1: car 1, client 10, status 1. Booking 2: car 2, client 11, status 2.
            rezerwacjaWBazie(1, 1, 10, dzien(1, 10), dzien(4, 10), 1);
            rezerwacjaWBazie(2, 2, 11, dzien(2, 9), dzien(3, 9), 2);
            // Booking 3 has rez_idOjca 1, so the calendar shows it as an additional booking of
            // booking 1 on car 2.
            rezerwacjaWBazie(3, 2, 10, dzien(20, 8), dzien(22, 8), 1, 1);   // dodatkowa (D) do rezerwacji 1
            using (var okna = new Okna())
            using (oknoGlowne(okno, okna))
            {
                // The calendar control the rental tab shows, read from its private field.
                var kalendarz = pole<CalendarView>(okno, "calendarView1");
                // The two date pickers set the range the calendar loads: today to 30 days ahead,
                // which reaches booking 3 on day 20.
                pole<DateTimePicker>(okno, "dtRezOd").Value = DateTime.Today;
                pole<DateTimePicker>(okno, "dtRezDo").Value = DateTime.Today.AddDays(30);

                // Owner keys end in "[id]". This keeps the id part, e.g. a key ending "[2]" gives
                // "2", and skips owners whose key ends in "*[-99]".
                Func<string> wlasciciele = () => string.Join(",", kalendarz.DisplayedOwners.Where(w => !w.EndsWith("*[-99]")).Select(w => w.Substring(w.LastIndexOf('[') + 1).TrimEnd(']')));
                // Each appointment as id:car:colour, ordered by start. The car id is taken from
                // the owner key in the same way as above.
                Func<string> terminy = () => string.Join(",", kalendarz.CalendarModel.Appointments.OrderBy(a => a.StartTime)
                    .Select(a => a.Id + ":" + a.OwnerKey.Substring(a.OwnerKey.LastIndexOf('[') + 1).TrimEnd(']') + ":" + a.CategoryColor));

                // The timeline view is chosen through its ribbon handler.
                klik(okno, "btWypKalLiniaCzasu_Click");
                // Visibility of the calendar and of each parent control, used only in the failure
                // message of the next assertion.
                string lancuch = ""; for (Control c = kalendarz; c != null; c = c.Parent) lancuch += c.Name + "=" + c.Visible + " ";
                Assert.True(kalendarz.Visible, lancuch + pole<Ribbon>(okno, "ribbon1").ActiveTab.Text + string.Join("|", okna.komunikaty).Replace("\r\n"," "));
                Assert.Equal(eCalendarView.TimeLine, kalendarz.SelectedView);
                // Only the two cars appear as owners.
                Assert.Equal("1,2", wlasciciele());
                // the bookings on their cars, coloured by status; the additional one carries its main booking's number
                Assert.Equal("1:1:1,2:2:2,1:2:1", terminy());
                // Booking 1 is found by its start. Its subject holds the number, the (G) marker
                // and the client name, and the appointment is locked.
                var pierwsza = kalendarz.CalendarModel.Appointments.First(a => a.StartTime == dzien(1, 10));
                Assert.Contains("(1) (G) Jan Kowalski", pierwsza.Subject);
                Assert.True(pierwsza.Locked);
                Assert.Contains(kalendarz.CalendarModel.Appointments, a => a.Subject.Contains("(1) (D) Jan Kowalski"));

                // Day view of day 2: booking 1 (days 1 to 4) and booking 2 (days 2 to 3) both
                // cover it; booking 3 on day 20 does not.
                pole<DateTimePicker>(okno, "dtRezOd").Value = DateTime.Today.AddDays(2);
                klik(okno, "btWypKalDzien_Click");
                Assert.Equal(eCalendarView.Day, kalendarz.SelectedView);
                Assert.Equal(DateTime.Today.AddDays(2), kalendarz.DayViewDate);
                Assert.Equal("1:1:1,2:2:2", terminy());

                // Week view from day 4 ends on day 10. Booking 1 still touches day 4, booking 2
                // ended on day 3, so only booking 1 remains.
                pole<DateTimePicker>(okno, "dtRezOd").Value = DateTime.Today.AddDays(4);
                klik(okno, "btWypKalTydzien_Click");
                Assert.Equal(eCalendarView.Week, kalendarz.SelectedView);
                Assert.Equal(DateTime.Today.AddDays(10), kalendarz.WeekViewEndDate);
                Assert.Equal("1:1:1", terminy());

                // Month view opened from day 20 starts on the first of that month and contains
                // booking 3, shown with number 1 on car 2.
                pole<DateTimePicker>(okno, "dtRezOd").Value = dzien(20, 0);
                klik(okno, "btWypKalMiesiac_Click");
                Assert.Equal(eCalendarView.Month, kalendarz.SelectedView);
                Assert.Equal(new DateTime(dzien(20, 0).Year, dzien(20, 0).Month, 1), kalendarz.MonthViewStartDate);
                Assert.Contains("1:2:1", terminy());

                // The year view keeps the same two owners.
                klik(okno, "btWypKalRok_Click");
                Assert.Equal(eCalendarView.Year, kalendarz.SelectedView);
                Assert.Equal("1,2", wlasciciele());

                // Tabela: the cars as rows, the days as columns, a booking in the cells of its days
                pole<DateTimePicker>(okno, "dtRezOd").Value = DateTime.Today;
                pole<DateTimePicker>(okno, "dtRezDo").Value = DateTime.Today.AddDays(10);
                // The table is filled for today to day 10, from the two pickers set just above.
                klik(okno, "btWypKalTabela_Click");
                var tabelaRez = pole<DataGridView>(okno, "dgvZlecenia");
                Assert.False(kalendarz.Visible);
                Assert.True(tabelaRez.Visible);
                // One row per car, with the bookings spread over the day columns.
                Assert.Equal(2, tabelaRez.Rows.Count);
                Assert.Contains(tabelaRez.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()), c => (c.Value ?? "").ToString().Contains("Jan Kowalski"));

                // Widok pojazdy: the cars free from the chosen hour; Widok rezerw.: the bookings
                klik(okno, "ribbonButton175_Click");
                // The list that both list views share; it replaces the calendar and the table.
                var lista = pole<DataGridView>(okno, "dgvZleceniaLista");
                Assert.True(lista.Visible);
                // Car ids are read as text and made distinct, so repeated rows of one car count
                // once.
                Assert.Equal(new[] { "1", "2" }, lista.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["poj_id"].Value.ToString()).Distinct().OrderBy(x => x).ToArray());
                klik(okno, "ribbonButton176_Click");
                // The switch to the booking list shows in the caption of the views panel.
                Assert.Equal("Lista rezerwacji", pole<RibbonPanel>(okno, "widoki").Text);
                // Booking 2 is found among the list rows by its rez_id cell.
                Assert.Contains(lista.Rows.Cast<DataGridViewRow>(), r => r.Cells["rez_id"].Value.ToString() == "2");

                // Widok dni goes back to the day view chosen last (Tabela)
                klik(okno, "ribbonButton174_Click");
                // The list hides and the table chosen earlier comes back. No message may have
                // appeared during all these view switches.
                Assert.False(lista.Visible);
                Assert.True(tabelaRez.Visible);
                Assert.Empty(okna.komunikaty);
            }
        }

        [Fact]
        public void Kalendarz_PrzeciagniecieRezerwacjiNieZmieniaTerminuAniPojazdu()
        {
            var okno = przygotuj();
            rezerwacjaWBazie(1, 1, 10, dzien(1, 10), dzien(4, 10), 1);
            rezerwacjaWBazie(2, 2, 11, dzien(2, 9), dzien(3, 9), 2);
            using (var okna = new Okna())
            using (oknoGlowne(okno, okna))
            {
                var kalendarz = pole<CalendarView>(okno, "calendarView1");
                klik(okno, "btWypKalLiniaCzasu_Click");
                // where the calendar draws the two bookings
                wywolaj(kalendarz, "UpdateLayout");
                // The calendar is laid out directly, so its private list of boxes holds the drawn
                // rectangle of each appointment.
                wywolaj(kalendarz, "LayoutAppointments");
                // The list pairs each appointment view with its rectangle; the two boxes below
                // give the drag's start and end points.
                var ramki = pole<List<KeyValuePair<AppointmentView, System.Drawing.Rectangle>>>(kalendarz, "boxes");
                var r1 = ramki.Single(r => r.Key.Appointment.Id == 1).Value;
                var r2 = ramki.Single(r => r.Key.Appointment.Id == 2).Value;
                // booking 1 dragged with the mouse onto car 2, two days later: the program locks its bookings
                int x = r1.X + 10, y = r1.Y + r1.Height / 2;
                // Pressed 10 pixels inside the left edge of booking 1 at mid-height, then moved
                // and released two box widths of booking 2 to the right, at the height of car 2's
                // row.
                wywolaj(kalendarz, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                wywolaj(kalendarz, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x + 2 * (r2.Right - r2.X), r2.Y + r2.Height / 2, 0));
                wywolaj(kalendarz, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x + 2 * (r2.Right - r2.X), r2.Y + r2.Height / 2, 0));
                // The dragged booking is still the only one selected. Start and owner are
                // unchanged both on screen and in the database.
                var pierwsza = kalendarz.SelectedAppointments.Single().Appointment;
                Assert.Equal(1, pierwsza.Id);
                Assert.Equal(dzien(1, 10), pierwsza.StartTime);
                Assert.EndsWith("[1]", pierwsza.OwnerKey);
                Assert.Equal(1, liczba("select rez_pojazd from nex_wyp__rezerwacje where rez_id=1"));
                Assert.Equal(Convert.ToInt64(dzien(1, 10).ToString("yyyyMMddHHmm")), Convert.ToInt64(wartosc("select rez_start from nex_wyp__rezerwacje where rez_id=1")));
                // The drag raised no message.
                Assert.Empty(okna.komunikaty);
            }
        }

        /// <summary>Selects a booking in the calendar as a click on it does.</summary>
        static void zaznacz(global::Program.Form1 okno, int id, string dodatkowa = "(G)")
        {
            var kalendarz = pole<CalendarView>(okno, "calendarView1");
            // Only the appointment with this id and this marker, "(G)" or "(D)", ends up selected.
            // An additional booking shares its main booking's id, so the marker tells them apart,
            // e.g. id 1 with "(D)" picks booking 3 of the calendar test.
            foreach (var a in kalendarz.CalendarModel.Appointments) a.IsSelected = a.Id == id && a.Subject.Contains(") " + dodatkowa + " ");
            // The click handler receives the selected appointment as its sender. Single throws
            // when no appointment, or more than one, matches.
            wywolaj(okno, "calendarView1_ItemClick", kalendarz.SelectedAppointments.Single(), EventArgs.Empty);
        }

        [Fact]
        public void Rezerwacja_DodajPoprawPowielIOdrzucaNakladajaca()
        {
            var okno = przygotuj();
            // Booking forms are let through so they can save themselves, and the copy dialog is
            // answered with automatic saving. Every other window gets the default answer, and its
            // text goes into the list the asserts read.
            using (var okna = new Okna(o =>
            {
                // the copy saves itself while it opens
                if (o is global::Program.Rezerwacja) return true;
                if (!(o is global::Program.rezerwacjaPowiel powiel)) return false;
                powiel.chAutomat.Checked = true;
                klik(powiel, "btOk_Click");
                return true;
            }))
            {
                // two bookings: car 1 for Kowalski from day 1 to 4, car 2 for Nowak from day 2 to 3
                using (var rez = nowaRezerwacja("1", dzien(1, 10), dzien(4, 10), "10", "KOWALSKI"))
                    klik(rez, "btZapisz_Click");
                using (var rez = nowaRezerwacja("2", dzien(2, 9), dzien(3, 9), "11", "NOWAK"))
                    klik(rez, "btZapisz_Click");
                // Rows in id order: the first save gets id 1, the second id 2.
                var zapisane = tabela("select rez_id,rez_pojazd,rez_platnikid,rez_start,rez_stopOdbior,rez_nrpelny,rez_przeznaczenie,rez_idOjca from nex_wyp__rezerwacje order by rez_id");
                Assert.True(zapisane.Rows.Count == 2, string.Join(" | ", okna.komunikaty));
                Assert.Equal("1,1,10", zapisane.Rows[0]["rez_id"] + "," + zapisane.Rows[0]["rez_pojazd"] + "," + zapisane.Rows[0]["rez_platnikid"]);
                Assert.Equal(Convert.ToInt64(dzien(1, 10).ToString("yyyyMMddHHmm")), Convert.ToInt64(zapisane.Rows[0]["rez_start"]));
                Assert.Equal(Convert.ToInt64(dzien(4, 10).ToString("yyyyMMddHHmm")), Convert.ToInt64(zapisane.Rows[0]["rez_stopOdbior"]));
                // The full number carries today's month and year.
                Assert.Equal("1/WYP/" + DateTime.Today.ToString("MM'/'yyyy"), zapisane.Rows[0]["rez_nrpelny"]);
                Assert.Equal("Samochody", zapisane.Rows[0]["rez_przeznaczenie"]);
                Assert.Equal("2,2,11", zapisane.Rows[1]["rez_id"] + "," + zapisane.Rows[1]["rez_pojazd"] + "," + zapisane.Rows[1]["rez_platnikid"]);

                // car 1 is taken from day 1 to day 4: a booking inside that period is refused
                using (var rez = nowaRezerwacja("1", dzien(2, 10), dzien(5, 10), "11", "NOWAK"))
                {
                    // Car 1 is booked from day 1 to day 4, so day 2 to day 5 overlaps. The save
                    // does not close the form with OK.
                    klik(rez, "btZapisz_Click");
                    Assert.NotEqual(DialogResult.OK, rez.DialogResult);
                }
                // The refusal names booking 1, and no row is added.
                Assert.Contains(okna.komunikaty, k => k.Contains("Termin zajęty przez rezerwację nr: 1"));
                Assert.Equal(2, liczba("select count(*) from nex_wyp__rezerwacje"));

                // edit: booking 1 gets a note and one more day
                using (var rez = otworzRezerwacje("1"))
                {
                    // The opened booking shows client 10's symbol.
                    Assert.Equal("KOWALSKI", pole<Label>(rez, "lbSymbol").Text);
                    // Only the dates change here. The stored return keeps the hour 10 from the
                    // hour text loaded with the booking, giving day 5 at 10:00.
                    rez.dtRezDo.Value = dzien(5, 0);
                    rez.dtRezOdbior.Value = dzien(5, 0);
                    pole<TextBox>(rez, "textUwagi").Text = "fotelik dla dziecka";
                    klik(rez, "btZapisz_Click");
                    Assert.True(rez.DialogResult == DialogResult.OK, string.Join(" | ", okna.komunikaty));
                }
                var r = tabela("select rez_stopOdbior,rez_opis,rez_platnikid,rez_nrpelny from nex_wyp__rezerwacje where rez_id=1").Rows[0];
                Assert.Equal(Convert.ToInt64(dzien(5, 10).ToString("yyyyMMddHHmm")), Convert.ToInt64(r["rez_stopOdbior"]));
                Assert.Equal("fotelik dla dziecka", r["rez_opis"]);
                // Editing keeps the number and adds no row.
                Assert.Equal("1/WYP/" + DateTime.Today.ToString("MM'/'yyyy"), r["rez_nrpelny"]);
                Assert.Equal(2, liczba("select count(*) from nex_wyp__rezerwacje"));

                // Powiel: a copy of booking 2 from its return on, for as many days, saved at once
                using (oknoGlowne(okno, okna))
                {
                    // The main window opens only now, so the calendar loads both saved bookings;
                    // booking 2 is selected, then copied.
                    zaznacz(okno, 2);
                    klik(okno, "ribbonButton173_Click");
                    var kopia = tabela("select rez_id,rez_pojazd,rez_platnikid,rez_start,rez_stopOdbior,rez_nrpelny from nex_wyp__rezerwacje where rez_id=3");
                    Assert.True(kopia.Rows.Count == 1, string.Join(" | ", okna.komunikaty));
                    Assert.Equal("2,11", kopia.Rows[0]["rez_pojazd"] + "," + kopia.Rows[0]["rez_platnikid"]);
                    // Booking 2 ran from day 2 at 9 to day 3 at 9. The copy starts at its return,
                    // day 3 at 9, lasts the same single day to day 4 at 9, and takes the next
                    // number, 3.
                    Assert.Equal(Convert.ToInt64(dzien(3, 9).ToString("yyyyMMddHHmm")), Convert.ToInt64(kopia.Rows[0]["rez_start"]));
                    Assert.Equal(Convert.ToInt64(dzien(4, 9).ToString("yyyyMMddHHmm")), Convert.ToInt64(kopia.Rows[0]["rez_stopOdbior"]));
                    Assert.Equal("3/WYP/" + DateTime.Today.ToString("MM'/'yyyy"), kopia.Rows[0]["rez_nrpelny"]);
                    // The calendar is refreshed with the copy.
                    Assert.Contains(pole<CalendarView>(okno, "calendarView1").CalendarModel.Appointments, a => a.Id == 3);
                }
            }
        }

        [Fact]
        public void RestoNEX_DomyslneStolikiZamowienieIJegoPoprawa()
        {
            var okno = przygotuj();
            ustaw("programWybrany", "RestoNEX");
            // Client 5000 is the temporary client the documents below are written for.
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) values (5000,'!KLIENT TYMCZASOWY','','','','','','','','','','',0,1,0,'')");
            // One good, 32.40 gross, priced with the 8% VAT rate found by its symbol.
            sql("insert into nex_wyp__towary (tw_id,tw_aktywny,tw_del,tw_rodzaj,tw_symbol,tw_nazwa,tw_opis,tw_jm,tw_cenaBrutto,tw_cenaNetto,tw_cenaNettoEwidencyjna,tw_vatid,tw_grupa,tw_marza) " +
                "values (1,1,0,2,'PIZZA','Pizza Margherita','','szt.',32.40,30,0,(select vat_id from nex_wyp__sl_vat where vat_symbol='8%'),'Dania',0)");
            var wybor = new List<int>();
            // Each dialog's steps are queued with potem, so they run inside that dialog's own
            // modal loop after the tick that found it. Dialogs they open in turn are found on
            // later ticks.
            using (var okna = new Okna(o =>
            {
                if (o is global::Program.fv dokument)
                {
                    potem(dokument, () => { klik(dokument, "btTowarDodaj_Click"); klik(dokument, "btZapisz_Click"); });
                    return true;
                }
                if (o is global::Program.Towary towary)
                {
                    potem(towary, () =>
                    {
                        // Records how many goods the list shows each time it opens.
                        wybor.Add(towary.dgvKH.Rows.Count);
                        towary.dgvKH.CurrentCell = towary.dgvKH.Rows[0].Cells["Symbol"];
                        // A double-click on the first row picks that good.
                        wywolaj(towary, "dgvKH_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
                    });
                    return true;
                }
                if (o is global::Program.TowarWstaw wstaw)
                {
                    // Quantity 2 of the chosen good, then the line is saved.
                    potem(wstaw, () => { wstaw.ilosc.Value = 2; klik(wstaw, "btZapisz_Click"); });
                    return true;
                }
                return false;
            }))
            using (oknoGlowne(okno, okna, 4))
            {
                // the room as tabele leaves it: ten tables and the first driver
                var stol1 = pole<Panel>(okno, "pS01s01");
                Assert.True(stol1.Visible);
                Assert.Equal("Stolik 1 (os.4)\r\n WOLNY", pole<Label>(okno, "pS01so01").Text);
                // Panel 11 stays hidden because only ten tables exist. pS09s01 is the driver's
                // panel.
                Assert.False(pole<Panel>(okno, "pS01s11").Visible);
                Assert.True(pole<Panel>(okno, "pS09s01").Visible);
                // The room's count of tables.
                Assert.Equal("10", pole<TextBox>(okno, "textRestoStolikIlosc").Text);
                // table 1: an order of two pizzas chosen in the goods window
                wywolaj(okno, "pS01s01_Click", stol1, EventArgs.Empty);
                // Clicking table 1 sets the table id field to 101, the id the order is written
                // with.
                Assert.Equal("101", pole<TextBox>(okno, "textRestoStolikID").Text);
                // Adding runs through fv, Towary and TowarWstaw in turn. A queued step that failed
                // would appear in bledy.
                klik(okno, "btRestoNexZkDodaj_Click");
                Assert.Empty(bledy);
                // The goods window opened once and showed the single good.
                Assert.Equal(new[] { 1 }, wybor);
                var zk = tabela("select dok_id,dok_typ,dok_stolik,dok_khid,dok_wartoscBrutto from nex_wyp_dokumenty");
                Assert.Equal(1, zk.Rows.Count);
                // One document: type 2010, table 101, client 5000.
                Assert.Equal("2010 101 5000", zk.Rows[0]["dok_typ"] + " " + zk.Rows[0]["dok_stolik"] + " " + zk.Rows[0]["dok_khid"]);
                // Two pizzas at 32.40 give 2 x 32.40 = 64.80 gross.
                Assert.Equal(64.80m, Convert.ToDecimal(zk.Rows[0]["dok_wartoscBrutto"]));
                var zamowienia = pole<DataGridView>(okno, "dgvRestoNEX");
                Assert.Equal(1, zamowienia.Rows.Count);
                // The table's label now counts the order.
                Assert.Contains("Zamówień: 1", pole<Label>(okno, "pS01so01").Text);
                // Popraw: two more pizzas on the same order
                zamowienia.CurrentCell = zamowienia.Rows[0].Cells["Numer ZK"];
                // Editing the current order opens the same chain of windows.
                klik(okno, "btRestoNexZkEdytuj_Click");
                Assert.Empty(bledy);
                Assert.Equal(new[] { 1, 1 }, wybor);
                Assert.Equal(1, liczba("select count(*) from nex_wyp_dokumenty"));
                // Two more pizzas on a second line give 4 x 32.40 = 129.60 on the same document,
                // which now has two lines.
                Assert.Equal(129.60m, Convert.ToDecimal(wartosc("select dok_wartoscBrutto from nex_wyp_dokumenty")));
                Assert.Equal(2, liczba("select count(*) from nex_wyp_dokumentyPozycje where dokp_dokid=" + zk.Rows[0]["dok_id"]));
            }
        }

        [Fact]
        public void RestoNEX_UstawieniaStolikaIKierowcy()
        {
            var okno = przygotuj();
            ustaw("programWybrany", "RestoNEX");
            var edycje = new List<string>();
            using (var okna = new Okna(o =>
            {
                // Each opening of the table editor records the name, the seats and whether the X
                // position can be edited, then saves. Only table 1 is changed.
                if (!(o is global::Program.Properties.RestoStolikEdit stolik)) return false;
                edycje.Add(stolik.textNazwa.Text + " " + stolik.nrMiejsc.Value + " " + stolik.nrLx.Enabled);
                if (stolik.textNazwa.Text == "Stolik 1")
                {
                    stolik.textNazwa.Text = "Stolik przy oknie";
                    stolik.nrMiejsc.Value = 6;
                    stolik.nrLx.Value = 60;
                    stolik.nrLy.Value = 90;
                    stolik.checkBox1.Checked = true;
                }
                klik(stolik, "btZapisz_Click");
                return true;
            }))
            using (oknoGlowne(okno, okna, 4))
            {
                var stol1 = pole<Panel>(okno, "pS01s01");
                var opis1 = pole<Label>(okno, "pS01so01");
                var ukryte = pole<CheckBox>(okno, "chUkryte");
                // Pokaż ukryte: the room in edit mode, each table with its place and size
                ukryte.Checked = true;
                // In edit mode the label adds the position and the size.
                Assert.Equal("Stolik 1 (os.4)\r\n WOLNY\r\nX: 38 Y: 31\r\nW: 50 H: 50", opis1.Text);
                // table 1 renamed, 6 seats, moved and hidden
                wywolaj(okno, "pS01s01_Click", stol1, EventArgs.Empty);
                // The double-click opens the editor for the table chosen by the click before it.
                wywolaj(okno, "pS01s01_MouseDoubleClick", stol1, new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
                var st = tabela("select st_nazwa,st_miejsc,st_Lx,st_Ly,st_del from nex_wyp_stoliki where st_id=101").Rows[0];
                // Table 101 stored with the new name, 6 seats, position 60, 90 and st_del set by
                // the hiding box.
                Assert.Equal("Stolik przy oknie 6 60 90 1", string.Join(" ", st.ItemArray));
                Assert.Equal("Stolik przy oknie (os.6)\r\n WOLNY\r\nX: 60 Y: 90\r\nW: 50 H: 50\r\nUkryty", opis1.Text);
                // The panel moves to the stored position.
                Assert.Equal(new System.Drawing.Point(60, 90), stol1.Location);
                // the driver keeps its place: only its name, seats, colour and hiding can change
                wywolaj(okno, "pS01s01_Click", pole<Panel>(okno, "pS09s01"), EventArgs.Empty);
                // The driver is chosen and edited the same way, but saved unchanged.
                wywolaj(okno, "pS01s01_MouseDoubleClick", pole<Panel>(okno, "pS09s01"), new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0));
                // The driver's editor opened with the X position disabled, the table's with it
                // enabled.
                Assert.Equal(new[] { "Stolik 1 4 True", "Kierowca 1 4 False" }, edycje);
                // back in service the hidden table is gone from the room and from the count
                ukryte.Checked = false;
                // With hidden tables not shown, table 1 disappears and the count drops from 10 to
                // 9.
                Assert.False(stol1.Visible);
                Assert.Equal("9", pole<TextBox>(okno, "textRestoStolikIlosc").Text);
                Assert.Empty(okna.komunikaty);
            }
        }

        [Fact]
        public void RestoNEX_SprzedazBezStolikaIPanelZamowien()
        {
            var okno = przygotuj();
            ustaw("programWybrany", "RestoNEX");
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) values (5000,'!KLIENT TYMCZASOWY','','','','','','','','','','',0,1,0,'')");
            sql("insert into nex_wyp__towary (tw_id,tw_aktywny,tw_del,tw_rodzaj,tw_symbol,tw_nazwa,tw_opis,tw_jm,tw_cenaBrutto,tw_cenaNetto,tw_cenaNettoEwidencyjna,tw_vatid,tw_grupa,tw_marza) " +
                "values (1,1,0,2,'PIZZA','Pizza Margherita','','szt.',32.40,30,0,(select vat_id from nex_wyp__sl_vat where vat_symbol='8%'),'Dania',0)");
            var dokumenty = new List<string>();
            // The document chain is answered as in the order test, except that the quantity is
            // left as it is. Message boxes here are answered No.
            using (var okna = new Okna(o =>
            {
                if (o is global::Program.fv dokument)
                {
                    dokumenty.Add(dokument.lbDokument.Text);
                    potem(dokument, () => { klik(dokument, "btTowarDodaj_Click"); klik(dokument, "btZapisz_Click"); });
                    return true;
                }
                if (o is global::Program.Towary towary)
                {
                    potem(towary, () =>
                    {
                        towary.dgvKH.CurrentCell = towary.dgvKH.Rows[0].Cells["Symbol"];
                        wywolaj(towary, "dgvKH_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
                    });
                    return true;
                }
                if (o is global::Program.TowarWstaw wstaw)
                {
                    potem(wstaw, () => klik(wstaw, "btZapisz_Click"));
                    return true;
                }
                return false;
            }, DialogResult.No))
            using (oknoGlowne(okno, okna, 4))
            {
                // Dodaj Paragon while the sales list is filtered on another branch: not without a Yes
                var oddzial = pole<TextBox>(okno, "textSprzedazOddzial");
                // With the list filtered on branch S2, the program asks whether to issue from
                // branch WYP. The No answer stops it before the document window opens.
                oddzial.Text = "S2";
                klik(okno, "ribbonButton108_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Wystawiesz dokument z oddziału: WYP"));
                Assert.Empty(dokumenty);
                // on the program's branch, as the login leaves the list: a receipt for the temporary client, no table
                oddzial.Text = "WYP";
                klik(okno, "ribbonButton108_Click");
                Assert.Empty(bledy);
                // One document window opened, captioned as a receipt.
                Assert.Equal(new[] { "Paragon" }, dokumenty);
                var pa = tabela("select dok_typ,dok_stolik,dok_khid,dok_wartoscBrutto from nex_wyp_dokumenty");
                Assert.Equal(1, pa.Rows.Count);
                // Type 15, for client 5000.
                Assert.Equal("15 5000", pa.Rows[0]["dok_typ"] + " " + pa.Rows[0]["dok_khid"]);
                // No table: a null or 0 table column both pass.
                Assert.Equal(0L, pa.Rows[0]["dok_stolik"] is DBNull ? 0L : Convert.ToInt64(pa.Rows[0]["dok_stolik"]));
                // One pizza at the default quantity: 32.40 gross.
                Assert.Equal(32.40m, Convert.ToDecimal(pa.Rows[0]["dok_wartoscBrutto"]));
                // After the room reloads, table 1 is still free, since the receipt is not tied to
                // a table.
                klik(okno, "ribbonButton114_Click");
                Assert.Equal("Stolik 1 (os.4)\r\n WOLNY", pole<Label>(okno, "pS01so01").Text);

                // Panel zamówień: refused without its right, and with publishing off it says so before the page opens
                sql("insert into nex_wyp_UprawnieniaUser (up_hid,up_uprid,up_wartosc) values (-32658,91200010,'false')");
                // A user rights row set to false is inserted, and the rights are reloaded so the
                // next click sees it.
                wywolaj(okno, "uprawnieniaWczytaj", "1");
                okna.komunikaty.Clear();
                klik(okno, "ribbonButton119_Click");
                // The refusal is the only message: its text, then its caption.
                Assert.Equal(new[] { "Nie masz uprawnień do tej czynności Informacja" }, okna.komunikaty);
                sql("delete from nex_wyp_UprawnieniaUser where up_uprid=91200010");
                wywolaj(okno, "uprawnieniaWczytaj", "1");
                // (no web browser on this machine: Mono cannot hand the page on)
                var blad = Record.Exception(() => klik(okno, "ribbonButton119_Click"));
                // Reflection wraps the handler's exception, so a failure to start a browser shows
                // up as an inner Win32Exception. The publishing message comes before that point
                // either way.
                Assert.True(blad == null || blad.InnerException is System.ComponentModel.Win32Exception, blad?.ToString());
                Assert.Contains(okna.komunikaty, k => k.Contains("Publikacja Zamówień wyłączona"));
            }
        }

        [Fact]
        public void Menadzer_AkordyPracownikaIWydrukDoWyplaty()
        {
            var okno = przygotuj();
            ustaw("programWybrany", "Menadżer");
            // Workers 2 and 3 of branch WYP, each with a 5% commission on goods and on services.
            string pracownik = "insert into nex_wyp__sl_mechnik (rezm_id,rezm_nazwisko,rezm_imie,rezm_uprawnienia,rezm_oddzial,rezm_prowizjaU,rezm_prowizjaT,rezm_del,rezm_haslo,rezm_akronim,rezm_tel,rezm_email) values ";
            sql(pracownik + "(2,'Nowak','Piotr',1,'WYP',5,5,0,'','PN','','piotr@example.com')");
            sql(pracownik + "(3,'Zielińska','Ewa',1,'WYP',5,5,0,'','EZ','','ewa@example.com')");
            // Worker 2's hourly rate of 30 in the manager table; worker 3 has none.
            sql("insert into nex_wyp__sl_mechnikMenadzer (czm_mechid,czm_godzina) values (2,30)");
            var miesiac = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // The first Monday of the current month, found among its first seven days.
            var poniedzialek = Enumerable.Range(0, 7).Select(d => miesiac.AddDays(d)).First(d => d.DayOfWeek == DayOfWeek.Monday);
            var wydruki = new List<string>();
            using (var okna = new Okna(o =>
            {
                if (!(o is global::Program.Drukuj druk)) return false;
                var dane = pole<DataGridView>(druk, "dgvDodatkowa1").DataSource as DataTable;
                // Records the print's kind, its id and the first two columns of its extra table,
                // then cancels the print window.
                wydruki.Add(druk.rodzajWydruku + " " + druk.id + ": " + (dane == null ? "" : string.Join(";", dane.Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]))));
                druk.DialogResult = DialogResult.Cancel;
                return true;
            }))
            using (oknoGlowne(okno, okna, 7))
            {
                var tabelaMen = pole<DataGridView>(okno, "dgvMenadzer");
                // The rows are the workers, in name order, with one column per day keyed
                // yyyy-MM-dd.
                Assert.Equal(new[] { "Nowak Piotr", "Zielińska Ewa" }, tabelaMen.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Pracownik"].Value.ToString()).ToArray());
                // the piecework of a document line (3 x 200,00 zł, 5% commission), as fv hands it on
                Func<string, decimal, bool> akord = (mechanik, ilosc) =>
                {
                    // A piecework dialog for one invoice line at 200 each, with the given
                    // quantity, dated on that Monday. The lambda returns whether saving closed the
                    // dialog with OK.
                    using (var ak = new global::Program.menadzerPoprawAkord())
                    {
                        ak.mechanik = mechanik;
                        ak.laRodzaj.Text = "T";
                        ak.textNazwa.Text = "Olej 5W30";
                        ak.textOpis.Text = "FV 1/WYP";
                        ak.akIlosc = ilosc;
                        ak.akCena = 200;
                        ak.dtZlecOtwarcie.Value = poniedzialek;
                        ak.dokId = "7"; ak.dokTyp = "2"; ak.dokPozId = "71"; ak.dokTwId = "1"; ak.dokPozTyp = "1";
                        ak.Show();
                        klik(ak, "btZapisz_Click");
                        return ak.DialogResult == DialogResult.OK;
                    }
                };
                // refused while the worker has no attendance that day
                Assert.False(akord("Nowak Piotr", 3));
                // With no attendance entry on that Monday the save is refused with a message
                // naming the worker, and no piecework row is written.
                Assert.Contains(okna.komunikaty, k => k.Contains("Nie naniesiono prowizji") && k.Contains("Nowak Piotr"));
                Assert.Equal(0, liczba("select count(*) from nex_wyp_MenCzasAkord"));

                // Wypełnij selektywnie: Piotr's Monday, 8 h at his 30 zł
                tabelaMen.ClearSelection();
                // Only worker 2's Monday cell is selected before the fill.
                tabelaMen.Rows[0].Cells[poniedzialek.ToString("yyyy-MM-dd")].Selected = true;
                klik(okno, "ribbonButton151_Click");
                // A day row's id is the worker id followed by the date, e.g. worker 2 gives "2"
                // plus yyyyMMdd. Its rate is worker 2's 30.
                Assert.Equal(30m, Convert.ToDecimal(wartosc("select cz_stawka from nex_wyp_MenCzas where cz_id=2" + poniedzialek.ToString("yyyyMMdd"))));

                // the piecework is entered, then corrected (4 pieces) in place of the first entry
                Assert.True(akord("Nowak Piotr", 3));
                // Saving the same invoice line again with quantity 4 replaces the first entry,
                // leaving one row.
                Assert.True(akord("Nowak Piotr", 4));
                var ak1 = tabela("select ak_czid,ak_stawka,ak_ilosc,ak_nazwa from nex_wyp_MenCzasAkord");
                Assert.Equal(1, ak1.Rows.Count);
                Assert.Equal("2" + poniedzialek.ToString("yyyyMMdd"), ak1.Rows[0]["ak_czid"].ToString());
                // The piecework rate is 5% of 200 = 10, and the stored name carries the
                // commission.
                Assert.Equal(10m, Convert.ToDecimal(ak1.Rows[0]["ak_stawka"]));
                Assert.Equal(4m, Convert.ToDecimal(ak1.Rows[0]["ak_ilosc"]));
                Assert.Equal("Olej 5W30 - Prow: 5,00%", ak1.Rows[0]["ak_nazwa"]);
                klik(okno, "btMenSzukaj_Click");
                // After the search, the day cell shows 8 hours and one piecework entry.
                Assert.Equal("8h\r\nakordy: 1", tabelaMen.Rows[0].Cells[poniedzialek.ToString("yyyy-MM-dd")].Value);

                // Do wypłaty of Piotr's month: 8 h x 30 and the piecework 4 x 10
                tabelaMen.CurrentCell = tabelaMen.Rows[0].Cells["Pracownik"];
                // The payout summary for the month: 8 h x 30 = 240, piecework 4 x 10 = 40,
                // together 280. The print id is the worker id followed by yyyyMM.
                klik(okno, "ribbonButton146_Click");
                Assert.Single(wydruki);
                Assert.StartsWith("Wypłata pracownik podsumowanie 2" + miesiac.ToString("yyyyMM") + ": ", wydruki[0]);
                Assert.Contains(";Godziny przepracowane=240", wydruki[0]);
                Assert.Contains(";Z akordów: =40", wydruki[0]);
                Assert.Contains(";       Razem do wypłaty:=280", wydruki[0]);
            }
        }

        /// <summary>The Menadżer module with two workers of the branch WYP (Piotr id 2 at 30 zł an hour, Ewa id 3).</summary>
        static global::Program.Form1 MenadzerPrzygotuj()
        {
            // The same workers and rate as in the piecework test, added on top of przygotuj.
            var okno = przygotuj();
            ustaw("programWybrany", "Menadżer");
            string pracownik = "insert into nex_wyp__sl_mechnik (rezm_id,rezm_nazwisko,rezm_imie,rezm_uprawnienia,rezm_oddzial,rezm_prowizjaU,rezm_prowizjaT,rezm_del,rezm_haslo,rezm_akronim,rezm_tel,rezm_email) values ";
            sql(pracownik + "(2,'Nowak','Piotr',1,'WYP',5,5,0,'','PN','','piotr@example.com')");
            sql(pracownik + "(3,'Zielińska','Ewa',1,'WYP',5,5,0,'','EZ','','ewa@example.com')");
            sql("insert into nex_wyp__sl_mechnikMenadzer (czm_mechid,czm_godzina) values (2,30)");
            return okno;
        }

        /// <summary>
        /// Numbers are written with the invariant culture, so the SQL gets a point as decimal
        /// separator even under pl-PL, where decimals format with a comma. The 200% hours, their
        /// rate and the absence are written as zero or empty.
        /// </summary>
        static void MenadzerDzien(string czId, DateTime dzien, decimal godziny, decimal stawka, decimal godziny100, decimal stawka100) =>
            sql("insert into nex_wyp_MenCzas (cz_id,cz_data,cz_godziny,cz_stawka,cz_godziny100,cz_stawka100,cz_godziny200,cz_stawka200,cz_absencja,cz_absencjaStawka) values (" +
                czId + ",'" + dzien.ToString("yyyy-MM-dd") + "'," + godziny.ToString(CultureInfo.InvariantCulture) + "," + stawka.ToString(CultureInfo.InvariantCulture) + "," +
                godziny100.ToString(CultureInfo.InvariantCulture) + "," + stawka100.ToString(CultureInfo.InvariantCulture) + ",0,0,'',0)");

        [Fact]
        public void Menadzer_ParametryGlowneWypelnijAutomatIUsunWpisy()
        {
            var okno = MenadzerPrzygotuj();
            var miesiac = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Monday to Friday of the current month; public holidays are not taken out.
            var robocze = Enumerable.Range(0, DateTime.DaysInMonth(miesiac.Year, miesiac.Month)).Select(d => miesiac.AddDays(d))
                .Where(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday).ToList();
            // a day Piotr already has (10 h at 20 zł, with piecework) is kept by the fill
            string pierwszy = "2" + robocze[0].ToString("yyyyMMdd");
            // Worker 2's first working day: 10 h at 20, plus one piecework entry.
            MenadzerDzien(pierwszy, robocze[0], 10, 20, 0, 0);
            sql("insert into nex_wyp_MenCzasAkord (ak_id,ak_czid,ak_ilosc,ak_stawka,ak_nazwa,ak_opis) values (1," + pierwszy + ",2,10,'Olej','FV 1')");
            // Counts one worker's days, sums their hours and takes the lowest rate. The id range
            // runs from the worker id followed by eight zeros to the same id followed by eight
            // nines, e.g. "2" gives 200000000 to 299999999, which covers every date of a
            // single-digit worker id.
            Func<string, DataRow> pracownikDni = od => tabela("select count(*) ile, sum(cz_godziny) godziny, min(cz_stawka) stawka from nex_wyp_MenCzas where cz_id between " + od + "00000000 and " + od + "99999999").Rows[0];
            // The parameters dialog is filled in a queued step. The other windows, including the
            // refusal and the fill questions, get the default answer Yes.
            using (var okna = new Okna(o =>
            {
                if (!(o is global::Program.slownikiMenadzer parametry)) return false;
                potem(parametry, () =>
                {
                    // no daily hours and no piecework: refused
                    pole<NumericUpDown>(parametry, "nrMinimum").Value = 0;
                    // With a minimum of 0 the save is refused and the window stays visible. The
                    // message is checked after the dialog closes.
                    klik(parametry, "btZapisz_Click");
                    Assert.True(parametry.Visible);
                    // Then the month's minimum 6, rates 25, 37.5 and 50, and a fixed bonus of 300
                    // are saved.
                    pole<NumericUpDown>(parametry, "nrMinimum").Value = 6;
                    pole<NumericUpDown>(parametry, "nrGodziny").Value = 25;
                    pole<NumericUpDown>(parametry, "nrGodziny100").Value = 37.5m;
                    pole<NumericUpDown>(parametry, "nrGodziny200").Value = 50;
                    pole<NumericUpDown>(parametry, "nrPremia").Value = 300;
                    klik(parametry, "btZapisz_Click");
                });
                return true;
            }, DialogResult.Yes))
            using (oknoGlowne(okno, okna, 7))
            {
                var tabelaMen = pole<DataGridView>(okno, "dgvMenadzer");
                // Parametry główne of Piotr's month, read back when the dialog opens again
                tabelaMen.CurrentCell = tabelaMen.Rows[0].Cells["Pracownik"];
                // The parameters are those of the current worker's month.
                klik(okno, "ribbonButton144_Click");
                Assert.Empty(bledy);
                Assert.Contains(okna.komunikaty, k => k.StartsWith("Wypełnij pole: Godzin pracy w etacie"));
                // One row per worker and month, keyed by worker id followed by yyyyMM. Formatted
                // with "0.##" under pl-PL, 37.5 prints as "37,5".
                var stale = tabela("select czm_minimum,czm_godzina,czm_godzina100,czm_godzina200,czm_premiaStala from nex_wyp_MenStale where czm_mechid=2" + miesiac.ToString("yyyyMM"));
                Assert.Equal(1, stale.Rows.Count);
                Assert.Equal("6 25 37,5 50 300", string.Join(" ", stale.Rows[0].ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##"))));
                // The worker's own rate of 30 stays unchanged; only the month's parameters were
                // saved.
                Assert.Equal(0, liczba("select count(*) from nex_wyp__sl_mechnikMenadzer where czm_mechid=2 and czm_godzina<>30"));

                // Wypełnij automat: every working day of both, 8 h, Piotr at his month's 25 zł, Ewa with no rate
                klik(okno, "ribbonButton149_Click_1");
                // The fill covers every working day of both workers. Worker 2 keeps the existing
                // day at 10 h and 20, and gets 8 h at 25 on the others. With 22 working days that
                // is 10 + 8 x 21 = 178 hours and 21 days at 25.
                var piotr = pracownikDni("2");
                Assert.Equal(robocze.Count, Convert.ToInt32(piotr["ile"]));
                Assert.Equal(10 + 8 * (robocze.Count - 1), Convert.ToDecimal(piotr["godziny"]));
                Assert.Equal(20m, Convert.ToDecimal(piotr["stawka"]));
                Assert.Equal(robocze.Count - 1, liczba("select count(*) from nex_wyp_MenCzas where cz_stawka=25"));
                var ewa = pracownikDni("3");
                Assert.Equal(robocze.Count, Convert.ToInt32(ewa["ile"]));
                Assert.Equal(8 * robocze.Count, Convert.ToDecimal(ewa["godziny"]));
                // Worker 3 has no rate and gets 8 h a day, shown as "8h" in the cell.
                Assert.Equal("8h", tabelaMen.Rows[1].Cells[robocze[1].ToString("yyyy-MM-dd")].Value);

                // Usuń wpis: refused outside a day, then the day with its piecework
                int wszystkie = liczba("select count(*) from nex_wyp_MenCzas");
                // With the name cell current the delete is refused, and nothing changes.
                klik(okno, "ribbonButton147_Click");
                Assert.Contains("Zaznacz dzień pracownika", okna.komunikaty.Last());
                Assert.Equal(wszystkie, liczba("select count(*) from nex_wyp_MenCzas"));
                tabelaMen.CurrentCell = tabelaMen.Rows[0].Cells[robocze[0].ToString("yyyy-MM-dd")];
                // On the first working day the question is answered Yes. The day goes together
                // with its piecework, and the cell is cleared.
                klik(okno, "ribbonButton147_Click");
                Assert.StartsWith("Usunąć wpisy: 1?", okna.komunikaty.Last());
                Assert.Equal(0, liczba("select count(*) from nex_wyp_MenCzas where cz_id=" + pierwszy));
                Assert.Equal(0, liczba("select count(*) from nex_wyp_MenCzasAkord"));
                Assert.Equal("", tabelaMen.Rows[0].Cells[robocze[0].ToString("yyyy-MM-dd")].Value);
                // Usuń wybrane: Ewa's first three working days (the name cell selected with them is no day)
                tabelaMen.ClearSelection();
                // Worker 3's name cell and three day cells are selected. Only the day cells count,
                // so three entries go, and worker 2's days are untouched.
                tabelaMen.Rows[1].Cells["Pracownik"].Selected = true;
                foreach (var d in robocze.Take(3)) tabelaMen.Rows[1].Cells[d.ToString("yyyy-MM-dd")].Selected = true;
                klik(okno, "ribbonButton150_Click");
                Assert.StartsWith("Usunąć wpisy: 3?", okna.komunikaty.Last());
                Assert.Equal(robocze.Count - 3, Convert.ToInt32(pracownikDni("3")["ile"]));
                Assert.Equal(robocze.Count - 1, Convert.ToInt32(pracownikDni("2")["ile"]));
            }
        }

        [Fact]
        public void Menadzer_ParametryProwizjiIWykluczoneTowary()
        {
            var okno = MenadzerPrzygotuj();
            string towar = "insert into nex_wyp__towary (tw_id,tw_aktywny,tw_del,tw_rodzaj,tw_symbol,tw_nazwa,tw_opis,tw_jm,tw_cenaBrutto,tw_cenaNetto,tw_cenaNettoEwidencyjna,tw_vatid,tw_grupa,tw_marza) values ";
            // Goods 1 and 2 belong to group Oleje, good 3 to Akcesoria. The group is what good 2's
            // commission falls back to.
            sql(towar + "(1,1,0,1,'OLEJ5','Olej 5W30','','szt.',123,100,0,1,'Oleje',0)");
            sql(towar + "(2,1,0,1,'OLEJ10','Olej 10W40','','szt.',123,100,0,1,'Oleje',0)");
            sql(towar + "(3,1,0,1,'WYCIER','Wycieraczki','','szt.',61.5,50,0,1,'Akcesoria',0)");
            int otwarcia = 0;
            using (var okna = new Okna(o =>
            {
                if (o is global::Program.Towary towary)
                {
                    potem(towary, () =>
                    {
                        // The goods window picks OLEJ5, id 1, by double-clicking its row.
                        towary.dgvKH.CurrentCell = towary.dgvKH.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Symbol"].Value.ToString() == "OLEJ5").Cells["Symbol"];
                        wywolaj(towary, "dgvKH_CellDoubleClick", null, new DataGridViewCellEventArgs(0, towary.dgvKH.CurrentRow.Index));
                    });
                    return true;
                }
                if (!(o is global::Program.menadzerWylkuczeniaTowary prowizje)) return false;
                var pracownicy = pole<ComboBox>(prowizje, "cbMechanik");
                // The dialog opens twice. The first time it is filled and saved; the second time
                // its saved state is checked and copied to the other worker.
                if (++otwarcia == 1) potem(prowizje, () =>
                {
                    // Worker rates: 7% for goods, 3% for services.
                    prowizje.nrTowary.Value = 7;
                    prowizje.nrUslugi.Value = 3;
                    // no group chosen, then the same group twice: one row
                    klik(prowizje, "btGrupaDodaj_Click");
                    // Adding with no group chosen adds no row; adding the same group twice keeps
                    // one row.
                    Assert.Equal(0, prowizje.dgvGrupy.Rows.Count);
                    prowizje.cbgrupa.SelectedIndex = prowizje.cbgrupa.FindStringExact("Oleje");
                    klik(prowizje, "btGrupaDodaj_Click");
                    klik(prowizje, "btGrupaDodaj_Click");
                    Assert.Equal(1, prowizje.dgvGrupy.Rows.Count);
                    // a rate over 99% is put back
                    prowizje.dgvGrupy.EndEdit();
                    // 150 is outside the range, so the end-edit handler puts 0 back.
                    prowizje.dgvGrupy.Rows[0].Cells["Prowizja"].Value = 150m;
                    wywolaj(prowizje, "dgvGrupy_CellEndEdit", prowizje.dgvGrupy, new DataGridViewCellEventArgs(2, 0));
                    Assert.Equal(0m, Convert.ToDecimal(prowizje.dgvGrupy.Rows[0].Cells["Prowizja"].Value));
                    prowizje.dgvGrupy.Rows[0].Cells["Prowizja"].Value = 15m;
                    // a rate cleared in the cell is put back to the one before the edit
                    wywolaj(prowizje, "dgvGrupy_CellBeginEdit", prowizje.dgvGrupy, new DataGridViewCellCancelEventArgs(2, 0));
                    // Begin-edit remembers 15. Clearing the cell and ending the edit puts 15 back.
                    prowizje.dgvGrupy.Rows[0].Cells["Prowizja"].Value = DBNull.Value;
                    wywolaj(prowizje, "dgvGrupy_CellEndEdit", prowizje.dgvGrupy, new DataGridViewCellEventArgs(2, 0));
                    Assert.Equal(15m, Convert.ToDecimal(prowizje.dgvGrupy.Rows[0].Cells["Prowizja"].Value));
                    // the excluded good chosen in the goods window, twice: one row
                    klik(prowizje, "btTowaryDodaj_Click");
                    // The goods window opens twice and picks the same good both times; the table
                    // keeps one row, which then gets 12.
                    klik(prowizje, "btTowaryDodaj_Click");
                    Assert.Equal(1, prowizje.dgvTowary.Rows.Count);
                    prowizje.dgvTowary.EndEdit();
                    prowizje.dgvTowary.Rows[0].Cells["Prowizja"].Value = 12m;
                    klik(prowizje, "btZapisz_Click");
                });
                else potem(prowizje, () =>
                {
                    // saved as entered; copied to Ewa once she is chosen
                    Assert.Equal(7m, prowizje.nrTowary.Value);
                    // The saved rates, good and group come back when the dialog reopens.
                    Assert.Equal("OLEJ5 Oleje", prowizje.dgvTowary.Rows[0].Cells["Symbol"].Value + " " + prowizje.dgvGrupy.Rows[0].Cells["Grupa"].Value);
                    // Copying with no other worker chosen writes nothing for any other worker.
                    klik(prowizje, "btKopiuj_Click");
                    Assert.Equal(0, liczba("select count(*) from nex_wyp_MenWylkuczeniaTowary where wyk_mechId<>2"));
                    // With worker 3 chosen the copy is written; button8 closes the dialog.
                    pracownicy.SelectedIndex = pracownicy.FindStringExact("Zielińska Ewa");
                    klik(prowizje, "btKopiuj_Click");
                    klik(prowizje, "button8_Click");
                });
                return true;
            }))
            using (oknoGlowne(okno, okna, 7))
            {
                var tabelaMen = pole<DataGridView>(okno, "dgvMenadzer");
                tabelaMen.CurrentCell = tabelaMen.Rows[0].Cells["Pracownik"];
                klik(okno, "ribbonButton162_Click");
                Assert.Empty(bledy);
                // The range message appeared twice by the time the first dialog closed.
                Assert.Equal(2, okna.komunikaty.Count(k => k.StartsWith("Zakres od 0 do 99 procent")));
                klik(okno, "ribbonButton162_Click");
                Assert.Empty(bledy);
                Assert.Equal(2, otwarcia);
                foreach (string pracownik in new[] { "2", "3" })
                {
                    // Both workers end with 7 for goods and 3 for services.
                    Assert.Equal("7 3", string.Join(" ", tabela("select rezm_prowizjaT,rezm_prowizjaU from nex_wyp__sl_mechnik where rezm_id=" + pracownik).Rows[0].ItemArray.Select(v => Convert.ToDecimal(v).ToString("0.##"))));
                    // isnull takes the good id when it is set, otherwise the group name. Both
                    // workers show good 1 at 12 and Oleje at 15.
                    var wyjatki = tabela("select isnull(convert(varchar(10),wyk_twId),wyk_Grupa) co, wyk_prowizja from nex_wyp_MenWylkuczeniaTowary where wyk_mechId=" + pracownik + " order by co");
                    Assert.Equal(new[] { "1=12", "Oleje=15" }, wyjatki.Rows.Cast<DataRow>().Select(r => r[0] + "=" + Convert.ToDecimal(r[1]).ToString("0.##")).ToArray());
                }
                // the piecework of a good takes its own rate, else its group's, else the worker's rate for goods
                Func<string, decimal> prowizja = tw =>
                {
                    // The dialog works out the rate when shown, from the worker and the good id.
                    using (var ak = new global::Program.menadzerPoprawAkord())
                    {
                        ak.mechanik = "Nowak Piotr";
                        ak.laRodzaj.Text = "T";
                        ak.dokTwId = tw;
                        ak.Show();
                        return pole<NumericUpDown>(ak, "nrProwizja").Value;
                    }
                };
                // Good 1 has its own 12, good 2 falls back to its group's 15, and good 3 to the
                // worker's 7.
                Assert.Equal(new[] { 12m, 15m, 7m }, new[] { "1", "2", "3" }.Select(prowizja).ToArray());
            }
        }

        [Fact]
        public void Menadzer_ListaObecnosciGodzinyAkordyIDrukujWyplate()
        {
            var okno = MenadzerPrzygotuj();
            var miesiac = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var poniedzialek = Enumerable.Range(0, 7).Select(d => miesiac.AddDays(d)).First(d => d.DayOfWeek == DayOfWeek.Monday);
            // Piotr: Monday 8 h x 30 + 2 h overtime x 45 with 4 pieces x 10, Tuesday 8 h x 30; Ewa: Monday 8 h x 20
            MenadzerDzien("2" + poniedzialek.ToString("yyyyMMdd"), poniedzialek, 8, 30, 2, 45);
            // Worker 2's Monday also has 2 overtime hours at 45; Tuesday has none.
            MenadzerDzien("2" + poniedzialek.AddDays(1).ToString("yyyyMMdd"), poniedzialek.AddDays(1), 8, 30, 0, 0);
            MenadzerDzien("3" + poniedzialek.ToString("yyyyMMdd"), poniedzialek, 8, 20, 0, 0);
            sql("insert into nex_wyp_MenCzasAkord (ak_id,ak_czid,ak_ilosc,ak_stawka,ak_nazwa,ak_opis) values (1,2" + poniedzialek.ToString("yyyyMMdd") + ",4,10,'Olej 5W30 - Prow: 5,00%','FV 1/WYP')");
            // Worker 2's parameters for the month: rates 30, 45 and 60, a fixed bonus of 300, a
            // minimum of 8, and a bailiff deduction of 100. All other amounts are zero.
            sql("insert into nex_wyp_MenStale (czm_mechid,czm_godzina,czm_godzina100,czm_godzina200,czm_wypataStala,czm_premiaStala,czm_minimum,czm_nalInne1,czm_nalInne2,czm_nalInne3,czm_komornik1,czm_komornik2,czm_rata1,czm_rata2,czm_ubezpieczenie,czm_potrInne1,czm_potrInne2,czm_potrInne3,czm_akord) " +
                "values (2" + miesiac.ToString("yyyyMM") + ",30,45,60,0,300,8,0,0,0,100,0,0,0,0,0,0,0,'0')");
            // the print as Drukuj saves it for the browser (a stale one is removed first)
            foreach (string plik in Directory.GetFiles(Path.GetTempPath(), "Wypłata pracownik*.html")) File.Delete(plik);
            // Each print window adds one entry to this list.
            var wydruki = new List<string>();
            // Each row of a print table as its first four values, with decimals formatted "0.##",
            // rows joined by semicolons. A grid without a DataTable gives empty text.
            Func<DataGridView, string> dane = t => t.DataSource is DataTable d ? string.Join(";", d.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Take(4).Select(v => v is decimal x ? x.ToString("0.##") : v.ToString())))) : "";
            using (var okna = new Okna(o =>
            {
                if (!(o is global::Program.Drukuj druk)) return false;
                // Records kind, id and heading, the four tables, and the HTML file the print left
                // in the temp directory, if there is one.
                wydruki.Add(druk.rodzajWydruku + " " + druk.id + druk.nadTabela + " | " + dane(druk.dgvNaglowek) + " | " + dane(druk.dgvDodatkowa1) + " | " + dane(druk.dgvDodatkowa2) + " | " + dane(druk.dgvDodatkowa3) +
                    " | " + (File.Exists(Path.GetTempPath() + druk.rodzajWydruku + ".html") ? File.ReadAllText(Path.GetTempPath() + druk.rodzajWydruku + ".html") : ""));
                druk.DialogResult = DialogResult.Cancel;
                return true;
            }))
            using (oknoGlowne(okno, okna, 7))
            {
                var tabelaMen = pole<DataGridView>(okno, "dgvMenadzer");
                string m = miesiac.ToString("yyyyMM"), pn = poniedzialek.ToString("yyyy-MM-dd"), wt = poniedzialek.AddDays(1).ToString("yyyy-MM-dd");
                // the details print refuses an empty details table
                klik(okno, "ribbonButton157_Click");
                // Before any list is loaded, the details print is refused.
                Assert.Contains("Tabela szczegóły nie zawiera danych", okna.komunikaty.Last());
                Assert.Empty(wydruki);
                // Lista obecności: the branch's days of the month in the details table, then printed from there
                klik(okno, "ribbonButton152_Click");
                // The attendance list fills the details table, which is then printed.
                klik(okno, "ribbonButton157_Click");
                Assert.Single(wydruki);
                // Worker 2's Monday shows 10 (8 plus 2 overtime), Tuesday 8, and worker 3's Monday
                // 8.
                Assert.StartsWith("Tabela  Lista obecności - Miesiąc: " + miesiac.ToString("yyyy-MM") + " oddział: WYP | Nowak Piotr " + pn + " 10 ;Nowak Piotr " + wt + " 8 ;Zielińska Ewa " + pn + " 8 ", wydruki[0]);
                // Godziny Akordy of Piotr: his days and piecework
                tabelaMen.CurrentCell = tabelaMen.Rows[0].Cells["Pracownik"];
                // Hours and piecework of the current worker.
                klik(okno, "ribbonButton145_Click");
                Assert.Equal(2, wydruki.Count);
                Assert.StartsWith("Wypłata pracownik godziny 2" + m + " | ", wydruki[1]);
                // Each day is 8 x 30 = 240, with 16 hours in total; the overtime is not in this
                // column.
                Assert.Contains(poniedzialek.ToString("yyyy.MM.dd") + " 8 30 240;" + poniedzialek.AddDays(1).ToString("yyyy.MM.dd") + " 8 30 240;Razem 16 ", wydruki[1]);
                Assert.Contains(" | " + poniedzialek.ToString("yyyy.MM.dd") + " Olej 5W30 - Prow: 5,00% FV 1/WYP 4;Razem   4 | ", wydruki[1]);
                // its print: the worker's hours, then the hours and piecework tables
                Assert.Contains("<h2>Rozliczenie M-c: " + m + "</h2>\r\n<p>Pracownik: Nowak Piotr</p>\r\n<p>Godziny: 16,00, nl.: 2,00, nl.ś.: 0,00, razem: 18,00</p>", wydruki[1]);
                // The piecework table appears in the HTML with its name.
                Assert.Contains("<FONT size=2>Olej 5W30 - Prow: 5,00%</P>", wydruki[1]);
                // The payout total belongs only to the payout print, so this print's HTML must not
                // contain it.
                Assert.DoesNotContain("Razem do wypłaty", wydruki[1].Substring(wydruki[1].IndexOf("<html>")));
                // Drukuj wypłatę: the hours (480 + 90), piecework 40, bonus 300 less the bailiff's 100
                klik(okno, "ribbonButton153_Click");
                Assert.Equal(3, wydruki.Count);
                Assert.StartsWith("Wypłata pracownik 2" + m + " | ", wydruki[2]);
                // Hours 480 + 90 = 570, piecework 40, bonus 300, bailiff -100: 570 + 40 + 300 -
                // 100 = 810.
                Assert.Contains(";Godziny przepracowane 570;Z akordów:  40;Premia 300;Komornik 1 -100;       Razem do wypłaty: 810 | ", wydruki[2]);
                Assert.Contains("<FONT size=2>       Razem do wypłaty:</P>", wydruki[2]);
                Assert.Contains("<FONT size=2>330,00 zł</P>", wydruki[2]);
                // no worker in the list: nothing to print
                pole<TextBox>(okno, "tMenPracownik").Text = "Brak takiego";
                // The filter matches no worker. The loaded month is cleared so the search reloads,
                // leaving the table empty.
                ustawPole(okno, "menWczytanyMiesac", "");
                klik(okno, "btMenSzukaj_Click");
                klik(okno, "ribbonButton153_Click");
                // With no worker the print is refused, and the number of prints stays at 3.
                Assert.Equal("Wybierz pracownika", okna.komunikaty.Last().Trim());
                Assert.Equal(3, wydruki.Count);
            }
        }

        [Fact]
        public void Rezerwacja_StatusIUsuwanieTylkoGlownejBezUmowy()
        {
            var okno = przygotuj();
            rezerwacjaWBazie(1, 1, 10, dzien(1, 10), dzien(4, 10), 1);
            rezerwacjaWBazie(2, 2, 11, dzien(2, 9), dzien(3, 9), 1);
            rezerwacjaWBazie(3, 2, 10, dzien(5, 8), dzien(6, 8), 1, 1);
            // A contract for booking 2, so that booking cannot be deleted.
            sql("insert into nex_wyp_umowy (umo_id,umo_idRez,umo_idkh,umo_nr,umo_nrroz,umo_mc,umo_rok,umo_nrpelny) values (1,2,11,1,'WYP',1,2026,'1/WYP/01/2026')");
            var wybrany = "";
            using (var okna = new Okna(o =>
            {
                // The status dialog takes the text set just before the click, then saves.
                if (!(o is global::Program.rezerwacjaStatus status)) return false;
                status.cbStatus.Text = wybrany;
                klik(status, "btZapisz_Click");
                return true;
            }, DialogResult.Yes))
            using (oknoGlowne(okno, okna))
            {
                var kalendarz = pole<CalendarView>(okno, "calendarView1");
                // status of the main booking 1 (and its additional one) set to "Wydany"
                zaznacz(okno, 1);
                // The status the dialog will choose.
                wybrany = "Wydany";
                klik(okno, "zmieńStatusRezerwacjiToolStripMenuItem_Click");
                // Booking 1 and its additional booking 3 both get status 2.
                Assert.Equal(2, liczba("select count(*) from nex_wyp__rezerwacje where rez_status=2 and (rez_id=1 or rez_idOjca=1)"));
                // Booking 2 keeps status 1.
                Assert.Equal(1, liczba("select rez_status from nex_wyp__rezerwacje where rez_id=2"));
                // Every calendar entry with id 1 takes colour 2.
                Assert.All(kalendarz.CalendarModel.Appointments.Where(a => a.Id == 1), a => Assert.Equal("2", a.CategoryColor));

                // the additional booking (D) is not deleted from the calendar
                zaznacz(okno, 1, "(D)");
                // The additional booking is refused: only a main booking (G) can be deleted.
                klik(okno, "ribbonButton9_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("To nie jest rezerwacja Główna (G)"));
                // a booking with a contract is not deleted
                zaznacz(okno, 2);
                // Booking 2 has a contract and is refused.
                klik(okno, "ribbonButton9_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Istnieje wypisana umowa do rezerwacji"));
                // All three rows remain.
                Assert.Equal(3, liczba("select count(*) from nex_wyp__rezerwacje"));
                // the main booking goes with its additional one
                zaznacz(okno, 1);
                // The Yes answer deletes booking 1.
                klik(okno, "ribbonButton9_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Usunąć rezerwację: 1?"));
                // Booking 3 goes with it, leaving booking 2 in the database and in the calendar.
                Assert.Equal("2", string.Join(",", tabela("select rez_id from nex_wyp__rezerwacje").Rows.Cast<DataRow>().Select(r => r[0].ToString())));
                Assert.Equal("2", string.Join(",", kalendarz.CalendarModel.Appointments.Select(a => a.Id)));
            }
        }

        [Fact]
        public void Umowa_ZRezerwacjiIJejWydruk()
        {
            var okno = przygotuj();
            rezerwacjaWBazie(1, 1, 10, dzien(1, 10), dzien(4, 10), 1);
            rezerwacjaWBazie(2, 2, 11, dzien(2, 9), dzien(3, 9), 1);
            var wydruki = new List<string>();
            using (var okna = new Okna(o =>
            {
                // The contract window saves as soon as it opens.
                if (o is global::Program.Umowa umowa) { klik(umowa, "btZapisz_Click"); return true; }
                if (o is global::Program.Drukuj druk)
                {
                    // what the print is made of: the header row of the booking (with its client and contract)
                    var naglowek = pole<DataGridView>(druk, "dgvNaglowek").DataSource as DataTable;
                    // Records kind and id, and for each header row the booking id, client name and
                    // contract number.
                    wydruki.Add(druk.rodzajWydruku + " " + druk.id + ": " + (naglowek == null ? "" : string.Join(";", naglowek.Rows.Cast<DataRow>().Select(r => r["rez_id"] + " " + r["adr_nazwa"] + " " + r["umo_nrpelny"]))));
                    druk.DialogResult = DialogResult.Cancel;
                    return true;
                }
                return false;
            }))
            using (oknoGlowne(okno, okna))
            {
                // no contract yet: nothing to print
                zaznacz(okno, 1);
                // Without a contract, the contract print opens nothing.
                klik(okno, "ribbonButton23_Click");
                Assert.Empty(wydruki);
                // Generuj umowę: the contract of booking 1, its invoicing date, then its print
                klik(okno, "ribbonButton172_Click");
                // Generating creates the contract for booking 1 and prints it once.
                var umowy = tabela("select umo_id,umo_idRez,umo_idkh,umo_nrpelny,umo_od,umo_do from nex_wyp_umowy");
                Assert.Equal(1, umowy.Rows.Count);
                Assert.Equal(1L, Convert.ToInt64(umowy.Rows[0]["umo_idRez"]));
                Assert.Equal(10L, Convert.ToInt64(umowy.Rows[0]["umo_idkh"]));
                Assert.Equal("1/WYP/" + DateTime.Today.ToString("MM'/'yyyy"), umowy.Rows[0]["umo_nrpelny"].ToString());
                // The contract starts on day 1's date.
                Assert.Equal(dzien(1, 0), Convert.ToDateTime(umowy.Rows[0]["umo_od"]));
                // The invoicing date is day 4, the return date.
                Assert.Equal(dzien(4, 0), Convert.ToDateTime(wartosc("select umof_data from nex_wyp_umowyFv where umof_idumo=1")));
                Assert.Single(wydruki);
                // The print header shows booking 1, its client and contract number 1.
                Assert.Equal("Umowa najmu 1: 1 Jan Kowalski 1/WYP/" + DateTime.Today.ToString("MM'/'yyyy"), wydruki[0]);
                // Drukuj umowę prints it again; the second booking's contract gets number 2
                klik(okno, "ribbonButton23_Click");
                // Printing the same contract again adds a second print.
                Assert.Equal(2, wydruki.Count);
                zaznacz(okno, 2);
                // Contract numbers count up, so booking 2's is number 2.
                klik(okno, "ribbonButton172_Click");
                Assert.Equal("2/WYP/" + DateTime.Today.ToString("MM'/'yyyy"), wartosc("select umo_nrpelny from nex_wyp_umowy where umo_idRez=2"));
                // Drukuj rezerwację
                klik(okno, "ribbonButton20_Click");
                // The booking print of booking 2 shows its contract number as well.
                Assert.Equal("Rezerwacja 2: 2 Anna Nowak 2/WYP/" + DateTime.Today.ToString("MM'/'yyyy"), wydruki.Last());
            }
        }

        [Fact]
        public void Rezerwacja_NumerPonad32767ZListyRezerwacjiIUmow()
        {
            var okno = przygotuj();
            // a booking numbered past the Int16 range, its contract and its invoicing date today
            rezerwacjaWBazie(40000, 1, 10, dzien(1, 10), dzien(4, 10), 1);
            // Id 40000 lies above 32767, the largest value an Int16 holds. Its contract is
            // numbered 1 in today's month and runs from day 1 to day 4.
            sql("insert into nex_wyp_umowy (umo_id,umo_dataUmowy,umo_idkh,umo_idRez,umo_nr,umo_nrroz,umo_mc,umo_rok,umo_nrpelny,umo_od,umo_do) values (1,getdate(),10,40000,1,'WYP'," +
                DateTime.Today.Month + "," + DateTime.Today.Year + ",'1/WYP/" + DateTime.Today.ToString("MM'/'yyyy") + "','" + dzien(1, 0).ToString("yyyy-MM-dd") + "','" + dzien(4, 0).ToString("yyyy-MM-dd") + "')");
            // An invoicing date of today for that contract.
            sql("insert into nex_wyp_umowyFv (umof_id,umof_data,umof_fvnumerpelny,umof_idfv,umof_idumo) values (1,'" + DateTime.Today.ToString("yyyy-MM-dd") + "','',0,1)");
            var otwarte = new List<string>();
            using (var okna = new Okna(o =>
            {
                // Booking forms and prints are recorded and, by returning false, then cancelled by
                // the default answer.
                if (o is global::Program.Rezerwacja rez) { otwarte.Add("Rezerwacja " + rez.rez_nr + " " + pole<Label>(rez, "lbSymbol").Text); return false; }
                if (o is global::Program.Drukuj druk) { otwarte.Add(druk.rodzajWydruku + " " + druk.id); return false; }
                // Umowy (of the selected booking): Drukuj of its contract
                if (!(o is global::Program.Umowy umowy)) return false;
                // In the contracts list the first contract is selected and printed, then the list
                // is closed.
                potem(umowy, () =>
                {
                    var lista = pole<DataGridView>(umowy, "dgvUmowy");
                    lista.CurrentCell = lista.Rows[0].Cells["Nr umowy"];
                    klik(umowy, "tBtDrukuj_Click");
                    umowy.DialogResult = DialogResult.Cancel;
                });
                return true;
            }))
            using (oknoGlowne(okno, okna))
            {
                // Widok rezerw.: the booking selected in the list, then Popraw, Drukuj rezerwację, Drukuj umowę, Umowy
                klik(okno, "ribbonButton176_Click");
                // The booking list of the rental tab.
                var lista = pole<DataGridView>(okno, "dgvZleceniaLista");
                // The row of booking 40000 is made current, as a click on it would.
                lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["rez_id"].Value.ToString() == "40000").Cells["rez_id"];
                // Edit, booking print, contract print and the contracts list, in turn, all taken
                // from the list's selection.
                foreach (string przycisk in new[] { "ribbonButton8_Click", "ribbonButton20_Click", "ribbonButton23_Click", "ribbonButton169_Click" })
                    klik(okno, przycisk);
                Assert.Empty(bledy);
                // Each window opened with id 40000, and the edit form shows client 10's symbol.
                Assert.Equal(new[] { "Rezerwacja 40000 KOWALSKI", "Rezerwacja 40000", "Umowa najmu 40000", "Umowa najmu 40000" }, otwarte);
            }
        }

        /// <summary>A saved booking opened for editing, as ribbonButton8_Click opens it.</summary>
        static global::Program.Rezerwacja otworzRezerwacje(string id)
        {
            var rez = new global::Program.Rezerwacja();
            // Opened as an existing booking, identified by its number.
            rez.dodawanie = false;
            rez.rez_nr = id;
            // Shown without ShowDialog, so the test keeps control and closes the form by disposing
            // it.
            rez.Show();
            return rez;
        }

        /// <summary>Runs an action after the current timer tick, so a dialog it opens gets its own turn.</summary>
        static void potem(Form okno, Action co) => okno.BeginInvoke(new Action(() =>
        {
            // a step that fails closes its window, so the test ends with the failure instead of waiting
            try { co(); }
            catch (Exception e) { bledy.Add(okno.GetType().Name + ": " + e); if (okno.Visible) okno.DialogResult = DialogResult.Abort; }
        }));
        /// <summary>
        /// Filled by potem when a queued step throws, with the form's type name and the exception.
        /// Because it is static, steps of any form can add to it; the constructor clears it before
        /// each test.
        /// </summary>
        static readonly List<string> bledy = new List<string>();

        [Fact]
        public void Rezerwacja_KaucjaIZadatek()
        {
            przygotuj();
            rezerwacjaWBazie(1, 1, 10, dzien(1, 10), dzien(4, 10), 1);
            // A deposit of 500 and an advance of 300 on booking 1.
            sql("update nex_wyp__rezerwacje set rez_kaucja=500, rez_zadatek=300 where rez_id=1");
            // Counts the advance payment windows, so the amount above the limit is tried only in
            // the first one.
            int proba = 0;
            var teksty = new List<string>();
            using (var okna = new Okna(o =>
            {
                if (o is global::Program.rezerwacjaKaucja kaucja)
                {
                    potem(kaucja, () =>
                    {
                        klik(kaucja, "btZwroc_Click");      // nothing paid yet: nothing to return
                        klik(kaucja, "btPrzyjmij_Click");
                        // Records the balance shown after accepting the payment.
                        teksty.Add(pole<Label>(kaucja, "laSaldo").Text);
                        kaucja.DialogResult = DialogResult.Cancel;
                    });
                    return true;
                }
                if (o is global::Program.fvZadatki zadatki)
                {
                    potem(zadatki, () =>
                    {
                        klik(zadatki, "btDodaj_Click");
                        teksty.Add(pole<Label>(zadatki, "label1").Text);
                        zadatki.DialogResult = DialogResult.Cancel;
                    });
                    return true;
                }
                if (o is global::Program.fvRozliczKp kp)
                {
                    potem(kp, () =>
                    {
                        // the advance is refused above the booking's advance first
                        if (kp.zadatek && proba++ == 0) { kp.nrKwota.Value = 400; klik(kp, "btZapisz_Click"); }
                        // A second save in the same window uses the booking's 300.
                        if (kp.zadatek) kp.nrKwota.Value = 300;
                        // The deposit is saved at the amount the window proposes.
                        klik(kp, "btZapisz_Click");
                    });
                    return true;
                }
                return false;
            }))
            using (var rez = otworzRezerwacje("1"))
            {
                // Returning with nothing paid shows a message. Accepting then writes 500, and the
                // balance reads 500,00.
                klik(rez, "pcKaucja_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Brak wpłaconej kaucji"));
                Assert.Contains("Wpłacona kaucja: 500,00", teksty);
                // One settlement row for booking 1: 500 from client 10, not an advance, titled
                // with the booking number.
                var kp = tabela("select ro_splata,ro_kierunek,ro_zadatek,ro_khid,ro_nrpelny,ro_tytulem from nex_wyp_rozliczenia where ro_zlid=1");
                Assert.Equal(1, kp.Rows.Count);
                Assert.Equal(500m, Convert.ToDecimal(kp.Rows[0]["ro_splata"]));
                Assert.Equal(10m, Convert.ToDecimal(kp.Rows[0]["ro_khid"]));
                Assert.Equal(0m, Convert.ToDecimal(kp.Rows[0]["ro_zadatek"]));
                Assert.StartsWith("Kaucja do: Rezerwacja nr: 1", kp.Rows[0]["ro_tytulem"].ToString());
                // Once paid, the deposit amount can no longer be edited.
                Assert.False(pole<NumericUpDown>(rez, "nrKaucja").Enabled);

                // 400 is refused as more than the booking's 300, then 300 is saved.
                klik(rez, "pcZadatek_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Kwota większa niż 300,00"));
                Assert.Contains("Wpłacono: 300,00", teksty);
                // The advance rows add up to 300.
                Assert.Equal(300m, Convert.ToDecimal(wartosc("select sum(ro_splata) from nex_wyp_rozliczenia where ro_zlid=1 and ro_zadatek=1")));
                Assert.False(pole<NumericUpDown>(rez, "nrZadatek").Enabled);
            }
        }

        [Fact]
        public void Rezerwacja_PlikiIZdjecia()
        {
            var okno = przygotuj();
            rezerwacjaWBazie(1, 1, 10, dzien(1, 10), dzien(4, 10), 1);
            rezerwacjaWBazie(2, 2, 11, dzien(2, 9), dzien(3, 9), 1);
            // A small text file in the temp directory serves as the attachment.
            string plik = Path.Combine(Path.GetTempPath(), "rezerwacja1_protokol.txt");
            File.WriteAllText(plik, "protokół wydania pojazdu WX 11111");
            var listy = new List<int>();
            using (var okna = new Okna(o =>
            {
                if (o is global::Program.bibliotekaPliki pliki)
                {
                    // Add, then the list's row count is recorded and the window is closed.
                    potem(pliki, () => { klik(pliki, "tBtDodaj_Click"); listy.Add(pliki.dgvPliki.Rows.Count); pliki.DialogResult = DialogResult.OK; });
                    return true;
                }
                if (o is global::Program.bibliotekaDodaj dodaj)
                {
                    potem(dodaj, () =>
                    {
                        klik(dodaj, "btZapisz_Click");          // no file chosen yet
                        // The file name goes into the dialog's own file picker and label, as
                        // choosing a file would leave them.
                        pole<OpenFileDialog>(dodaj, "openFileDialog1").FileName = plik;
                        dodaj.laPlik.Text = Path.GetFileName(plik);
                        dodaj.textFotonazwa.Text = "Protokół wydania";
                        klik(dodaj, "btZapisz_Click");
                    });
                    return true;
                }
                return false;
            }))
            using (oknoGlowne(okno, okna))
            {
                zaznacz(okno, 1);
                klik(okno, "ribbonButton177_Click");
                Assert.Empty(bledy);
                // The first save asked for a file; afterwards the list held one file.
                Assert.Contains(okna.komunikaty, k => k.Contains("Wybierz plik"));
                Assert.Equal(new[] { 1 }, listy);
                // Stored once, of kind rezWyp, with id 1 and the name typed in.
                var zapisane = tabela("select pojf_rodzaj,pojf_idpoj,pojf_nazwa from nex_wyp_pojazdyFoto");
                Assert.Equal(1, zapisane.Rows.Count);
                Assert.Equal("rezWyp", zapisane.Rows[0]["pojf_rodzaj"]);
                Assert.Equal(1, Convert.ToInt32(zapisane.Rows[0]["pojf_idpoj"]));
                Assert.Equal("Protokół wydania", zapisane.Rows[0]["pojf_nazwa"]);
                // the second booking has files of its own
                zaznacz(okno, 2);
                // Booking 2's list starts empty and gets one file of its own.
                klik(okno, "ribbonButton177_Click");
                Assert.Equal(new[] { 1, 1 }, listy);
                Assert.Equal(1, liczba("select count(*) from nex_wyp_pojazdyFoto where pojf_idpoj=2 and pojf_rodzaj='rezWyp'"));
            }
        }

        [Fact]
        public void Wydruki_RezerwacjiIUmowyZapisanychWOknie()
        {
            var okno = przygotuj();
            string klient = "";
            var wydruki = new List<string>();
            using (var okna = new Okna(o =>
            {
                if (o is global::Program.kontrahenci k)
                {
                    // The client picker selects the row whose symbol matches klient, then
                    // confirms.
                    k.dgvKH.CurrentCell = k.dgvKH.Rows.Cast<DataGridViewRow>().First(r => r.Cells["symbol"].Value.ToString() == klient).Cells["symbol"];
                    klik(k, "btOK_Click");
                    return true;
                }
                if (o is global::Program.Umowa umowa) { klik(umowa, "btZapisz_Click"); return true; }
                if (!(o is global::Program.Drukuj druk)) return false;
                // the print as Drukuj saves it for the browser
                string plik = Path.GetTempPath() + druk.rodzajWydruku + ".html";
                // The HTML is read, then deleted, so every print is checked from a fresh file.
                wydruki.Add(File.Exists(plik) ? File.ReadAllText(plik) : "");
                File.Delete(plik);
                druk.DialogResult = DialogResult.Cancel;
                return true;
            }))
            {
                // two bookings saved in the dialog, each client chosen with its Odbiorca button
                foreach (var (pojazd, symbol, od, doDnia) in new[] { ("1", "KOWALSKI", dzien(1, 10), dzien(4, 10)), ("2", "NOWAK", dzien(2, 9), dzien(3, 9)) })
                    using (var rez = nowaRezerwacja(pojazd, od, doDnia, "", ""))
                    {
                        // Client id and symbol were left empty, so the Odbiorca button fills them
                        // through the picker.
                        klient = symbol;
                        pole<Button>(rez, "btOdbiorca").PerformClick();
                        klik(rez, "btZapisz_Click");
                        Assert.True(rez.DialogResult == DialogResult.OK, string.Join(" | ", okna.komunikaty));
                    }
                // Generuj umowę prints the contract; then Drukuj rezerwację and Drukuj umowę
                using (oknoGlowne(okno, okna))
                    foreach (int id in new[] { 1, 2 })
                    {
                        // For each booking: generate the contract (which prints it), print the
                        // booking, print the contract. That makes three prints per booking, in
                        // this order.
                        zaznacz(okno, id);
                        klik(okno, "ribbonButton172_Click");
                        klik(okno, "ribbonButton20_Click");
                        klik(okno, "ribbonButton23_Click");
                    }
                // No message may report an error.
                Assert.DoesNotContain(okna.komunikaty, k => k.Contains("Błąd"));
                Assert.Equal(6, wydruki.Count);
                // Gross values: car 1 for 3 days at 123 = 369,00; car 2 for 1 day at 184,50.
                var dane = new[] { ("Jan Kowalski", "Skoda Fabia WX 11111", dzien(1, 10), dzien(4, 10), "369,00"), ("Anna Nowak", "Opel Astra WX 22222", dzien(2, 9), dzien(3, 9), "184,50") };
                for (int i = 0; i < 6; i++)
                {
                    var (nazwa, pojazd, od, doDnia, brutto) = dane[i / 3];
                    // i / 3 picks the booking, and i % 3 the print, where 1 is the booking print
                    // and 0 and 2 are contract prints.
                    Assert.Contains((i % 3 == 1 ? "<h2>Rezerwacja nr " : "<h2>Umowa najmu nr ") + (i / 3 + 1) + "/WYP/", wydruki[i]);
                    Assert.Contains("<b>Klient:</b><br>" + nazwa + "<br>", wydruki[i]);
                    Assert.Contains("<b>Pojazd:</b> " + pojazd, wydruki[i]);
                    // Issue and return times are the dates and hours entered.
                    Assert.Contains("Wydanie: " + od.ToString("yyyy-MM-dd HH:mm") + " <br>Zwrot: " + doDnia.ToString("yyyy-MM-dd HH:mm"), wydruki[i]);
                    Assert.Contains("Wartość brutto: " + brutto + " (", wydruki[i]);
                }
            }
        }

        [Fact]
        public void Rezerwacja_ZWyposazeniemZapisanaIOtwartaPonownie()
        {
            przygotuj();
            using (var okna = new Okna(o =>
            {
                // Wyposażenie > Dodaj: car 2 chosen in the vehicle list
                if (!(o is global::Program.pojazdy p)) return false;
                // Only car 2 is selected before the collective add.
                p.dgvPojazdy.ClearSelection();
                p.dgvPojazdy.Rows.Cast<DataGridViewRow>().First(r => r.Cells["poj_id"].Value.ToString() == "2").Selected = true;
                klik(p, "btDodajZbiorczo_Click");
                return true;
            }))
            {
                using (var rez = nowaRezerwacja("1", dzien(1, 10), dzien(4, 10), "10", "KOWALSKI"))
                {
                    // The equipment is added first, then the booking is saved.
                    klik(rez, "btWyposazenieDodaj_Click");
                    klik(rez, "btZapisz_Click");
                    Assert.True(rez.DialogResult == DialogResult.OK, string.Join(" | ", okna.komunikaty));
                }
                // the equipment as a booking of its own under the main one, for the same 3 days
                var r = tabela("select rez_pojazd,rez_dni from nex_wyp__rezerwacje where rez_idOjca=1").Rows.Cast<DataRow>().Single();
                // Stored as one child booking under id 1, for car 2 and the same 3 days as the
                // main booking.
                Assert.Equal("2,3", r["rez_pojazd"] + "," + Convert.ToInt32(r["rez_dni"]));
                // Reopened, the booking lists car 2 as its only equipment.
                using (var rez = otworzRezerwacje("1"))
                    Assert.Equal("2", pole<DataGridView>(rez, "dgvWyposazenie").Rows.Cast<DataGridViewRow>().Single().Cells["pojId"].Value.ToString());
            }
        }

        [Fact]
        public void Ustawienia_WypozyczalniaIRestoNEXOtwierajaSieZDomyslnymi()
        {
            // After przygotuj, each of the two settings is reset to the value in its
            // DefaultSettingValue attribute, read by reflection and converted to int, so a stored
            // user value cannot change the numbers checked below.
            var okno = przygotuj();
            // the widths and heights as the settings are written, with no user.config value
            foreach (string nazwa in new[] { "oknoWypozyczalniaWysokoscWierszy", "tabelaRestoNEXLewa1Szerokosc" })
                ustaw(nazwa, Convert.ToInt32(ustawieniaTyp.GetProperty(nazwa).GetCustomAttributesData().Single(a => a.AttributeType.Name == "DefaultSettingValueAttribute").ConstructorArguments[0].Value));
            var otwarte = new List<string>();
            using (var okna = new Okna(o =>
            {
                // Records the dialog's mode together with its left-width or height field, then
                // closes it with button1.
                if (!(o is global::Program.KalendzrzSerwisUstawienia u)) return false;
                otwarte.Add(u.tryb + " " + pole<NumericUpDown>(u, u.tryb == "RestoNEX" ? "nrLewaWstazka" : "nrWys").Value);
                klik(u, "button1_Click");
                return true;
            }))
            using (oknoGlowne(okno, okna))
            {
                // Wypożyczalnia > Ustawienia of the calendar, RestoNEX > Ustawienia
                klik(okno, "btUstawieniaWypTabela_Click");
                // The restaurant module's settings open the same dialog class in its other mode.
                klik(okno, "ribbonButton115_Click");
                // The defaults read back: 30 for the rental table, 280 in the restaurant mode.
                Assert.Equal(new[] { "wypozyczalnia 30", "RestoNEX 280" }, otwarte);
                Assert.Empty(okna.komunikaty);
            }
        }
    }
}

