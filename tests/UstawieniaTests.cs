/*
 * Exercises the main program's settings, users, messaging and host cooperation end to end, driving
 * its forms through reflection against a dedicated SQL Server database, a folder that plays the
 * SMS gateway and a local SMTP sink. The database and the sink are started once for the class, and
 * each test calls przygotuj to rebuild the tables and log in before touching any window. A test
 * opens a window, then either calls its handlers directly or wraps the call in zDialogami. A
 * Windows Forms timer inside zDialogami answers every modal dialog the action opens. Results are
 * checked through the program's Settings object, its application settings, the database rows and
 * the files the stubs write.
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
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Settings, users and messaging of the main program (ribbon tab Ustawienia, the settings panel of
    /// Form1, the SMS and e-mail windows), on a database of their own prepared by Form1.tabele, through
    /// the SQL Server stand-in (stubs/db.sh), the SMS gateway stand-in (a folder, SMSAPI_KATALOG) and
    /// the SMTP sink (stubs/SmtpSink). Modal dialogs are answered by a timer, as the user would.
    /// </summary>
    public class UstawieniaTests : IDisposable
    {
        const string BAZA_NAZWA = "ustawienia_testy";
        /// <summary>
        /// SQL login rather than Windows authentication, which matches chkwindows being switched
        /// off in polaczone.
        /// </summary>
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        const int SMTP_PORT = 2531;
        /// <summary>
        /// Two levels above the test binaries' base directory; the stub scripts and the host schema
        /// are found relative to it.
        /// </summary>
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
        /// <summary>
        /// Both temp folders are shared by every run; the tests that use them empty them first
        /// rather than relying on a fresh folder.
        /// </summary>
        static readonly string poczta = Path.Combine(Path.GetTempPath(), "ustawienia_testy_poczta");
        static readonly string bramkaSms = Path.Combine(Path.GetTempPath(), "ustawienia_testy_sms");

        /// <summary>
        /// Runs once per test class, before the first test; each script must exit with 0. A failing
        /// Assert here surfaces as a type initialisation error, so every test of the class fails.
        /// </summary>
        static UstawieniaTests()
        {
            // The sink script's entry carries its arguments (mail folder and port) in the same
            // string, so the bash command line receives them after the script path.
            foreach (string skrypt in new[] { "stubs/db.sh", "stubs/SmtpSink/smtpsink.sh " + poczta + " " + SMTP_PORT })
            {
                var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, skrypt)) { UseShellExecute = false });
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with the Polish culture;
        /// the expected message texts, such as the SMS balance with its decimal comma, depend on
        /// it.
        /// </summary>
        public UstawieniaTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
        }

        // the main windows of the test, closed after it (with their timers)
        readonly List<Form> glowne = new List<Form>();

        /// <summary>
        /// Disposing the main windows also stops the timers they own, so nothing keeps ticking into
        /// the next test.
        /// </summary>
        public void Dispose()
        {
            foreach (Form f in glowne) f.Dispose();
        }

        /// <summary>
        /// All reflection targets the program's assembly; the Settings and AppSettingManager types
        /// are reached by name, not through compile-time references.
        /// </summary>
        static readonly Assembly program = typeof(global::Program.Form1).Assembly;
        static readonly Type ustawieniaTyp = program.GetType("Program.Properties.Settings");
        /// <summary>
        /// Read afresh on every use, so each helper acts on the current Default instance, including
        /// after a Reload.
        /// </summary>
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        /// <summary>
        /// Read and write the program's user-scoped Settings in memory; nothing is persisted unless
        /// the program itself saves.
        /// </summary>
        static object ustawienie(string nazwa) => ustawieniaTyp.GetProperty(nazwa).GetValue(ustawienia);
        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(ustawienia, wartosc);
        static readonly Type menedzer = program.GetType("Program.AppSettingManager");
        /// <summary>
        /// Reads and writes the settings kept by AppSettingManager, which the settings panel writes
        /// and the next start reads, through its two static methods.
        /// </summary>
        static string ustawienieAplikacji(string nazwa) => (string)menedzer.GetMethod("GetApplicationSettingActual").Invoke(null, new object[] { nazwa });
        static void ustawAplikacji(string nazwa, string wartosc) => menedzer.GetMethod("SetApplicattionSettingActual").Invoke(null, new object[] { nazwa, wartosc });

        /// <summary>
        /// Instance members of any visibility, since most of the controls and handlers the tests
        /// reach are private.
        /// </summary>
        const BindingFlags wszystkie = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Walks from the runtime type up the base chain until some type declares the field. When
        /// none does, t becomes null after object and the next GetField throws, so a misspelt name
        /// fails the test instead of yielding a default.
        /// </summary>
        static T pole<T>(object o, string nazwa)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nazwa, wszystkie);
                if (f != null) return (T)f.GetValue(o);
            }
        }

        static object wywolaj(object o, string metoda, params object[] argumenty)
        {
            for (Type t = o.GetType(); ; t = t.BaseType)
            {
                // DeclaredOnly limits each lookup to one level of the hierarchy, so the most
                // derived declaring type wins and same-named methods of base classes never compete
                // in the match.
                MethodInfo m = t.GetMethod(metoda, wszystkie | BindingFlags.DeclaredOnly);
                if (m != null) return m.Invoke(o, argumenty);
            }
        }

        /// <summary>
        /// Event handlers take (sender, EventArgs); the sender is passed as null, so a handler that
        /// reads its sender would see null.
        /// </summary>
        static void klik(object o, string handler) => wywolaj(o, handler, null, EventArgs.Empty);

        /// <summary>Types the text into the number field and leaves it, which checks it against its range.</summary>
        static void wpisz(NumericUpDown pole, string tekst)
        {
            // Setting Text alone does not change Value; ValidateEditText parses the text and
            // clamps it to Minimum and Maximum. For example, typing 9 into a field whose maximum
            // is 5 yields 5, and -5 into one whose minimum is 0 yields 0.
            pole.Text = tekst;
            wywolaj(pole, "ValidateEditText");
        }

        /// <summary>
        /// Each helper opens its own short-lived connection. ExecuteScalar returns the first column
        /// of the first row, or null when the query returns no rows, which the rental test relies
        /// on to detect a missing category.
        /// </summary>
        static object wartosc(string sql)
        {
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        /// <summary>
        /// The adapter opens and closes the unopened connection itself during Fill, so no explicit
        /// Open is needed here.
        /// </summary>
        static DataTable tabela(string zapytanie)
        {
            var t = new DataTable();
            using (var c = new SqlConnection(BAZA))
                new SqlDataAdapter(zapytanie, c).Fill(t);
            return t;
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
        /// Runs the action; every modal window that opens meanwhile is answered: a message box is
        /// recorded (its text) and closed with OK (or the answer given), any other window is handed to obsluz once (which
        /// fills it and clicks what the user would, answering true), or closed with Cancel.
        /// </summary>
        static List<string> zDialogami(Action akcja, Func<Form, bool> obsluz = null, DialogResult odpowiedz = DialogResult.OK)
        {
            // Collected in the order the dialogs are answered, so tests can assert the exact
            // sequence.
            var komunikaty = new List<string>();
            // The answered set is cleared only by the outermost call; nested calls, made from
            // inside a dialog's steps, must still see the windows their callers already answered.
            if (glebokosc == 0) obsluzone.Clear();
            // A Windows Forms timer ticks on the UI thread and keeps ticking inside the message
            // loop of a modal ShowDialog, which is what lets it act while akcja is still blocked
            // in that dialog.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // Each call takes its depth number on entry; the tick handler compares it with the
            // current depth.
            int moja = ++glebokosc;
            timer.Tick += (s, e) =>
            {
                // only the innermost call answers (a step of a window may wait in one of its own)
                if (moja != glebokosc) return;
                // The list is copied with ToList because closing a window during the loop changes
                // Application.OpenForms.
                foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible).ToList())
                {
                    // A window is answered once only; without this check, a window still closing,
                    // or one a handler is filling in, would be answered again on the next tick.
                    if (obsluzone.Contains(okno)) continue;
                    // Dialogs that have a msgbox_text field are treated as message boxes; their
                    // text is recorded and they are closed with the requested answer. An answer of
                    // Yes confirms a question.
                    FieldInfo tekst = okno.GetType().GetField("msgbox_text", wszystkie);
                    if (tekst != null)
                    {
                        obsluzone.Add(okno);
                        komunikaty.Add((string)tekst.GetValue(okno));
                        okno.DialogResult = odpowiedz;
                    }
                    else
                    {
                        // Marked as answered before obsluz runs, so a tick arriving while the
                        // handler works skips it; when no handler is given, or the handler
                        // declines, the window is cancelled.
                        obsluzone.Add(okno);
                        komunikaty.Add("[" + okno.Name + "]");
                        if (obsluz == null || !obsluz(okno)) okno.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            timer.Start();
            // The error slot is reset before the action, so only a failure in a step posted during
            // this call is rethrown below.
            bladOkna = null;
            try
            {
                akcja();
            }
            finally
            {
                // The depth is restored even when the action throws, or outer calls would never
                // answer again because their number would no longer match.
                glebokosc--;
                timer.Stop();
                timer.Dispose();
            }
            // A step that failed inside a window has already cancelled it; rethrowing here makes
            // the test fail with the original exception as the inner one.
            if (bladOkna != null) throw new Exception("w oknie: " + bladOkna, bladOkna);
            return komunikaty;
        }

        /// <summary>
        /// Set by pozniej when a posted step throws, and read by zDialogami after its action
        /// returns.
        /// </summary>
        static Exception bladOkna;
        /// <summary>
        /// Current nesting of zDialogami calls; 0 means none is running.
        /// </summary>
        static int glebokosc;
        // the windows already answered, by this call or by one it waits in
        static readonly HashSet<Form> obsluzone = new HashSet<Form>();

        /// <summary>Does the steps in the window once the timer's turn is over (so that the message boxes
        /// they open are answered too); a step that fails closes the window and fails the test.</summary>
        static void pozniej(Form okno, Action kroki)
        {
            // BeginInvoke queues the steps on the window's message loop, so they run after the
            // current tick returns. Any message box they open is then answered by a later tick
            // rather than blocking the tick in progress.
            okno.BeginInvoke((Action)(() =>
            {
                try
                {
                    kroki();
                }
                catch (Exception e)
                {
                    // Steps usually fail inside a reflected handler call, which wraps the real
                    // exception in TargetInvocationException; it is unwrapped so the test reports
                    // the real cause.
                    bladOkna = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                    // Cancelling the still-visible window ends its ShowDialog, so the waiting
                    // zDialogami returns and can rethrow.
                    if (okno.Visible) okno.DialogResult = DialogResult.Cancel;
                }
            }));
        }

        /// <summary>An empty database, then the tables and default rows of the first start.</summary>
        global::Program.Form1 przygotuj()
        {
            // Views are dropped before tables; a drop that fails, for example on a view that is
            // absent, is ignored.
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            var tabele = new DataTable();
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                // Every table whose name starts with nex is dropped, so each test starts with no
                // rows left by another.
                new SqlDataAdapter("select name from sys.tables where name like 'nex%'", c).Fill(tabele);
            }
            foreach (DataRow r in tabele.Rows)
                sql("drop table [" + r[0] + "]");

            // The connection must be in place before the table creation runs, since tabele works
            // through the window's connection string.
            var okno = polaczone();
            wywolaj(okno, "tabele");
            // The chosen module and purpose are set before the login, so the dialog and the
            // permissions load under them.
            ustaw("programWybrany", "SerwisGT");
            ustaw("programWybranyPrzeznaczenie", "Urządzenia");
            DialogResult wynik;
            // The first start's administrator has an empty password, and a login that does not
            // return OK stops the test here.
            zaloguj("Administrator", "", out wynik);
            Assert.Equal(DialogResult.OK, wynik);
            // Loads the logged-in user's permissions, as happens after the login at start-up.
            wywolaj(okno, "uprawnieniaWczytaj", ustawienie("programUzytkownikId"));
            return okno;
        }

        /// <summary>The main window connected the way UstawieniaOdczyt and Form1_Load leave it.</summary>
        global::Program.Form1 polaczone()
        {
            // The window is constructed but never shown, so Form1_Load does not run; the fields it
            // would fill are set by hand below.
            var okno = new global::Program.Form1();
            glowne.Add(okno);
            pole<TextBox>(okno, "textserver").Text = "127.0.0.1";
            pole<TextBox>(okno, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(okno, "textuser").Text = "sa";
            pole<TextBox>(okno, "textpass").Text = "sa";
            pole<CheckBox>(okno, "chkwindows").Checked = false;
            // The connection string is built by the program from the four fields, kept in the
            // settings and copied into the window's private polacz field, which its data access
            // reads.
            ustaw("connectString", wywolaj(okno, "ZrobTestConnString"));
            okno.GetType().GetField("polacz", wszystkie).SetValue(okno, ustawienie("connectString"));
            ustaw("programWspolpraca", "Tryb samodzielny VeldaniaNEX");
            return okno;
        }

        /// <summary>
        /// The six application settings of the connection, in the order the arrays in
        /// zapisanePolaczenie follow.
        /// </summary>
        static readonly string[] polaczenie = { "sqlSerwer", "sqlLogowanie", "sqlUser", "sqlPass", "sqlBaza", "sqlProgram" };

        /// <summary>The connection as the settings panel saves it (AppSettingManager), for a start of
        /// the main window; the returned action puts back what was there.</summary>
        static Action zapisanePolaczenie()
        {
            // The values before the change are captured first so that the returned action can
            // restore them in the same order.
            string[] przed = polaczenie.Select(ustawienieAplikacji).ToArray();
            // Position by position these are server, login (False turns off Windows
            // authentication), user, password, database and program mode.
            string[] teraz = { "127.0.0.1", "False", "sa", "sa", BAZA_NAZWA, "Tryb samodzielny VeldaniaNEX" };
            for (int i = 0; i < polaczenie.Length; i++) ustawAplikacji(polaczenie[i], teraz[i]);
            return () => { for (int i = 0; i < polaczenie.Length; i++) ustawAplikacji(polaczenie[i], przed[i]); };
        }

        /// <summary>
        /// A save from the settings panel must reach the application settings only when valid, and
        /// the next start must read those settings back, as must the values of the Inne tab stored
        /// in the database.
        /// </summary>
        [Fact]
        public void UstawieniaProgramuZapisaneIUzyteNaNastepnymStarcie()
        {
            var okno = przygotuj();
            string[] przed = polaczenie.Select(ustawienieAplikacji).ToArray();
            try
            {
                // A different database name is planted so that a save is visible: the refused save
                // must leave it, and the accepted save must overwrite it.
                ustawAplikacji("sqlBaza", "inna_baza");
                pole<ComboBox>(okno, "cbWspolpraca").Text = "Tryb samodzielny VeldaniaNEX";
                // in this mode each list holds one "does not apply, but select it" row, which the user selects
                foreach (string lista in new[] { "cbOdzial", "cbMagazyn", "cbCeny" })
                    pole<ComboBox>(okno, lista).SelectedIndex = 0;
                var symbol = pole<TextBox>(okno, "textSymbolZlec");

                // an empty order symbol is refused and nothing is saved (the licence terms, if not yet
                // accepted, the user accepts first)
                symbol.Text = "";
                // The handler accepts the licence terms with button1 if that window comes up. The
                // empty symbol is then refused, and sqlBaza still holding the planted name shows
                // nothing was written.
                var komunikaty = zDialogami(() => klik(okno, "btZapisz_Click"), o => { klik(o, "button1_Click"); return true; });
                Assert.Contains("Podaj symbol zleceń dla oddziału 1-5 znaków", komunikaty);
                Assert.Equal("inna_baza", ustawienieAplikacji("sqlBaza"));

                // With the symbol filled in, the save goes through, and the message asking to
                // start again follows it.
                symbol.Text = "T1";
                komunikaty = zDialogami(() => klik(okno, "btZapisz_Click"));
                Assert.Contains("Uruchom ponownie program", komunikaty);
                Assert.Equal(BAZA_NAZWA, ustawienieAplikacji("sqlBaza"));
                Assert.Equal("sa", ustawienieAplikacji("sqlUser"));

                // the next start reads them back
                ustaw("ProgramSymbolZlec", "");
                ((System.Configuration.ApplicationSettingsBase)ustawienia).Reload();
                // Before this window was built the in-memory symbol was blanked and the settings
                // reloaded from storage, so a T1 read back below can only come from what the save
                // persisted.
                var nastepne = new global::Program.Form1();
                glowne.Add(nastepne);
                // UstawieniaOdczyt can show messages of its own, so it runs under zDialogami.
                zDialogami(() => wywolaj(nastepne, "UstawieniaOdczyt"));
                Assert.Equal("127.0.0.1", pole<TextBox>(nastepne, "textserver").Text);
                Assert.Equal(BAZA_NAZWA, pole<TextBox>(nastepne, "textbaza").Text);
                Assert.Equal("Tryb samodzielny VeldaniaNEX", pole<ComboBox>(nastepne, "cbWspolpraca").Text);
                Assert.Equal("T1", pole<TextBox>(nastepne, "textSymbolZlec").Text);
                Assert.Contains("Initial Catalog=" + BAZA_NAZWA, (string)ustawienie("connectString"));
            }
            finally
            {
                // The application settings are restored even when an assertion fails, so later
                // tests still connect to this database.
                for (int i = 0; i < polaczenie.Length; i++) ustawAplikacji(polaczenie[i], przed[i]);
            }

            // Ustawienia programu, tab Inne: the VIP client rule and the rental VAT, read at the next start
            using (var ustawienia = new global::Program.Ustawienia())
            {
                ustawienia.Show();
                // The VIP rule is 120 days and 5 orders.
                pole<NumericUpDown>(ustawienia, "nrVipDni").Value = 120;
                pole<NumericUpDown>(ustawienia, "nrVipZlecen").Value = 5;
                pole<ComboBox>(ustawienia, "cbDoliczanieWypozyczalnia").Text = "dolicz";
                foreach (string vat in new[] { "cbVat", "cbVatWypozyczalnia" })
                {
                    var lista = pole<ComboBox>(ustawienia, vat);
                    // FindString picks the first item starting with 23, so the list entry is
                    // chosen by its rate whatever text follows it.
                    lista.SelectedIndex = lista.FindString("23");
                }
                Assert.Equal(new[] { "Zapisano. Uruchom ponownie program." }, zDialogami(() => klik(ustawienia, "btZapiszInne_Click")));
                ustawienia.Close();
            }
            // The days of the VIP rule are stored in the settings row 90040.
            Assert.Equal("120", wartosc("select us_wartosc1 from nex_wyp_ustawienia where us_id=90040"));
            // The in-memory values are overwritten with different ones first; after
            // wczytaj_parametry only a read from the database can bring back 120 days and dolicz.
            ustaw("VipDni", 90);
            ustaw("wypoDoliczanie", "osobno");
            wywolaj(okno, "wczytaj_parametry");
            Assert.Equal(120, Convert.ToInt32(ustawienie("VipDni")));
            Assert.Equal(5, Convert.ToInt32(ustawienie("VipDokumentow")));
            Assert.Equal("dolicz", ustawienie("wypoDoliczanie"));
            // The setting holds a VAT id, and its symbol is looked up and stripped of the trailing
            // percent sign to compare with the rate chosen.
            Assert.Equal("23", wartosc("select vat_Symbol from nex_wyp__sl_vat where vat_Id=" + ustawienie("vatWypozyczalnia")).ToString().TrimEnd('%'));
        }

        /// <summary>
        /// Without a licence the program runs as a demo, and a wrong key typed into the licence row
        /// leaves it a demo. The save of settings must wait for the licence terms, and leaving them
        /// unaccepted stops the save.
        /// </summary>
        [Fact]
        public void BezLicencjiDemoZlyKluczOdrzuconyWarunkiLicencjiDoAkceptacji()
        {
            var okno = przygotuj();
            var wspolpraca = pole<ComboBox>(okno, "cbWspolpraca");
            wspolpraca.Text = "Tryb samodzielny VeldaniaNEX";
            // The check runs with the cooperation mode currently in the combo box, the module and
            // the purpose.
            Action sprawdz = () => wywolaj(okno, "licencjaSprawdzenie", wspolpraca.Text, "SerwisGT", "Urządzenia");

            // no licence: the demo, with its 30 days counted from the first start
            Assert.Empty(zDialogami(sprawdz));
            Assert.Contains("SerwisGT/Urządzenia", okno.Text);
            // The demo end date is today plus 30 days in year-month-day form.
            Assert.Contains(" - DEMO " + DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"), okno.Text);
            Assert.Equal("tak", pole<string>(okno, "demo"));

            // a wrong key typed into its settings row is refused: still the demo
            sql("insert into nex_wyp_ustawienia (us_id,us_1opis,us_wartosc1,us_przeznaczenie,us_del) values (9001,'licencja SerwisGT','','Urządzenia',0)");
            // The licence row is inserted with an empty value first, because ustawWiersz edits an
            // existing row of the settings grid.
            ustawWiersz(9001, "1234567890");
            Assert.Equal("1234567890", wartosc("select us_wartosc1 from nex_wyp_ustawienia where us_id=9001"));
            // No dialog is expected, so the wrong key is refused silently and the window title
            // still shows the demo.
            Assert.Empty(zDialogami(sprawdz));
            Assert.Contains(" - DEMO ", okno.Text);
            Assert.Equal("tak", pole<string>(okno, "demo"));

            // the licence terms come before the settings are saved: closed without accepting, nothing is saved
            ustaw("lic_zgoda", false);
            string przed = ustawienieAplikacji("sqlBaza");
            // button2 closes the terms without accepting; the only window recorded is the terms,
            // the agreement stays false and the connection is not rewritten.
            var komunikaty = zDialogami(() => klik(okno, "btZapisz_Click"), o => { klik(o, "button2_Click"); return true; });
            Assert.Equal(new[] { "[licencja]" }, komunikaty);
            Assert.False((bool)ustawienie("lic_zgoda"));
            Assert.Equal(przed, ustawienieAplikacji("sqlBaza"));
            // accepted, the save goes on to its checks (an order symbol is missing)
            pole<TextBox>(okno, "textSymbolZlec").Text = "";
            // button1 accepts the terms, which are recorded first, and the save then reaches its
            // field checks. An empty symbol, or an empty selection on the lists, produces a
            // message starting with Wybierz or Podaj.
            komunikaty = zDialogami(() => klik(okno, "btZapisz_Click"), o => { klik(o, "button1_Click"); return true; });
            Assert.Equal("[licencja]", komunikaty[0]);
            Assert.True((bool)ustawienie("lic_zgoda"));
            Assert.Contains(komunikaty.Skip(1), k => k.StartsWith("Wybierz") || k.StartsWith("Podaj"));
        }

        /// <summary>Ustawienia programu: the row us_id gets the value, as a double click, typing and Popraw give it.</summary>
        static void ustawWiersz(int id, string nowa)
        {
            // Show raises the form's Load event before the grid is searched; the form is closed
            // and disposed when done.
            using (var ustawienia = new global::Program.Ustawienia())
            {
                ustawienia.Show();
                var lista = pole<DataGridView>(ustawienia, "dgvKH");
                // First throws when no row has that id, which fails the calling test; the id cell
                // is compared as text.
                lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => r.Cells["id"].Value.ToString() == id.ToString()).Cells["Opis"];
                // The double click is raised on column 1 of the chosen row, then the new text is
                // typed and Popraw saves it.
                wywolaj(ustawienia, "dgvKH_CellDoubleClick", lista, new DataGridViewCellEventArgs(1, lista.CurrentCell.RowIndex));
                pole<TextBox>(ustawienia, "textBox1").Text = nowa;
                klik(ustawienia, "btPopraw_Click");
                ustawienia.Close();
            }
        }

        static string md5(string tekst)
        {
            // The 16 bytes of the hash of the UTF-8 text are written as lowercase hex, two
            // characters each, giving 32 characters, the form the gateway's account file stores.
            using (var m = MD5.Create())
                return string.Concat(m.ComputeHash(Encoding.UTF8.GetBytes(tekst)).Select(b => b.ToString("x2")));
        }

        /// <summary>
        /// Sends two SMS from an order window through the gateway folder. A third, to an invalid
        /// number, is refused, and the test then checks the order's SMS history and the account
        /// balance that remains.
        /// </summary>
        [Fact]
        public void SmsDoJednegoIDrugiegoOdbiorcyHistoriaIStanKonta()
        {
            var okno = przygotuj();
            // the SMSAPI gateway ("0") chosen in Ustawienia programu and read at the next start
            ustawWiersz(8902, "0");
            // Reloading the parameters is what makes the stored gateway choice take effect in the
            // settings.
            wywolaj(okno, "wczytaj_parametry");
            Assert.Equal("0", ustawienie("SMScentrum"));
            // without a licence the window sends from the demo account of the gateway
            ustaw("Demo", true);
            // The previous gateway folder setting is kept and put back at the end of the test.
            string katalogBramki = Environment.GetEnvironmentVariable("SMSAPI_KATALOG");
            Environment.SetEnvironmentVariable("SMSAPI_KATALOG", bramkaSms);
            // The gateway folder is rebuilt from nothing, so only this test's messages are
            // counted.
            if (Directory.Exists(bramkaSms)) Directory.Delete(bramkaSms, true);
            string konto = Path.Combine(bramkaSms, "demo_multi");
            Directory.CreateDirectory(konto);
            // The account file holds the hash of the password and a balance of 10 points; each
            // sent message is written under wiadomosci in the account folder.
            File.WriteAllText(Path.Combine(konto, "konto.txt"), "haslo=" + md5("<DEMO_PASSWORD>") + "\npunkty=10\n");
            string wiadomosci = Path.Combine(konto, "wiadomosci");
            // The order with id 7 must exist because the window records its messages against
            // zlecenieId 7.
            sql("insert into nex_wyp_SerZlecenia (zl_id) values (7)");

            using (var sms = new global::Program.SMSokno())
            {
                sms.zlecenieId = "7";
                sms.Show();
                // The first number is typed with a dash and a space; the gateway file shows it
                // stored as digits only.
                foreach (var odbiorca in new[] { new[] { "600-100 200", "Zlecenie gotowe do odbioru" }, new[] { "511222333", "Zapraszamy jutro" } })
                {
                    sms.textTelefon.Text = odbiorca[0];
                    sms.textWiadomosc.Text = odbiorca[1];
                    Assert.Empty(zDialogami(() => klik(sms, "btWyslij_Click")));
                }
                // a number that is no phone is refused by the gateway: nothing is sent
                sms.textTelefon.Text = "12";
                sms.textWiadomosc.Text = "Test";
                // The gateway's refusal is shown as a message box, and no third file is written.
                Assert.Equal(new[] { "Invalid phone number: 12" }, zDialogami(() => klik(sms, "btWyslij_Click")));

                // The files are sorted by name, which is taken to follow the order of sending, so
                // the first file holds the first recipient.
                string[] pliki = Directory.GetFiles(wiadomosci).OrderBy(f => f).ToArray();
                Assert.Equal(2, pliki.Length);
                Assert.Contains("numer=600100200", File.ReadAllText(pliki[0]));
                Assert.EndsWith("Zlecenie gotowe do odbioru", File.ReadAllText(pliki[0]));
                Assert.Contains("numer=511222333", File.ReadAllText(pliki[1]));

                // the order's SMS history holds both
                var historia = zDialogami(() => klik(sms, "btHistoria_Click"));
                // The whole history comes as one message box listing every message with its
                // number.
                Assert.Single(historia);
                Assert.Contains("Zlecenie gotowe do odbioru tel.:600100200", historia[0]);
                Assert.Contains("Zapraszamy jutro tel.:511222333", historia[0]);

                // the balance: 10 points less two parts of 0,065
                var stan = zDialogami(() => klik(sms, "btStanSMS_Click"));
                // Two messages at 0,065 each leave 10 − 0,13 = 9,87 points; the window reports
                // this as messages left, 9,87 / 0,065 ≈ 151,85, formatted with the pl-PL comma.
                Assert.Equal(new[] { "Pozostało: " + (9.87 / 0.065) }, stan);
                sms.Close();
            }
            Environment.SetEnvironmentVariable("SMSAPI_KATALOG", katalogBramki);
        }

        /// <summary>
        /// Sending mail without complete mail settings sends the user to fill them, and even saved
        /// without a password they are still refused. Once complete, the Standard edition still
        /// does not send, and the sink folder stays empty throughout.
        /// </summary>
        [Fact]
        public void EmailPrzezSerwerPocztyZUstawienUzytkownika()
        {
            var okno = przygotuj();
            // The sink's folder is emptied so any file left in it must come from this test.
            if (Directory.Exists(poczta))
                foreach (string f in Directory.GetFiles(poczta)) File.Delete(f);
            var typ = program.GetType("Program.wyslijEmail");
            // Activator with nonPublic true also reaches a non-public parameterless constructor.
            object email = Activator.CreateInstance(typ, true);
            Action<string, string, string, bool> wyslij = (doKogo, dw, temat, edycja) =>
                typ.GetMethod("wyslijemailKrotki").Invoke(email, new object[] { doKogo, dw, "", temat, "<HTML><BODY>Zlecenie gotowe</BODY></HTML>", false, edycja, false });

            // no mail settings: the user is sent to fill them; saved without a password, still refused
            var komunikaty = zDialogami(() => wyslij("klient@firma.test", "", "Zlecenie", false), o =>
            {
                // The settings window is filled only after the tick, so the message box its Zapisz
                // may open is answered too.
                pozniej(o, () =>
                {
                    pole<TextBox>(o, "textNadawca").Text = "serwis@warsztat.test";
                    pole<TextBox>(o, "textNazwa").Text = "Warsztat";
                    pole<TextBox>(o, "textSerwer").Text = "127.0.0.1";
                    pole<NumericUpDown>(o, "nrPort").Value = SMTP_PORT;
                    klik(o, "btZapisz_Click");
                });
                return true;
            });
            // The missing settings message comes first and the mail settings window second.
            Assert.Equal(new[] { "Nie ustawiono parametrów poczty e-mail\r\nWypełnij ustawienia.", "[slownikiEmail]" }, komunikaty);
            // The same pair again shows that settings saved without a password still count as
            // missing; this time the password is added.
            Assert.Equal(new[] { "Nie ustawiono parametrów poczty e-mail\r\nWypełnij ustawienia.", "[slownikiEmail]" },
                zDialogami(() => wyslij("klient@firma.test", "", "Zlecenie", false), o =>
                {
                    pozniej(o, () => { pole<TextBox>(o, "textHaslo").Text = "haslo"; klik(o, "btZapisz_Click"); });
                    return true;
                }));
            // Neither refused attempt delivered anything to the SMTP sink.
            Assert.Empty(Directory.GetFiles(poczta));

            // filled in, the Standard edition (the demo, as the licence check leaves it without a licence)
            // does not send mail: nothing reaches the server of the user's settings
            ustaw("programStandard", true);
            // With the settings now complete, only the edition check is left, and it refuses the
            // sending.
            Assert.Equal(new[] { "NIE wysłano maila\r\nOpcja dostępna tylko w wersji PRO." }, zDialogami(() => wyslij("klient@firma.test", "", "Zlecenie", false)));
            Assert.Empty(Directory.GetFiles(poczta));
        }

        /// <summary>
        /// The print margins dialog writes its values to the current user's page setup in the
        /// registry, and a fresh dialog reads them back. The versions dialog then changes the
        /// module and purpose, after which the main window starts again with a login.
        /// </summary>
        [Fact]
        public void UstawieniaStronyWydrukuIWersjaProgramu()
        {
            var okno = przygotuj();
            // Ustawienia programu > margins of the prints: two margins and a header; a margin typed past
            // the maximum is cut to it; the prints (Drukuj) take them from the same place
            using (var ustawienia = new global::Program.Ustawienia())
            {
                ustawienia.Show();
                // The link handler is invoked with null arguments, and the only window recorded is
                // the margins dialog.
                Assert.Equal(new[] { "[drukujUstawieniaStrony]" }, zDialogami(() => wywolaj(ustawienia, "liMarginesyRejestr_LinkClicked", null, null), o =>
                {
                    var strona = (global::Program.drukujUstawieniaStrony)o;
                    strona.nrLewy.Value = 0.5m;
                    // Typing 9 past the top margin's maximum is clamped to 5 by ValidateEditText,
                    // the value asserted below.
                    wpisz(strona.nrGora, "9");
                    strona.textNaglowek.Text = "Warsztat";
                    klik(strona, "btZapisz_Click");
                    return true;
                }));
                ustawienia.Close();
            }
            // The registry keeps the margins as text with a decimal point, hence the parse with
            // the invariant culture.
            using (var klucz = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Internet Explorer\\PageSetup"))
            {
                Assert.Equal(0.5m, decimal.Parse((string)klucz.GetValue("margin_left"), CultureInfo.InvariantCulture));
                Assert.Equal(5m, decimal.Parse((string)klucz.GetValue("margin_top"), CultureInfo.InvariantCulture));
                Assert.Equal("Warsztat", klucz.GetValue("header"));
            }
            using (var strona = new global::Program.drukujUstawieniaStrony())
            {
                // Load is invoked directly on a dialog that is not shown, to check that it fills
                // its fields from the same registry values.
                wywolaj(strona, "drukujUstawieniaStrony_Load", null, EventArgs.Empty);
                Assert.Equal(0.5m, strona.nrLewy.Value);
                Assert.Equal(5m, strona.nrGora.Value);
            }

            // Ustawienia > Wersje: the module and purpose chosen; the main window starts again with them
            Action przywroc = zapisanePolaczenie();
            List<string> komunikaty;
            try
            {
                // The handler answers the versions dialog and then the login dialog of the
                // restart; any other window is cancelled by returning false.
                komunikaty = zDialogami(() => klik(okno, "ribbonButton96_Click"), o =>
                {
                    var wersje = o as global::Program.ustawieniaWersje;
                    if (wersje != null)
                    {
                        wersje.lbProgram.SelectedItem = "Sprzedaż";
                        wersje.cbPrzeznaczenie.Text = "Samochody";
                        // The save is posted after the tick because it starts the restart, whose
                        // login dialog must be answered by a later tick.
                        pozniej(o, () => klik(wersje, "btZapisz_Click"));
                        return true;
                    }
                    var logowanie = o as global::Program.logowanie;
                    if (logowanie != null)
                    {
                        // The login dialog must already show the module and purpose that were just
                        // chosen.
                        Assert.Equal("Sprzedaż", logowanie.cbProgram.Text);
                        Assert.Equal("Samochody", logowanie.cbPrzeznaczenie.Text);
                        logowanie.cbUzytkownik.SelectedIndex = logowanie.cbUzytkownik.FindString("Administrator");
                        pozniej(o, () => klik(logowanie, "btZaloguj_Click"));
                        return true;
                    }
                    return false;
                });
            }
            finally
            {
                przywroc();
            }
            // Only the bracketed records are windows; the first two must be the versions dialog
            // and then the login, in that order.
            Assert.Equal(new[] { "[ustawieniaWersje]", "[logowanie]" }, komunikaty.Where(k => k.StartsWith("[")).Take(2));
            Assert.Equal("Sprzedaż", ustawienie("programWybrany"));
            Assert.Equal("Samochody", ustawienie("programWybranyPrzeznaczenie"));
            Assert.StartsWith("Sprzedaż/Samochody", okno.Text);
        }

        /// <summary>
        /// The automatic notification settings set the main window's refresh timer. A positive
        /// period in seconds turns it on, and a period clamped to 0 turns it off.
        /// </summary>
        [Fact]
        public void AutomatycznePowiadomieniaOdswiezanePoUstawieniu()
        {
            var okno = przygotuj();
            var timer = pole<System.Windows.Forms.Timer>(okno, "timerPowiadomienia");
            // Each call opens the notification settings, types the period through
            // ValidateEditText, sets the desktop alerts and saves.
            Func<string, bool, List<string>> ustawPowiadomienia = (sekundy, dymki) => zDialogami(() => klik(okno, "powiadomieniaUstawieniaToolStripMenuItem1_Click"), o =>
            {
                var p = (global::Program.UstawieniaAutomatycznePowiadomienia)o;
                wpisz(p.nrOdswiez, sekundy);
                p.chDymki.Checked = dymki;
                klik(p, "btZapisz_Click");
                return true;
            });
            // every 30 seconds, with desktop alerts
            Assert.Equal(new[] { "[UstawieniaAutomatycznePowiadomienia]" }, ustawPowiadomienia("30", true));
            Assert.Equal(30, ustawienie("PanelPowiadomieniaOdswiez"));
            // The alerts setting is stored as 1 or 0, not as a bool.
            Assert.Equal(1, ustawienie("PanelPowiadomieniaDymki"));
            Assert.True(timer.Enabled);
            // 30 seconds become 30 × 1000 = 30000 milliseconds on the timer.
            Assert.Equal(30000, timer.Interval);
            // a negative period is cut to 0, which turns the refresh off
            ustawPowiadomienia("-5", false);
            // Typing -5 is clamped to the field's minimum of 0, and both settings follow.
            Assert.Equal(0, ustawienie("PanelPowiadomieniaOdswiez"));
            Assert.Equal(0, ustawienie("PanelPowiadomieniaDymki"));
            Assert.False(timer.Enabled);
        }

        /// <summary>
        /// The www settings hold the payment id, panel id and footer; the payment link and the next
        /// start both use them. The test also covers the defaults of the orders' www page, and the
        /// seller entry that is saved per company and shop.
        /// </summary>
        [Fact]
        public void UstawieniaWwwPlatnosciZleceniaIBazar()
        {
            var okno = przygotuj();
            // With no payment id the link button refuses before opening anything.
            ustaw("dotPay", "");
            // the payment link needs the payment id of the www settings
            Assert.Equal(new[] { "Wypełnij ID Dotpay w ustawieniach programu" }, zDialogami(() => klik(okno, "ribbonButton90_Click")));

            Assert.Equal(new[] { "[ustawieniaWww]" }, zDialogami(() => klik(okno, "ustawieniaStronyWwwToolStripMenuItem_Click"), o =>
            {
                var www = (global::Program.ustawieniaWww)o;
                www.textPanelId.Text = "firma123";
                www.textDotPay.Text = "765432";
                www.textStopka.Text = "Warsztat Kowalski, tel. 600100200";
                klik(www, "btZapisz_Click");
                return true;
            }));
            // The payment id is stored in the settings row 8920.
            Assert.Equal("765432", wartosc("select us_wartosc1 from nex_wyp_ustawienia where us_id=8920"));
            // read at the next start
            ustaw("dotPay", "");
            ustaw("wwwPanelId", "");
            ustaw("ProgramPodmiotNaglowekStopkaWww", "");
            wywolaj(okno, "wczytaj_parametry");
            Assert.Equal("firma123", ustawienie("wwwPanelId"));
            Assert.Equal("Warsztat Kowalski, tel. 600100200", ustawienie("ProgramPodmiotNaglowekStopkaWww"));
            string sms = null;
            // The SMS window is read and then cancelled by returning false; its message must carry
            // the payment link with the saved id.
            zDialogami(() => klik(okno, "ribbonButton90_Click"), o =>
            {
                sms = ((global::Program.SMSokno)o).textWiadomosc.Text;
                return false;
            });
            Assert.Contains("https://ssl.dotpay.pl/t2/?id=765432&kwota=", sms);

            // the orders' www page defaults
            Assert.Equal(new[] { "[zleceniaWwwUstawienia]" }, zDialogami(() => klik(okno, "pcZglStronaWwwUstawienia_Click"), o =>
            {
                var zl = (global::Program.zleceniaWwwUstawienia)o;
                zl.chZlecenieWww.Checked = true;
                zl.chZlecenieWwwFtp.Checked = false;
                zl.textDopisek.Text = "Zapraszamy";
                klik(zl, "btZapisz_Click");
                return true;
            }));
            Assert.True((bool)ustawienie("oknoZlecenieSerwisZlecenieWww"));
            Assert.False((bool)ustawienie("oknoZlecenieSerwisZlecenieWwwFtp"));
            Assert.Equal("Zapraszamy", ustawienie("ProgramPodmiotNaglowekStopkaWwwDopisek"));

            // BazarNEX: a seller without a phone or e-mail is refused, then saved for this company and shop
            ustaw("SubiektNIP", "9991478523");
            ustaw("ProgramSymbolZlec", "T1");
            using (var bazar = new global::Program.bazarUstawienia())
            {
                bazar.Show();
                bazar.textSprzedawca.Text = "Jan Nowak";
                // A seller with neither phone nor e-mail is refused.
                Assert.Equal(new[] { "Wypełnij sprzedawcę oraz telefon lub e-mail" }, zDialogami(() => klik(bazar, "btZapisz_Click")));
                bazar.textTel.Text = "600100200";
                bazar.cbBranza.Text = "Motoryzacja";
                Assert.Empty(zDialogami(() => klik(bazar, "btZapisz_Click")));
                // The successful save closes the dialog with OK, although it was shown modeless.
                Assert.Equal(DialogResult.OK, bazar.DialogResult);
            }
            Assert.Equal("Jan Nowak", wartosc("select baz_sprzedawca from nex_wyp__BazarNex where baz_nip='9991478523' and baz_mag='T1' and baz_branza='Motoryzacja'"));
            // A fresh window loads the saved seller, which the phone field shows.
            using (var bazar = new global::Program.bazarUstawienia())
            {
                bazar.Show();
                Assert.Equal("600100200", bazar.textTel.Text);
                bazar.Close();
            }
        }

        /// <summary>The host programs' tables (stubs/host-schema.sql, as the README says for these modes), emptied.</summary>
        static void tabeleHosta()
        {
            // GO is not SQL but a batch separator of client tools, so the script is split on lines
            // holding only GO and each batch is run by itself. Multiline makes ^ and $ match at
            // each line, and \s* also takes the carriage return.
            string schemat = File.ReadAllText(Path.Combine(korzen, "stubs", "host-schema.sql"));
            foreach (string partia in System.Text.RegularExpressions.Regex.Split(schemat, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline))
                try { if (partia.Trim() != "") sql(partia); } catch (SqlException) { }
            // After the schema is in place, the listed host tables are emptied so each test
            // inserts only its own rows.
            foreach (string tabela in new[] { "FIRMA", "MAGAZYN", "JEDNOSTKA_PODSTAWOWA", "ARTYKUL", "KONTRAHENT", "CDN.Magazyny", "CDN.Towary", "CDN.Kontrahenci", "dbo.Towary", "dbo.Kontrahenci", "dbo.Magazyny", "dbo.DokHandlowe", "dbo.PozycjeDokHan" })
                sql("delete from " + tabela);
        }

        /// <summary>Runs the synchronisation window the button opens and gives back what it reports.</summary>
        static string synchronizacja(Form ustawienia)
        {
            // Stays null when the button opens no window; the window's status label is read and
            // the window closed with its own button.
            string stan = null;
            zDialogami(() => klik(ustawienia, "btSynchronizuj_Click"), o =>
            {
                stan = pole<Label>(o, "laStan").Text;
                klik(o, "btZamknij_Click");
                return true;
            });
            return stan;
        }

        /// <summary>
        /// Three host programs are set up through their windows: the first needs a warehouse, the
        /// other two an operator. Goods and clients are synchronised into the program's tables
        /// under negated host ids, and the SQL server finder fills the database field.
        /// </summary>
        [Fact]
        public void WspolpracaWfMagOptimaEnovaSynchronizujaKartoteki()
        {
            var okno = przygotuj();
            tabeleHosta();
            // no cooperation set up yet
            foreach (string n in new[] { "wfmagMagazyn", "optimaPodmiot", "optimaOperator", "optimaMagazynSymbol", "enovaBaza", "enovaPodmiot", "enovaOperator" }) ustaw(n, "");
            // Ids of companies and warehouses use -1 for none, and the text settings use an empty
            // string.
            foreach (string n in new[] { "wfmagPodmiot", "optimaMagazynId", "enovaMagazynId" }) ustaw(n, -1);
            // WF-MAG: two companies, the goods of one warehouse and the clients of one company
            sql("insert into FIRMA (ID_FIRMY,NAZWA,NIP) values (1,'Auto Serwis',''),(2,'Inna firma','')");
            // Company 1 owns warehouses 10 and 11, and company 2 owns warehouse 20. Articles 101
            // and 102 are in 10, article 103 is in 11, client 501 belongs to company 1 and client
            // 502 to company 2.
            sql("insert into MAGAZYN (ID_MAGAZYNU,ID_FIRMY,SYMBOL) values (10,1,'MAG'),(11,1,'SKL'),(20,2,'MG2')");
            sql("insert into JEDNOSTKA_PODSTAWOWA (ID_JEDNOSTKI,SKROT) values (1,'szt.'),(2,'godz.')");
            sql("insert into ARTYKUL (ID_ARTYKULU,ID_MAGAZYNU,ID_JEDNOSTKI,RODZAJ,INDEKS_KATALOGOWY,NAZWA) values (101,10,1,'towar','OL-5W30','Olej 5W30'),(102,10,2,'usługa','WYM-OL','Wymiana oleju'),(103,11,1,'towar','SKL-1','Ze składu')");
            sql("insert into KONTRAHENT (ID_KONTRAHENTA,ID_FIRMY,NAZWA,NAZWA_PELNA,NIP,MIEJSCOWOSC) values (501,1,'Kowalski','Jan Kowalski','5250001234','Radom'),(502,2,'Obcy','Obcy',null,null)");

            // a company without its warehouse is refused, then saved
            Func<Action<Form>, List<string>> wfmag = krok => zDialogami(() => klik(okno, "ribbonButton71_Click"), o =>
            {
                // The steps run after the tick, so the message boxes they raise inside the host
                // window are answered.
                pozniej(o, () => krok(o));
                return true;
            });
            var komunikaty = wfmag(o =>
            {
                var w = (global::Program.wfmag)o;
                w.cbFirma.SelectedIndex = w.cbFirma.FindStringExact("Auto Serwis");
                // Committing the company reloads the warehouses, which must then be only that
                // company's, MAG and SKL.
                wywolaj(w, "cbFirma_SelectionChangeCommitted", null, EventArgs.Empty);
                Assert.Equal(new object[] { "MAG", "SKL" }, w.cbMagazyn.Items.Cast<object>());
                // The first save, with no warehouse chosen, is refused; the second, with MAG, goes
                // through.
                klik(w, "btZapisz_Click");
                w.cbMagazyn.SelectedItem = "MAG";
                klik(w, "btZapisz_Click");
            });
            Assert.Equal(new[] { "[wfmag]", "Wybierz magazyn WF-Maga" }, komunikaty);
            Assert.Equal(1, ustawienie("wfmagPodmiot"));
            Assert.Equal("MAG", ustawienie("wfmagMagazyn"));
            string stan = null;
            wfmag(o => { stan = synchronizacja(o); klik(o, "btAnuluj_Click"); });
            // Only warehouse MAG is taken, giving 2 goods (101 and 102), and only company 1's
            // client (501).
            Assert.Equal("Zsynchronizowano z WF-Mag:\r\ntowary i usługi: 2, kontrahenci: 1", stan);
            // Host ids are stored negated: article 101 becomes tw_id −101 and client 501 becomes
            // kh_id −501.
            Assert.Equal("Olej 5W30", wartosc("select tw_nazwa from nex_wyp__towary where tw_id=-101"));
            // The service type of article 102 maps to tw_rodzaj 2, and its unit comes from the
            // unit table (id 2).
            Assert.Equal(2, Convert.ToInt32(wartosc("select tw_rodzaj from nex_wyp__towary where tw_id=-102")));
            Assert.Equal("godz.", wartosc("select tw_jm from nex_wyp__towary where tw_id=-102"));
            Assert.Equal("Radom", wartosc("select kh_miasto from nex_wyp__kontrahenci where kh_id=-501"));
            // Article 103 lies in the other warehouse, so it is not taken.
            Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from nex_wyp__towary where tw_id=-103")));
            // a second synchronisation updates what is there
            sql("update ARTYKUL set NAZWA='Olej 5W40' where ID_ARTYKULU=101");
            // The second run updates the existing row in place, so −101 carries the new name and
            // still occurs once.
            wfmag(o => { stan = synchronizacja(o); klik(o, "btAnuluj_Click"); });
            Assert.Equal("Olej 5W40", wartosc("select tw_nazwa from nex_wyp__towary where tw_id=-101"));
            Assert.Equal(1, Convert.ToInt32(wartosc("select count(*) from nex_wyp__towary where tw_id=-101")));

            // Optima: the company needs its operator
            sql("insert into CDN.Magazyny (Mag_MagId,Mag_Symbol,Mag_Nazwa) values (1,'MAGO','Główny'),(2,'DRUGI','Drugi')");
            // Goods 201 and 202 are active and 203 is marked inactive; the synchronisation takes
            // only the active ones.
            sql("insert into CDN.Towary (Twr_TwrId,Twr_Kod,Twr_Nazwa,Twr_JM,Twr_Typ,Twr_Opis,Twr_NieAktywny) values (201,'FIL','Filtr','szt.',1,'',0),(202,'DIAG','Diagnostyka','godz.',0,'',0),(203,'STARY','Wycofany','szt.',1,'',1)");
            sql("insert into CDN.Kontrahenci (Knt_KntId,Knt_Kod,Knt_Nazwa1,Knt_Nip,Knt_Miasto,Knt_Nieaktywny) values (601,'NOWAK','Nowak','','Kielce',0)");
            komunikaty = zDialogami(() => klik(okno, "ribbonButton72_Click_1"), o =>
            {
                pozniej(o, () =>
                {
                    // The company alone is refused for want of an operator; with the operator and
                    // warehouse set, the sync runs in the same window before the final save.
                    var op = (global::Program.optima)o;
                    op.textPodmiot.Text = "Auto Serwis";
                    klik(op, "btZapisz_Click");
                    op.textOperator.Text = "ADMIN";
                    op.cbMagazyn.SelectedIndex = op.cbMagazyn.FindStringExact("MAGO");
                    stan = synchronizacja(op);
                    klik(op, "btZapisz_Click");
                });
                return true;
            });
            Assert.Equal(new[] { "[optima]", "Wypełnij operatora Optimy" }, komunikaty);
            Assert.Equal("MAGO", ustawienie("optimaMagazynSymbol"));
            // Item 203 is inactive and therefore left out, so 2 goods and 1 client are taken.
            Assert.Equal("Zsynchronizowano z Optima:\r\ntowary i usługi: 2, kontrahenci: 1", stan);
            // Host type 0 of item 202 lands as tw_rodzaj 2, the same kind as the service of the
            // first host.
            Assert.Equal(2, Convert.ToInt32(wartosc("select tw_rodzaj from nex_wyp__towary where tw_id=-202")));
            Assert.Equal("Kielce", wartosc("select kh_miasto from nex_wyp__kontrahenci where kh_id=-601"));

            // enova: its database (here the program's own, holding the stand-in schema) needs its operator
            sql("insert into dbo.Magazyny (ID,Symbol,Nazwa) values (1,'MG','Magazyn główny')");
            // Item 302 and no client is blocked; the synchronisation leaves out blocked items.
            sql("insert into dbo.Towary (ID,Kod,Nazwa,Typ,Jednostka,Opis,Blokada) values (301,'KL','Klocki','1','kpl.','',0),(302,'ZAB','Zablokowany',1,'szt.','',1)");
            sql("insert into dbo.Kontrahenci (ID,Kod,Nazwa,NIP,Miejscowosc,Blokada) values (701,'ZIEL','Zieliński','','Opole',0),(702,'WISN','Wiśniewski','','Płock',0)");
            komunikaty = zDialogami(() => klik(okno, "ribbonButton139_Click"), o =>
            {
                pozniej(o, () =>
                {
                    // The host database is this test's own, where the host tables were created;
                    // btMagazyny lists its warehouses and the first is taken.
                    var en = (global::Program.enova)o;
                    en.cbBaza.Text = BAZA_NAZWA;
                    klik(en, "btMagazyny_Click");
                    en.cbMagazyn.SelectedIndex = 0;
                    // The first save lacks the operator and is refused; the second, with it,
                    // stores the database and warehouse id 1.
                    klik(en, "btZapisz_Click");
                    en.textOperator.Text = "Administrator";
                    klik(en, "btZapisz_Click");
                });
                return true;
            });
            Assert.Equal(new[] { "[enova]", "Wypełnij operatora enova" }, komunikaty);
            Assert.Equal(BAZA_NAZWA, ustawienie("enovaBaza"));
            Assert.Equal(1, ustawienie("enovaMagazynId"));
            // The window is opened a second time, now already set up, to run the sync and leave
            // with Anuluj.
            zDialogami(() => klik(okno, "ribbonButton139_Click"), o =>
            {
                pozniej(o, () => { stan = synchronizacja(o); klik(o, "btAnuluj_Click"); });
                return true;
            });
            // Item 302 is blocked, so 1 item and both clients are taken.
            Assert.Equal("Zsynchronizowano z enova:\r\ntowary i usługi: 1, kontrahenci: 2", stan);
            Assert.Equal("kpl.", wartosc("select tw_jm from nex_wyp__towary where tw_id=-301"));
            Assert.Equal("Płock", wartosc("select kh_miasto from nex_wyp__kontrahenci where kh_id=-702"));
            // The cooperation settings are cleared again so that later tests see no host set up.
            foreach (string n in new[] { "wfmagMagazyn", "optimaPodmiot", "optimaOperator", "optimaMagazynSymbol", "enovaBaza", "enovaPodmiot", "enovaOperator" }) ustaw(n, "");
            foreach (string n in new[] { "wfmagPodmiot", "optimaMagazynId", "enovaMagazynId" }) ustaw(n, -1);

            // the server finder of the SQL settings: the databases of the server fill the database field
            pole<TextBox>(okno, "textbaza").Text = "";
            // The finder lists the server's databases in lbBazy; choosing this test's database and
            // Wybierz copies its name into the main window's field.
            Assert.Equal(new[] { "[wyszukiwarkaSerwer]" }, zDialogami(() => wywolaj(okno, "liWyszukajSerwer_LinkClicked", null, null), o =>
            {
                var lbBazy = pole<ListBox>(o, "lbBazy");
                klik(o, "btBazy_Click");
                lbBazy.SelectedItem = BAZA_NAZWA;
                klik(o, "btWybierz_Click");
                return true;
            }));
            Assert.Equal(BAZA_NAZWA, pole<TextBox>(okno, "textbaza").Text);
        }

        /// <summary>
        /// An invoice for a service order goes to the third host's buffer with the order's lines,
        /// and its number is written back to the order. The operator is required first, and a
        /// second invoice for the same order is refused.
        /// </summary>
        [Fact]
        public void EnovaFakturaZeZleceniaSerwisowego()
        {
            var okno = przygotuj();
            tabeleHosta();
            // enova's database (here the program's own, holding the stand-in schema), its client and an order with a good of enova and a service
            sql("insert into dbo.Kontrahenci (ID,Kod,Nazwa,NIP,Miejscowosc,Blokada) values (701,'ZIEL','Zieliński','','Opole',0)");
            // The host's client 701 appears in the program under −701, the same negation the
            // synchronisation uses.
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_miasto,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) values (-701,'ZIEL','Zieliński','Zieliński','','Opole',0,0,0,'')");
            sql("insert into nex_wyp_SerZlecenia (zl_id,zl_nr,zl_nrpelny,zl_nrroz,zl_khid,zl_status,zl_przeznaczenie,zl_program,zl_katid,zl_uwagi,zl_del) " +
                "values (77,5,'5/T1/12/2026','T1',-701,1,'Urządzenia','SerwisGT',1,'',0)");
            sql("insert into nex_wyp_SerZleceniaPozycje (zlp_id,zlp_zlid,zlp_lp,zlp_twid,zlp_rodzaj,zlp_Symbol,zlp_Nazwa,zlp_ilosc,zlp_cenaBrutto,zlp_rabat) " +
                "values (771,77,1,-301,'T','KL','Klocki',2,120,0),(772,77,2,5,'U','MONT','Montaż',1,80,10)");
            // A minimal table with the order id and number is bound to the service orders grid, so
            // that the invoice button finds order 77 as the current row.
            var zlecenia = new DataTable();
            zlecenia.Columns.Add("zl_id");
            zlecenia.Columns.Add("numer");
            zlecenia.Rows.Add("77", "5/T1/12/2026");
            var lista = pole<DataGridView>(okno, "dgvSerwisGt");
            // Rebinding and reselecting before each press keeps the current row on order 77.
            Action zaznacz = () => { lista.DataSource = zlecenia; lista.CurrentCell = lista.Rows[0].Cells["zl_id"]; };
            // enova is the only cooperation set (no WF-MAG or Optima left by an earlier test)
            ustaw("wfmagPodmiot", -1);
            // The other hosts are switched off, so the invoice goes to this one.
            ustaw("optimaPodmiot", "");
            ustaw("enovaBaza", BAZA_NAZWA);
            ustaw("enovaMagazynId", 1);
            try
            {
                // Operacje > Faktura: enova's operator is needed first
                ustaw("enovaOperator", "");
                zaznacz();
                // Without the operator nothing reaches the host's documents table.
                Assert.Equal(new[] { "Wypełnij operatora enova w ustawieniach." }, zDialogami(() => klik(okno, "ribbonButton33_Click")));
                Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from dbo.DokHandlowe")));

                // the invoice goes to enova's buffer with the order's positions, and its number to the order
                ustaw("enovaOperator", "Administrator");
                Assert.Empty(zDialogami(() => klik(okno, "ribbonButton33_Click")));
                // Single fails the test unless exactly one document was written.
                DataRow fv = tabela("select * from dbo.DokHandlowe").Rows.Cast<DataRow>().Single();
                // The number is built from the document's id and the current year.
                string numer = "FV " + fv["ID"] + "/" + DateTime.Today.Year;
                // The foreign number is the order's, the client is the host's 701 (−701 negated
                // back) and the document sits in the buffer (1).
                Assert.Equal(new object[] { numer, "5/T1/12/2026", 701, 1 }, new object[] { fv["Numer"], fv["Obcy"], Convert.ToInt32(fv["Kontrahent"]), Convert.ToInt32(fv["Bufor"]) });
                // enova's good by its enova id, the program's own service by its name only
                DataTable pozycje = tabela("select Towar, Nazwa, Ilosc, Rabat from dbo.PozycjeDokHan where Dokument=" + fv["ID"] + " order by Lp");
                Assert.Equal(new object[] { 301, "Klocki", 2m, 0m }, pozycje.Rows[0].ItemArray);
                // The program's service has no host id, so Towar stays NULL; the discount of 10 is
                // carried over.
                Assert.Equal(new object[] { DBNull.Value, "Montaż", 1m, 10m }, pozycje.Rows[1].ItemArray);
                Assert.Equal(numer, wartosc("select zl_doknrpelny from nex_wyp_SerZlecenia where zl_id=77"));

                // a second one for the same order is refused
                zaznacz();
                // The refusal names the order and the document already issued, and the document
                // count stays at 1.
                Assert.Equal(new[] { "Do: 5/T1/12/2026 wystawiono już w enova dokument " + numer }, zDialogami(() => klik(okno, "ribbonButton33_Click")));
                Assert.Equal(1, Convert.ToInt32(wartosc("select count(*) from dbo.DokHandlowe")));
            }
            finally
            {
                // The host settings are cleared even when an assertion fails, so later tests do
                // not invoice into this host.
                foreach (string n in new[] { "enovaBaza", "enovaOperator" }) ustaw(n, "");
                ustaw("enovaMagazynId", -1);
            }
        }

        [Fact]
        public void TrybSamodzielnyOperacjeZbiorczeTowarow()
        {
            // The window is not needed; only the tables and the login are.
            przygotuj();
            ustaw("programWybrany", "Sprzedaż");
            ustaw("ProgramSymbolZlec", "T1");
            // The goods list filters are set to show both goods: stock not limited to positive,
            // goods and services, and any group.
            ustaw("OknoTowaryStanyDodatnie", false);
            ustaw("OknoTowaryTowary", true);
            ustaw("OknoTowaryUslugi", true);
            ustaw("oknoTowaryOstatniGrupa", " Dowolna");
            // two goods in the split payment
            foreach (string id in new[] { "1", "2" })
                sql("insert into nex_wyp__towary (tw_id,tw_aktywny,tw_del,tw_rodzaj,tw_symbol,tw_nazwa,tw_opis,tw_jm,tw_cenaBrutto,tw_cenaNetto,tw_cenaNettoEwidencyjna,tw_vatid,tw_grupa,tw_marza,tw_MPP) " +
                    "values (" + id + ",1,0,1,'TW-" + id + "','Towar " + id + "','','l',61.5,50,30,(select vat_id from nex_wyp__sl_vat where vat_symbol='23%'),'',0,1)");

            // the bulk changes of the goods list: in the cooperation with Subiekt GT the goods are the host's
            using (var towary = new global::Program.Towary())
            {
                // The list is shown before the cooperation mode changes, so its Load runs in the
                // standalone mode.
                towary.Show();
                ustaw("programWspolpraca", "Subiekt GT lub Rewizor GT");
                try
                {
                    // In a host cooperation mode the bulk change is refused with a message, and
                    // the mode is put back in the finally block.
                    Assert.Equal(new[] { "Operacje zbiorcze dostępne dla: Tryb samodzielny ValraNex." }, zDialogami(() => klik(towary, "mPPVATDeaktywujToolStripMenuItem_Click")));
                }
                finally
                {
                    ustaw("programWspolpraca", "Tryb samodzielny VeldaniaNEX");
                }
                // The refused change left both goods in the split payment.
                Assert.Equal(2, Convert.ToInt32(wartosc("select count(*) from nex_wyp__towary where tw_MPP=1")));
                // in the standalone mode both selected goods leave the split payment, once confirmed
                Application.DoEvents();
                // Once the pending messages are processed, the grid has its rows, so SelectAll
                // selects both.
                towary.dgvKH.SelectAll();
                Assert.Equal(2, towary.dgvKH.SelectedRows.Count);
                // Yes confirms the question; the program then reports the count changed out of the
                // count selected.
                var komunikaty = zDialogami(() => klik(towary, "mPPVATDeaktywujToolStripMenuItem_Click"), odpowiedz: DialogResult.Yes);
                Assert.Equal(new[] { "Czy zmienić wybrane towary jako NIEaktywne w MPP metoda podzielonej płatności?", "Aktywowano: 2 z 2" }, komunikaty);
                towary.Close();
            }
            Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from nex_wyp__towary where tw_MPP=1")));
        }

        /// <summary>Selects the dictionary row whose hidden id is id, as a click on it does.</summary>
        static void wybierzHandlowca(global::Program.Slowniki slowniki, string id)
        {
            // First throws when no row has that id; the click is raised on the Nazwisko cell of
            // that row.
            var lista = pole<DataGridView>(slowniki, "dgvSlownik");
            DataGridViewRow wiersz = lista.Rows.Cast<DataGridViewRow>().First(r => r.Cells["id"].Value.ToString() == id);
            lista.CurrentCell = wiersz.Cells["Nazwisko"];
            wywolaj(slowniki, "dgvSlownik_CellClick", lista, new DataGridViewCellEventArgs(lista.CurrentCell.ColumnIndex, wiersz.Index));
        }

        /// <summary>The login dialog as Form1_Load shows it: user, password, Zaloguj.</summary>
        static List<string> zaloguj(string nazwa, string haslo, out DialogResult wynik)
        {
            // logowanie_Load is invoked directly instead of showing the dialog, which fills the
            // user list before it is searched.
            using (var logowanie = new global::Program.logowanie())
            {
                wywolaj(logowanie, "logowanie_Load", null, EventArgs.Empty);
                // FindString matches a prefix, ignoring case; when no user matches it returns -1,
                // which leaves no user selected.
                logowanie.cbUzytkownik.SelectedIndex = logowanie.cbUzytkownik.FindString(nazwa);
                logowanie.textHaslo.Text = haslo;
                var komunikaty = zDialogami(() => klik(logowanie, "btZaloguj_Click"));
                // The result is read from the dialog after the handler ran, since it is never
                // shown; OK means the login passed.
                wynik = logowanie.DialogResult;
                return komunikaty;
            }
        }

        /// <summary>
        /// A salesman added with a password loses two permissions, while the boss (id 1) cannot
        /// have his changed. A wrong password refuses the login and the right one stores the user.
        /// Under the Standard edition the lost permissions are not applied.
        /// </summary>
        [Fact]
        public void UzytkownikBezUprawnieniaJestOdprawianyAZleHasloOdrzucone()
        {
            var okno = przygotuj();
            List<string> komunikaty;
            using (var slowniki = new global::Program.Slowniki())
            {
                slowniki.Show();
                // Opens the salesmen dictionary in the grid.
                zDialogami(() => klik(slowniki, "btHandlowcy_Click"));
                // a new salesman with a password
                wywolaj(slowniki, "dgvSlownik_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // Before the new salesman is typed, a left click with no position is sent to the
                // grid.
                pole<TextBox>(slowniki, "textNazwisko").Text = "Nowak";
                pole<TextBox>(slowniki, "textImie").Text = "Jan";
                pole<TextBox>(slowniki, "textHaslo").Text = "tajne";
                zDialogami(() => klik(slowniki, "btHandlowcyZapisz_Click"));
                // The administrator and the new salesman make two rows.
                Assert.Equal(2, Convert.ToInt32(wartosc("select count(*) from nex_wyp__sl_handlowcy")));

                // the boss keeps every permission
                wybierzHandlowca(slowniki, "1");
                komunikaty = zDialogami(() => klik(slowniki, "btHandlowcyUprawnienia_Click"));
                Assert.Equal(new[] { "Szef ma uprawnienia do wszystkiego. Wybierz innego pracownika" }, komunikaty);

                // Jan loses two: the versions dialog and the WF-MAG settings
                wybierzHandlowca(slowniki, "2");
                // The two codes are unticked in the permissions grid and saved; every other
                // permission keeps its value.
                komunikaty = zDialogami(() => klik(slowniki, "btHandlowcyUprawnienia_Click"), o =>
                {
                    var lista = pole<DataGridView>(o, "dgvUprawnienia");
                    foreach (DataGridViewRow r in lista.Rows)
                        if (r.Cells["Kod"].Value.ToString() == "10000105" || r.Cells["Kod"].Value.ToString() == "10000107")
                            r.Cells["Dostęp"].Value = false;
                    klik(o, "btZapisz_Click");
                    return true;
                });
                Assert.Equal(new[] { "[slownikUprawnienia]" }, komunikaty);
                slowniki.Close();
            }
            // Exactly the two unticked permissions are stored as false for salesman 2.
            Assert.Equal(2, Convert.ToInt32(wartosc("select count(*) from nex_wyp_UprawnieniaUser where up_hid=2 and up_wartosc='false'")));

            // a wrong password is refused, the right one lets Jan in
            DialogResult wynik;
            // The user is found by the prefix of surname and first name; the misspelt password is
            // refused.
            Assert.Equal(new[] { "Błędne hasło" }, zaloguj("Nowak Jan", "tejne", out wynik));
            Assert.NotEqual(DialogResult.OK, wynik);
            Assert.Empty(zaloguj("Nowak Jan", "tajne", out wynik));
            Assert.Equal(DialogResult.OK, wynik);
            // The logged-in user's id is stored as text.
            Assert.Equal("2", ustawienie("programUzytkownikId"));

            // his permissions, as Form1_Load loads them after the login: the Standard edition (the
            // demo, as licencjaSprawdzenie leaves it without a licence) applies none of them
            ustaw("programStandard", true);
            wywolaj(okno, "uprawnieniaWczytaj", ustawienie("programUzytkownikId"));
            // The versions dialog still opens, showing that the lost permission is not applied;
            // with no handler it is cancelled.
            Assert.Equal(new[] { "[ustawieniaWersje]" }, zDialogami(() => klik(okno, "ribbonButton96_Click")));
        }

        /// <summary>
        /// The password change refuses a wrong present password and a repeat that differs. A valid
        /// change is saved for the user in the settings and the database, and the main window's
        /// restart then needs the new password.
        /// </summary>
        [Fact]
        public void ZmianaHaslaSprawdzaObecneIPowtorzoneHaslo()
        {
            var okno = przygotuj();
            // a wrong present password, then a repeat that differs: both refused
            foreach (var proba in new[] { new[] { "x", "nowe1", "nowe1", "Błędne obecne hasło" }, new[] { "", "nowe1", "nowe2", "Powtórzone hasło jest inne niż nowe hasło" } })
                using (var haslo = new global::Program.ustawieniaHaslo())
                {
                    // The three boxes are the present, new and repeated passwords.
                    haslo.textBox0.Text = proba[0];
                    haslo.textBox1.Text = proba[1];
                    haslo.textBox2.Text = proba[2];
                    Assert.Equal(new[] { proba[3] }, zDialogami(() => klik(haslo, "btZapisz_Click")));
                    Assert.NotEqual(DialogResult.OK, haslo.DialogResult);
                }
            // Neither refused try changed the administrator's empty password.
            Assert.Equal("", wartosc("select isnull(rezh_haslo,'') from nex_wyp__sl_handlowcy where rezh_id=1"));

            // Ustawienia > Zmień hasło: saved for the user, who then logs in again with it (the main
            // window starts again, with the connection saved in the settings)
            Action przywroc = zapisanePolaczenie();
            // The restart reads the connection from the application settings, which
            // zapisanePolaczenie wrote and the finally block restores.
            List<string> komunikaty;
            try
            {
                komunikaty = zDialogami(() => klik(okno, "zmieńHasłoToolStripMenuItem_Click"), o =>
                {
                    var haslo = o as global::Program.ustawieniaHaslo;
                    if (haslo != null)
                    {
                        haslo.textBox0.Text = "";
                        haslo.textBox1.Text = "nowe1";
                        haslo.textBox2.Text = "nowe1";
                        // The save is posted because it leads to the confirmation and the login of
                        // the restart, which later ticks answer.
                        pozniej(o, () => klik(haslo, "btZapisz_Click"));
                        return true;
                    }
                    var logowanie = o as global::Program.logowanie;
                    if (logowanie != null)
                    {
                        logowanie.cbUzytkownik.SelectedIndex = logowanie.cbUzytkownik.FindString("Administrator");
                        logowanie.textHaslo.Text = "nowe1";
                        pozniej(o, () => klik(logowanie, "btZaloguj_Click"));
                        return true;
                    }
                    return false;
                });
            }
            finally
            {
                przywroc();
            }
            // The password window comes first and its confirmation second.
            Assert.Equal(new[] { "[ustawieniaHaslo]", "Zmieniono hasło." }, komunikaty.Take(2));
            Assert.Contains("[logowanie]", komunikaty);
            Assert.Equal("nowe1", ustawienie("programUzytkownikHaslo"));
            Assert.Equal("nowe1", wartosc("select rezh_haslo from nex_wyp__sl_handlowcy where rezh_id=1"));
            DialogResult wynik;
            // The old empty password is now refused and the new one accepted.
            Assert.Equal(new[] { "Błędne hasło" }, zaloguj("Administrator", "", out wynik));
            Assert.Empty(zaloguj("Administrator", "nowe1", out wynik));
        }

        /// <summary>
        /// The contract's invoice button opens an invoice with the booking's client and its rental
        /// line. The document saved from it is linked to the contract's invoicing date, and a
        /// second press for the same date opens nothing.
        /// </summary>
        [Fact]
        public void FakturaZUmowyNajmuPowiazanaZTerminem()
        {
            przygotuj();
            ustaw("programWybrany", "Wypożyczalnia");
            ustaw("ProgramSymbolZlec", "WYP");
            // Printing after saving and the automatic payment choices are turned off so that
            // saving the invoice opens no further dialogs.
            foreach (string n in new[] { "OknoSprzedazFVDrukujPoZapisie", "OknoSprzedazFVAutomatOdbiorca", "OknoSprzedazFVPlatnoscWybor", "OknoSprzedazFVResztaMala", "programUzytkownikPilnujStan" }) ustaw(n, false);
            ustaw("rezerwacjeStatusPoSprzedaz", 0);
            // The category is inserted only when absent; wartosc returns null when there is no
            // such row.
            if (wartosc("select kat_id from nex_wyp__sl_kategorie where kat_id=1") == null)
                sql("insert into nex_wyp__sl_kategorie (kat_id,kat_nazwa,kat_opis,kat_rozliczenia,kat_sprzed,kat_zakup,kat_zlecenia) values (1,'Podstawowa','',1,1,1,1)");
            // a car booked for 3 days at 123,00 a day by Jan Kowalski, its contract and its invoicing date today
            sql("insert into nex_wyp_pojazdy (poj_id,poj_Aktywny,poj_przeznaczenie,poj_symbol,poj_marka,poj_model,poj_nrrej) values (1,1,'Samochody','AUTO1','Skoda','Fabia','WX 11111')");
            // Client 10 is the payer of the booking.
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) values (10,'KOWALSKI','Jan Kowalski','Jan Kowalski','','00-001','Warszawa','Prosta','1','','600100200','jan@example.com',0,1,0,'')");
            // The booking runs from 10:00 today for 3 days, so at 123 a day gross the value is 3 ×
            // 123 = 369, and 3 × 100 = 300 net.
            DateTime od = DateTime.Today.AddHours(10), doDnia = DateTime.Today.AddDays(3).AddHours(10);
            // The slashes are quoted because an unquoted / in a custom format is the culture's
            // date separator, which pl-PL writes differently.
            string umowa = "1/WYP/" + od.ToString("MM'/'yyyy");
            // Start and stop are stored as yyyyMMddHHmm numbers; the row carries the 3 days, the
            // unit prices and the totals.
            sql("insert into nex_wyp__rezerwacje (rez_id,rez_nr,rez_idOjca,rez_przeznaczenie,rez_pojazd,rez_platnikid,rez_start,rez_stop,rez_stopOdbior,rez_status,rez_rodzaj,rez_nrroz,rez_mc,rez_rok,rez_nrpelny,rez_data_wpisu,rez_odebral,rez_tel,rez_del,rez_dni,rez_godziny,rez_zlId," +
                "rez_cenanetto,rez_cenabrutto,rez_rabat,rez_cenanettopo,rez_cenaBruttoPo,rez_wartoscnettopo,rez_wartoscbruttopo,rez_vat,rez_vatid,rez_licznikStart,rez_licznikStop,rez_limit,rez_paliwoCena,rez_paliwoZuzyte,rez_wyposazenieDolicz) values (" +
                "1,1,0,'Samochody',1,10," + od.ToString("yyyyMMddHHmm") + "," + doDnia.ToString("yyyyMMddHHmm") + "," + doDnia.ToString("yyyyMMddHHmm") + ",1,1,'WYP'," + od.Month + "," + od.Year + ",'" + umowa + "','" + DateTime.Today.ToString("yyyy-MM-dd") + "','Jan','600100200',0,3,0,0," +
                "100,123,0,100,123,300,369,1.23,(select vat_id from nex_wyp__sl_vat where vat_symbol='23%'),0,0,0,0,0,'dolicz')");
            sql("insert into nex_wyp_umowy (umo_id,umo_dataUmowy,umo_idkh,umo_idRez,umo_nr,umo_nrroz,umo_mc,umo_rok,umo_nrpelny,umo_od,umo_do) values (1,getdate(),10,1,1,'WYP'," + od.Month + "," + od.Year + ",'" + umowa + "','" + od.ToString("yyyy-MM-dd") + "','" + doDnia.ToString("yyyy-MM-dd") + "')");
            // The invoicing date row starts with no invoice (umof_idfv 0) and is linked to one by
            // the save.
            sql("insert into nex_wyp_umowyFv (umof_id,umof_data,umof_fvnumerpelny,umof_idfv,umof_idumo) values (1,'" + DateTime.Today.ToString("yyyy-MM-dd") + "','',0,1)");

            // Umowy (Wypożyczalnia > Umowy): Wypisz FV on the contract's invoicing date opens the invoice with the
            // booking's client and its rental line, saved as it is; the date is then linked to it
            Func<List<string>> wypiszFv = () =>
            {
                // The contracts mode lists the contracts; the first row is made current before the
                // button is pressed.
                using (var umowy = new global::Program.Umowy { tryb = "umowy" })
                {
                    umowy.Show();
                    var lista = pole<DataGridView>(umowy, "dgvUmowy");
                    lista.CurrentCell = lista.Rows[0].Cells["Nr umowy"];
                    var okna = zDialogami(() => klik(umowy, "tbtWypiszFV_Click"), o =>
                    {
                        // Any window other than the invoice is cancelled; the invoice must show
                        // the booking's client, and it is saved after the tick as it opened.
                        var f = o as global::Program.fv;
                        if (f == null) return false;
                        Assert.Equal("Jan Kowalski", f.lbNazwa.Text);
                        pozniej(f, () => klik(f, "btZapisz_Click"));
                        return true;
                    });
                    umowy.Close();
                    return okna;
                }
            };
            Assert.Equal(new[] { "[fv]" }, wypiszFv());
            DataTable fv = tabela("select dok_id, dok_mnem, dok_khid, dok_doDokNrPelny, dok_wartoscBrutto from nex_wyp_dokumenty");
            Assert.Single(fv.Rows);
            // The first column, the id, is skipped; the client id comes back as a long.
            Assert.Equal(new object[] { "FV", 10L, "Umowa: " + umowa, 369m }, fv.Rows[0].ItemArray.Skip(1));
            DataTable pozycje = tabela("select dokp_nazwa, dokp_ilosc, dokp_cenaBrutto, dokp_wartoscBrutto from nex_wyp_dokumentyPozycje where dokp_dokid=" + fv.Rows[0]["dok_id"]);
            // One line: 3 days at 123 gross make 369.
            Assert.Equal(new object[] { "Wynajem WX 11111 Skoda Fabia", 3m, 123m, 369m }, pozycje.Rows.Cast<DataRow>().Single().ItemArray);
            // The saved document's id is written into the invoicing date row.
            Assert.Equal(Convert.ToInt64(fv.Rows[0]["dok_id"]), Convert.ToInt64(wartosc("select umof_idfv from nex_wyp_umowyFv where umof_id=1")));
            // a second invoice for the same date is not opened
            Assert.Empty(wypiszFv());
            // The second press opened no window, and the document count stays at 1.
            Assert.Equal(1, Convert.ToInt32(wartosc("select count(*) from nex_wyp_dokumenty")));
        }
    }
}
