/*
 * Exercises the service-order module and its sibling modules (Optyk, TimeNEX, Produkcja) of the
 * main program in-process, on a throwaway SQL Server database. przygotuj drops the program's
 * tables, sets the settings a standalone login leaves, and lets the program's own tabele recreate
 * them before adding clients, vehicles and workstations. Tests open the program's windows modally
 * through pokaz and zlecenie and call private handlers by reflection. An Okna timer answers every
 * other modal window and records its text, and steps that open further windows run later through
 * Okna.pozniej. Results are checked in grids, database rows and HTML prints in the temp folder.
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
using Timer = System.Windows.Forms.Timer;

namespace Tests
{
    /// <summary>
    /// SerwisGT (service orders, their list, statuses, prints, notifications and the visits calendar), Optyk,
    /// TimeNEX and Produkcja in the standalone mode, on a database of their own ("serwis_testy") that Form1.tabele
    /// prepares, driven through the forms and handlers the program itself calls.
    /// </summary>
    public class SerwisTests
    {
        /// <summary>
        /// The same name goes into the connection string and into the main window's login fields.
        /// </summary>
        const string BAZA_NAZWA = "serwis_testy";
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        /// <summary>
        /// The standalone mode text, written both to the programWspolpraca setting and to the
        /// sqlProgram app setting.
        /// </summary>
        const string SAMODZIELNY = "Tryb samodzielny VeldaniaNEX";
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));

        /// <summary>
        /// Runs once for the class: the database script must exit with 0, and the app-setting
        /// manager is initialised before przygotuj writes a value into it.
        /// </summary>
        static SerwisTests()
        {
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, "stubs/db.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            global::Program.AppSettingManager.InitAppSettingManager();
        }

        /// <summary>
        /// Each test instance sets both cultures, so dates show as yyyy-MM-dd and amounts with a
        /// decimal comma, e.g. "221,40".
        /// </summary>
        public SerwisTests()
        {
            // as Main sets it: the Polish culture with the short date of Windows (yyyy-MM-dd)
            var polski = new CultureInfo("pl-PL");
            polski.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            Thread.CurrentThread.CurrentCulture = polski;
            Thread.CurrentThread.CurrentUICulture = polski;
        }

        #region pomocnicze
        static readonly Assembly program = typeof(global::Program.Form1).Assembly;
        static readonly Type ustawieniaTyp = program.GetType("Program.Properties.Settings");
        /// <summary>
        /// Read through the static Default property on every use, so each call sees the one shared
        /// settings object that all tests change.
        /// </summary>
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        /// <summary>
        /// Sets a setting by name; the value's runtime type must match the property's type, e.g. an
        /// int for programUzytkownikUpr and a decimal for oknoTerminarzZakresDni.
        /// </summary>
        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(ustawienia, wartosc);

        /// <summary>
        /// Instance members, public or not, for reaching private fields and handlers.
        /// </summary>
        const BindingFlags WSZYSTKO = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Looks only at the runtime type's own fields; an unknown name gives a null FieldInfo and
        /// a NullReferenceException.
        /// </summary>
        static T pole<T>(object o, string nazwa) => (T)o.GetType().GetField(nazwa, WSZYSTKO).GetValue(o);
        /// <summary>
        /// Walks from the runtime type up its base types and invokes the first method of that name
        /// and parameter count declared at a level, without comparing parameter types. If no level
        /// up to object has one, BaseType becomes null and the next lookup throws. The method's
        /// return value is passed back, e.g. generujLinkTrasa's string.
        /// </summary>
        static object wywolaj(object o, string metoda, params object[] argumenty)
        {
            // (a handler may be a private one of the base class, as in TimeNEXWizytaAdd)
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                var m = t.GetMethods(WSZYSTKO | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == metoda && x.GetParameters().Length == argumenty.Length);
                if (m != null) return m.Invoke(o, argumenty);
            }
        }
        /// <summary>
        /// A handler call as a click makes it, with a null sender and EventArgs.Empty; any modal
        /// window the handler opens blocks this call.
        /// </summary>
        static void klik(object o, string metoda) => wywolaj(o, metoda, null, EventArgs.Empty);

        /// <summary>
        /// Opens a connection for the one query and returns the first column of the first row, or
        /// null when there is no row.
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
        /// Convert.ToInt32 turns a null result into 0; a count(*) always returns a number.
        /// </summary>
        static int liczba(string polecenie) => Convert.ToInt32(wartosc(polecenie));

        /// <summary>
        /// The command takes no parameters, so values are written into the text and apostrophes in
        /// them have to be doubled by hand.
        /// </summary>
        static void sql(string polecenie)
        {
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                new SqlCommand(polecenie, c).ExecuteNonQuery();
            }
        }

        static DataTable tabela(string polecenie)
        {
            var t = new DataTable();
            // Fill opens and closes the connection itself; the using block only disposes it.
            using (var c = new SqlConnection(BAZA))
                new SqlDataAdapter(polecenie, c).Fill(t);
            return t;
        }

        /// <summary>
        /// Answers the modal windows that open while the test waits in a ShowDialog: a window the given handler knows
        /// is handed to it, any other (a MessageBox) is answered with the given result; their texts are kept.
        /// </summary>
        sealed class Okna : IDisposable
        {
            /// <summary>
            /// Every 150 ms it looks at the open modal windows. A WinForms timer ticks on the UI
            /// thread, also inside the nested message loop of the ShowDialog the test is blocked
            /// in, which is when these windows exist.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 150 };
            /// <summary>
            /// widziane holds windows seen at least once, and obsluzone windows already answered or
            /// set aside with pomin.
            /// </summary>
            readonly HashSet<Form> obsluzone = new HashSet<Form>(), widziane = new HashSet<Form>();
            /// <summary>
            /// The texts of answered windows and the "BŁĄD" entries of failed handlers, in order;
            /// ToString joins them for assertion messages.
            /// </summary>
            public readonly List<string> komunikaty = new List<string>();
            /// <summary>The handler of the windows the test fills in itself (it may be changed between steps).</summary>
            public Func<Form, bool> obsluz;
            /// <summary>The answer to the other windows (a MessageBox answered Yes when it asks, else OK).</summary>
            public DialogResult odpowiedz;
            /// <summary>
            /// By default there is no handler and every window is answered OK.
            /// </summary>
            public Okna(Func<Form, bool> obsluz = null, DialogResult odpowiedz = DialogResult.OK)
            {
                this.obsluz = obsluz;
                this.odpowiedz = odpowiedz;
                timer.Tick += (s, e) =>
                {
                    // ToList, because answering a window changes OpenForms while the loop runs.
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible).ToList())
                    {
                        // a window is answered on the tick after the one that first saw it, when its Load has ended
                        if (widziane.Add(okno) || !obsluzone.Add(okno)) continue;
                        try
                        {
                            // A handler returns true when it has taken the window itself; false
                            // leaves the window to the default answer below.
                            if (this.obsluz != null && this.obsluz(okno)) continue;
                        }
                        catch (Exception ex)
                        {
                            // (an exception out of a tick would stop this timer for good)
                            komunikaty.Add("BŁĄD " + ex);
                            // Cancel closes the window, so the ShowDialog that opened it returns
                            // and the test can go on and report the error.
                            okno.DialogResult = DialogResult.Cancel;
                            continue;
                        }
                        // The text is recorded before the answer, so a refusal message can be
                        // asserted afterwards.
                        komunikaty.Add(tekstOkna(okno));
                        // With the answer Yes, a message box whose text has no "?" gets OK, while
                        // a question gets Yes. Every other window gets the configured answer as it
                        // stands.
                        okno.DialogResult = okno.GetType().Name == "MessageBoxForm" && this.odpowiedz == DialogResult.Yes && !tekstOkna(okno).Contains("?") ? DialogResult.OK : this.odpowiedz;
                    }
                };
                timer.Start();
            }
            /// <summary>A window the test drives itself (see pokaz) is left alone.</summary>
            public void pomin(Form okno) => obsluzone.Add(okno);
            /// <summary>
            /// Runs steps that may open windows of their own outside this timer's tick (a tick does not come again
            /// while it runs); a failed step is kept with the texts.
            /// </summary>
            public void pozniej(Action kroki)
            {
                // A one-shot 50 ms timer: it stops and disposes itself on its first tick, so the
                // steps run once, after the main timer's tick that called obsluz has ended.
                // Windows the steps open are then answered by the main timer.
                var t = new Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    t.Stop();
                    t.Dispose();
                    try { kroki(); }
                    catch (Exception ex)
                    {
                        komunikaty.Add("BŁĄD " + ex);
                        // the window the steps worked in is left: it is cancelled
                        var otwarte = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Modal && o.Visible);
                        if (otwarte != null) otwarte.DialogResult = DialogResult.Cancel;
                    }
                };
                t.Start();
            }
            public override string ToString() => string.Join(" | ", komunikaty);
            /// <summary>
            /// Disposing stops the timer; windows still open afterwards are no longer answered.
            /// </summary>
            public void Dispose() => timer.Dispose();
        }

        static string tekstOkna(Form okno)
        {
            // A message box form keeps its text in a private "msgbox_text" field. When the
            // window's type has that field, the text comes first, then the title; other windows
            // give just their title.
            var f = okno.GetType().GetField("msgbox_text", WSZYSTKO);
            return (f != null ? f.GetValue(okno) + " " : "") + okno.Text;
        }
        #endregion

        #region dane
        /// <summary>
        /// The settings the login leaves for the service module in the standalone mode, the program's tables on an
        /// empty database, two clients, two cars, a service and a part, and a workstation of the branch.
        /// </summary>
        static global::Program.Form1 przygotuj(string modul = "SerwisGT")
        {
            // The views are dropped by name, then every table whose name starts with "nex", so
            // tabele rebuilds all of them on an empty database. A missing view throws
            // SqlException, which is swallowed.
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            // Table names are bracketed in the DROP statement and read from sys.tables before any
            // is dropped.
            foreach (DataRow r in tabela("select name from sys.tables where name like 'nex%'").Rows)
                sql("drop table [" + r[0] + "]");
            // These settings are what a standalone login leaves. The module name decides which
            // program the orders and the workstations belong to, e.g. "SerwisGT", "Optyk",
            // "TimeNEX" or "Produkcja".
            ustaw("connectString", BAZA);
            ustaw("programWspolpraca", SAMODZIELNY);
            global::Program.AppSettingManager.SetApplicattionSettingActual("sqlProgram", SAMODZIELNY);
            ustaw("programWybrany", modul);
            ustaw("programWybranyPrzeznaczenie", "Samochody");
            // User 1, whose rights uprawnieniaWczytaj loads below; notifications and e-mail
            // senders are stored against this id.
            ustaw("programUzytkownikId", "1");
            ustaw("programUzytkownikUpr", 10);
            ustaw("programUzytkownikNazwiskoImie", "Administrator");
            // The order symbol "SER" is also the branch the lists filter on, and it appears in
            // full order numbers such as "1/SER/…".
            ustaw("ProgramSymbolZlec", "SER");
            ustaw("oknoZlecenieTelefonWymuszaj", false);
            ustaw("oknoZlecenieEmailWymuszaj", false);
            ustaw("oknoZlecenieLicznikWymuszaj", false);
            ustaw("oknoZlecenieProwadzacyWymuszaj", false);
            ustaw("oknoZlecenieSerwisZlecenieWwwFtp", false);
            ustaw("oknoZlecenieSerwisZlecenieWwwPanel", false);
            ustaw("oknoZlecenieDrukujKlient", false);
            ustaw("oknoZlecenieDrukujSerwis", false);
            ustaw("oknoZlecenieZadatekAutomat", false);
            // the goods list shows goods and services, also without stock (its ticks, kept in the settings)
            ustaw("OknoTowaryTowary", true);
            ustaw("OknoTowaryUslugi", true);
            ustaw("OknoTowaryStanyDodatnie", false);
            // no outside accounting program: documents from orders are the program's own
            ustaw("optimaPodmiot", "");
            ustaw("enovaPodmiot", "");
            ustaw("enovaBaza", "");
            // Both minimum settings are zero.
            ustaw("minimalnaMarza", 0);
            ustaw("minimalnaRbg", 0);
            // The main window is created and used without ever being shown; only the handlers and
            // fields the tests need are touched.
            var okno = new global::Program.Form1();
            pole<TextBox>(okno, "textserver").Text = "127.0.0.1";
            pole<TextBox>(okno, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(okno, "textuser").Text = "sa";
            pole<TextBox>(okno, "textpass").Text = "sa";
            pole<CheckBox>(okno, "chkwindows").Checked = false;
            // tabele creates the tables with their default rows; uprawnieniaWczytaj("1") loads the
            // rights of the user set above.
            wywolaj(okno, "tabele");
            wywolaj(okno, "uprawnieniaWczytaj", "1");
            // as Form1_Load leaves it after the login
            okno.GetType().GetField("polacz", WSZYSTKO).SetValue(okno, BAZA);
            // Clients 10 and 11; the tests refer to them by id in the client fields and by symbol
            // when looking up their orders.
            string klient = "insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) values ";
            sql(klient + "(10,'KOWALSKI','Jan Kowalski','Jan Kowalski','','00-001','Warszawa','Prosta','1','','600100200','jan@example.com',0,1,0,'')");
            sql(klient + "(11,'NOWAK','Anna Nowak','Anna Nowak','','30-001','Kraków','Długa','2','3','600300400','anna@example.com',0,1,0,'')");
            // Vehicles 1 and 2 belong to clients 10 and 11, so each client's order is saved with
            // that client's vehicle.
            string pojazd = "insert into nex_wyp_pojazdy (poj_id,poj_Aktywny,poj_przeznaczenie,poj_symbol,poj_marka,poj_model,poj_nrrej,poj_rodzaj,poj_nadwozie,poj_pojemnosc,poj_vin,poj_moc,poj_khid,poj_w1,poj_w2,poj_w3,poj_w4) values ";
            sql(pojazd + "(1,1,'Samochody','WX11111','Skoda','Fabia','WX 11111','Osobowy','Hatchback','1400','VIN1','70',10,'','','','')");
            sql(pojazd + "(2,1,'Samochody','WX22222','Opel','Astra','WX 22222','Osobowy','Kombi','1600','VIN2','90',11,'','','','')");
            // Two workstations of branch SER for the chosen module. The calendar and TimeNEX grids
            // show them by name, and their ids 1 and 2 are the owner keys and column names used
            // later.
            sql("insert into nex_wyp_SerStanowiska (zls_id,zls_del,zls_nazwa,zls_oddzial,zls_program,zls_przeznaczenie) values (1,0,'Podnośnik 1','SER','" + modul + "','Samochody')");
            sql("insert into nex_wyp_SerStanowiska (zls_id,zls_del,zls_nazwa,zls_oddzial,zls_program,zls_przeznaczenie) values (2,0,'Podnośnik 2','SER','" + modul + "','Samochody')");
            // The returned window is the one the list tests drive.
            return okno;
        }

        /// <summary>A good (or service) entered through its card (TowarAdd), as the Kartoteki tab adds it.</summary>
        static void towar(string symbol, string nazwa, decimal brutto, bool usluga)
        {
            // The card is used without being shown; its Load handler is invoked by hand so its
            // lists are filled before the fields are set. The using block disposes it.
            using (var t = new global::Program.TowarAdd())
            {
                klik(t, "TowarAdd_Load");
                t.symbol.Text = symbol;
                t.nazwa.Text = nazwa;
                // The price given is gross, e.g. 49.2 for the filter, and order positions store
                // gross values from it.
                pole<NumericUpDown>(t, "nrCena").Value = brutto;
                // "Dodaj towar" and "Dodaj usługę"
                klik(t, usluga ? "button2_Click" : "button1_Click");
                // OK shows that the card accepted and saved the entry.
                Assert.Equal(DialogResult.OK, t.DialogResult);
            }
        }

        /// <summary>
        /// Answers the goods list (the row of the given symbol) and the position window (the given quantity) that
        /// btTowarDodaj opens.
        /// </summary>
        static Func<Form, bool> wybierzTowar(string symbol, decimal ilosc) => okno =>
        {
            // The goods list opened by btTowarDodaj: the row with the given symbol is made
            // current, and the window is closed with OK.
            if (okno is global::Program.Towary towary)
            {
                // First throws if no row has that symbol, for example when a good was not added
                // first.
                var wiersz = towary.dgvKH.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Symbol"].Value.ToString() == symbol);
                towary.dgvKH.CurrentCell = wiersz.Cells["Symbol"];
                towary.DialogResult = DialogResult.OK;
                return true;
            }
            if (okno is global::Program.TowarWstaw wstaw)
            {
                // The position window that follows gets the quantity and is saved through its own
                // handler.
                wstaw.ilosc.Value = ilosc;
                klik(wstaw, "btZapisz_Click");
                return true;
            }
            // Every other window, for example a message shown after adding a good, falls to Okna's
            // default answer.
            return false;
        };

        /// <summary>
        /// Shows a window modally, as the program does (ShowDialog), and runs the steps once it is shown; a window
        /// the steps leave open is cancelled. A failed step fails the test after the window has closed.
        /// </summary>
        static void pokaz(Okna okna, Form okno, Action kroki)
        {
            // The window is set aside in Okna, so the steps drive it alone. The steps run from a
            // timer tick inside its ShowDialog, and their error is rethrown after the window has
            // closed.
            Exception blad = null;
            okna.pomin(okno);
            var start = new Timer { Interval = 100 };
            start.Tick += (s, e) =>
            {
                // Waits until the window is visible; Shown has already started this timer, but a
                // tick may still come early.
                if (!okno.Visible) return;
                // Stopped first, so the steps run once.
                start.Stop();
                // The exception is kept rather than thrown in the tick, where it would not reach
                // the test.
                try { kroki(); }
                catch (Exception ex) { blad = ex; }
                // Cancelled when the steps leave it open, so ShowDialog returns.
                if (okno.Visible) okno.DialogResult = DialogResult.Cancel;
            };
            // the steps start once the window is shown (its Load has ended)
            okno.Shown += (s, e) => start.Start();
            // Blocks until the window closes; the steps and Okna's answers all run inside this
            // call.
            okno.ShowDialog();
            start.Dispose();
            // ExceptionDispatchInfo rethrows the kept exception with its original stack trace.
            if (blad != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(blad).Throw();
        }

        /// <summary>
        /// The order window as ribbonButton24 (new) or zleceniePopraw (edit) opens it; for a new one the client and the
        /// vehicle are set as the client and vehicle pickers (btOdbiorca, btPojazd) set them, then the steps run.
        /// </summary>
        static global::Program.Zlecenie zlecenie(Okna okna, string zlId, string khId, string symbol, string pojId, Action<global::Program.Zlecenie> kroki)
        {
            // A null zlId opens a new order. Otherwise edit mode and the id are set before
            // ShowDialog, so the window loads that order when it opens.
            var z = new global::Program.Zlecenie();
            if (zlId != null)
            {
                z.dodawanie = false;
                z.zl_id = zlId;
            }
            pokaz(okna, z, () =>
            {
                // For a new order, the client id, symbol and vehicle id are put into the fields
                // that the client and vehicle pickers fill. Empty strings leave the order without
                // a client, which btZapisz refuses.
                if (zlId == null)
                {
                    pole<TextBox>(z, "textKhId").Text = khId;
                    pole<Label>(z, "lbSymbol").Text = symbol;
                    pole<TextBox>(z, "textPojID").Text = pojId;
                }
                kroki(z);
            });
            // The closed window is returned, so callers can check its DialogResult: OK only when
            // the save went through.
            return z;
        }

        /// <summary>Two orders: KOWALSKI's car with a service and two parts, NOWAK's car without positions.</summary>
        static void dwaZlecenia(Okna okna)
        {
            // Two goods: a service at 123 gross and a part at 49.2 gross.
            towar("US-OLEJ", "Wymiana oleju", 123m, true);
            towar("TW-FILTR", "Filtr oleju", 49.2m, false);
            // Client 10's order gets the service once and the part twice: 123 + 2 × 49.2 = 221.4
            // gross.
            var z = zlecenie(okna, null, "10", "KOWALSKI", "1", o =>
            {
                pole<RichTextBox>(o, "rZgloszenieKlienta").Text = "Stuki w zawieszeniu";
                foreach (var pozycja in new[] { Tuple.Create("US-OLEJ", 1m), Tuple.Create("TW-FILTR", 2m) })
                {
                    // The handler is swapped for each position, because each btTowarDodaj opens
                    // the goods list and the position window again.
                    okna.obsluz = wybierzTowar(pozycja.Item1, pozycja.Item2);
                    klik(o, "btTowarDodaj_Click");
                }
                // Cleared before saving, so any message the save shows gets the default answer.
                okna.obsluz = null;
                klik(o, "btZapisz_Click");
            });
            // The joined texts of all answered windows become the failure message, so a refusal
            // shows its reason.
            Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
            // Client 11's order is saved without positions.
            z = zlecenie(okna, null, "11", "NOWAK", "2", o => klik(o, "btZapisz_Click"));
            Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
        }

        /// <summary>
        /// Reads the id of the client's one order, by symbol; with more than one order, the first
        /// row found is returned.
        /// </summary>
        static string idZlecenia(string klient) => wartosc("select zl_id from nex_wyp_SerZlecenia where zl_kontrahentSymbol='" + klient + "'").ToString();

        /// <summary>The SerwisGT orders list as the login leaves it (its filters, the branch, the list loaded).</summary>
        static void listaZlecen(global::Program.Form1 okno)
        {
            // Sets the list's filters as the login does; the date fields are then widened to 30
            // days either side of today, around the orders' dates.
            wywolaj(okno, "filtryZlec");
            foreach (string data in new[] { "dtZlecOd", "dtZlecDo" })
            {
                var dt = pole<DateTimePicker>(okno, data);
                // Reading Handle creates the native control, so the picker gives its date text to
                // the list query.
                Assert.NotEqual(IntPtr.Zero, dt.Handle); // the window is shown: its date fields give their text
                dt.Value = data == "dtZlecOd" ? DateTime.Today.AddDays(-30) : DateTime.Today.AddDays(30);
            }
            pole<TextBox>(okno, "tZlecOddzial").Text = "SER";
            // The load guard is cleared, so TabelaSerwisZlecenia loads the list.
            okno.GetType().GetField("wczytuje", WSZYSTKO).SetValue(okno, false);
            wywolaj(okno, "TabelaSerwisZlecenia", "0");
        }

        /// <summary>
        /// Each row's zl_id is mapped to its client's symbol through the database and sorted. The
        /// assertions therefore do not depend on the grid's row order.
        /// </summary>
        static List<string> klienciNaLiscie(global::Program.Form1 okno) =>
            pole<DataGridView>(okno, "dgvSerwisGt").Rows.Cast<DataGridViewRow>().Select(r => idKlienta(r.Cells["zl_id"].Value.ToString())).OrderBy(k => k).ToList();

        static string idKlienta(string zlId) => wartosc("select zl_kontrahentSymbol from nex_wyp_SerZlecenia where zl_id=" + zlId).ToString();

        #endregion

        /// <summary>
        /// Two orders saved through the order window, the positions and the totals stored, and an
        /// order without a client refused.
        /// </summary>
        [Fact]
        public void Zlecenie_DodajDwaIOdrzucaBezKlienta()
        {
            przygotuj();
            towar("US-OLEJ", "Wymiana oleju", 123m, true);
            towar("TW-FILTR", "Filtr oleju", 49.2m, false);
            // the filter's message after adding, shown in a window
            sql("insert into nex_wyp__towaryParametry (twp_twid,twp_komunikat,twp_komunikatOkno) select tw_id,'Sprawdź uszczelkę',1 from nex_wyp__towary where tw_symbol='TW-FILTR'");
            using (var okna = new Okna())
            {
                var z = zlecenie(okna, null, "10", "KOWALSKI", "1", o =>
                {
                    pole<RichTextBox>(o, "rZgloszenieKlienta").Text = "Stuki w zawieszeniu";
                    foreach (var pozycja in new[] { Tuple.Create("US-OLEJ", 1m), Tuple.Create("TW-FILTR", 2m) })
                    {
                        okna.obsluz = wybierzTowar(pozycja.Item1, pozycja.Item2);
                        klik(o, "btTowarDodaj_Click");
                    }
                    okna.obsluz = null;
                    // Both positions are in the grid before the save.
                    Assert.True(pole<DataGridView>(o, "dgvTowary").Rows.Count == 2, okna.ToString());
                    Assert.Contains(okna.komunikaty, k => k.Contains("Sprawdź uszczelkę"));
                    klik(o, "btZapisz_Click");
                });
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
                z = zlecenie(okna, null, "11", "NOWAK", "2", o => klik(o, "btZapisz_Click"));
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());

                var pozycje = tabela("select zlp_rodzaj,zlp_Symbol,zlp_ilosc,zlp_cenaBruttoPo,zlp_wartoscBrutto from nex_wyp_SerZleceniaPozycje order by zlp_lp");
                // The service is stored with rodzaj "U" and the part with "T", in the order they
                // were added.
                Assert.Equal(new[] { "U", "T" }, pozycje.Rows.Cast<DataRow>().Select(r => r["zlp_rodzaj"].ToString()));
                Assert.Equal(2m, Convert.ToDecimal(pozycje.Rows[1]["zlp_ilosc"]));
                // The part's gross value is its quantity times its gross price: 2 × 49.2 = 98.4.
                Assert.Equal(98.4m, Convert.ToDecimal(pozycje.Rows[1]["zlp_wartoscBrutto"]));
                var zapisane = tabela("select zl_nr,zl_nrpelny,zl_khid,zl_pojid,zl_zgloszenieklienta,zl_program,zl_wartoscBrutto from nex_wyp_SerZlecenia order by zl_nr");
                Assert.Equal(2, zapisane.Rows.Count);
                // Orders are numbered 1 and 2 in the order they were saved.
                Assert.Equal(new[] { 1, 2 }, zapisane.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["zl_nr"])));
                Assert.StartsWith("1/SER/", zapisane.Rows[0]["zl_nrpelny"].ToString());
                Assert.Equal(10L, Convert.ToInt64(zapisane.Rows[0]["zl_khid"]));
                Assert.Equal(2L, Convert.ToInt64(zapisane.Rows[1]["zl_pojid"]));
                Assert.Equal("Stuki w zawieszeniu", zapisane.Rows[0]["zl_zgloszenieklienta"]);
                Assert.Equal("SerwisGT", zapisane.Rows[0]["zl_program"]);
                // The order's gross total is the sum of its positions: 123 + 98.4 = 221.4.
                Assert.Equal(221.4m, Convert.ToDecimal(zapisane.Rows[0]["zl_wartoscBrutto"]));

                // an order without a client is refused (and the client picker opens)
                z = zlecenie(okna, null, "", "", "", o => klik(o, "btZapisz_Click"));
                // The save is refused, so the window is closed by pokaz with Cancel rather than
                // OK.
                Assert.NotEqual(DialogResult.OK, z.DialogResult);
                Assert.Contains(okna.komunikaty, k => k.Contains("Wybierz Klienta"));
                // The refused order has not been written: the count is still 2.
                Assert.Equal(2, liczba("select count(*) from nex_wyp_SerZlecenia"));
            }
        }

        /// <summary>
        /// An order edited again: a missing status is refused. A note goes to the history, a
        /// position is removed, and the status is set and saved with the total recomputed.
        /// </summary>
        [Fact]
        public void Zlecenie_PoprawNotatkaHistoriaStatusUsunPozycje()
        {
            przygotuj();
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                string id = idZlecenia("KOWALSKI");
                // an order without a status is refused
                var z = zlecenie(okna, id, null, null, null, o =>
                {
                    // -1 clears the status, which btZapisz refuses.
                    pole<ComboBox>(o, "cbStatus").SelectedIndex = -1;
                    // Saving the order without a status is expected to be refused.
                    klik(o, "btZapisz_Click");
                });
                Assert.NotEqual(DialogResult.OK, z.DialogResult);
                Assert.Contains(okna.komunikaty, k => k.Contains("Wybierz status zlecenia"));

                z = zlecenie(okna, id, null, null, null, o =>
                {
                    // The edited order comes back with the saved client and report.
                    Assert.Equal("KOWALSKI", pole<Label>(o, "lbSymbol").Text);
                    Assert.Equal("Stuki w zawieszeniu", pole<RichTextBox>(o, "rZgloszenieKlienta").Text);
                    var towary = pole<DataGridView>(o, "dgvTowary");
                    Assert.Equal(2, towary.Rows.Count);
                    pole<TextBox>(o, "textUwagi").Text = "Klient czeka";
                    // a note to the history, dated, from ZlecenieHistoria
                    okna.obsluz = okno =>
                    {
                        // The history window gets the note and saves it through its own handler.
                        if (!(okno is global::Program.ZlecenieHistoria h)) return false;
                        h.textBox1.Text = "Zamówiono filtr";
                        klik(h, "btZapisz_Click");
                        return true;
                    };
                    klik(o, "btHistoriaDodaj_Click");
                    // the part is taken off
                    okna.obsluz = null;
                    // Yes answers the removal question and is put back to OK at once, so later
                    // messages are not answered Yes.
                    okna.odpowiedz = DialogResult.Yes;
                    // The second row is the part.
                    towary.CurrentCell = towary.Rows[1].Cells["Symbol"];
                    klik(o, "btTowarUsun_Click");
                    okna.odpowiedz = DialogResult.OK;
                    // Only the service is left.
                    Assert.Equal(1, towary.Rows.Count);
                    var status = pole<ComboBox>(o, "cbStatus");
                    status.SelectedIndex = status.FindStringExact("Wykonane");
                    klik(o, "btZapisz_Click");
                });
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
            }
            var zapisane = tabela("select zl_status,zl_uwagi,zl_notatka,zl_wartoscBrutto,zl_nr from nex_wyp_SerZlecenia where zl_kontrahentSymbol='KOWALSKI'").Rows[0];
            // "Wykonane" is stored as status 5.
            Assert.Equal(5, Convert.ToInt32(zapisane["zl_status"]));
            Assert.Equal("Klient czeka", zapisane["zl_uwagi"]);
            // The history note is stored as text followed by " / " and the logged-in user's name.
            Assert.Contains("Zamówiono filtr / Administrator", zapisane["zl_notatka"].ToString());
            // Without the part, the total is 221.4 − 98.4 = 123.
            Assert.Equal(123m, Convert.ToDecimal(zapisane["zl_wartoscBrutto"]));
            // Editing keeps the order's number.
            Assert.Equal(1, Convert.ToInt32(zapisane["zl_nr"]));
            Assert.Equal(new[] { "US-OLEJ" }, tabela("select zlp_Symbol from nex_wyp_SerZleceniaPozycje").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        /// <summary>
        /// The orders list filtered by client, by exact goods symbol and by status, then an order
        /// deleted after the question.
        /// </summary>
        [Fact]
        public void ListaZlecen_FiltryIUsun()
        {
            var glowne = przygotuj();
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                listaZlecen(glowne);
                // Both orders are dated today, so both lie within the ±30-day range.
                Assert.Equal(new[] { "KOWALSKI", "NOWAK" }, klienciNaLiscie(glowne));
                // the client filter
                pole<TextBox>(glowne, "tZlecKlient").Text = "NOWAK";
                // The list is reloaded after each filter change, since setting a field alone does
                // not reload it here.
                wywolaj(glowne, "TabelaSerwisZlecenia", "0");
                Assert.Equal(new[] { "NOWAK" }, klienciNaLiscie(glowne));
                // Cleared so the next filters see both orders again.
                pole<TextBox>(glowne, "tZlecKlient").Text = "";
                // the exact goods symbol ("S#: ") finds an order that has it only as a material
                var z = zlecenie(okna, idZlecenia("NOWAK"), null, null, null, o =>
                {
                    // The part is added to client 11's order as a material rather than as a
                    // position.
                    okna.obsluz = wybierzTowar("TW-FILTR", 1m);
                    klik(o, "btMaterialTowarDodaj_Click");
                    okna.obsluz = null;
                    klik(o, "btZapisz_Click");
                });
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
                // "S#: " followed by a symbol filters on the exact goods symbol. Client 10 has the
                // part as a position and client 11 as a material, and both are found.
                pole<TextBox>(glowne, "textSerwisFiltrTowar").Text = "S#: TW-FILTR";
                wywolaj(glowne, "TabelaSerwisZlecenia", "0");
                Assert.Equal(new[] { "KOWALSKI", "NOWAK" }, klienciNaLiscie(glowne));
                pole<TextBox>(glowne, "textSerwisFiltrTowar").Text = "";
                // the status filter
                var status = pole<ComboBox>(glowne, "cbZlecStatus");
                status.SelectedIndex = status.FindStringExact("Wykonane");
                wywolaj(glowne, "TabelaSerwisZlecenia", "0");
                // Both orders were saved with their default status, so none is "Wykonane".
                Assert.Empty(klienciNaLiscie(glowne));
                // " Wszystkie", with its leading space, shows every status again.
                status.SelectedIndex = status.FindStringExact(" Wszystkie");
                wywolaj(glowne, "TabelaSerwisZlecenia", "0");

                // Usuń: NOWAK's order goes, after the question
                var lista = pole<DataGridView>(glowne, "dgvSerwisGt");
                // The current cell is put on client 11's row before Usuń.
                lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => idKlienta(r.Cells["zl_id"].Value.ToString()) == "NOWAK").Cells["Numer"];
                // Answered No: nothing is deleted and the count stays 2.
                okna.odpowiedz = DialogResult.No;
                klik(glowne, "ribbonButton26_Click");
                Assert.Equal(2, liczba("select count(*) from nex_wyp_SerZlecenia"));
                okna.odpowiedz = DialogResult.Yes;
                // Answered Yes: client 11's order is deleted and the list is reloaded without it.
                klik(glowne, "ribbonButton26_Click");
                Assert.Equal(new[] { "KOWALSKI" }, klienciNaLiscie(glowne));
                Assert.Equal(1, liczba("select count(*) from nex_wyp_SerZlecenia"));
            }
        }

        /// <summary>
        /// The status of all selected orders changed at once; without a status the change is
        /// refused.
        /// </summary>
        [Fact]
        public void ZmienStatusKilku()
        {
            var glowne = przygotuj();
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                listaZlecen(glowne);
                var lista = pole<DataGridView>(glowne, "dgvSerwisGt");
                lista.CurrentCell = lista.Rows[0].Cells["Numer"];
                // SelectAll selects both rows, so the change applies to both orders.
                lista.SelectAll();
                // without a status the change is refused
                okna.obsluz = okno =>
                {
                    if (!(okno is global::Program.zlecenieZmienStatus zms)) return false;
                    // The status window's button may show a message, so the steps run outside the
                    // tick through pozniej and the main timer can answer that message.
                    okna.pozniej(() =>
                    {
                        pole<ComboBox>(zms, "cbStatus").SelectedIndex = -1;
                        klik(zms, "button1_Click");
                        // Cancelled when the refused window is still open, so the menu handler
                        // returns.
                        if (zms.Visible) zms.DialogResult = DialogResult.Cancel;
                    });
                    return true;
                };
                klik(glowne, "zmieńStatusTypPodtypToolStripMenuItem_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Wybierz wszystkie pola"));
                // Nothing was changed by the refused attempt.
                Assert.Equal(0, liczba("select count(*) from nex_wyp_SerZlecenia where zl_status=5"));
                okna.obsluz = okno =>
                {
                    if (!(okno is global::Program.zlecenieZmienStatus zms)) return false;
                    okna.pozniej(() =>
                    {
                        var status = pole<ComboBox>(zms, "cbStatus");
                        status.SelectedIndex = status.FindStringExact("Wykonane");
                        klik(zms, "button1_Click");
                    });
                    return true;
                };
                klik(glowne, "zmieńStatusTypPodtypToolStripMenuItem_Click");
            }
            // Both orders now have status 5.
            Assert.Equal(2, liczba("select count(*) from nex_wyp_SerZlecenia where zl_status=5"));
            // The change is logged in the order's zl_szpieg text with the new status name.
            Assert.Contains("status: Wykonane", wartosc("select zl_szpieg from nex_wyp_SerZlecenia where zl_kontrahentSymbol='NOWAK'").ToString());
        }

        /// <summary>
        /// The print window writes each print as "&lt;kind&gt;.html" into the temp folder, UTF-16
        /// encoded. GetTempPath already ends with a separator, so the path is joined with plain
        /// concatenation.
        /// </summary>
        static string wydruk(string rodzaj) => File.ReadAllText(Path.GetTempPath() + rodzaj + ".html", System.Text.Encoding.Unicode);

        /// <summary>
        /// The client print and the service print of the current order, each checked in its HTML
        /// file, then the vehicle's repair history.
        /// </summary>
        [Fact]
        public void Drukuj_DlaKlientaIDlaSerwisu()
        {
            var glowne = przygotuj();
            // Old files are deleted, so only prints of this run are read.
            foreach (string rodzaj in new[] { "Zlecenie serwisowe - klient", "Zlecenie serwisowe - serwis" })
                File.Delete(Path.GetTempPath() + rodzaj + ".html");
            var wydruki = new List<string>();
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                listaZlecen(glowne);
                okna.obsluz = okno =>
                {
                    // Each print window records its kind and order id and is cancelled; the HTML
                    // file is read afterwards.
                    if (!(okno is global::Program.Drukuj druk)) return false;
                    wydruki.Add(druk.rodzajWydruku + " " + druk.id);
                    druk.DialogResult = DialogResult.Cancel;
                    return true;
                };
                var lista = pole<DataGridView>(glowne, "dgvSerwisGt");
                lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => idKlienta(r.Cells["zl_id"].Value.ToString()) == "KOWALSKI").Cells["Numer"];
                // The client's print, then the service print, both of the current order.
                klik(glowne, "ribbonButton27_Click");
                klik(glowne, "ribbonButton32_Click");
                Assert.True(wydruki.Count == 2, okna.ToString());
            }
            string id = idZlecenia("KOWALSKI");
            Assert.Equal(new[] { "Zlecenie serwisowe - klient " + id, "Zlecenie serwisowe - serwis " + id }, wydruki);
            foreach (string rodzaj in new[] { "Zlecenie serwisowe - klient", "Zlecenie serwisowe - serwis" })
            {
                string html = wydruk(rodzaj);
                // Both prints carry the full number, client, vehicle registration, report and
                // total.
                Assert.Contains("1/SER/", html);
                Assert.Contains("Jan Kowalski", html);
                Assert.Contains("WX 11111", html);
                Assert.Contains("Stuki w zawieszeniu", html);
                // The total of 221,40 is also written out in words.
                Assert.Contains("221,40 (dwieście dwadzieścia jeden złotych, czterdzieści groszy)", html);
                // the positions table (a row each: symbol, quantity, net/gross value) and the footer
                Assert.Matches("US-OLEJ.*1,000.*100,00<BR>123,00</", html);
                // Each position row shows the quantity with three decimals, then net and gross.
                // The part: 2,000 and 98,40 gross, which is 80,00 net at 23% (98,40 / 1,23).
                Assert.Matches("TW-FILTR.*2,000.*80,00<BR>98,40</", html);
                // The page ends with the licence footer carrying the SubiektNIP setting's value.
                Assert.EndsWith("Licencja dla NIP: " + ustawieniaTyp.GetProperty("SubiektNIP").GetValue(ustawienia) + "</FONT></DIV></BODY></HTML>", html);
            }

            // "Historia napraw" of the order's car: the positions of its orders
            List<string> historia = null;
            // The repair history opened from the order: its rows become "number symbol quantity",
            // with the new-row placeholder skipped and quantities shown as "0.##", so 2,000 gives
            // "2".
            using (var okna = new Okna(okno =>
            {
                if (!(okno is global::Program.Drukuj druk)) return false;
                historia = druk.dgvNaglowek.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Numer"].Value + " " + r.Cells["Symbol"].Value + " " + Convert.ToDecimal(r.Cells["Ilość"].Value).ToString("0.##")).ToList();
                druk.DialogResult = DialogResult.Cancel;
                return true;
            }))
                zlecenie(okna, id, null, null, null, o => klik(o, "btHistoria_Click"));
            string nr = wartosc("select zl_nrpelny from nex_wyp_SerZlecenia where zl_id=" + id).ToString();
            // Both positions of the order, with the order's full number.
            Assert.Equal(new[] { nr + " US-OLEJ 1", nr + " TW-FILTR 2" }, historia);
        }

        /// <summary>
        /// The PDF export from the print window is refused in the standard edition: the message
        /// comes up and no file is written.
        /// </summary>
        [Fact]
        public void Drukuj_DoPdfTylkoWPro()
        {
            var glowne = przygotuj();
            // The file the test would expect an export to produce; it is deleted first, so its
            // absence proves nothing was written.
            string plik = Path.Combine(Path.GetTempPath(), BAZA_NAZWA + "_wydruk.pdf");
            File.Delete(plik);
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                listaZlecen(glowne);
                okna.obsluz = okno =>
                {
                    if (okno is global::Program.Drukuj druk)
                    {
                        // The export runs after the tick through pozniej, so its message can be
                        // answered; the print window is then cancelled.
                        okna.pozniej(() =>
                        {
                            klik(druk, "btDoPdf_Click");
                            druk.DialogResult = DialogResult.Cancel;
                        });
                        return true;
                    }
                    return false;
                };
                var lista = pole<DataGridView>(glowne, "dgvSerwisGt");
                lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => idKlienta(r.Cells["zl_id"].Value.ToString()) == "KOWALSKI").Cells["Numer"];
                klik(glowne, "ribbonButton27_Click");
                // the PDF export is a PRO option: the standard edition refuses it, no save dialog, no file
                Assert.Contains(okna.komunikaty, k => k.Contains("Opcja dostępna tylko w wersji PRO."));
                // No file, with the answered texts as the failure message.
                Assert.False(File.Exists(plik), okna.ToString());
            }
        }

        /// <summary>
        /// The SMSAPI gateway, without a licence from its demo account (a folder, see stubs/smsapi), for this process;
        /// returns the account's folder (the caller puts SMSAPI_KATALOG back).
        /// </summary>
        static string bramkaSms()
        {
            // the SMS centre of the default settings row 8902, as wczytaj_parametry reads it
            ustaw("SMScentrum", wartosc("select us_wartosc1 from nex_wyp_ustawienia where us_id=8902").ToString());
            // Demo mode on, so the messages go to the demo account below.
            ustaw("Demo", true);
            string bramka = Path.Combine(Path.GetTempPath(), BAZA_NAZWA + "_sms");
            // The gateway folder is recreated empty, so the test reads only its own message file.
            if (Directory.Exists(bramka)) Directory.Delete(bramka, true);
            string konto = Path.Combine(bramka, "demo_multi");
            Directory.CreateDirectory(konto);
            // konto.txt holds the hex MD5 of the demo account's password and 10 points.
            using (var md5 = System.Security.Cryptography.MD5.Create())
                File.WriteAllText(Path.Combine(konto, "konto.txt"), "haslo=" + string.Concat(md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes("<DEMO_PASSWORD>")).Select(b => b.ToString("x2"))) + "\npunkty=10\n");
            // Set for the whole process; callers read the old value first and put it back in
            // finally.
            Environment.SetEnvironmentVariable("SMSAPI_KATALOG", bramka);
            // The messages sent land in this folder's "wiadomosci" subfolder.
            return konto;
        }

        /// <summary>
        /// "SMS ze statusem" from an open order: the gateway refuses a number that is not a phone
        /// number, and a proper number gets the status template filled in and logged in the order's
        /// SMS history.
        /// </summary>
        [Fact]
        public void SmsDoKlientaZeZlecenia_WiadomoscStatusu()
        {
            przygotuj();
            // The template of the open status uses the order number and lead-person placeholders.
            ustaw("SMSstatusZlOtwarte", "Zlecenie {nrzlecenia} przyjęte, prowadzi {prowadzacy}");
            // The current value is kept to restore it in finally, since bramkaSms changes it for
            // the whole process.
            string katalogBramki = Environment.GetEnvironmentVariable("SMSAPI_KATALOG");
            string konto = bramkaSms();
            try
            {
                using (var okna = new Okna())
                {
                    dwaZlecenia(okna);
                    var wyniki = new List<DialogResult>();
                    okna.obsluz = okno =>
                    {
                        if (!(okno is global::Program.SMSokno sms)) return false;
                        okna.pozniej(() =>
                        {
                            // Each send's DialogResult is recorded: None when the gateway refused
                            // and the window stayed open, OK when it was sent.
                            klik(sms, "btWyslij_Click");
                            // A refused window is still open, so it is cancelled below to let the
                            // order window go on.
                            wyniki.Add(sms.DialogResult);
                            if (sms.Visible) sms.DialogResult = DialogResult.Cancel;
                        });
                        return true;
                    };
                    // "SMS ze statusem" of the open order: a number that is no phone is refused by the gateway
                    zlecenie(okna, idZlecenia("KOWALSKI"), null, null, null, o =>
                    {
                        var telefon = pole<TextBox>(o, "textZlTelefon");
                        // "12" is not a phone number, so the gateway refuses it and names it in
                        // the error text.
                        telefon.Text = "12";
                        klik(o, "pcSMSzlec_Click");
                        // Dashes and spaces are removed before sending: the message file shows the
                        // digits only.
                        telefon.Text = "600-100 200";
                        klik(o, "pcSMSzlec_Click");
                    });
                    // The first send was refused and the second went through.
                    Assert.True(wyniki.SequenceEqual(new[] { DialogResult.None, DialogResult.OK }), okna.ToString());
                    Assert.Contains(okna.komunikaty, k => k.Contains("Invalid phone number: 12"));
                }
                string nr = wartosc("select zl_nrpelny from nex_wyp_SerZlecenia where zl_kontrahentSymbol='KOWALSKI'").ToString();
                string plik = Directory.GetFiles(Path.Combine(konto, "wiadomosci")).Single();
                Assert.Contains("numer=600100200", File.ReadAllText(plik));
                // The file ends with the filled template; the lead-person placeholder comes out as
                // two runs of dots in this data.
                Assert.EndsWith("Zlecenie " + nr + " przyjęte, prowadzi .......... ..........", File.ReadAllText(plik));
                // The order's SMS history repeats the text followed by "tel.:" and the number.
                Assert.Contains("Zlecenie " + nr + " przyjęte, prowadzi .......... .......... tel.:600100200", wartosc("select zl_smshist from nex_wyp_SerZlecenia where zl_kontrahentSymbol='KOWALSKI'").ToString());
            }
            finally
            {
                // Restored even when an assertion fails, so other tests see the gateway folder
                // they had.
                Environment.SetEnvironmentVariable("SMSAPI_KATALOG", katalogBramki);
            }
        }

        /// <summary>
        /// Both orders are added to today's route of one mechanic. The route window lists their
        /// addresses, and moving the first stop down swaps their order in the database.
        /// </summary>
        [Fact]
        public void TrasaDnia_ZlecenieDodaneDoTrasyIKolejnosc()
        {
            przygotuj();
            // A mechanic row, so the order window's mechanic combo and the route window know this
            // worker.
            sql("insert into nex_wyp__sl_mechnik (rezm_id,rezm_nazwisko,rezm_imie,rezm_uprawnienia,rezm_oddzial,rezm_prowizjaU,rezm_prowizjaT,rezm_del,rezm_haslo,rezm_akronim,rezm_tel,rezm_email) values (2,'Wiśniewski','Piotr',10,'SER',0,0,0,'','','','')");
            ustaw("trasaWybor", "Zlecenia (Otwarte)");
            ustaw("trasaAdresStart", "Warszawa Marszałkowska 1");
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                // "Dodaj do trasy" of each order: today, the client's address, the order's mechanic (the coordinates
                // look-up is cancelled)
                foreach (string klient in new[] { "KOWALSKI", "NOWAK" })
                {
                    var z = zlecenie(okna, idZlecenia(klient), null, null, null, o =>
                    {
                        pole<ComboBox>(o, "cbMechanik").Text = "Wiśniewski Piotr";
                        okna.obsluz = okno =>
                        {
                            // The coordinates look-up window is matched by its type name and
                            // cancelled, so the order is added to the route without coordinates.
                            if (okno.GetType().Name != "lokalizacjaWV2") return false;
                            okno.DialogResult = DialogResult.Cancel;
                            return true;
                        };
                        // "Dodaj do trasy": today, the client's address and the order's mechanic.
                        klik(o, "pictureBox1_Click");
                        okna.obsluz = null;
                        klik(o, "btZapisz_Click");
                    });
                    Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
                }
                // Both orders are on the route of that mechanic.
                Assert.Equal(2, liczba("select count(*) from nex_wyp_SerZlecenia where zl_trasa=1 and zl_trasaPracownik='Wiśniewski Piotr'"));

                // the route window, as ribbonButton171 shows it, on the route tab for the mechanic
                var mapa = new global::Program.zlecenieMapaTrasa();
                try
                {
                    // Shown without blocking, so the test drives it directly and closes it in
                    // finally.
                    mapa.Show();
                    var trasa = pole<DataGridView>(mapa, "dgvTrasa");
                    var tabs = pole<TabControl>(mapa, "tabControl1");
                    // The route tab is selected before the route is loaded.
                    tabs.SelectedTab = tabs.TabPages["tabPage1"];
                    pole<ComboBox>(mapa, "cbTrasaPracownik").Text = "Wiśniewski Piotr";
                    // The route is loaded for the chosen worker and day.
                    wywolaj(mapa, "wczytajTrase", "0");
                    // Each stop's address is "code city, street number", with "/flat" for client
                    // 11, whose address has a flat number.
                    Assert.Equal(new[] { "00-001 Warszawa, Prosta 1", "30-001 Kraków, Długa 2/3" }, trasa.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Adres"].Value.ToString()));
                    // the route link is a PRO option: the standard edition gives no link
                    Assert.Equal("rrr", wywolaj(mapa, "generujLinkTrasa"));
                    // the first stop moved down: the order is kept in the orders
                    trasa.CurrentCell = trasa.Rows[0].Cells["Szczegóły"];
                    // The row is selected as well as current, as the move handler needs both.
                    trasa.Rows[0].Selected = true;
                    // Moving the first stop down swaps the stored order: client 11 becomes 1 and
                    // client 10 becomes 2.
                    klik(mapa, "pcDown_Click");
                    Assert.Equal(1, liczba("select zl_trasaKolejnosc from nex_wyp_SerZlecenia where zl_kontrahentSymbol='NOWAK'"));
                    Assert.Equal(2, liczba("select zl_trasaKolejnosc from nex_wyp_SerZlecenia where zl_kontrahentSymbol='KOWALSKI'"));
                    // another day has no route
                    pole<DateTimePicker>(mapa, "dtTrasa").Value = DateTime.Today.AddDays(1);
                    // Changing the date reloads the grid; tomorrow has no stops.
                    Assert.Equal(0, trasa.Rows.Count);
                }
                finally
                {
                    // Closed even when an assertion fails, so the window does not stay open for
                    // later tests.
                    mapa.Close();
                }
            }
        }

        /// <summary>
        /// A notification for a saved order: an empty text is refused, and the saved one appears in
        /// the main window's panel as new until marked read.
        /// </summary>
        [Fact]
        public void Powiadomienie_DoZleceniaIPanelPowiadomien()
        {
            var glowne = przygotuj();
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                // a new order has no notifications yet
                zlecenie(okna, null, "10", "KOWALSKI", "1", o => klik(o, "pcPowiadomienia_Click"));
                // An unsaved order cannot take a notification, and the refusal is shown as a
                // message.
                Assert.Contains(okna.komunikaty, k => k.Contains("Dodawanie do powiadomień możliwe po zapisie zlecenia"));
                string id = idZlecenia("KOWALSKI");
                okna.obsluz = okno =>
                {
                    if (!(okno is global::Program.powiadomienieDodaj p)) return false;
                    // The notification window's save can show a message, so the steps run through
                    // pozniej.
                    okna.pozniej(() =>
                    {
                        // the text is needed; the order's client, phone and car are filled in
                        string tekst = p.textWiadomosc.Text;
                        // Emptied first, so the save is refused with "Wpisz treść powiadomienia".
                        p.textWiadomosc.Text = "";
                        klik(p, "btZapisz_Click");
                        // The proposed text, which holds the order's client, phone and vehicle, is
                        // kept after a new first line.
                        p.textWiadomosc.Text = "Oddzwonić do klienta\r\n" + tekst;
                        klik(p, "btZapisz_Click");
                    });
                    return true;
                };
                zlecenie(okna, id, null, null, null, o => klik(o, "pcPowiadomienia_Click"));
                Assert.Contains(okna.komunikaty, k => k.Contains("Wpisz treść powiadomienia"));
            }
            var pow = tabela("select pow_doktyp,pow_dokId,pow_uzytkownikId,pow_wiadomosc,pow_oddzial from nex_wyp_powiadomienia");
            Assert.Equal(1, pow.Rows.Count);
            // Stored with the document type "Zlecenie PO" and the order's id.
            Assert.Equal("Zlecenie PO", pow.Rows[0]["pow_doktyp"]);
            Assert.Equal(idZlecenia("KOWALSKI"), pow.Rows[0]["pow_dokId"].ToString());
            // Stored for user 1, the logged-in user set by przygotuj.
            Assert.Equal(1L, Convert.ToInt64(pow.Rows[0]["pow_uzytkownikId"]));
            Assert.StartsWith("Oddzwonić do klienta\r\nJan Kowalski", pow.Rows[0]["pow_wiadomosc"].ToString());
            Assert.Contains("WX 11111", pow.Rows[0]["pow_wiadomosc"].ToString());

            // the notifications panel of the main window lists it as new, and no longer once marked read
            klik(glowne, "pcPowiadomieniaOdswiez_Click");
            // The panel lists user 1's notifications after the refresh.
            var panel = pole<DataGridView>(glowne, "dgvPowiadomienia");
            Assert.Equal(1, panel.Rows.Count);
            // Not yet read, so it is marked "NOWE".
            Assert.Contains("NOWE (Zlecenie PO)", panel.Rows[0].Cells["Powiadomienie"].Value.ToString());
            panel.Rows[0].Selected = true;
            // The selected row is marked read; after the next refresh the panel is empty.
            klik(glowne, "pcPowiadomieniaOdczytane_Click");
            klik(glowne, "pcPowiadomieniaOdswiez_Click");
            Assert.Equal(0, panel.Rows.Count);
        }

        /// <summary>Answers the visit window: the client (as its client picker sets it) and the reported fault, then Zapisz.</summary>
        static Func<Form, bool> wizyta(Okna okna, string khId, string symbol, string nazwa, string zgloszenie) => okno =>
        {
            // Other windows fall to the default answer. The visit window's save can show a
            // message, so its steps run through pozniej.
            if (!(okno is global::Program.KalendarzSerwisAdd w)) return false;
            okna.pozniej(() =>
            {
                // A null client id leaves the client of an existing visit as it is, so only the
                // report is changed.
                if (khId != null)
                {
                    w.textKhId.Text = khId;
                    w.lbSymbol.Text = symbol;
                    w.lbNazwa.Text = nazwa;
                }
                w.rZgloszenieKlienta.Text = zgloszenie;
                klik(w, "btZapisz_Click");
            });
            return true;
        };

        /// <summary>
        /// Each workstation's owner key ends with "*[id]", so the key is found from the workstation
        /// id; First throws if none is shown.
        /// </summary>
        static string stanowisko(DevComponents.DotNetBar.Schedule.CalendarView kal, int id) => kal.DisplayedOwners.First(o => o.EndsWith("*[" + id + "]"));

        /// <summary>
        /// The single visit whose subject contains the client's name; Single throws for none or for
        /// several.
        /// </summary>
        static DevComponents.Schedule.Model.Appointment wizytaKlienta(DevComponents.DotNetBar.Schedule.CalendarView kal, string nazwa) =>
            kal.CalendarModel.Appointments.Single(a => a.Subject.Contains(nazwa));

        /// <summary>
        /// Calendar visits of the service module: two are added by double-clicking ranges, a move
        /// onto a taken slot is refused, a free move is saved, then one visit is edited and the
        /// other deleted, with the stored row checked.
        /// </summary>
        [Fact]
        public void KalendarzSerwis_WizytyDodajPrzesunPoprawUsun()
        {
            przygotuj();
            // Timeline view, the occupancy check on, changes of term allowed, open 7 to 18, a
            // range of 7 days.
            ustaw("oknoTerminarzWidok", "Linia czasu");
            ustaw("oknoTerminarzSprawdzajZajetosc", true);
            ustaw("oknoTerminarzZmianaTerminu", true);
            ustaw("oknoTerminarzCzynneOd", 7);
            ustaw("oknoTerminarzCzynneDo", 18);
            ustaw("oknoTerminarzZakresDni", 7m);
            // Tomorrow lies inside the 7-day range shown and inside the opening hours.
            DateTime jutro = DateTime.Today.AddDays(1);
            using (var okna = new Okna())
            {
                var kalendarz = new global::Program.KalendarzSerwis();
                pokaz(okna, kalendarz, () =>
                {
                    var kal = pole<DevComponents.DotNetBar.Schedule.CalendarView>(kalendarz, "calendarView1");
                    // The calendar view is visible, so the timeline is shown.
                    Assert.True(kal.Visible);
                    Assert.Contains(kal.DisplayedOwners, o => o.Contains("Podnośnik 1"));
                    // a visit: a range of a workstation's row double-clicked, then the visit window
                    foreach (var w in new[] { Tuple.Create(1, 10, 11, "10", "KOWALSKI", "Jan Kowalski"), Tuple.Create(2, 10, 12, "11", "NOWAK", "Anna Nowak") })
                    {
                        // Client 10 goes on workstation 1 from 10 to 11, and client 11 on
                        // workstation 2 from 10 to 12.
                        okna.obsluz = wizyta(okna, w.Item4, w.Item5, w.Item6, "Przegląd " + w.Item5);
                        kal.SelectedOwner = stanowisko(kal, w.Item1);
                        kal.DateSelectionStart = jutro.AddHours(w.Item2);
                        kal.DateSelectionEnd = jutro.AddHours(w.Item3);
                        // The double-click handler opens the visit window for the selected owner
                        // and range.
                        wywolaj(kalendarz, "calendarView1_MouseDoubleClick", null, null);
                    }
                    okna.obsluz = null;
                    Assert.Equal(2, kal.CalendarModel.Appointments.Count);
                    var nowak = wizytaKlienta(kal, "Anna Nowak");
                    // The second visit starts at 10:00 tomorrow on workstation 2.
                    Assert.Equal(jutro.AddHours(10), nowak.StartTime);
                    Assert.Equal(stanowisko(kal, 2), nowak.OwnerKey);

                    // moved onto the first workstation's visit it is refused; moved to 13:00 it is saved
                    okna.odpowiedz = DialogResult.Yes;
                    // First onto workstation 1 at 10:00, which overlaps visit 1 (10–11) and is
                    // refused with its number. Then onto workstation 2 at 13:00, which is free, so
                    // it is saved from 13 to 15.
                    foreach (var cel in new[] { Tuple.Create(1, 10), Tuple.Create(2, 13) })
                    {
                        nowak = wizytaKlienta(kal, "Anna Nowak");
                        nowak.IsSelected = true;
                        kal.SelectedOwner = stanowisko(kal, cel.Item1);
                        nowak.StartTime = jutro.AddHours(cel.Item2);
                        nowak.EndTime = jutro.AddHours(cel.Item2 + 2);
                        // The changed-view handler checks and saves the moved visit.
                        wywolaj(kalendarz, "calendarView1_AppointmentViewChanged", null, null);
                    }
                    // Back to OK, so later messages are not answered Yes.
                    okna.odpowiedz = DialogResult.OK;
                    // The refusal names the visit that takes the slot.
                    Assert.Contains(okna.komunikaty, k => k.Contains("Termin zajęty przez wizytę nr: 1"));

                    // Popraw: the visit opened from the calendar
                    okna.obsluz = wizyta(okna, null, null, null, "Przegląd i wymiana klocków");
                    nowak = wizytaKlienta(kal, "Anna Nowak");
                    nowak.IsSelected = true;
                    // The item double-click handler opens the selected visit for editing.
                    wywolaj(kalendarz, "calendarView1_ItemDoubleClick", kal.SelectedAppointments.Single(), null);
                    okna.obsluz = null;

                    // Usuń: KOWALSKI's visit, after the question
                    foreach (var a in kal.CalendarModel.Appointments) a.IsSelected = a.Subject.Contains("Jan Kowalski");
                    // Yes answers the delete question; only client 10's visit is selected.
                    okna.odpowiedz = DialogResult.Yes;
                    klik(kalendarz, "tBtUsun_Click");
                    okna.odpowiedz = DialogResult.OK;
                    // One visit is left.
                    Assert.Single(kal.CalendarModel.Appointments);
                });
                // No handler of the steps failed.
                Assert.DoesNotContain(okna.komunikaty, k => k.StartsWith("BŁĄD"));
            }
            var wizyty = tabela("select zlk_id,zlk_platnikid,zlk_start,zlk_stop,zlk_stanowisko,zlk_zgloszenieKlienta from nex_wyp_SerKalendarz");
            Assert.Equal(1, wizyty.Rows.Count);
            // Client 11's visit is left, with id 2 and payer 11.
            Assert.Equal(2L, Convert.ToInt64(wizyty.Rows[0]["zlk_id"]));
            Assert.Equal(11L, Convert.ToInt64(wizyty.Rows[0]["zlk_platnikid"]));
            // Times are stored as yyyyMMddHHmm numbers, e.g. tomorrow at 13:00 as that date
            // followed by 1300.
            Assert.Equal(Convert.ToInt64(jutro.AddHours(13).ToString("yyyyMMddHHmm")), Convert.ToInt64(wizyty.Rows[0]["zlk_start"]));
            Assert.Equal(Convert.ToInt64(jutro.AddHours(15).ToString("yyyyMMddHHmm")), Convert.ToInt64(wizyty.Rows[0]["zlk_stop"]));
            // The visit stays on workstation 2.
            Assert.Equal(2L, Convert.ToInt64(wizyty.Rows[0]["zlk_stanowisko"]));
            // The text entered when the visit was edited.
            Assert.Equal("Przegląd i wymiana klocków", wizyty.Rows[0]["zlk_zgloszenieKlienta"]);
        }

        /// <summary>
        /// The calendar settings window saves new opening hours and turns the occupancy check off;
        /// after that, a visit moved onto another's time is saved without a refusal.
        /// </summary>
        [Fact]
        public void KalendarzSerwisUstawienia_GodzinyIZajetosc()
        {
            przygotuj();
            ustaw("oknoTerminarzWidok", "Linia czasu");
            ustaw("oknoTerminarzSprawdzajZajetosc", true);
            ustaw("oknoTerminarzCzynneOd", 7);
            ustaw("oknoTerminarzCzynneDo", 18);
            DateTime jutro = DateTime.Today.AddDays(1);
            using (var okna = new Okna())
            {
                var kalendarz = new global::Program.KalendarzSerwis();
                pokaz(okna, kalendarz, () =>
                {
                    var kal = pole<DevComponents.DotNetBar.Schedule.CalendarView>(kalendarz, "calendarView1");
                    // Two visits at the same hour, on workstations 1 and 2.
                    foreach (var w in new[] { Tuple.Create(1, "10", "KOWALSKI", "Jan Kowalski"), Tuple.Create(2, "11", "NOWAK", "Anna Nowak") })
                    {
                        okna.obsluz = wizyta(okna, w.Item2, w.Item3, w.Item4, "Przegląd");
                        kal.SelectedOwner = stanowisko(kal, w.Item1);
                        kal.DateSelectionStart = jutro.AddHours(10);
                        kal.DateSelectionEnd = jutro.AddHours(11);
                        wywolaj(kalendarz, "calendarView1_MouseDoubleClick", null, null);
                    }
                    // Ustawienia: the opening hours, and the occupancy check turned off
                    okna.obsluz = okno =>
                    {
                        // The settings window is matched by its type as spelt in the program.
                        if (!(okno is global::Program.KalendzrzSerwisUstawienia u)) return false;
                        // The colour option is ticked when the window opens, and the test clears
                        // it.
                        Assert.True(pole<CheckBox>(u, "chKolorTypPod").Checked);
                        pole<NumericUpDown>(u, "nrCzynneOd").Value = 8;
                        pole<NumericUpDown>(u, "nrCzynneDo").Value = 16;
                        pole<CheckBox>(u, "chKolorTypPod").Checked = false;
                        // Saved with the hours 8 to 16.
                        klik(u, "button1_Click");
                        return true;
                    };
                    klik(kalendarz, "btUstawienia_Click");
                    okna.obsluz = null;
                    // a visit moved onto the other workstation's visit is now saved without a check
                    okna.odpowiedz = DialogResult.Yes;
                    var nowak = wizytaKlienta(kal, "Anna Nowak");
                    nowak.IsSelected = true;
                    // Client 11's visit is moved onto workstation 1 at the same hour as client
                    // 10's.
                    kal.SelectedOwner = stanowisko(kal, 1);
                    wywolaj(kalendarz, "calendarView1_AppointmentViewChanged", null, null);
                    okna.odpowiedz = DialogResult.OK;
                });
                // Neither an error nor a refusal was recorded.
                Assert.DoesNotContain(okna.komunikaty, k => k.StartsWith("BŁĄD") || k.Contains("Termin zajęty"));
            }
            // The new hours and the cleared occupancy check are in the settings.
            Assert.Equal(8, Convert.ToInt32(ustawieniaTyp.GetProperty("oknoTerminarzCzynneOd").GetValue(ustawienia)));
            Assert.Equal(16, Convert.ToInt32(ustawieniaTyp.GetProperty("oknoTerminarzCzynneDo").GetValue(ustawienia)));
            Assert.False((bool)ustawieniaTyp.GetProperty("oknoTerminarzSprawdzajZajetosc").GetValue(ustawienia));
            // Both visits start at 10:00 tomorrow, so both rows match.
            Assert.Equal(2, liczba("select count(*) from nex_wyp_SerKalendarz where zlk_start=" + jutro.AddHours(10).ToString("yyyyMMddHHmm")));
        }

        /// <summary>
        /// The table view with a 15-minute step: each day's columns run from opening to the last
        /// quarter before closing.
        /// </summary>
        [Fact]
        public void KalendarzSerwisTabela_KolumnyDoGodzinyZamkniecia()
        {
            przygotuj();
            ustaw("oknoTerminarzWidok", "Tabela");
            ustaw("oknoTerminarzCzynneOd", 7);
            ustaw("oknoTerminarzCzynneDo", 18);
            // The step setting as the program's text for it.
            ustaw("oknoTerminarzCzynneSkok", "skok: 15 min.");
            using (var okna = new Okna())
            {
                var kalendarz = new global::Program.KalendarzSerwis();
                pokaz(okna, kalendarz, () =>
                {
                    // each day's columns run up to the last quarter before closing: 17.45, not 18.00
                    var godziny = pole<DataGridView>(kalendarz, "dgvKalenSerwis").Columns.Cast<DataGridViewColumn>().Select(k => k.Name).ToList();
                    Assert.Contains(godziny, k => k.EndsWith(" 17.00"));
                    Assert.Contains(godziny, k => k.EndsWith(" 17.45"));
                    // From 7 to 18 in quarters gives 44 columns a day, the last being 17.45.
                    Assert.DoesNotContain(godziny, k => k.EndsWith(" 18.00"));
                });
                // Building the view raised no error.
                Assert.DoesNotContain(okna.komunikaty, k => k.StartsWith("BŁĄD"));
            }
        }

        /// <summary>
        /// A work-time card started and stopped for one hour on an order. The order then takes that
        /// time into its performers.
        /// </summary>
        [Fact]
        public void CzasPracy_StartStopIWykonaliZlecenie()
        {
            var glowne = przygotuj();
            // A worker of branch SER; the card lists workers as surname and first name.
            sql("insert into nex_wyp__sl_mechnik (rezm_id,rezm_nazwisko,rezm_imie,rezm_uprawnienia,rezm_oddzial,rezm_prowizjaU,rezm_prowizjaT,rezm_del,rezm_haslo,rezm_akronim,rezm_tel,rezm_email) values (2,'Mechanik','Marek',10,'SER',0,0,0,'','MM','','')");
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                listaZlecen(glowne);
                var lista = pole<DataGridView>(glowne, "dgvSerwisGt");
                lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => idKlienta(r.Cells["zl_id"].Value.ToString()) == "KOWALSKI").Cells["Numer"];
                // Karta czasu pracy: without a worker nothing starts; Start, an hour of work, Stop
                okna.obsluz = okno =>
                {
                    if (!(okno is global::Program.zlecenieCzasPracy karta)) return false;
                    // The card's buttons can show messages, so the steps run through pozniej.
                    okna.pozniej(() =>
                    {
                        var pracownik = pole<ComboBox>(karta, "cbPracownik");
                        // The only worker of the branch is listed.
                        Assert.Equal(new[] { "Mechanik Marek" }, pracownik.Items.Cast<DataRowView>().Select(r => r["nazwa"].ToString()));
                        // With no worker selected, Start is refused with "Wybierz pracownika".
                        pracownik.SelectedIndex = -1;
                        klik(karta, "btStart_Click");
                        pracownik.SelectedIndex = 0;
                        klik(karta, "btStart_Click");
                        // The start time is moved back 60 minutes, so Stop computes one hour.
                        sql("update nex_wyp_ZleceniaCzasPracy set zcp_czas_rozpoczecia=dateadd(minute,-60,zcp_czas_rozpoczecia)");
                        klik(karta, "btStop_Click");
                        // The total is shown with two decimals: "1,00".
                        Assert.Equal("Razem godzin: 1,00", pole<Label>(karta, "laSuma").Text);
                        karta.DialogResult = DialogResult.Cancel;
                    });
                    return true;
                };
                klik(glowne, "kartaCzasuPracyToolStripMenuItem_Click");
                okna.obsluz = null;
                Assert.Contains(okna.komunikaty, k => k.Contains("Wybierz pracownika"));
                Assert.DoesNotContain(okna.komunikaty, k => k.StartsWith("BŁĄD"));
                // One finished entry of that worker.
                Assert.Equal(1, liczba("select count(*) from nex_wyp_ZleceniaCzasPracy where zcp_pracownik='Mechanik Marek' and zcp_czas_zakonczenia is not null"));

                // the order takes the logged time into "Wykonali zlecenie"
                var z = zlecenie(okna, idZlecenia("KOWALSKI"), null, null, null, o =>
                {
                    // The logged time is loaded into the order's performers before saving.
                    klik(o, "btWczytajEcp_Click");
                    klik(o, "btZapisz_Click");
                });
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
            }
            var wykonali = tabela("select zl_mech1,zl_mech1proc,zl_mech1GodzP from nex_wyp_SerZlecenia where zl_kontrahentSymbol='KOWALSKI'").Rows[0];
            // The first performer is the worker, with 100% and 1 hour.
            Assert.Equal("Mechanik Marek", wykonali["zl_mech1"]);
            Assert.Equal(100m, Convert.ToDecimal(wykonali["zl_mech1proc"]));
            Assert.Equal(1m, Convert.ToDecimal(wykonali["zl_mech1GodzP"]));
        }

        /// <summary>
        /// The dictionary of client reports opened from a new order: an empty entry is refused and
        /// two are added. Picking both from the order's list appends them to the client's report.
        /// </summary>
        [Fact]
        public void ZgloszeniaKlienta_SlownikIDoZlecenia()
        {
            przygotuj();
            using (var okna = new Okna())
            {
                var z = zlecenie(okna, null, "10", "KOWALSKI", "1", o =>
                {
                    // the dictionary of reported faults: an empty text is refused, two are added
                    okna.obsluz = okno =>
                    {
                        if (!(okno is global::Program.zgloszenia slownik)) return false;
                        // The dictionary's Add can show a message, so the steps run through
                        // pozniej.
                        okna.pozniej(() =>
                        {
                            // With the text empty, Add is refused with "Wpisz opis".
                            klik(slownik, "btDodaj_Click");
                            foreach (string opis in new[] { "Wymiana klocków", "Stuki w zawieszeniu" })
                            {
                                pole<TextBox>(slownik, "textOpis").Text = opis;
                                klik(slownik, "btDodaj_Click");
                            }
                            // Cancelled once both entries are added.
                            slownik.DialogResult = DialogResult.Cancel;
                        });
                        return true;
                    };
                    klik(o, "button7_Click");
                    okna.obsluz = null;
                    var lista = pole<ComboBox>(o, "cbZgloszenia");
                    // The combo lists the two entries in the other order than they were added.
                    Assert.Equal(new[] { "Stuki w zawieszeniu", "Wymiana klocków" }, lista.Items.Cast<DataRowView>().Select(r => r["nazwa"].ToString()));
                    // picked from the list, each is added to the client's report
                    foreach (string opis in new[] { "Wymiana klocków", "Stuki w zawieszeniu" })
                        lista.SelectedIndex = lista.FindStringExact(opis);
                    // Each selection appended its text to the report, so the report is saved with
                    // both.
                    klik(o, "btZapisz_Click");
                });
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
                Assert.Contains(okna.komunikaty, k => k.Contains("Wpisz opis"));
            }
            string zgloszenie = wartosc("select zl_zgloszenieklienta from nex_wyp_SerZlecenia").ToString();
            // The texts are joined with line breaks in the order they were picked.
            Assert.Contains("Wymiana klocków\r\nStuki w zawieszeniu", zgloszenie);
            // Both entries are stored for the client reports.
            Assert.Equal(2, liczba("select count(*) from nex_wyp_zgloszeniaopis where zwz_cel='klient'"));
        }

        /// <summary>The TimeNEX visits grid as the login leaves it: its colours and the day shown, the grid built.</summary>
        static DataGridView terminarzTimeNEX(global::Program.Form1 okno, DateTime dzien)
        {
            // Sets the visit grid's filters, clears the load guard and shows one day by giving
            // both date fields that day.
            wywolaj(okno, "filtryTimeNEX");
            okno.GetType().GetField("wczytuje", WSZYSTKO).SetValue(okno, false);
            foreach (string data in new[] { "dtTimeNEXOdPion", "dtTimeNEXDoPion" })
            {
                var dt = pole<DateTimePicker>(okno, data);
                // Reading Handle creates the native control, so the picker gives its date text to
                // the grid query.
                Assert.NotEqual(IntPtr.Zero, dt.Handle);
                dt.Value = dzien;
            }
            // Builds the grid: a column per workstation and a row per time slot.
            wywolaj(okno, "tabelaRezerwacjeTimeNEXPion");
            // Read again by the caller after each rebuild, since a handler may replace the grid's
            // content.
            return pole<DataGridView>(okno, "dgvTimeNEX");
        }

        /// <summary>
        /// Each row's header tooltip ends with its time, e.g. " 08.30", and each column is named by
        /// workstation id, so "1" is the first workstation.
        /// </summary>
        static void zaznacz(DataGridView siatka, string godzina, string stanowisko) =>
            siatka.CurrentCell = siatka.Rows.Cast<DataGridViewRow>().First(r => r.HeaderCell.ToolTipText.EndsWith(" " + godzina)).Cells[stanowisko];

        /// <summary>
        /// TimeNEX visits in the day grid: one added on a free slot, a second refused on the taken
        /// slot, then the visit edited and deleted.
        /// </summary>
        [Fact]
        public void TimeNEX_WizytaDodajPoprawUsun()
        {
            var glowne = przygotuj("TimeNEX");
            DateTime jutro = DateTime.Today.AddDays(1);
            using (var okna = new Okna())
            {
                var siatka = terminarzTimeNEX(glowne, jutro);
                // A column for each workstation of the module, by name.
                Assert.Equal(new[] { "Podnośnik 1", "Podnośnik 2" }, siatka.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                // a visit on a free slot: the slot's day, hour and workstation go into the visit window
                okna.obsluz = okno =>
                {
                    if (!(okno is global::Program.TimeNEXWizytaAdd w)) return false;
                    okna.pozniej(() =>
                    {
                        // The slot's time and day come into the visit window.
                        Assert.Equal("08.00", w.dtKalOdG.Text);
                        Assert.Equal(jutro, w.dtKalOd.Value.Date);
                        // The visit runs from 08.00 to 09.00, so it covers the 08.30 slot too.
                        w.dtKalDoG.Text = "09.00";
                        w.textKhId.Text = "10";
                        w.lbSymbol.Text = "KOWALSKI";
                        w.lbNazwa.Text = "Jan Kowalski";
                        w.rZgloszenieKlienta.Text = "Strzyżenie";
                        klik(w, "btZapisz_Click");
                    });
                    return true;
                };
                zaznacz(siatka, "08.00", "1");
                klik(glowne, "cmdNew1TimeNEX_Click");
                // Fetched again after the handler has rebuilt the grid.
                siatka = pole<DataGridView>(glowne, "dgvTimeNEX");
                zaznacz(siatka, "08.30", "1");
                // The 08.30 slot shows the visit number in brackets, the client and the report.
                StringAssert(siatka.CurrentCell.Value, "(1) ", "Jan Kowalski", "Strzyżenie");
                // the slot is taken: no second visit on it
                klik(glowne, "cmdNew1TimeNEX_Click");
                // The taken slot is refused with a message, and the count stays 1.
                Assert.Contains(okna.komunikaty, k => k.Contains("Termin zajęty"));
                Assert.Equal(1, liczba("select count(*) from nex_wyp_SerKalendarz"));

                // Popraw: the visit of the selected slot
                okna.obsluz = okno =>
                {
                    if (!(okno is global::Program.TimeNEXWizytaAdd w)) return false;
                    okna.pozniej(() =>
                    {
                        Assert.Equal("Jan Kowalski", w.lbNazwa.Text);
                        w.rZgloszenieKlienta.Text = "Strzyżenie i koloryzacja";
                        klik(w, "btZapisz_Click");
                    });
                    return true;
                };
                // Popraw opens the visit of the current slot, which is 08.30 inside the visit.
                klik(glowne, "ribbonButton99_Click");
                // The edited report is stored.
                Assert.Equal("Strzyżenie i koloryzacja", wartosc("select zlk_zgloszenieKlienta from nex_wyp_SerKalendarz"));

                // Usuń, after the question
                okna.obsluz = null;
                siatka = pole<DataGridView>(glowne, "dgvTimeNEX");
                zaznacz(siatka, "08.00", "1");
                okna.odpowiedz = DialogResult.Yes;
                // Yes answers the delete question for the visit of the 08.00 slot.
                klik(glowne, "ribbonButton100_Click");
                okna.odpowiedz = DialogResult.OK;
                Assert.DoesNotContain(okna.komunikaty, k => k.StartsWith("BŁĄD"));
            }
            // The visit row is gone.
            Assert.Equal(0, liczba("select count(*) from nex_wyp_SerKalendarz"));
        }

        static void StringAssert(object tekst, params string[] zawiera)
        {
            // Convert.ToString turns a null value into an empty string, so a missing value fails
            // the Contains checks.
            foreach (string z in zawiera) Assert.Contains(z, Convert.ToString(tekst));
        }

        /// <summary>The Optyk (or Produkcja) orders list as the login leaves it.</summary>
        static void listaOptyk(global::Program.Form1 okno)
        {
            // Same steps as listaZlecen, for the Optyk list, which the Produkcja module also uses.
            wywolaj(okno, "filtryOptyk");
            foreach (string data in new[] { "dtOptOd", "dtOptDo" })
            {
                var dt = pole<DateTimePicker>(okno, data);
                Assert.NotEqual(IntPtr.Zero, dt.Handle);
                dt.Value = data == "dtOptOd" ? DateTime.Today.AddDays(-30) : DateTime.Today.AddDays(30);
            }
            pole<TextBox>(okno, "tOptOddzial").Text = "SER";
            okno.GetType().GetField("wczytuje", WSZYSTKO).SetValue(okno, false);
            wywolaj(okno, "TabelaOptykZlecenia", "0");
        }

        /// <summary>
        /// A new Optyk order from the list: refused without Yes when the list shows another branch.
        /// With SER it is saved with a prescription, and both prints of the default templates carry
        /// it.
        /// </summary>
        [Fact]
        public void Optyk_ZlecenieZRecepta_WydrukDlaKlientaIProdukcji()
        {
            var glowne = przygotuj("Optyk");
            // Both prints run on save, so the print windows open after the order window.
            ustaw("oknoZlecenieDrukujKlient", true);
            ustaw("oknoZlecenieDrukujSerwis", true);
            var wydruki = new List<string>();
            foreach (string rodzaj in new[] { "Zlecenie optyk - klient", "Zlecenie optyk - produkcja" })
                File.Delete(Path.GetTempPath() + rodzaj + ".html");
            using (var okna = new Okna())
            {
                // The list is loaded before the new order, so it shows the order afterwards.
                listaOptyk(glowne);
                okna.obsluz = okno =>
                {
                    // The order window's save opens print windows, so its steps run through
                    // pozniej.
                    if (okno is global::Program.Zlecenie z)
                    {
                        okna.pozniej(() =>
                        {
                            // Client 11 is set as the client picker sets it; Optyk orders need no
                            // vehicle.
                            pole<TextBox>(z, "textKhId").Text = "11";
                            pole<Label>(z, "lbSymbol").Text = "NOWAK";
                            // the prescription: far and near, right and left eye
                            foreach (var pole_ in new[] { Tuple.Create("dopsfera", "-1,25"), Tuple.Create("dopcyl", "-0,50"), Tuple.Create("dopos", "90"), Tuple.Create("dolsfera", "-1,00"), Tuple.Create("doppd", "32") })
                                pole<TextBox>(z, pole_.Item1).Text = pole_.Item2;
                            klik(z, "btZapisz_Click");
                        });
                        return true;
                    }
                    // Each print window records its kind and is cancelled; the HTML file is still
                    // read afterwards.
                    if (okno is global::Program.Drukuj druk)
                    {
                        wydruki.Add(druk.rodzajWydruku);
                        druk.DialogResult = DialogResult.Cancel;
                        return true;
                    }
                    return false;
                };
                // the list filtered to another branch: the new order is not issued without the answer Yes
                pole<TextBox>(glowne, "tOptOddzial").Text = "INNY";
                // Answered No to the branch question, so no order is issued.
                okna.odpowiedz = DialogResult.No;
                klik(glowne, "ribbonButton73_Click_1");
                okna.odpowiedz = DialogResult.OK;
                // The question names the branch SER the order would be issued from.
                Assert.Contains(okna.komunikaty, k => k.Contains("Wystawiesz dokument z oddziału: SER"));
                Assert.Equal(0, liczba("select count(*) from nex_wyp_SerZlecenia"));
                pole<TextBox>(glowne, "tOptOddzial").Text = "SER";
                // With the list on SER, no question comes, and the order window opens and is
                // saved.
                klik(glowne, "ribbonButton73_Click_1");
                Assert.DoesNotContain(okna.komunikaty, k => k.StartsWith("BŁĄD"));
            }
            // The client print first, then the production print.
            Assert.Equal(new[] { "Zlecenie optyk - klient", "Zlecenie optyk - produkcja" }, wydruki);
            var zl = tabela("select zl_program,zl_khid,zl_dop01,zl_dop02,zl_dop03,zl_dol01,zl_dop05 from nex_wyp_SerZlecenia").Rows.Cast<DataRow>().Single();
            Assert.Equal("Optyk", zl["zl_program"]);
            Assert.Equal(11L, Convert.ToInt64(zl["zl_khid"]));
            // The prescription values are stored as typed, with their commas.
            Assert.Equal(new[] { "-1,25", "-0,50", "90", "-1,00", "32" }, new[] { "zl_dop01", "zl_dop02", "zl_dop03", "zl_dol01", "zl_dop05" }.Select(k => zl[k].ToString()));
            // the list shows it
            Assert.Equal(1, pole<DataGridView>(glowne, "dgvOptyk").Rows.Count);
            // The client print names client 11.
            Assert.Contains("Anna Nowak", wydruk("Zlecenie optyk - klient"));
            // both prints of the default templates carry the prescription (no vehicle)
            foreach (string rodzaj in new[] { "Zlecenie optyk - klient", "Zlecenie optyk - produkcja" })
            {
                // (?s) lets "." match line breaks, so the values may lie on different lines of the
                // HTML after the far-vision heading.
                Assert.Matches("(?s)Dal OP.*-1,25.*-0,50.*90.*32", wydruk(rodzaj));
                // Neither print has a vehicle section.
                Assert.DoesNotContain("Pojazd", wydruk(rodzaj));
            }
        }

        /// <summary>
        /// The print templates dictionary: the kind lists hold the kinds of the standard templates.
        /// A new template saved with a kind copies that kind's standard template, and filtering by
        /// the kind lists both.
        /// </summary>
        [Fact]
        public void WzorceWydrukow_RodzajZListy_NowyWzorzecZeStandardowego()
        {
            przygotuj("Optyk");
            using (var okna = new Okna())
            using (var slowniki = new global::Program.Slowniki())
            {
                // Shown without blocking, and disposed by the using block.
                slowniki.Show();
                klik(slowniki, "btWzorceWydrukow_Click");
                var rodzaj = pole<ComboBox>(slowniki, "cbWzorceWydrukowRodzaj");
                var filtr = pole<ComboBox>(slowniki, "cbWzorceWydrukowRodzajFiltr");
                // the kind lists hold the kinds of the standard templates (the filter also "WSZYSTKIE")
                Assert.Equal(liczba("select count(distinct rezw_rodzaj) from nex_wyp__sl_wzorceWydrukow"), rodzaj.Items.Count);
                // The filter list is "WSZYSTKIE" followed by the same kinds in the same order.
                Assert.Equal(new object[] { "WSZYSTKIE" }.Concat(rodzaj.Items.Cast<object>()), filtr.Items.Cast<object>());
                // a new template of the kind picked in the list, then the list filtered by that kind
                wywolaj(slowniki, "dgvSlownik_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // A left click on the grid, then a name and a kind for the new template.
                pole<TextBox>(slowniki, "textWzorceWydrukowNazwa").Text = "Okulary";
                rodzaj.SelectedItem = "Zlecenie optyk - klient";
                klik(slowniki, "btWzorceWydrukowZapisz_Click");
                // Saving showed no message.
                Assert.True(okna.komunikaty.Count == 0, okna.ToString());
                filtr.SelectedItem = "Zlecenie optyk - klient";
                // Filtered by the kind: the new template and the standard one.
                Assert.Equal(new[] { "Okulary Zlecenie optyk - klient", "Standard Zlecenie optyk - klient" },
                    pole<DataGridView>(slowniki, "dgvSlownik").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nazwa"].Value + " " + r.Cells["Rodzaj wydruku"].Value));
            }
            // it copies the standard template's content
            StringAssert(wartosc("select rezw_tresc from nex_wyp__sl_wzorceWydrukow where rezw_nazwa='Okulary'"), "{zTabelaRecepta}");
        }

        /// <summary>
        /// A Produkcja order: the recipe of its position is refused in the standard edition. The
        /// production panel moves the product to "W realizacji" and then "Wykonane", and a recipe
        /// material added in the database makes the exact-symbol filter find the order.
        /// </summary>
        [Fact]
        public void Produkcja_ZlecenieIPanelProdukcji_RecepturaTylkoWPro()
        {
            var glowne = przygotuj("Produkcja");
            towar("US-MONTAZ", "Montaż szafy", 500m, true);
            using (var okna = new Okna())
            {
                // An empty vehicle id: production orders are saved without a vehicle.
                var z = zlecenie(okna, null, "10", "KOWALSKI", "", o =>
                {
                    okna.obsluz = wybierzTowar("US-MONTAZ", 1);
                    klik(o, "btTowarDodaj_Click");
                    okna.obsluz = null;
                    // Receptura of the position is a PRO option: the standard edition refuses it
                    var towary = pole<DataGridView>(o, "dgvTowary");
                    towary.CurrentCell = towary.Rows[0].Cells["Symbol"];
                    // The recipe is refused with the PRO message, and the materials grid stays
                    // empty.
                    klik(o, "btProdukcja_Click");
                    Assert.Equal(0, pole<DataGridView>(o, "dgvMaterialy").Rows.Count);
                    klik(o, "btZapisz_Click");
                });
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
                Assert.Contains(okna.komunikaty, k => k.Contains("Opcja Receptury dostępna w wersji PRO."));
            }
            // No material rows were stored.
            Assert.Equal(0, liczba("select count(*) from nex_wyp_SerZleceniaPozycjeMaterial"));
            Assert.Equal("Produkcja", wartosc("select zl_program from nex_wyp_SerZlecenia"));

            // Panel produkcji: the product of the open order (no materials); "W realizacji", then "Wykonane"
            using (var okna = new Okna())
            {
                // The Optyk list, which the Produkcja module also uses.
                listaOptyk(glowne);
                okna.obsluz = okno =>
                {
                    if (!(okno is global::Program.produkcjaPanel panel)) return false;
                    okna.pozniej(() =>
                    {
                        // The panel lists the product of the open order.
                        var wyroby = pole<DataGridView>(panel, "dgvWyroby");
                        Assert.Equal(new[] { "US-MONTAZ" }, wyroby.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symbol"].Value.ToString()));
                        wyroby.CurrentCell = wyroby.Rows[0].Cells["Symbol"];
                        // The row is selected as well as current, as the panel's buttons need
                        // both.
                        wyroby.Rows[0].Selected = true;
                        Assert.Equal(0, pole<DataGridView>(panel, "dgvMaterialy").Rows.Count);
                        klik(panel, "btWRealizacji_Click");
                        // The position's status is stored at once.
                        Assert.Equal("W realizacji", wartosc("select zlp_status from nex_wyp_SerZleceniaPozycje"));
                        // Fetched again, since the handler reloads the grid.
                        wyroby = pole<DataGridView>(panel, "dgvWyroby");
                        wyroby.CurrentCell = wyroby.Rows[0].Cells["Symbol"];
                        wyroby.Rows[0].Selected = true;
                        klik(panel, "btWykonane_Click");
                        panel.DialogResult = DialogResult.Cancel;
                    });
                    return true;
                };
                klik(glowne, "ribbonButton138_Click");
                Assert.DoesNotContain(okna.komunikaty, k => k.StartsWith("BŁĄD"));
            }
            // The position ends as "Wykonane".
            Assert.Equal("Wykonane", wartosc("select zlp_status from nex_wyp_SerZleceniaPozycje"));

            // a material of the product's recipe, as the PRO edition saves it: the list filtered by its exact symbol
            // (the goods filter's "S#: ") finds the order
            towar("TW-PLYTA", "Płyta meblowa", 123m, false);
            // The material row gets the position's id + 1, points to the position through
            // zlp_materialDlaZlpId, and has a quantity of 2.
            sql("insert into nex_wyp_SerZleceniaPozycjeMaterial (zlp_id,zlp_zlid,zlp_lp,zlp_twid,zlp_rodzaj,zlp_Symbol,zlp_Nazwa,zlp_ilosc,zlp_tabela,zlp_materialDlaZlpId) " +
                "select zlp_id+1,zlp_zlid,1,tw_id,'T',tw_symbol,tw_nazwa,2,'Materiał',zlp_id from nex_wyp_SerZleceniaPozycje, nex_wyp__towary where tw_symbol='TW-PLYTA'");
            // "S#: " with the material's symbol filters on the exact symbol; the order holds it
            // only as a recipe material.
            pole<TextBox>(glowne, "tOptykTowar").Text = "S#: TW-PLYTA";
            wywolaj(glowne, "TabelaOptykZlecenia", "0");
            Assert.Equal(1, pole<DataGridView>(glowne, "dgvOptyk").Rows.Count);
        }

        /// <summary>The first visible cell of the list's row of the client's order (a hidden cell can't be current).</summary>
        static void zaznaczZlecenie(DataGridView lista, string klient) =>
            lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => idKlienta(r.Cells["zl_id"].Value.ToString()) == klient).Cells.Cast<DataGridViewCell>().First(c => c.Visible);

        /// <summary>
        /// RW from a production order: the document window comes with the order's positions and is
        /// saved once, and a second RW is not opened. PW opens its window but is refused in the
        /// standard edition.
        /// </summary>
        [Fact]
        public void Produkcja_RwZeZleceniaIPwTylkoWPro()
        {
            var glowne = przygotuj("Produkcja");
            towar("TW-PLYTA", "Płyta meblowa", 123m, false);
            var dokumenty = new List<string>();
            using (var okna = new Okna())
            {
                // Client 10's order holds 3 boards and client 11's holds 2.
                foreach (var z in new[] { Tuple.Create("10", "KOWALSKI", 3m), Tuple.Create("11", "NOWAK", 2m) })
                {
                    var o = zlecenie(okna, null, z.Item1, z.Item2, "", x =>
                    {
                        okna.obsluz = wybierzTowar("TW-PLYTA", z.Item3);
                        klik(x, "btTowarDodaj_Click");
                        okna.obsluz = null;
                        klik(x, "btZapisz_Click");
                    });
                    Assert.True(o.DialogResult == DialogResult.OK, okna.ToString());
                }
                listaOptyk(glowne);
                var lista = pole<DataGridView>(glowne, "dgvOptyk");
                // the document window comes with the order's positions and is saved
                okna.obsluz = okno =>
                {
                    // A print window after saving a document is cancelled.
                    if (okno is global::Program.Drukuj) { okno.DialogResult = DialogResult.Cancel; return true; }
                    if (!(okno is global::Program.fv f)) return false;
                    // Each document window records its type and the symbols of its positions.
                    dokumenty.Add(f.lbDokument.Text + " " + string.Join(",", pole<DataGridView>(f, "dgvTowary").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symbol"].Value)));
                    okna.pozniej(() =>
                    {
                        // Saving may be refused with a message; a window still open afterwards is
                        // cancelled.
                        klik(f, "btZapisz_Click");
                        if (f.Visible) f.DialogResult = DialogResult.Cancel;
                    });
                    return true;
                };
                // "Wypisz RW ze zlecenia": once; the order has its RW, a second one is not opened
                for (int i = 0; i < 2; i++)
                {
                    zaznaczZlecenie(lista, "KOWALSKI");
                    // Run twice for client 10's order; the second time no document window opens,
                    // so only one RW is recorded.
                    klik(glowne, "wypiszRWZeZleceniaToolStripMenuItem1_Click");
                }
                // "Wypisz PW produkcyjne ze zlecenia": a receipt into stock is a PRO option, nothing is saved
                zaznaczZlecenie(lista, "NOWAK");
                // The PW window opens for client 11's order, but its save is refused.
                klik(glowne, "wypiszPWProdukcyjneZeZleceniaToolStripMenuItem_Click");
                okna.obsluz = null;
                // The refusal names the PRO edition of the sales module.
                Assert.Contains(okna.komunikaty, k => k.Contains("dostępne w wersji PRO modułu Sprzedaż"));
                Assert.DoesNotContain(okna.komunikaty, k => k.StartsWith("BŁĄD"));
            }
            // One RW and one PW window were opened.
            Assert.Equal(new[] { "RW TW-PLYTA", "PW TW-PLYTA" }, dokumenty);
            var rw = tabela("select dok_id,dok_doDokNrPelny from nex_wyp_dokumenty where dok_mnem='RW'").Rows.Cast<DataRow>().Single();
            string nr = wartosc("select zl_nrpelny from nex_wyp_SerZlecenia where zl_kontrahentSymbol='KOWALSKI'").ToString();
            // The RW refers to the order by "Zlec.: " and its full number.
            Assert.Equal("Zlec.: " + nr, rw["dok_doDokNrPelny"]);
            // The RW line has the order's quantity of 3.
            Assert.Equal(3m, Convert.ToDecimal(wartosc("select dokp_ilosc from nex_wyp_dokumentyPozycje where dokp_dokid=" + rw["dok_id"])));
            // The order points to its RW through zl_dokid.
            Assert.Equal(rw["dok_id"].ToString(), wartosc("select zl_dokid from nex_wyp_SerZlecenia where zl_kontrahentSymbol='KOWALSKI'").ToString());
            // No PW was stored.
            Assert.Equal(0, liczba("select count(*) from nex_wyp_dokumenty where dok_mnem='PW'"));
        }

        [Fact]
        public void Optyk_ZdjeciaZlecenia_DodajUsun()
        {
            // Files and pictures of an Optyk order: none before the first save, two added with a
            // file required, then one removed after the question.
            przygotuj("Optyk");
            var pliki = new[] { "oprawki.jpg", "recepta.pdf" }.Select(n => Path.Combine(Path.GetTempPath(), BAZA_NAZWA + "_" + n)).ToList();
            // Each file's content is its own name, so the stored bytes can be checked against it.
            foreach (string plik in pliki) File.WriteAllText(plik, Path.GetFileName(plik));
            using (var okna = new Okna())
            {
                // a new order takes no files before it is saved
                var z = zlecenie(okna, null, "11", "NOWAK", "", o =>
                {
                    // An unsaved order refuses files with a message; the order is saved anyway.
                    klik(o, "btFotoDodaj_Click");
                    klik(o, "btZapisz_Click");
                });
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
                Assert.Contains(okna.komunikaty, k => k.Contains("Pliki i zdjęcia dostępne po zapisaniu zlecenia"));
                zlecenie(okna, idZlecenia("NOWAK"), null, null, null, o =>
                {
                    // two files (the card refuses to save without one), then the first is removed after the question
                    foreach (string plik in pliki)
                    {
                        okna.obsluz = okno =>
                        {
                            if (!(okno is global::Program.bibliotekaDodaj karta)) return false;
                            okna.pozniej(() =>
                            {
                                // First saved without a file and refused with "Wybierz plik", then
                                // given the file and its name and saved again.
                                klik(karta, "btZapisz_Click");
                                // The card reads the chosen file from its dialog's FileName, which
                                // is set directly instead of opening the dialog.
                                pole<OpenFileDialog>(karta, "openFileDialog1").FileName = plik;
                                karta.laPlik.Text = Path.GetFileName(plik);
                                karta.textFotonazwa.Text = Path.GetFileNameWithoutExtension(plik);
                                klik(karta, "btZapisz_Click");
                            });
                            return true;
                        };
                        klik(o, "btFotoDodaj_Click");
                    }
                    okna.obsluz = null;
                    var foto = pole<DataGridView>(o, "dgvFoto");
                    // Both files are listed.
                    Assert.Equal(2, foto.Rows.Count);
                    foto.CurrentCell = foto.Rows[0].Cells["Nazwa"];
                    okna.odpowiedz = DialogResult.Yes;
                    // Yes answers the removal question for the first row, the picture.
                    klik(o, "btFotoUsun_Click");
                    okna.odpowiedz = DialogResult.OK;
                    // One file is left.
                    Assert.Equal(1, foto.Rows.Count);
                    // the file left is no picture: an empty picture cell (Mono's image column threw painting it)
                    Assert.Null(foto.Rows[0].Cells["Zdjęcie"].FormattedValue);
                });
                // The card's refusal was recorded.
                Assert.Contains(okna.komunikaty, k => k.Contains("Wybierz plik"));
                Assert.DoesNotContain(okna.komunikaty, k => k.StartsWith("BŁĄD"));
            }
            var zapisane = tabela("select pojf_nazwa,pojf_image from nex_wyp_pojazdyFoto where pojf_rodzaj='zlecSerw' and pojf_idpoj=" + idZlecenia("NOWAK")).Rows.Cast<DataRow>().Single();
            // The remaining file is stored under its name without the extension.
            Assert.Equal(BAZA_NAZWA + "_recepta", zapisane["pojf_nazwa"]);
            // Its bytes are the file's content, which is its own name.
            Assert.Equal(BAZA_NAZWA + "_recepta.pdf", System.Text.Encoding.UTF8.GetString((byte[])zapisane["pojf_image"]));
            // The temporary files are deleted.
            foreach (string plik in pliki) File.Delete(plik);
        }

        /// <summary>
        /// An Optyk cost confirmation: without the user's e-mail sender, the mail settings open and
        /// no SMS is sent. With a sender, one SMS goes to the client with a confirmation link built
        /// from the order, the sender, the amount and an id.
        /// </summary>
        [Fact]
        public void Optyk_SmsPotwierdzenieKosztow()
        {
            var glowne = przygotuj("Optyk");
            towar("TW-SOCZ", "Soczewki", 250m, false);
            string katalogBramki = Environment.GetEnvironmentVariable("SMSAPI_KATALOG");
            string konto = bramkaSms();
            var sms = new List<string>();
            try
            {
                using (var okna = new Okna())
                {
                    // Client 10's order has 1 item at 250, and client 11's has 2, which makes 500.
                    foreach (var z in new[] { Tuple.Create("10", "KOWALSKI", "600100200", 1m), Tuple.Create("11", "NOWAK", "600300400", 2m) })
                    {
                        var o = zlecenie(okna, null, z.Item1, z.Item2, "", x =>
                        {
                            pole<TextBox>(x, "textZlTelefon").Text = z.Item3;
                            okna.obsluz = wybierzTowar("TW-SOCZ", z.Item4);
                            klik(x, "btTowarDodaj_Click");
                            okna.obsluz = null;
                            klik(x, "btZapisz_Click");
                        });
                        Assert.True(o.DialogResult == DialogResult.OK, okna.ToString());
                    }
                    // the licence check of the login: no licence, the demo (which has the upgrades subscription)
                    pole<ComboBox>(glowne, "cbWspolpraca").Text = SAMODZIELNY;
                    // The login's licence check for the standalone Optyk mode; without a licence
                    // it leaves the demo flag at "tak".
                    wywolaj(glowne, "licencjaSprawdzenie", SAMODZIELNY, "Optyk", "Samochody");
                    Assert.Equal("tak", pole<string>(glowne, "demo"));
                    // The connection setting is written again before the list is loaded.
                    ustaw("connectString", BAZA);
                    listaOptyk(glowne);
                    zaznaczZlecenie(pole<DataGridView>(glowne, "dgvOptyk"), "NOWAK");
                    okna.obsluz = okno =>
                    {
                        // The mail settings window is cancelled.
                        if (okno is global::Program.slownikiEmail) { okno.DialogResult = DialogResult.Cancel; return true; }
                        if (!(okno is global::Program.SMSokno s)) return false;
                        // The phone and the proposed text are recorded before sending.
                        sms.Add(s.textTelefon.Text + " " + s.textWiadomosc.Text);
                        okna.pozniej(() =>
                        {
                            // Sending can show a message, so it runs through pozniej; a window
                            // still open is cancelled.
                            klik(s, "btWyslij_Click");
                            if (s.Visible) s.DialogResult = DialogResult.Cancel;
                        });
                        return true;
                    };
                    // without the user's e-mail sender the mail settings open instead (cancelled here)
                    klik(glowne, "potwierdźKosztyZleceniaToolStripMenuItem_Click");
                    // No SMS window opened without a sender.
                    Assert.Empty(sms);
                    // The refusal names the missing e-mail settings.
                    Assert.Contains(okna.komunikaty, k => k.Contains("Nie ustawiono parametrów poczty e-mail"));
                    // A sender for user 1, the logged-in user.
                    sql("insert into nex_wyp__sl_handlowcyEmail (rezhe_idh,rezhe_nadawca) values (1,'optyk@example.com')");
                    klik(glowne, "potwierdźKosztyZleceniaToolStripMenuItem_Click");
                    Assert.DoesNotContain(okna.komunikaty, k => k.StartsWith("BŁĄD"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("SMSAPI_KATALOG", katalogBramki);
            }
            // the link carries the order's number, the sender, the gross amount and its id (amount x order number)
            string nr = wartosc("select zl_nrpelny from nex_wyp_SerZlecenia where zl_kontrahentSymbol='NOWAK'").ToString();
            // The amount is in grosze: 2 × 250 = 500.00 gives 50000. The id is that amount times
            // the order number: 50000 × 2 = 100000.
            string link = "potwierdzić lub negować koszty zlecenia: https://vendor.example/potwierdzenia/?nrf=" + nr + "&email=optyk@example.com&kwota=50000&id=100000";
            // Exactly one SMS, to client 11, starting with the link text.
            Assert.StartsWith("600300400 Kliknij, aby " + link, Assert.Single(sms));
            // The gateway's message file has the number and the same link.
            string plik = File.ReadAllText(Directory.GetFiles(Path.Combine(konto, "wiadomosci")).Single());
            Assert.Contains("numer=600300400", plik);
            Assert.Contains(link, plik);
        }

        /// <summary>
        /// Tyre-storage reminders from an order: the tyre window takes the order's client. The SMS
        /// button needs a full number in the tyre window, and the schedule window needs a phone.
        /// Two reminders are stored and the tyres themselves are not.
        /// </summary>
        [Fact]
        public void HarmonogramSms_PrzypomnieniaZPrzechowalniOpon()
        {
            przygotuj();
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                zlecenie(okna, idZlecenia("KOWALSKI"), null, null, null, o =>
                {
                    // Opony > Dodaj, the order's client and car come with it; "Powiadomienie SMS" twice: the
                    // schedule window needs a phone, the tyre window a full number; the tyres are not stored
                    int sms = 0;
                    okna.obsluz = okno =>
                    {
                        if (okno is global::Program.oponyZlecenieAdd opony)
                        {
                            okna.pozniej(() =>
                            {
                                // The tyre window comes with the order's client id.
                                Assert.Equal("10", pole<TextBox>(opony, "textKhId").Text);
                                var telefon = pole<TextBox>(opony, "textZlTelefon");
                                // "12" opens no schedule window, so the counter stays 0.
                                telefon.Text = "12";
                                klik(opony, "btPowiadomienieSMS_Click");
                                Assert.Equal(0, sms);
                                telefon.Text = "600100200";
                                // With a full number, two clicks open two schedule windows.
                                klik(opony, "btPowiadomienieSMS_Click");
                                klik(opony, "btPowiadomienieSMS_Click");
                                // Cancelled, so no tyre entry is stored.
                                opony.DialogResult = DialogResult.Cancel;
                            });
                            return true;
                        }
                        if (okno is global::Program.HarmonogramSmsAdd h)
                        {
                            sms++;
                            // Copied, so each pozniej step sees its own window's number and not
                            // the counter's later value.
                            int nr = sms;
                            okna.pozniej(() =>
                            {
                                // The schedule window comes with the tyre window's phone.
                                Assert.Equal("600100200", h.textTelefon.Text);
                                if (nr == 1)
                                {
                                    // The first window is saved once without a phone and refused,
                                    // then saved with it.
                                    h.textTelefon.Text = "";
                                    klik(h, "btZapisz_Click");
                                    h.textTelefon.Text = "600100200";
                                }
                                else h.godz = 17;
                                // Texts numbered 1 and 2 tell the two rows apart.
                                h.textWiadomosc.Text = "Zapraszamy na wymianę opon " + nr;
                                klik(h, "btZapisz_Click");
                            });
                            return true;
                        }
                        return false;
                    };
                    klik(o, "btOponyDodaj_Click");
                    okna.obsluz = null;
                    // Two schedule windows were answered.
                    Assert.Equal(2, sms);
                });
                Assert.Contains(okna.komunikaty, k => k.Contains("Podaj numer telefonu"));
                Assert.DoesNotContain(okna.komunikaty, k => k.StartsWith("BŁĄD"));
            }
            // No tyres were stored.
            Assert.Equal(0, liczba("select count(*) from nex_wyp_SerOpony"));
            var harmonogram = tabela("select hs_telefon,hs_wiadomosc,hs_status,hs_dataWysylki,hs_klientNazwa,hs_klientpojazd from nex_wyp_harmonogramSMS order by hs_id").Rows.Cast<DataRow>().ToList();
            Assert.Equal(new[] { "Zapraszamy na wymianę opon 1", "Zapraszamy na wymianę opon 2" }, harmonogram.Select(r => r["hs_wiadomosc"].ToString()));
            // Both rows have the phone and status "N".
            Assert.All(harmonogram, r => Assert.Equal("600100200 N", r["hs_telefon"] + " " + r["hs_status"]));
            // Sending times as yyyyMMddHHmm: today at 08:00 for the first, and at 17:00 for the
            // second, whose hour the test set.
            Assert.Equal(new[] { "0800", "1700" }.Select(g => DateTime.Today.ToString("yyyyMMdd") + g), harmonogram.Select(r => r["hs_dataWysylki"].ToString()));
            // The client's name is stored with the symbol first.
            Assert.Equal("KOWALSKI Jan Kowalski", harmonogram[0]["hs_klientNazwa"]);
        }

        /// <summary>
        /// TimeNEX sales without a visit: refused without Yes on another branch. A non-invoice
        /// document and an invoice are saved with the service, the client being asked for when
        /// missing.
        /// </summary>
        [Fact]
        public void TimeNEX_SprzedazBezWizyty()
        {
            var glowne = przygotuj("TimeNEX");
            // A service at 80 gross.
            towar("US-STRZ", "Strzyżenie", 80m, true);
            var dokumenty = new List<string>();
            using (var okna = new Okna())
            {
                // The goods-list handler is reused for windows none of the checks below match.
                var towarZListy = wybierzTowar("US-STRZ", 1);
                okna.obsluz = okno =>
                {
                    if (okno is global::Program.Drukuj) { okno.DialogResult = DialogResult.Cancel; return true; }
                    if (okno is global::Program.kontrahenci k)
                    {
                        // The client picker selects client 10 and confirms.
                        k.dgvKH.CurrentCell = k.dgvKH.Rows.Cast<DataGridViewRow>().First(r => r.Cells["symbol"].Value.ToString() == "KOWALSKI").Cells["symbol"];
                        klik(k, "btOK_Click");
                        return true;
                    }
                    if (okno is global::Program.fv f)
                    {
                        // The document window's title is recorded: "Inny" or "Faktura VAT".
                        dokumenty.Add(f.Text);
                        // the service; saved without a client the window asks for one, then it is saved
                        okna.pozniej(() =>
                        {
                            // Adds the service, then saves; a refused save without a client asks
                            // for one, so the save is tried again.
                            klik(f, "btTowarDodaj_Click");
                            klik(f, "btZapisz_Click");
                            if (f.Visible) klik(f, "btZapisz_Click");
                            if (f.Visible) f.DialogResult = DialogResult.Cancel;
                        });
                        return true;
                    }
                    // The goods list and the position window of btTowarDodaj are answered here.
                    return towarZListy(okno);
                };
                // the list filtered to another branch: no document without the answer Yes
                var oddzial = pole<TextBox>(glowne, "textSprzedazOddzial");
                oddzial.Text = "INNY";
                // Answered No to the branch question, so no document window opens.
                okna.odpowiedz = DialogResult.No;
                klik(glowne, "ribbonButton118_Click");
                okna.odpowiedz = DialogResult.OK;
                // The question names SER as the branch the document would be issued from.
                Assert.Contains(okna.komunikaty, k => k.Contains("Wystawiesz dokument z oddziału: SER"));
                Assert.Empty(dokumenty);
                oddzial.Text = "SER";
                // "Sprzedaż bez wizyty": Dodaj Inny, Dodaj Fakturę
                klik(glowne, "ribbonButton118_Click");
                // "Dodaj Inny" first, then "Dodaj Fakturę".
                klik(glowne, "ribbonButton116_Click");
                okna.obsluz = null;
                // The missing client was asked for.
                Assert.Contains(okna.komunikaty, k => k.Contains("Wybierz Klienta"));
                Assert.DoesNotContain(okna.komunikaty, k => k.StartsWith("BŁĄD"));
            }
            // Both document windows opened, in that order.
            Assert.Equal(new[] { "Inny", "Faktura VAT" }, dokumenty);
            var zapisane = tabela("select dok_mnem,dok_khid,dok_wartoscBrutto from nex_wyp_dokumenty order by dok_id").Rows.Cast<DataRow>()
                .Select(r => r["dok_mnem"] + " " + r["dok_khid"] + " " + Convert.ToDecimal(r["dok_wartoscBrutto"]).ToString("0.00"));
            // Stored as SI and FV, both for client 10 with 80,00 gross.
            Assert.Equal(new[] { "SI 10 80,00", "FV 10 80,00" }, zapisane);
        }
    }
}
