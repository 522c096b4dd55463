/*
 * Exercises the program's service orders, optician reservations, invoices, car bookings and
 * connection settings against a local SQL Server database, in both the SUBIEKT_GT and NEXO host
 * modes. A static constructor rebuilds the database once per class. Each test then calls przygotuj
 * to recreate tables, seed host data and record the settings it changes. The windows are driven by
 * reflection on private fields and click handlers. Two WinForms timers run the test steps inside
 * ShowDialog's modal loop and answer nested dialogs. Dispose restores every recorded setting so
 * later tests start from the same mode.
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
    /// The Subiekt GT mode ("Subiekt GT lub Rewizor GT") of the service order, the sales document and the rental booking, on a database
    /// of their own ("subiektgt_testy") holding the program's tables (Form1.tabele) and the host program's tables
    /// (stubs/host-schema.sql) with the clients (kh__Kontrahent, adr__Ewid) and goods (tw__Towar, tw_Cena, tw_Stan) the order,
    /// the document and the booking take from there; the nexo mode ("Subiekt NEXO lub Rewizor NEXO") of the service order with nexo's
    /// clients and goods (ModelDanychContainer), and the settings of both modes on host-schema.sql alone. Every setting
    /// a test changes is set back when it ends (Dispose).
    /// </summary>
    public class SubiektGtTests : IDisposable
    {
        /// <summary>
        /// Name of the test database; used both in the connection string and typed into Form1's
        /// database box.
        /// </summary>
        const string BAZA_NAZWA = "subiektgt_testy";
        /// <summary>
        /// Every helper below opens a fresh connection with this string; przygotuj also hands it to
        /// the program through connectString and Form1's polacz field.
        /// </summary>
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        /// <summary>
        /// These texts must match the cbWspolpraca entries exactly, since the settings test selects
        /// the mode by looking up the item's index.
        /// </summary>
        const string SUBIEKT_GT = "Subiekt GT lub Rewizor GT";
        const string NEXO = "Subiekt NEXO lub Rewizor NEXO";
        /// <summary>
        /// Two directories above the test binaries; stubs/db.sh and stubs/host-schema.sql are
        /// resolved from here.
        /// </summary>
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));

        /// <summary>
        /// Runs once, before the first test of the class: the database script must exit with 0 or
        /// every test fails here. The application settings manager is initialised only after that.
        /// </summary>
        static SubiektGtTests()
        {
            // UseShellExecute false lets bash be started directly, without the shell, so ExitCode
            // is available after WaitForExit.
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, "stubs/db.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            // Must run before any ustawApp call, because those read and write through the manager.
            global::Program.AppSettingManager.InitAppSettingManager();
        }

        /// <summary>
        /// xUnit builds a new instance per test, so every test starts on the test thread with this
        /// culture.
        /// </summary>
        public SubiektGtTests()
        {
            // as Main sets it: the Polish culture with the short date of Windows (yyyy-MM-dd)
            var polski = new CultureInfo("pl-PL");
            // With this pattern, short dates come out as e.g. 2024-03-05 instead of pl-PL's dotted
            // default, so values the program formats and parses match.
            polski.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            Thread.CurrentThread.CurrentCulture = polski;
            Thread.CurrentThread.CurrentUICulture = polski;
        }

        /// <summary>The settings a test changed get their values back (a mode left behind hangs the other tests).</summary>
        public void Dispose()
        {
            // ustawieniaPrzed holds only the first value seen for each name, so a setting changed
            // several times in one test still returns to its pre-test value.
            foreach (var u in ustawieniaPrzed) ustawieniaTyp.GetProperty(u.Key).SetValue(ustawienia, u.Value);
            // The application-level settings (sqlProgram etc.) live in a separate store and are
            // restored the same way.
            foreach (var u in ustawieniaAppPrzed) global::Program.AppSettingManager.SetApplicattionSettingActual(u.Key, u.Value);
            // (the program saves its settings on its own, e.g. when a list closes: the saved copy gets them back too)
            ustawieniaTyp.GetMethod("Save").Invoke(ustawienia, null);
        }

        #region pomocnicze
        /// <summary>
        /// The program's assembly, found through a public type; the Settings class is then looked
        /// up by its full name.
        /// </summary>
        static readonly Assembly program = typeof(global::Program.Form1).Assembly;
        /// <summary>
        /// Reached by name and reflection because the tests do not reference it as a type.
        /// </summary>
        static readonly Type ustawieniaTyp = program.GetType("Program.Properties.Settings");
        /// <summary>
        /// Read anew on every access; the reflection calls in ustaw and Dispose all act on this
        /// same Default instance.
        /// </summary>
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        /// <summary>
        /// Maps a setting name to its value before the test touched it; filled by ustaw, emptied by
        /// nothing, read by Dispose.
        /// </summary>
        readonly Dictionary<string, object> ustawieniaPrzed = new Dictionary<string, object>();
        readonly Dictionary<string, string> ustawieniaAppPrzed = new Dictionary<string, string>();
        /// <summary>
        /// Records the original value only on the first call for a name, then assigns. Example:
        /// ustaw("SubiektCeny","tc_CenaBrutto1") then ustaw("SubiektCeny","1") still restores the
        /// value from before the test.
        /// </summary>
        void ustaw(string nazwa, object wartosc)
        {
            // GetProperty returns null for an unknown name, so a misspelt setting fails here with
            // a NullReferenceException.
            var p = ustawieniaTyp.GetProperty(nazwa);
            if (!ustawieniaPrzed.ContainsKey(nazwa)) ustawieniaPrzed[nazwa] = p.GetValue(ustawienia);
            p.SetValue(ustawienia, wartosc);
        }
        /// <summary>
        /// Same first-value-wins bookkeeping as ustaw, for the application setting store and its
        /// string values.
        /// </summary>
        void ustawApp(string nazwa, string wartosc)
        {
            if (!ustawieniaAppPrzed.ContainsKey(nazwa)) ustawieniaAppPrzed[nazwa] = global::Program.AppSettingManager.GetApplicationSettingActual(nazwa);
            global::Program.AppSettingManager.SetApplicattionSettingActual(nazwa, wartosc);
        }

        /// <summary>
        /// Private and public instance members alike, so handlers and designer fields can be
        /// reached.
        /// </summary>
        const BindingFlags WSZYSTKO = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Reads a field by name and casts it; used for designer controls such as lbNazwa or
        /// dgvTowary. A wrong name or type throws.
        /// </summary>
        static T pole<T>(object o, string nazwa) => (T)o.GetType().GetField(nazwa, WSZYSTKO).GetValue(o);
        /// <summary>
        /// Picks the first method with the given name and argument count. Overloads with the same
        /// count cannot be told apart, and First throws if none matches.
        /// </summary>
        static object wywolaj(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethods(WSZYSTKO).First(m => m.Name == metoda && m.GetParameters().Length == argumenty.Length).Invoke(o, argumenty);
        /// <summary>
        /// Calls a Click handler as a button press would, with a null sender and empty event args;
        /// handlers that read the sender are not covered.
        /// </summary>
        static void klik(object o, string metoda) => wywolaj(o, metoda, null, EventArgs.Empty);

        /// <summary>
        /// Runs one scalar query on its own connection. ExecuteScalar yields null when the query
        /// returns no rows.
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
        /// Convert.ToInt32 turns a null result into 0; used for count(*) queries, which always
        /// return a row.
        /// </summary>
        static int liczba(string polecenie) => Convert.ToInt32(wartosc(polecenie));

        /// <summary>
        /// Runs a statement on its own connection. A failing statement throws SqlException, which
        /// some callers swallow on purpose.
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
        /// Fills a table with the full result set. Fill opens and closes the unopened connection by
        /// itself; the using only disposes it.
        /// </summary>
        static DataTable tabela(string polecenie)
        {
            var t = new DataTable();
            using (var c = new SqlConnection(BAZA))
                new SqlDataAdapter(polecenie, c).Fill(t);
            return t;
        }

        /// <summary>
        /// Answers the modal windows that open while the test waits: a window the handler knows is handed to it, a
        /// MessageBox gets the given answer, any other window is cancelled; their texts are kept.
        /// </summary>
        sealed class Okna : IDisposable
        {
            /// <summary>
            /// A WinForms timer ticks on the thread that runs the message loop, so it fires inside
            /// whichever ShowDialog loop is active, including nested ones.
            /// </summary>
            readonly Timer timer = new Timer { Interval = 150 };
            /// <summary>
            /// widziane holds windows seen at least once; obsluzone holds windows already answered
            /// or excluded with pomin. Together they make each window answered at most once.
            /// </summary>
            readonly HashSet<Form> obsluzone = new HashSet<Form>(), widziane = new HashSet<Form>();
            /// <summary>
            /// Texts of the windows answered by default, plus "BŁĄD" entries for handler
            /// exceptions; tests assert on these and print them in failure messages.
            /// </summary>
            public readonly List<string> komunikaty = new List<string>();
            /// <summary>
            /// Set by a test before the click that opens a window; returning true means the handler
            /// answered the window itself.
            /// </summary>
            public Func<Form, bool> obsluz;
            /// <summary>
            /// Only message boxes receive this answer; every other unhandled window is cancelled.
            /// </summary>
            public DialogResult odpowiedz = DialogResult.OK;
            public Okna()
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because setting DialogResult closes windows and
                    // changes OpenForms while the loop runs.
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible).ToList())
                    {
                        // a window is answered on the tick after the one that first saw it, when its Load has ended
                        if (widziane.Add(okno) || !obsluzone.Add(okno)) continue;
                        // Trace: on tick 1 widziane.Add succeeds and the window is skipped; on
                        // tick 2 obsluzone.Add succeeds and the window is answered; from tick 3
                        // obsluzone.Add fails and it is left alone.
                        try
                        {
                            // When the handler answers, the window's text is not recorded.
                            if (obsluz != null && obsluz(okno)) continue;
                        }
                        catch (Exception ex)
                        {
                            // A handler that throws, e.g. First finding no row with the wanted
                            // symbol, does not leave the window open forever. The window is
                            // cancelled and the error is kept for the assertion message.
                            komunikaty.Add("BŁĄD " + ex);
                            okno.DialogResult = DialogResult.Cancel;
                            continue;
                        }
                        // Recorded before the answer, while the window's text is still readable.
                        komunikaty.Add(tekstOkna(okno));
                        // The type name test is how the program's own message box is recognised;
                        // matching it by name avoids needing its type.
                        okno.DialogResult = okno.GetType().Name == "MessageBoxForm" ? odpowiedz : DialogResult.Cancel;
                    }
                };
                timer.Start();
            }
            /// <summary>
            /// Marks a window as already answered, so the timer never closes the window a test
            /// drives itself.
            /// </summary>
            public void pomin(Form okno) => obsluzone.Add(okno);
            /// <summary>
            /// Joined texts serve as the failure message, e.g. "Wybierz Klienta  | [kontrahenci]
            /// ...".
            /// </summary>
            public override string ToString() => string.Join(" | ", komunikaty);
            public void Dispose() => timer.Dispose();
        }

        /// <summary>
        /// For the program's message box the private msgbox_text field carries the message and Text
        /// the caption. E.g. "Uruchom ponownie program" with an empty caption gives "Uruchom
        /// ponownie program " with a trailing space. Other windows are tagged with their type name.
        /// </summary>
        static string tekstOkna(Form okno)
        {
            var f = okno.GetType().GetField("msgbox_text", WSZYSTKO);
            return (f != null ? f.GetValue(okno) + " " : "[" + okno.GetType().Name + "] ") + okno.Text;
        }

        /// <summary>
        /// Shows a window modally, as the program does, and runs the steps once it is shown; a window the steps leave
        /// open is cancelled. A failed step fails the test after the window has closed.
        /// </summary>
        static void pokaz(Okna okna, Form okno, Action kroki)
        {
            // The step exception is kept here, because throwing inside the timer's tick would
            // surface inside the modal loop instead of in the test.
            Exception blad = null;
            // Without this the Okna timer would cancel the window under test on its second tick.
            okna.pomin(okno);
            var start = new Timer { Interval = 100 };
            // Checking Visible guards against a tick that arrives before the window is actually on
            // screen. Stopping first means the steps run once even if they pump messages
            // themselves.
            start.Tick += (s, e) =>
            {
                if (!okno.Visible) return;
                start.Stop();
                try { kroki(); }
                catch (Exception ex) { blad = ex; }
                // A window the steps did not close, e.g. a refused save, would otherwise keep
                // ShowDialog waiting forever.
                if (okno.Visible) okno.DialogResult = DialogResult.Cancel;
            };
            // The timer starts only after Shown, so Load has finished filling the window before
            // any step reads it.
            okno.Shown += (s, e) => start.Start();
            okno.ShowDialog();
            start.Dispose();
            // Rethrows after ShowDialog has returned, keeping the original stack trace, so the
            // test fails on the real assertion.
            if (blad != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(blad).Throw();
        }

        /// <summary>The client list (kontrahenci, here Subiekt GT's clients) answered with the row of the symbol.</summary>
        static Func<Form, bool> wybierzKlienta(string symbol) => okno =>
        {
            // Returns false for any other window so that Okna falls back to its default answer.
            if (!(okno is global::Program.kontrahenci kh)) return false;
            // The row is found by the grid's Symbol column; a missing symbol makes First throw,
            // and Okna cancels the list.
            var wiersz = kh.dgvKH.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Symbol"].Value.ToString() == symbol);
            // The program reads the chosen client from the current cell after the list closes with
            // OK, so selecting the row is enough.
            kh.dgvKH.CurrentCell = wiersz.Cells["Symbol"];
            kh.DialogResult = DialogResult.OK;
            return true;
        };

        /// <summary>The goods list (Towary, here Subiekt GT's goods) answered with the row of the symbol, then the quantity.</summary>
        static Func<Form, bool> wybierzTowar(string symbol, decimal ilosc) => okno =>
        {
            // Adding goods opens two windows in turn: the goods list, answered with the row of the
            // symbol...
            if (okno is global::Program.Towary towary)
            {
                var wiersz = towary.dgvKH.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Symbol"].Value.ToString() == symbol);
                towary.dgvKH.CurrentCell = wiersz.Cells["Symbol"];
                towary.DialogResult = DialogResult.OK;
                return true;
            }
            // ...then the quantity window, where the amount is typed and the window's own save
            // handler closes it.
            if (okno is global::Program.TowarWstaw wstaw)
            {
                // The quantity goes into the ilosc control's Value, so it is subject to that
                // control's own limits.
                wstaw.ilosc.Value = ilosc;
                klik(wstaw, "btZapisz_Click");
                return true;
            }
            return false;
        };
        #endregion

        #region dane
        /// <summary>The host program's tables (stubs/host-schema.sql, as the README says for these modes), batch by batch.</summary>
        static void schematHosta()
        {
            // GO is a client-side batch separator, not T-SQL, so the script is split on lines
            // holding only GO (Multiline makes ^ and $ match per line). Empty batches are skipped.
            // SqlExceptions are ignored, so objects that already exist do not stop later batches
            // on a rerun.
            foreach (string partia in System.Text.RegularExpressions.Regex.Split(File.ReadAllText(Path.Combine(korzen, "stubs", "host-schema.sql")), @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline))
                try { if (partia.Trim() != "") sql(partia); } catch (SqlException) { }
        }

        /// <summary>
        /// The settings the login leaves in the Subiekt GT mode for the module, the program's tables on an empty
        /// database, and the host's tables with a warehouse, VAT rates, two clients, a service and a part.
        /// </summary>
        global::Program.Form1 przygotuj(string modul, string oddzial)
        {
            // The program's views are dropped before its tables; a view that does not exist yet
            // only raises an ignored SqlException.
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            // Every table whose name starts with nex is dropped, so that tabele below creates the
            // program's tables on an empty database and numbering starts at 1.
            foreach (DataRow r in tabela("select name from sys.tables where name like 'nex%'").Rows)
                sql("drop table [" + r[0] + "]");
            // Recreates any host table still missing, before the seed data below is inserted into
            // it.
            schematHosta();
            // Host tables are emptied rather than dropped, so their schema stays as the script
            // made it.
            foreach (string t in new[] { "tw__Towar", "tw_Cena", "tw_Stan", "sl_Magazyn", "sl_StawkaVAT", "kh__Kontrahent" })
                sql("delete from " + t);
            // Only the address rows of type 8 are kept; the client addresses inserted below use
            // type 1.
            sql("delete from adr__Ewid where adr_TypAdresu<>8");
            // Warehouse id 1 with symbol MAG; SubiektMagazynSymbol below points the goods list at
            // it.
            sql("insert into sl_Magazyn (mag_Id,mag_Symbol,mag_Nazwa) values (1,'MAG','Magazyn główny')");
            // VAT id 100 at 23%; positions and bookings are later expected to carry vatid 100.
            sql("insert into sl_StawkaVAT (vat_Id,vat_Symbol,vat_Nazwa,vat_Stawka,vat_CzyWidoczna,vat_PozDomyslna) values (100,'23','23%',23,1,1)");
            string towar = "insert into tw__Towar (tw_Id,tw_Symbol,tw_Nazwa,tw_Opis,tw_Rodzaj,tw_JednMiary,tw_IdVatSp,tw_Zablokowany,tw_Usuniety,tw_PodstKodKresk) values ";
            // Goods 1 is a service (tw_Rodzaj 2) and goods 2 a part (tw_Rodzaj 1) with a barcode;
            // orders store them as U and T.
            sql(towar + "(1,'US-OLEJ','Wymiana oleju','',2,'usł',100,0,0,'')");
            sql(towar + "(2,'TW-FILTR','Filtr oleju','',1,'szt',100,0,0,'5900000000022')");
            // Gross prices in column 1: 123 for the service, 49.2 for the part. SubiektCeny below
            // selects that column, so an order with one service and two parts totals 123 + 2 ×
            // 49.2 = 221.4.
            sql("insert into tw_Cena (tc_IdTowar,tc_CenaNetto0,tc_CenaNetto1,tc_CenaBrutto1) values (1,0,100,123)");
            sql("insert into tw_Cena (tc_IdTowar,tc_CenaNetto0,tc_CenaNetto1,tc_CenaBrutto1) values (2,20,40,49.2)");
            // Ten parts in stock in warehouse 1; the goods list is expected to show this 10.
            sql("insert into tw_Stan (st_TowId,st_MagId,st_Stan,st_StanRez) values (2,1,10,0)");
            // Two clients, ids 10 and 11. Their addresses below link back through adr_IdObiektu
            // with type 1, which is where the windows read name, town and street from.
            sql("insert into kh__Kontrahent (kh_Id,kh_Symbol,kh_Zablokowany,kh_EMail,kh_Uwagi) values (10,'KOWALSKI',0,'jan@example.com','')");
            sql("insert into kh__Kontrahent (kh_Id,kh_Symbol,kh_Zablokowany,kh_EMail,kh_Uwagi) values (11,'NOWAK',0,'anna@example.com','')");
            string adres = "insert into adr__Ewid (adr_Id,adr_IdObiektu,adr_TypAdresu,adr_Symbol,adr_Nazwa,adr_NazwaPelna,adr_NIP,adr_Telefon,adr_Kod,adr_Miejscowosc,adr_Adres,adr_Ulica,adr_NrDomu,adr_NrLokalu) values ";
            sql(adres + "(10,10,1,'KOWALSKI','Jan Kowalski','Jan Kowalski','','600100200','00-001','Warszawa','Prosta 1','Prosta','1','')");
            sql(adres + "(11,11,1,'NOWAK','Anna Nowak','Anna Nowak','5250001234','600300400','30-001','Kraków','Długa 2/3','Długa','2','3')");

            // Settings a login would leave behind: database, SUBIEKT_GT mode in both stores, price
            // column, warehouse, module and branch symbol.
            ustaw("connectString", BAZA);
            ustaw("programWspolpraca", SUBIEKT_GT);
            ustawApp("sqlProgram", SUBIEKT_GT);
            ustaw("SubiektCeny", "tc_CenaBrutto1");
            ustaw("SubiektMagazynSymbol", "MAG");
            ustaw("programWybrany", modul);
            ustaw("programWybranyPrzeznaczenie", "Samochody");
            ustaw("programUzytkownikId", "1");
            // User id 1 with permission level 10 and uprawnieniaWczytaj("1") below give the test
            // user its rights.
            ustaw("programUzytkownikUpr", 10);
            ustaw("programUzytkownikNazwiskoImie", "Administrator");
            // The branch symbol becomes part of full numbers, e.g. 1/WYP/MM/yyyy for the booking
            // module.
            ustaw("ProgramSymbolZlec", oddzial);
            // With these flags false, saving an order does not demand phone, e-mail, counter or
            // handler. No print, web or deposit step runs, and no automatic booking
            // synchronisation starts.
            foreach (string wymuszaj in new[] { "oknoZlecenieTelefonWymuszaj", "oknoZlecenieEmailWymuszaj", "oknoZlecenieLicznikWymuszaj", "oknoZlecenieProwadzacyWymuszaj",
                "oknoZlecenieSerwisZlecenieWwwFtp", "oknoZlecenieSerwisZlecenieWwwPanel", "oknoZlecenieDrukujKlient", "oknoZlecenieDrukujSerwis", "oknoZlecenieZadatekAutomat",
                "OknoTowaryStanyDodatnie", "wypozyczalniaSynchronizacjaAutomat" })
                ustaw(wymuszaj, false);
            // Both goods and services are shown in the goods list, so the service can be picked
            // too.
            ustaw("OknoTowaryTowary", true);
            ustaw("OknoTowaryUslugi", true);
            // Zero minimum margin and rate keep price checks from raising extra windows during
            // saves.
            ustaw("minimalnaMarza", 0);
            ustaw("minimalnaRbg", 0);
            // The main window is never shown. Its private fields stand in for what the login
            // screen would have filled.
            var okno = new global::Program.Form1();
            pole<TextBox>(okno, "textserver").Text = "127.0.0.1";
            pole<TextBox>(okno, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(okno, "textuser").Text = "sa";
            pole<TextBox>(okno, "textpass").Text = "sa";
            pole<CheckBox>(okno, "chkwindows").Checked = false;
            // tabele creates the program's tables dropped above, using the connection fields just
            // filled in.
            wywolaj(okno, "tabele");
            wywolaj(okno, "uprawnieniaWczytaj", "1");
            // Set last so later handlers on this Form1 use the test database; the caller owns the
            // window and disposes it.
            okno.GetType().GetField("polacz", WSZYSTKO).SetValue(okno, BAZA);
            return okno;
        }
        #endregion

        /// <summary>
        /// The order window as ribbonButton24 (new) or zleceniePopraw (edit) opens it, with the steps run in it.
        /// </summary>
        static global::Program.Zlecenie zlecenie(Okna okna, string zlId, Action<global::Program.Zlecenie> kroki)
        {
            // A fresh order window is in add mode unless dodawanie is cleared.
            var z = new global::Program.Zlecenie();
            if (zlId != null)
            {
                // Edit mode: the window loads the order with this id, its header and positions,
                // from the database.
                z.dodawanie = false;
                z.zl_id = zlId;
            }
            // The window is returned after it has closed, so callers can check DialogResult.
            pokaz(okna, z, () => kroki(z));
            return z;
        }

        /// <summary>
        /// Covers the order window in SUBIEKT_GT mode: adding with a client and goods, adding
        /// without positions, editing, and refusing an order without a client.
        /// </summary>
        [Fact]
        public void Zlecenie_KlientITowaryZSubiektaGT_DodajPoprawIOdrzucaBezKlienta()
        {
            // Module SerwisGT with branch SER; the returned Form1 is disposed at the end of the
            // block.
            using (przygotuj("SerwisGT", "SER"))
            using (var okna = new Okna())
            {
                // two orders: Kowalski with a service and two parts of Subiekt GT (the goods list with the stock of the
                // settings' warehouse), Nowak without positions
                object stan = null;
                // First order: client 10, then the service once and the part twice.
                var z = zlecenie(okna, null, o =>
                {
                    // The handler must be set before the click, because the client list opens
                    // modally inside klik.
                    okna.obsluz = wybierzKlienta("KOWALSKI");
                    klik(o, "btOdbiorca_Click");
                    Assert.Equal("Jan Kowalski", pole<Label>(o, "lbNazwa").Text);
                    pole<RichTextBox>(o, "rZgloszenieKlienta").Text = "Stuki w zawieszeniu";
                    // Each pass installs a handler that also records the part's Stan cell while
                    // the goods list is open, then delegates to wybierzTowar.
                    foreach (var pozycja in new[] { Tuple.Create("US-OLEJ", 1m), Tuple.Create("TW-FILTR", 2m) })
                    {
                        okna.obsluz = w =>
                        {
                            if (w is global::Program.Towary t) stan = t.dgvKH.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Symbol"].Value.ToString() == "TW-FILTR").Cells["Stan"].Value;
                            return wybierzTowar(pozycja.Item1, pozycja.Item2)(w);
                        };
                        klik(o, "btTowarDodaj_Click");
                    }
                    // Cleared so later windows fall back to the default answers.
                    okna.obsluz = null;
                    // The message shows the recorded window texts if a pick went wrong.
                    Assert.True(pole<DataGridView>(o, "dgvTowary").Rows.Count == 2, okna.ToString());
                    // the barcode reader finds the part by its code in Subiekt GT; the demo says the option is PRO-only
                    wywolaj(o, "KodKreskowyWstaw", "5900000000022", "");
                    // The tooltip title shows the path that was taken; the unchanged count of 2
                    // confirms no row was added.
                    Assert.Equal("Program w wersji STANDARD", pole<ToolTip>(o, "toolTip1").ToolTipTitle);
                    Assert.Equal(2, pole<DataGridView>(o, "dgvTowary").Rows.Count);
                    klik(o, "btZapisz_Click");
                });
                // The window closed with OK only if the save succeeded.
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
                // The goods list showed 10, the tw_Stan value of warehouse MAG seeded for the
                // part.
                Assert.Equal(10m, Convert.ToDecimal(stan));
                // Second order: client 11 and no positions; an empty order can still be saved.
                z = zlecenie(okna, null, o =>
                {
                    okna.obsluz = wybierzKlienta("NOWAK");
                    klik(o, "btOdbiorca_Click");
                    okna.obsluz = null;
                    klik(o, "btZapisz_Click");
                });
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());

                // Ordered by zl_nr, so row 0 is the first order (client 10) and row 1 the second
                // (client 11).
                var zapisane = tabela("select zl_id,zl_nr,zl_khid,zl_kontrahentSymbol,zl_zgloszenieklienta,zl_wartoscBrutto from nex_wyp_SerZlecenia order by zl_nr");
                Assert.Equal(2, zapisane.Rows.Count);
                Assert.Equal(10L, Convert.ToInt64(zapisane.Rows[0]["zl_khid"]));
                Assert.Equal(11L, Convert.ToInt64(zapisane.Rows[1]["zl_khid"]));
                // 123 for the service plus 2 × 49.2 for the parts.
                Assert.Equal(221.4m, Convert.ToDecimal(zapisane.Rows[0]["zl_wartoscBrutto"]));
                var pozycje = tabela("select zlp_twid,zlp_rodzaj,zlp_ilosc,zlp_vatid,zlp_wartoscBrutto from nex_wyp_SerZleceniaPozycje order by zlp_lp");
                // Sorted by line number: goods 1 stored as U (service), goods 2 as T (part).
                Assert.Equal(new[] { "1:U", "2:T" }, pozycje.Rows.Cast<DataRow>().Select(r => r["zlp_twid"] + ":" + r["zlp_rodzaj"]));
                // Line total for two parts: 2 × 49.2 = 98.4.
                Assert.Equal(98.4m, Convert.ToDecimal(pozycje.Rows[1]["zlp_wartoscBrutto"]));
                Assert.Equal("100", pozycje.Rows[1]["zlp_vatid"].ToString());

                // edit: the header comes with Subiekt GT's client, the positions with its goods, the vehicle's repair
                // history too; one part less, a note
                string id = zapisane.Rows[0]["zl_id"].ToString();
                // A vehicle linked to the first order, so the history button has something to
                // show.
                sql("insert into nex_wyp_pojazdy (poj_id,poj_nrrej,poj_marka,poj_model) values (1,'WX 11111','Skoda','Fabia')");
                sql("update nex_wyp_SerZlecenia set zl_pojid=1 where zl_id=" + id);
                // Editing the first order, opened by id.
                z = zlecenie(okna, id, o =>
                {
                    string[] historia = null;
                    // The history opens in a Drukuj window; the handler reads the symbols of its
                    // non-new rows and cancels it.
                    okna.obsluz = w =>
                    {
                        if (!(w is global::Program.Drukuj d)) return false;
                        historia = d.dgvNaglowek.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["Symbol"].Value.ToString()).ToArray();
                        d.DialogResult = DialogResult.Cancel;
                        return true;
                    };
                    klik(o, "btHistoria_Click");
                    okna.obsluz = null;
                    // The vehicle's history lists both positions of the order.
                    Assert.Equal(new[] { "US-OLEJ", "TW-FILTR" }, historia);
                    Assert.Equal("KOWALSKI", pole<Label>(o, "lbSymbol").Text);
                    Assert.Equal("Jan Kowalski", pole<Label>(o, "lbNazwa").Text);
                    Assert.Contains("Warszawa", pole<Label>(o, "lbMiasto").Text);
                    var towary = pole<DataGridView>(o, "dgvTowary");
                    Assert.Equal(new[] { "US-OLEJ", "TW-FILTR" }, towary.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symbol"].Value.ToString()));
                    // Grid cells hold doubles, hence 1d; the part line drops from 2 to 1.
                    towary.Rows[1].Cells["Ilość"].Value = 1d;
                    pole<TextBox>(o, "textUwagi").Text = "Klient czeka";
                    klik(o, "btZapisz_Click");
                });
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
                // The edit keeps the order's number 1 and its client.
                var poprawione = tabela("select zl_uwagi,zl_nr,zl_khid from nex_wyp_SerZlecenia where zl_id=" + id).Rows[0];
                Assert.Equal("Klient czeka", poprawione["zl_uwagi"]);
                Assert.Equal(1, Convert.ToInt32(poprawione["zl_nr"]));
                // zlp_twid is compared as text, so the id is quoted.
                Assert.Equal(1m, Convert.ToDecimal(wartosc("select zlp_ilosc from nex_wyp_SerZleceniaPozycje where zlp_zlid=" + id + " and zlp_twid='2'")));

                // an order without a client is refused (and the client list opens, here cancelled)
                z = zlecenie(okna, null, o => klik(o, "btZapisz_Click"));
                // Without a client the save shows "Wybierz Klienta" and opens the client list.
                // With no handler set the message box gets OK and the list is cancelled, so the
                // order window stays open and pokaz cancels it.
                Assert.NotEqual(DialogResult.OK, z.DialogResult);
                Assert.Contains(okna.komunikaty, k => k.Contains("Wybierz Klienta"));
                // Still two orders: the refused one was not written.
                Assert.Equal(2, liczba("select count(*) from nex_wyp_SerZlecenia"));
            }
        }

        /// <summary>
        /// Covers the reserve/release action of the optician list: only the warehouse set in the
        /// settings is touched.
        /// </summary>
        [Fact]
        public void ZlecenieOptyk_RezerwacjaTowaruTylkoWMagazynieUstawien()
        {
            // Module Optyk with branch OPT; the Form1 itself holds the optician list and the
            // button.
            using (var okno = przygotuj("Optyk", "OPT"))
            {
                // the part is also held in a second warehouse; the settings' warehouse is the first
                ustaw("SubiektMagazyn", "1");
                // A second warehouse with five parts; its reserved stock must stay 0.
                sql("insert into sl_Magazyn (mag_Id,mag_Symbol,mag_Nazwa) values (2,'SKL','Sklep')");
                sql("insert into tw_Stan (st_TowId,st_MagId,st_Stan,st_StanRez) values (2,2,5,0)");
                // an optician order of two parts
                sql("insert into nex_wyp_SerZlecenia (zl_id,zl_nr,zl_nrpelny,zl_nrroz,zl_khid,zl_status,zl_przeznaczenie,zl_program,zl_dokid,zl_del) values (5,1,'1/OPT','OPT',10,1,'Samochody','Optyk',0,0)");
                // One line of two units of goods 2, so reserving adds 2 to st_StanRez.
                sql("insert into nex_wyp_SerZleceniaPozycje (zlp_id,zlp_zlid,zlp_lp,zlp_twid,zlp_rodzaj,zlp_Symbol,zlp_Nazwa,zlp_ilosc,zlp_cenaNetto,zlp_cenaBrutto,zlp_rabat,zlp_vatid) values (51,5,1,2,'T','TW-FILTR','Filtr oleju',2,40,49.2,0,100)");
                // Rezerwuj / Odrezerwuj on the order selected in the optician list: the reserved stock per warehouse
                Func<string> rezerwuj = () =>
                {
                    // A one-row table with just zl_id stands in for the optician list's data; the
                    // button reads the id from the current row.
                    var zlecenia = new DataTable();
                    zlecenia.Columns.Add("zl_id");
                    zlecenia.Rows.Add("5");
                    var lista = pole<DataGridView>(okno, "dgvOptyk");
                    lista.DataSource = zlecenia;
                    lista.CurrentCell = lista.Rows[0].Cells["zl_id"];
                    // The same button reserves on the first click and releases on the second; the
                    // result reads back reserved stock per warehouse as "warehouse:amount".
                    klik(okno, "ribbonButton164_Click");
                    return string.Join(",", tabela("select st_MagId,st_StanRez from tw_Stan where st_TowId=2 order by st_MagId").Rows.Cast<DataRow>().Select(r => r[0] + ":" + Convert.ToDecimal(r[1]).ToString("0")));
                };
                // only the settings' warehouse gets the two parts reserved, and the release takes them back there
                Assert.Equal("1:2,2:0", rezerwuj());
                // After the first click the order is marked R.
                Assert.Equal("R", wartosc("select zl_rezerwacja from nex_wyp_SerZlecenia where zl_id=5"));
                // The second click returns warehouse 1's reservation to 0.
                Assert.Equal("1:0,2:0", rezerwuj());
            }
        }

        /// <summary>
        /// The document window as ribbonButton47 (new FV) or ribbonButton63 (Popraw, and Powiel dokument with
        /// PowielaniePozycji) opens it, with the steps run in it.
        /// </summary>
        static global::Program.fv dokument(Okna okna, string dokId, Action<global::Program.fv> kroki)
        {
            // Without an id the window becomes a new invoice: document type 10 titled "Faktura
            // VAT".
            var f = new global::Program.fv();
            if (dokId == null)
            {
                f.dok_typ = "10";
                f.Text = f.lbDokument.Text = "Faktura VAT";
            }
            else
            {
                // With an id the window opens that document; whether saving edits or copies it
                // depends on PowielaniePozycji.
                f.dodawanie = false;
                f.dok_id = dokId;
            }
            pokaz(okna, f, () => kroki(f));
            return f;
        }

        /// <summary>
        /// Covers the sales window in SUBIEKT_GT mode: new invoice, correction and copy.
        /// </summary>
        [Fact]
        public void Sprzedaz_KlientITowaryZSubiektaGT_DodajPoprawIPowiel()
        {
            using (przygotuj("SerwisGT", "SER"))
            using (var okna = new Okna())
            {
                // Turned off so the client comes only from the pick below.
                ustaw("OknoSprzedazFVAutomatOdbiorca", false);
                // a new invoice: Subiekt GT's client, two pieces of its part
                var f = dokument(okna, null, o =>
                {
                    // Client 10, then two parts through the goods list and quantity window.
                    okna.obsluz = wybierzKlienta("KOWALSKI");
                    klik(o, "btOdbiorca_Click");
                    okna.obsluz = wybierzTowar("TW-FILTR", 2);
                    klik(o, "btTowarDodaj_Click");
                    okna.obsluz = null;
                    klik(o, "btZapisz_Click");
                });
                Assert.True(f.DialogResult == DialogResult.OK, okna.ToString());
                // The only document so far; its id drives the next two steps.
                string id = wartosc("select dok_id from nex_wyp_dokumenty").ToString();

                // Popraw: the header with Subiekt GT's client, the line with its goods; one part less
                f = dokument(okna, id, o =>
                {
                    // The header is rebuilt from the host's client tables: symbol, name and
                    // "postcode town".
                    Assert.Equal("KOWALSKI", pole<Label>(o, "lbSymbol").Text);
                    Assert.Equal("Jan Kowalski", pole<Label>(o, "lbNazwa").Text);
                    Assert.Equal("00-001 Warszawa", pole<Label>(o, "lbMiasto").Text);
                    var towary = pole<DataGridView>(o, "dgvTowary");
                    Assert.Equal(new[] { "TW-FILTR" }, towary.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symbol"].Value.ToString()));
                    // One part instead of two.
                    towary.Rows[0].Cells["Ilość"].Value = 1d;
                    klik(o, "btZapisz_Click");
                });
                Assert.True(f.DialogResult == DialogResult.OK, okna.ToString());
                // The document's only line now holds quantity 1.
                Assert.Equal(1m, Convert.ToDecimal(wartosc("select dokp_ilosc from nex_wyp_dokumentyPozycje where dokp_dokid=" + id)));

                // Powiel dokument: a second invoice with the client and the line of the first
                ustaw("PowielaniePozycji", true);
                // Opening the first document and saving it again, with PowielaniePozycji set,
                // writes a second document.
                f = dokument(okna, id, o => klik(o, "btZapisz_Click"));
                Assert.True(f.DialogResult == DialogResult.OK, okna.ToString());
                // The copy is any document other than the first, joined with its lines.
                var kopia = tabela("select dok_khid,dokp_twid,dokp_ilosc from nex_wyp_dokumenty inner join nex_wyp_dokumentyPozycje on dokp_dokid=dok_id where dok_id<>" + id);
                // Single fails unless the copy has exactly one line. Client 10, goods 2 and the
                // corrected quantity 1 give "10,2,1".
                Assert.Equal("10,2,1", kopia.Rows.Cast<DataRow>().Select(r => r[0] + "," + r[1] + "," + Convert.ToDecimal(r[2]).ToString("0")).Single());
            }
        }

        /// <summary>
        /// A booking as cmdNew1_Click opens it from a selected calendar range (car, from, to); the client is chosen in
        /// the client list (btOdbiorca), here Subiekt GT's clients.
        /// </summary>
        static global::Program.Rezerwacja nowaRezerwacja(Okna okna, string pojazd, DateTime od, DateTime doDnia, string klient)
        {
            // Fills the fields a calendar selection would. Hours go as text like "10.00", and
            // pickup takes the end date and hour.
            var rez = new global::Program.Rezerwacja();
            rez.rez_pojID = pojazd;
            rez.dtRezOd.Value = od;
            rez.dtKalOdG.Text = od.ToString("HH") + ".00";
            rez.dtKalDoG.Text = doDnia.ToString("HH") + ".00";
            rez.dtRezDo.Value = doDnia;
            rez.dtRezOdbior.Value = rez.dtRezDo.Value;
            rez.dtKalDoGOdbior.Text = rez.dtKalDoG.Text;
            // Shown without a modal loop, so the test can go on at once. Only the client list,
            // which does open modally, is answered by Okna.
            rez.Show();
            okna.obsluz = wybierzKlienta(klient);
            klik(rez, "btOdbiorca_Click");
            okna.obsluz = null;
            // Returned still open; callers dispose it.
            return rez;
        }

        /// <summary>
        /// E.g. dzien(1, 10) is tomorrow at 10:00.
        /// </summary>
        static DateTime dzien(int dni, int godzina) => DateTime.Today.AddDays(dni).AddHours(godzina);

        /// <summary>
        /// Covers bookings in SUBIEKT_GT mode: two saved, an overlapping one refused, a saved one
        /// reopened.
        /// </summary>
        [Fact]
        public void Rezerwacja_KlienciZSubiektaGT_DodajDwieIOdrzucaNakladajaca()
        {
            // Booking module with branch WYP.
            using (przygotuj("Wypożyczalnia", "WYP"))
            using (var okna = new Okna())
            {
                // the booking's VAT rate is one of Subiekt GT's (sl_StawkaVAT)
                ustaw("vatWypozyczalnia", "100");
                // The day view of the bookings table is set before the windows open.
                ustaw("tabelaRezerwacjeTypLista", "Widok dni");
                // Vehicles need every listed column filled; the inspection dates and zero counter
                // keep them in the past.
                string pojazd = "insert into nex_wyp_pojazdy (poj_id,poj_Aktywny,poj_aktywnyWyposazenie,poj_przeznaczenie,poj_symbol,poj_marka,poj_model,poj_nrrej,poj_rodzaj,poj_nadwozie,poj_pojemnosc,poj_dtprodukcja,poj_paliwo,poj_osob,poj_opis,poj_oddzial,poj_grupaCenowa,poj_priorytet," +
                    "poj_cenanetto,poj_cenaBrutto,poj_cenanettoGodz,poj_cenaBruttoGodz,poj_cenaNettoMiesiac,poj_cenaBruttoMiesiac,poj_kaucja,poj_zbiornik,poj_ubezpieczenie,poj_kolejnyprzegladTechniczny,poj_kolejnyprzegladOkresowy,poj_kolejnyprzegladOkresowyLicznik) values ";
                sql(pojazd + "(1,1,0,'Samochody','AUTO1','Skoda','Fabia','WX 11111','Osobowy','Hatchback','1400','2019','Benzyna','5','','Dowolny','A',1,100,123,10,12.3,2000,2460,500,45,'1999-01-01','1999-01-01','1999-01-01',0)");
                sql(pojazd + "(2,1,0,'Samochody','AUTO2','Opel','Astra','WX 22222','Osobowy','Kombi','1600','2020','Diesel','5','','Dowolny','A',2,150,184.5,15,18.45,3000,3690,800,50,'1999-01-01','1999-01-01','1999-01-01',0)");

                // two bookings: car 1 for Kowalski from day 1 to 4, car 2 for Nowak from day 2 to 3
                using (var rez = nowaRezerwacja(okna, "1", dzien(1, 10), dzien(4, 10), "KOWALSKI"))
                {
                    // Client 10's name and VAT symbol 23, taken from VAT id 100, are shown before
                    // saving.
                    Assert.Equal("Jan Kowalski", pole<Label>(rez, "lbNazwa").Text);
                    Assert.Equal("23", pole<ComboBox>(rez, "cbVat").Text);
                    klik(rez, "btZapisz_Click");
                }
                // Car 2 for client 11, days 2 to 3; it overlaps nothing, since it is another car.
                using (var rez = nowaRezerwacja(okna, "2", dzien(2, 9), dzien(3, 9), "NOWAK"))
                    klik(rez, "btZapisz_Click");
                // Ordered by id: the first booking is id 1 and the second id 2.
                var zapisane = tabela("select rez_id,rez_pojazd,rez_platnikid,rez_vatid,rez_nrpelny from nex_wyp__rezerwacje order by rez_id");
                Assert.True(zapisane.Rows.Count == 2, okna.ToString());
                // Booking 1 is car 1, payer 10 and VAT id 100.
                Assert.Equal("1,1,10,100", zapisane.Rows[0]["rez_id"] + "," + zapisane.Rows[0]["rez_pojazd"] + "," + zapisane.Rows[0]["rez_platnikid"] + "," + zapisane.Rows[0]["rez_vatid"]);
                // Booking 2 is car 2 and payer 11.
                Assert.Equal("2,2,11", zapisane.Rows[1]["rez_id"] + "," + zapisane.Rows[1]["rez_pojazd"] + "," + zapisane.Rows[1]["rez_platnikid"]);
                // Number 1, branch WYP, then month and year. The quoted slash stays a slash
                // whatever date separator the culture uses.
                Assert.Equal("1/WYP/" + DateTime.Today.ToString("MM'/'yyyy"), zapisane.Rows[0]["rez_nrpelny"]);

                // car 1 is taken from day 1 to day 4: a booking inside that period is refused
                using (var rez = nowaRezerwacja(okna, "1", dzien(2, 10), dzien(5, 10), "NOWAK"))
                {
                    // Car 1 from day 2 to 5 overlaps booking 1's days 1 to 4, so the save is
                    // refused and the window stays open.
                    klik(rez, "btZapisz_Click");
                    Assert.NotEqual(DialogResult.OK, rez.DialogResult);
                }
                // The refusal text names the booking that holds the period.
                Assert.Contains(okna.komunikaty, k => k.Contains("Termin zajęty przez rezerwację nr: 1"));
                // The refused booking was not written.
                Assert.Equal(2, liczba("select count(*) from nex_wyp__rezerwacje"));

                // opened again, the booking shows its client from Subiekt GT (kh__Kontrahent, adr__Ewid)
                var otwarta = new global::Program.Rezerwacja { dodawanie = false, rez_nr = "2" };
                using (otwarta)
                {
                    // Show runs Load, which fills the client labels from the host tables.
                    otwarta.Show();
                    Assert.Equal("NOWAK", pole<Label>(otwarta, "lbSymbol").Text);
                    Assert.Equal("Anna Nowak", pole<Label>(otwarta, "lbNazwa").Text);
                    // Town line "postcode town"; the street label shows adr_Adres as stored.
                    Assert.Equal("30-001 Kraków", pole<Label>(otwarta, "lbMiasto").Text);
                    Assert.Equal("Długa 2/3", pole<Label>(otwarta, "lbUlica").Text);
                }
            }
        }

        /// <summary>
        /// Covers the order window in NEXO mode: client and goods come from ModelDanychContainer
        /// tables.
        /// </summary>
        [Fact]
        public void Nexo_KlienciITowaryZNexo_ZlecenieZapisaneIOtwarte()
        {
            // przygotuj seeds SUBIEKT_GT mode first; the lines below switch both settings stores
            // to NEXO.
            using (var okno = przygotuj("SerwisGT", "SER"))
            using (var okna = new Okna())
            {
                // the settings of the nexo mode (warehouse and price list of host-schema.sql) and nexo's client and goods
                ustaw("programWspolpraca", NEXO);
                // The application-level mode must change too.
                ustawApp("sqlProgram", NEXO);
                // The warehouse is given by id; StanyMagazynowe below uses Magazyn_Id 1.
                ustaw("SubiektMagazyn", "1");
                // Price list 1, matching Cennik_Id of the price rows below.
                ustaw("SubiektCeny", "1");
                foreach (string t in new[] { "Podmioty where Id=10", "Osoby", "Adresy_AdresPodmiotu", "AdresySzczegoly", "Asortymenty", "JednostkiMiar", "JednostkiMiarAsortymentow", "StawkiVat", "PozycjeCennika", "StanyMagazynowe" })
                    sql("delete from ModelDanychContainer." + t);
                // Client 10 as a person, with first and last name in Osoby and an address linked
                // through Adresy_AdresPodmiotu and AdresySzczegoly.
                sql("insert into ModelDanychContainer.Podmioty (Id,NIP,NazwaSkrocona,Sygnatura_PelnaSygnatura,Telefon,__MdmDiscriminator__) values (10,'','Jan Kowalski','KOWALSKI','600100200','Osoba')");
                sql("insert into ModelDanychContainer.Osoby (Id,Podmiot_Id,Imie,Nazwisko) values (1,10,'Jan','Kowalski')");
                sql("insert into ModelDanychContainer.Adresy_AdresPodmiotu (Id,Podmiot_Id,PodmiotAdresuPodstawowego_Id) values (1,10,10)");
                sql("insert into ModelDanychContainer.AdresySzczegoly (Adres_Id,Ulica,NrDomu,NrLokalu,KodPocztowy,Miejscowosc) values (1,'Prosta','1','','00-001','Warszawa')");
                // VAT id 100 again; here the rate is stored as the fraction 0.23.
                sql("insert into ModelDanychContainer.StawkiVat (Id,Symbol,Stawka,NumerPorzadkowy) values (100,'23',0.23,1)");
                sql("insert into ModelDanychContainer.JednostkiMiar (Id,Symbol) values (1,'szt.')");
                // The same two goods symbols as in the other mode, each with unit id 1 and VAT id
                // 100.
                sql("insert into ModelDanychContainer.Asortymenty (Id,Symbol,Nazwa,Opis,Rodzaj_Id,StawkaVatSprzedaz_Id) values (1,'US-OLEJ','Wymiana oleju','',1,100)");
                sql("insert into ModelDanychContainer.Asortymenty (Id,Symbol,Nazwa,Opis,Rodzaj_Id,StawkaVatSprzedaz_Id) values (2,'TW-FILTR','Filtr oleju','',2,100)");
                sql("insert into ModelDanychContainer.JednostkiMiarAsortymentow (Id,Asortyment_Id,AsortymentPodstawowej_Id,AsortymentSprzedazy_Id,JednostkaMiary_Id) values (1,1,1,1,1)");
                sql("insert into ModelDanychContainer.JednostkiMiarAsortymentow (Id,Asortyment_Id,AsortymentPodstawowej_Id,AsortymentSprzedazy_Id,JednostkaMiary_Id) values (2,2,2,2,1)");
                // Gross prices 123 and 49.2 in price list 1.
                sql("insert into ModelDanychContainer.PozycjeCennika (Asortyment_Id,Cennik_Id,CenaBazowa,CenaNetto,CenaBrutto,CenaKalkulacyjna) values (1,1,100,100,123,0)");
                sql("insert into ModelDanychContainer.PozycjeCennika (Asortyment_Id,Cennik_Id,CenaBazowa,CenaNetto,CenaBrutto,CenaKalkulacyjna) values (2,1,40,40,49.2,20)");
                // Ten parts available in warehouse 1.
                sql("insert into ModelDanychContainer.StanyMagazynowe (Asortyment_Id,Magazyn_Id,IloscDostepna,IloscZarezerwowanaIlosciowo) values (2,1,10,0)");

                // a new order: the client from nexo's client list, a service and a part from its goods list (with the part's stock)
                string stan = null;
                // New order: client 10, then one of each goods item.
                var z = zlecenie(okna, null, o =>
                {
                    okna.obsluz = wybierzKlienta("KOWALSKI");
                    klik(o, "btOdbiorca_Click");
                    Assert.Equal("Jan Kowalski", pole<Label>(o, "lbNazwa").Text);
                    foreach (var pozycja in new[] { "US-OLEJ", "TW-FILTR" })
                    {
                        okna.obsluz = w =>
                        {
                            // The nexo goods list has a combined stock column; its text is
                            // recorded for the assertion after the window closes.
                            if (w is global::Program.Towary t) stan = t.dgvKH.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Symbol"].Value.ToString() == "TW-FILTR").Cells["Stan/(Dostępne)"].Value.ToString();
                            return wybierzTowar(pozycja, 1)(w);
                        };
                        klik(o, "btTowarDodaj_Click");
                    }
                    okna.obsluz = null;
                    klik(o, "btZapisz_Click");
                });
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
                // Ten available parts are shown as "10.000/(10.000)".
                Assert.Equal("10.000/(10.000)", stan);

                // opened again: the client and the positions come from nexo's tables
                string id = wartosc("select zl_id from nex_wyp_SerZlecenia").ToString();
                // Reopened by id: header and positions must resolve through the nexo tables.
                zlecenie(okna, id, o =>
                {
                    Assert.Equal("KOWALSKI", pole<Label>(o, "lbSymbol").Text);
                    Assert.Equal("Jan Kowalski", pole<Label>(o, "lbNazwa").Text);
                    Assert.Contains("Warszawa", pole<Label>(o, "lbMiasto").Text);
                    Assert.Equal(new[] { "US-OLEJ", "TW-FILTR" }, pole<DataGridView>(o, "dgvTowary").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symbol"].Value.ToString()));
                });
            }
        }

        /// <summary>
        /// Covers the settings screen: saving in either mode stores the warehouse symbol and the
        /// price choice.
        /// </summary>
        [Fact]
        public void Ustawienia_TrybGtINexo_ZapisaneNaSchemacieHosta()
        {
            // the host's tables as host-schema.sql alone makes them
            foreach (string t in new[] { "tw_Parametr", "sl_Magazyn", "ModelDanychContainer.Magazyny", "ModelDanychContainer.Cenniki", "ModelDanychContainer.JednostkiOrganizacyjne" })
                try { sql("drop table " + t); } catch (SqlException) { }
            // Tables dropped just above are recreated by the script with its own contents.
            schematHosta();
            // Re-setting each current value does not change it; it records the original, so
            // Dispose restores what the save overwrites.
            foreach (string u in new[] { "programWspolpraca", "programWspolpracaNavireo", "SubiektMagazyn", "SubiektMagazynSymbol", "SubiektOddzial", "SubiektOdzialSymbol", "SubiektCeny", "ProgramSymbolZlec", "SubiektUruchamianie", "SubiektMiejsceWystawianiaDokumentow" })
                ustaw(u, ustawieniaTyp.GetProperty(u).GetValue(ustawienia));
            // Same for the connection and mode entries of the application store.
            foreach (string u in new[] { "sqlSerwer", "sqlLogowanie", "sqlUser", "sqlPass", "sqlBaza", "sqlProgram" })
                ustawApp(u, global::Program.AppSettingManager.GetApplicationSettingActual(u));
            // Presumably needed for the settings save to go through; its value is restored by
            // Dispose like the rest.
            ustaw("lic_zgoda", true);
            // Each mode pairs its name with the price setting it is expected to save: a column
            // name for SUBIEKT_GT, a price list id for NEXO.
            foreach (var tryb in new[] { Tuple.Create(SUBIEKT_GT, "tc_cenabrutto1"), Tuple.Create(NEXO, "1") })
                using (var okno = new global::Program.Form1())
                using (var okna = new Okna())
                {
                    // Connection fields as a user would type them; the mode combo then loads the
                    // lists below from the database.
                    pole<TextBox>(okno, "textserver").Text = "127.0.0.1";
                    pole<TextBox>(okno, "textbaza").Text = BAZA_NAZWA;
                    pole<TextBox>(okno, "textuser").Text = "sa";
                    pole<TextBox>(okno, "textpass").Text = "sa";
                    pole<CheckBox>(okno, "chkwindows").Checked = false;
                    var wspolpraca = pole<ComboBox>(okno, "cbWspolpraca");
                    // The mode is picked by its exact text.
                    wspolpraca.SelectedIndex = wspolpraca.Items.IndexOf(tryb.Item1);
                    // The first entry of branch, warehouse and price lists.
                    foreach (string lista in new[] { "cbOdzial", "cbMagazyn", "cbCeny" })
                        pole<ComboBox>(okno, lista).SelectedIndex = 0;
                    pole<TextBox>(okno, "textSymbolZlec").Text = "SER";
                    // The save's only message asks for a restart. tekstOkna appends the empty
                    // caption after a space, hence the trailing space.
                    klik(okno, "btZapisz_Click");
                    Assert.Equal(new[] { "Uruchom ponownie program " }, okna.komunikaty);
                    Assert.Equal(tryb.Item1, ustawieniaTyp.GetProperty("programWspolpraca").GetValue(ustawienia));
                    // The first warehouse entry is expected to carry symbol MAG in both modes.
                    Assert.Equal("MAG", ustawieniaTyp.GetProperty("SubiektMagazynSymbol").GetValue(ustawienia));
                    Assert.Equal(tryb.Item2, ustawieniaTyp.GetProperty("SubiektCeny").GetValue(ustawienia));
                }
        }
    }
}
