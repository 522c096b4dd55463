/*
 * Drives the main program's Form1 and logowanie forms in-process through reflection. It covers
 * first-start settings, connection test, server search, saving settings, table creation, login,
 * module choice and the exit command, all against a local SQL Server database that a shell script
 * prepares. The static constructor runs that script once, before any test. Each test instance
 * snapshots the six application-level SQL settings and Dispose writes them back. Private fields
 * and handlers are reached by name through pole, wywolaj and klik. zDialogami runs an action while
 * a timer answers every modal window, returning what it saw in order.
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

namespace Tests
{
    /// <summary>
    /// The start of the main program as Program.exe runs it: the first start with no settings
    /// (UstawieniaOdczyt, UstawieniaDanePodstawowe, btTest, btZapisz), then Form1_Load on the saved
    /// settings through the SQL Server stand-in (stubs/db.sh): tables, login (logowanie), the chosen
    /// module's tab and list, and Zakończ. Modal windows are answered by a timer, as the user would.
    /// </summary>
    public class StartTests : IDisposable
    {
        const string BAZA_NAZWA = "start_testy";
        /// <summary>
        /// Used by the tests' own queries (wartosc, sql, bazaPusta) and, in one test, handed to the
        /// program as connectString; its Initial Catalog is BAZA_NAZWA, the same name polaczenie
        /// and ustawieniaZapisane give the program.
        /// </summary>
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        const string SAMODZIELNY = "Tryb samodzielny VeldaniaNEX";
        const string SUBIEKT_GT = "Subiekt GT lub Rewizor GT";
        /// <summary>
        /// Two directories above the test output directory, from which the stubs folder is read;
        /// this depends on the output directory sitting exactly two levels below that root.
        /// </summary>
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
        /// <summary>
        /// Exactly the names ustawieniaZapisane writes through ustawAplikacji; settings changed
        /// through ustaw are not in this list and are not restored.
        /// </summary>
        static readonly string[] ustawieniaSql = { "sqlSerwer", "sqlLogowanie", "sqlUser", "sqlPass", "sqlBaza", "sqlProgram" };
        readonly Dictionary<string, string> ustawieniaPrzed = new Dictionary<string, string>();

        static StartTests()
        {
            // The script runs in the current console without a shell window; a nonzero exit fails
            // type initialization, so every test in the class then fails.
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, "stubs/db.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        public StartTests()
        {
            // xUnit builds a new instance per test, so every test runs the program's code on this
            // thread with Polish culture rules for formatting and parsing.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            // the server settings are the test host's own (isolated storage): other tests get theirs back
            foreach (string nazwa in ustawieniaSql) ustawieniaPrzed[nazwa] = ustawienieAplikacji(nazwa);
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test, passed or failed, so application settings
            // overwritten by a test never leak into the next one.
            foreach (var u in ustawieniaPrzed) ustawAplikacji(u.Key, u.Value);
        }

        #region pomocnicze
        static readonly Assembly program = typeof(global::Program.Form1).Assembly;
        static readonly Type ustawieniaTyp = program.GetType("Program.Properties.Settings");
        /// <summary>
        /// Read anew on every call through the static Default property, so ustawienie and ustaw
        /// always act on the same shared settings object.
        /// </summary>
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        static object ustawienie(string nazwa) => ustawieniaTyp.GetProperty(nazwa).GetValue(ustawienia);
        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(ustawienia, wartosc);
        /// <summary>
        /// Application-level values (server, login mode, user, password, database, mode) go through
        /// AppSettingManager, not through the Settings class.
        /// </summary>
        static string ustawienieAplikacji(string nazwa) => global::Program.AppSettingManager.GetApplicationSettingActual(nazwa);
        static void ustawAplikacji(string nazwa, string wartosc) => global::Program.AppSettingManager.SetApplicattionSettingActual(nazwa, wartosc);

        const BindingFlags WSZYSTKO = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Finds instance fields, public or not; a misspelt name makes GetField return null, so the
        /// test fails with a NullReferenceException here.
        /// </summary>
        static T pole<T>(object o, string nazwa) => (T)o.GetType().GetField(nazwa, WSZYSTKO).GetValue(o);
        /// <summary>
        /// Matches on name and parameter count only: zero matches or two overloads with the same
        /// count make Single throw.
        /// </summary>
        static object wywolaj(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethods(WSZYSTKO).Single(m => m.Name == metoda && m.GetParameters().Length == argumenty.Length).Invoke(o, argumenty);
        /// <summary>
        /// Calls an event handler with a null sender, so only handlers that ignore sender work this
        /// way.
        /// </summary>
        static void klik(object o, string metoda) => wywolaj(o, metoda, null, EventArgs.Empty);

        static object wartosc(string polecenie)
        {
            // A fresh connection per call; the scalar is the first column of the first row, or
            // null when there are no rows.
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                return new SqlCommand(polecenie, c).ExecuteScalar();
            }
        }

        static void sql(string polecenie)
        {
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                new SqlCommand(polecenie, c).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the action; each modal window that opens meanwhile is answered once: a message box is
        /// recorded (its text) and closed with OK, any other window is recorded ([Name]) and handed to
        /// obsluz, or closed with Cancel when there is none.
        /// </summary>
        static List<string> zDialogami(Action akcja, Action<Form> obsluz = null)
        {
            var komunikaty = new List<string>();
            // A dialog that stays open over several ticks is recorded and answered only once.
            var obsluzone = new HashSet<Form>();
            // A Windows Forms timer ticks on this thread's message loop, so it fires only while
            // akcja pumps messages, for example inside ShowDialog or Application.DoEvents.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Copied to a list because answering a dialog can close it and change
                    // OpenForms during the loop.
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible).ToList())
                    {
                        if (!obsluzone.Add(okno)) continue;
                        // Message boxes are told apart by a private msgbox_text field; any other
                        // modal form is recorded by name, for example "[logowanie]".
                        FieldInfo tekst = okno.GetType().GetField("msgbox_text", WSZYSTKO);
                        komunikaty.Add(tekst != null ? (string)tekst.GetValue(okno) : "[" + okno.Name + "]");
                        // When obsluz is given, closing the dialog is its job; nothing else sets
                        // DialogResult for it.
                        if (tekst == null && obsluz != null) obsluz(okno);
                        else okno.DialogResult = tekst != null ? DialogResult.OK : DialogResult.Cancel;
                    }
                };
                timer.Start();
                // Runs synchronously; the timer is disposed on return, so a dialog opened
                // afterwards is not answered.
                akcja();
            }
            return komunikaty;
        }

        /// <summary>An empty database: the program's views and tables of an earlier run are dropped.</summary>
        static void bazaPusta()
        {
            // Dropping a view that does not exist raises SqlException, which is ignored so an
            // already empty database passes.
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            var tabele = new DataTable();
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                // Only tables whose names start with nex are dropped; the names are bracketed when
                // dropped below.
                new SqlDataAdapter("select name from sys.tables where name like 'nex%'", c).Fill(tabele);
            }
            foreach (DataRow r in tabele.Rows)
                sql("drop table [" + r[0] + "]");
        }

        /// <summary>The server fields of the settings panel filled as the user fills them for the test database.</summary>
        static void polaczenie(global::Program.Form1 okno, string serwer = "127.0.0.1")
        {
            // The controls are set directly, as the values a user would type or tick.
            pole<TextBox>(okno, "textserver").Text = serwer;
            pole<CheckBox>(okno, "chkwindows").Checked = false;
            pole<TextBox>(okno, "textuser").Text = "sa";
            pole<TextBox>(okno, "textpass").Text = "sa";
            pole<TextBox>(okno, "textbaza").Text = BAZA_NAZWA;
        }

        /// <summary>The settings btZapisz leaves for the test database (standalone mode).</summary>
        static void ustawieniaZapisane()
        {
            // The same values btZapisz saves for these fields, as UstawieniaZostajaNaNastepnyStart
            // checks.
            ustawAplikacji("sqlSerwer", "127.0.0.1");
            ustawAplikacji("sqlLogowanie", "False");
            ustawAplikacji("sqlUser", "sa");
            ustawAplikacji("sqlPass", "sa");
            ustawAplikacji("sqlBaza", BAZA_NAZWA);
            ustawAplikacji("sqlProgram", SAMODZIELNY);
            // These user settings are not restored by Dispose, so every test relying on them calls
            // this method first.
            ustaw("programWspolpraca", SAMODZIELNY);
            ustaw("ProgramSymbolZlec", "SER");
            ustaw("lic_zgoda", true);
            ustaw("tabelaRezerwacjeTypLista", "Lista rezerwacji");
        }

        /// <summary>Logs in at the login dialog the way the user does: user, password, module, purpose, Zaloguj.</summary>
        static Action<Form> zaloguj(string modul, string przeznaczenie = "Samochody") => okno =>
        {
            var log = (global::Program.logowanie)okno;
            // First user with an empty password; LogowanieOdrzucaZleHasloIZapisujeWybor sets user
            // 1's password back to empty so this keeps working.
            log.cbUzytkownik.SelectedIndex = 0;
            log.textHaslo.Text = "";
            log.cbProgram.Text = modul;
            log.cbPrzeznaczenie.Text = przeznaczenie;
            // Runs inside the timer tick while the login dialog's ShowDialog pumps messages, so
            // the dialog sees the click as the user's.
            klik(log, "btZaloguj_Click");
        };

        /// <summary>Program.exe's start on the saved settings: Form1 shown, so Form1_Load runs with its login.</summary>
        static global::Program.Form1 start(List<string> komunikaty, Action<Form> logowanie)
        {
            var okno = new global::Program.Form1();
            // Show raises Form1_Load, which opens the login dialog modally; DoEvents then handles
            // what is left in the queue. The caller owns the returned form and must close and
            // dispose it.
            komunikaty.AddRange(zDialogami(() => { okno.Show(); Application.DoEvents(); }, logowanie));
            return okno;
        }
        #endregion

        [Fact]
        public void PierwszyStartPytaOSerwerIBaze()
        {
            // Empty server and database make UstawieniaOdczyt take the first-start path.
            ustawAplikacji("sqlSerwer", "");
            ustawAplikacji("sqlBaza", "");
            using (var okno = new global::Program.Form1())
            {
                // "Baza na tym komputerze"
                var komunikaty = zDialogami(() => wywolaj(okno, "UstawieniaOdczyt"), d => klik(d, "btLokalna_Click"));
                // First the message about the empty server field, then the settings dialog
                // answered with the local-database choice.
                Assert.Equal(new[] { "Wypełnij pole ''serwer'' w zakładce ustawienia", "[UstawieniaDanePodstawowe]" }, komunikaty);
                Assert.Equal("(local)\\ACOMNEX", pole<TextBox>(okno, "textserver").Text);
                Assert.Equal("sa", pole<TextBox>(okno, "textuser").Text);
                Assert.Equal("VeldaniaNEX", pole<TextBox>(okno, "textbaza").Text);
                Assert.False(pole<bool>(okno, "polaczono"));

                // the online demo database
                zDialogami(() => wywolaj(okno, "UstawieniaOdczyt"), d => klik(d, "btOnline_Click"));
                Assert.Equal("_nex_VeldaniaNEXdemo", pole<TextBox>(okno, "textbaza").Text);
                Assert.Equal("user", pole<TextBox>(okno, "textuser").Text);
            }
        }

        [Fact]
        public void TestPolaczeniaPokazujeSukcesLubBladSerwera()
        {
            using (var okno = new global::Program.Form1())
            {
                polaczenie(okno);
                // Only the success message box appears, and the timer closes it with OK.
                Assert.Equal(new[] { "Połączenie do serwera SQL zakończone sukcesem!" }, zDialogami(() => klik(okno, "btTest_Click")));

                // nothing listens on port 1: the client's error is shown
                polaczenie(okno, "127.0.0.1,1");
                // Single also asserts that exactly one message appeared.
                var blad = zDialogami(() => klik(okno, "btTest_Click")).Single();
                Assert.StartsWith("Błąd połączenia ...", blad);
                Assert.True(blad.Length > "Błąd połączenia ...".Length);
            }
        }

        [Fact]
        public void WyszukajSerwerZnajdujeSerwerWSieci()
        {
            using (var okno = new global::Program.Form1())
            {
                polaczenie(okno, "");
                // The result is discarded; the query only fails the test early when the database
                // cannot be reached.
                wartosc("select 1");
                var bazy = new List<string>();
                // Wyszukaj serwer: "Szukaj w sieci" (the stand-in answers as SQL Server Browser on UDP 1434), the server
                // found chosen, "Pokaż bazy" (from the window's own loop, so that its messages are answered)
                var komunikaty = zDialogami(() => wywolaj(okno, "liWyszukajSerwer_LinkClicked", null, null), d => d.BeginInvoke((Action)(() =>
                {
                    klik(d, "btSzukaj_Click");
                    pole<ListBox>(d, "lbSerwery").SelectedItem = "127.0.0.1";
                    klik(d, "btBazy_Click");
                    bazy.AddRange(pole<ListBox>(d, "lbBazy").Items.Cast<string>());
                    // Cancel closes the search dialog, yet the server chosen is already in
                    // textserver (asserted below).
                    d.DialogResult = DialogResult.Cancel;
                })));
                Assert.Equal(new[] { "[wyszukiwarkaSerwer]" }, komunikaty);
                Assert.Equal("127.0.0.1", pole<TextBox>(okno, "textserver").Text);
                Assert.Contains(BAZA_NAZWA, bazy);
            }
        }

        [Fact]
        public void UstawieniaZostajaNaNastepnyStart()
        {
            // With the terms not accepted, saving shows the licence window first.
            ustaw("lic_zgoda", false);
            using (var okno = new global::Program.Form1())
            {
                polaczenie(okno);
                var wspolpraca = pole<ComboBox>(okno, "cbWspolpraca");
                // IndexOf gives -1 when the mode is missing from the list, which leaves nothing
                // selected.
                wspolpraca.SelectedIndex = wspolpraca.Items.IndexOf(SAMODZIELNY);
                foreach (string lista in new[] { "cbOdzial", "cbMagazyn", "cbCeny" })
                    pole<ComboBox>(okno, lista).SelectedIndex = 0;
                pole<TextBox>(okno, "textSymbolZlec").Text = "TST";
                // "Zapisz ustawienia": the licence terms are accepted first
                var komunikaty = zDialogami(() => klik(okno, "btZapisz_Click"), d => klik(d, "button1_Click"));
                // The licence window is answered by its button1 handler, then the message about
                // restarting comes.
                Assert.Equal(new[] { "[licencja]", "Uruchom ponownie program" }, komunikaty);
            }
            Assert.Equal("127.0.0.1", ustawienieAplikacji("sqlSerwer"));
            Assert.Equal(BAZA_NAZWA, ustawienieAplikacji("sqlBaza"));
            Assert.Equal(SAMODZIELNY, ustawienie("programWspolpraca"));
            Assert.Equal("TST", ustawienie("ProgramSymbolZlec"));

            // the next start reads them and connects
            using (var okno = new global::Program.Form1())
            {
                // No message at all: the saved settings are complete and the connection succeeds.
                Assert.Empty(zDialogami(() => wywolaj(okno, "UstawieniaOdczyt")));
                Assert.True(pole<bool>(okno, "polaczono"));
                Assert.Equal("127.0.0.1", pole<TextBox>(okno, "textserver").Text);
                Assert.Equal("sa", pole<TextBox>(okno, "textpass").Text);
                Assert.Equal(SAMODZIELNY, pole<ComboBox>(okno, "cbWspolpraca").Text);
                Assert.Contains(BAZA_NAZWA, (string)ustawienie("connectString"));
            }
        }

        [Fact]
        public void StartLaczyTworzyTabeleIPokazujeLogowanie()
        {
            // The database is emptied first, so the tables counted below can only come from this
            // start.
            bazaPusta();
            ustawieniaZapisane();
            ustaw("programUzytkownikId", "");
            var uzytkownicy = new List<string>();
            var komunikaty = new List<string>();
            // the login is cancelled with nobody chosen
            var okno = start(komunikaty, d =>
            {
                var log = (global::Program.logowanie)d;
                uzytkownicy.AddRange(log.cbUzytkownik.Items.Cast<DataRowView>().Select(r => r["nazwa"].ToString().Trim()));
                klik(log, "btAnuluj_Click");
            });
            try
            {
                Assert.Contains("[logowanie]", komunikaty);
                Assert.Equal(new[] { "Administrator" }, uzytkownicy);
                // The start leaves exactly one salesperson (the Administrator seen in the list)
                // and no reservations.
                Assert.Equal(1, Convert.ToInt32(wartosc("select count(*) from nex_wyp__sl_handlowcy")));
                Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from nex_wyp__rezerwacje")));
                Assert.True(pole<Panel>(okno, "panelBladSql2005").Visible);
            }
            finally
            {
                // Closed and disposed in finally so a failed assertion does not leave a live form
                // for later tests.
                okno.Close();
                okno.Dispose();
            }
        }

        [Fact]
        public void LogowanieOdrzucaZleHasloIZapisujeWybor()
        {
            using (var okno = new global::Program.Form1())
            {
                polaczenie(okno);
                ustaw("connectString", BAZA);
                // Creates the tables without showing Form1, so no login dialog opens here.
                wywolaj(okno, "tabele");
            }
            // Gives user 1 a password; the finally block clears it again because the other tests
            // log in with an empty one.
            sql("update nex_wyp__sl_handlowcy set rezh_haslo='tajne' where rezh_id=1");
            try
            {
                using (var log = new global::Program.logowanie())
                {
                    // The form is never shown, so Load is raised by hand to fill the user list.
                    klik(log, "logowanie_Load");
                    log.cbUzytkownik.SelectedIndex = 0;
                    log.cbProgram.Text = "Optyk";
                    log.cbPrzeznaczenie.Text = "Urządzenia";
                    log.textHaslo.Text = "zle";
                    Assert.Equal(new[] { "Błędne hasło" }, zDialogami(() => klik(log, "btZaloguj_Click")));
                    // After a wrong password the dialog result stays other than OK, so a shown
                    // dialog would stay open.
                    Assert.NotEqual(DialogResult.OK, log.DialogResult);

                    log.textHaslo.Text = "tajne";
                    Assert.Empty(zDialogami(() => klik(log, "btZaloguj_Click")));
                    Assert.Equal(DialogResult.OK, log.DialogResult);
                }
                // The user id is saved as the string "1", not as a number.
                Assert.Equal("1", ustawienie("programUzytkownikId"));
                Assert.Equal("Optyk", ustawienie("programWybrany"));
                Assert.Equal("Urządzenia", ustawienie("programWybranyPrzeznaczenie"));
            }
            finally
            {
                sql("update nex_wyp__sl_handlowcy set rezh_haslo='' where rezh_id=1");
            }
        }

        /// <summary>
        /// Every module runs in both modes; Produkcja is expected to show the same grid as Optyk.
        /// </summary>
        [Theory]
        [InlineData("Wypożyczalnia", "dgvZleceniaLista")]
        [InlineData("SerwisGT", "dgvSerwisGt")]
        [InlineData("Sprzedaż", "dgvSprzedazFV")]
        [InlineData("Optyk", "dgvOptyk")]
        [InlineData("TimeNEX", "dgvTimeNEX")]
        [InlineData("RestoNEX", "dgvRestoNEX")]
        [InlineData("Produkcja", "dgvOptyk")]
        [InlineData("Menadżer", "dgvMenadzer")]
        [InlineData("Wypożyczalnia", "dgvZleceniaLista", SUBIEKT_GT)]
        [InlineData("SerwisGT", "dgvSerwisGt", SUBIEKT_GT)]
        [InlineData("Sprzedaż", "dgvSprzedazFV", SUBIEKT_GT)]
        [InlineData("Optyk", "dgvOptyk", SUBIEKT_GT)]
        [InlineData("TimeNEX", "dgvTimeNEX", SUBIEKT_GT)]
        [InlineData("RestoNEX", "dgvRestoNEX", SUBIEKT_GT)]
        [InlineData("Produkcja", "dgvOptyk", SUBIEKT_GT)]
        [InlineData("Menadżer", "dgvMenadzer", SUBIEKT_GT)]
        public void OknoGlownePokazujeModulJakoDemo(string modul, string lista, string wspolpraca = SAMODZIELNY)
        {
            ustawieniaZapisane();
            if (wspolpraca != SAMODZIELNY)
            {
                // the host program's tables (stubs/host-schema.sql, as the README says for these modes)
                foreach (string partia in System.Text.RegularExpressions.Regex.Split(File.ReadAllText(Path.Combine(korzen, "stubs", "host-schema.sql")), @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline))
                    try { if (partia.Trim() != "") sql(partia); } catch (SqlException) { }
                ustawAplikacji("sqlProgram", wspolpraca);
                ustaw("programWspolpraca", wspolpraca);
            }
            var komunikaty = new List<string>();
            var okno = start(komunikaty, zaloguj(modul));
            try
            {
                Assert.Equal(new[] { "[logowanie]" }, komunikaty);
                Assert.Equal(modul, ustawienie("programWybrany"));
                Assert.Equal(modul, pole<Ribbon>(okno, "ribbon1").ActiveTab.Text);
                Assert.True(pole<DataGridView>(okno, lista).Visible, lista);
                // no licence row: the licence check leaves the demo
                Assert.Contains("DEMO", okno.Text);
            }
            finally
            {
                okno.Close();
                okno.Dispose();
                // Puts the mode back because Dispose restores only the application-level settings.
                ustaw("programWspolpraca", SAMODZIELNY);
            }
        }

        [Fact]
        public void ZakonczZamykaOknoISesje()
        {
            ustawieniaZapisane();
            var okno = start(new List<string>(), zaloguj("SerwisGT"));
            // After login a row in nex_wyp_zst has st_id equal to this session number.
            long sesja = pole<long>(okno, "idsesji");
            Assert.NotEqual(0, Convert.ToInt32(wartosc("select count(*) from nex_wyp_zst where st_id='" + sesja + "'")));

            // The menu command is expected to close or hide the window and delete that session
            // row.
            klik(okno, "ribbonOrbMenuItem2_Click");

            Assert.True(okno.IsDisposed || !okno.Visible);
            Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from nex_wyp_zst where st_id='" + sesja + "'")));
        }
    }
}
