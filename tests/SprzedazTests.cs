/*
 * Runs the program's sales features end to end under xUnit. Each test empties the nex tables and
 * lets the main window's own tabele() rebuild them. It then calls the main window's ribbon and
 * menu handlers by reflection and checks the rows, lists, HTML printouts and files they leave. A
 * handler that opens a modal window blocks the test inside it, so every answer must be registered
 * on an Odpowiedzi before the handler is clicked, inside that Odpowiedzi's using block; its timer
 * then answers the windows from within the program's own message loops. The helpers klient, towar,
 * dokument and plik turn the usual user steps into such rules, tried in the order added, while
 * tabela, wartosc and sql seed and read the database on their own connections.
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
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Xunit.Abstractions;

namespace Tests
{
    /// <summary>
    /// Sprzedaż: the ribbon handlers of the main window that issue, edit, print, settle and delete documents, and
    /// the document window fv with the dialogs it opens (clients, goods, TowarWstaw, Rabat, ...), in standalone
    /// mode, on a database of its own prepared by Form1.tabele(). Modal windows are answered by a timer, the way a
    /// user would fill them in.
    /// </summary>
    public class SprzedazTests
    {
        /// <summary>
        /// Written both to the programWspolpraca setting and to AppSettingManager's sqlProgram in
        /// the constructor, so the two hold the same text; only the last test later changes
        /// programWspolpraca alone.
        /// </summary>
        const string SAMODZIELNY = "Tryb samodzielny VeldaniaNEX";
        const string BAZA_NAZWA = "sprzedaz_testy";
        /// <summary>
        /// Used only by tabela, wartosc and sql: each call opens its own connection with it, apart
        /// from the one the program builds from its login text boxes.
        /// </summary>
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        /// <summary>
        /// Two folders above the test binaries; stubs/db.sh, stubs/host-schema.sql and the built
        /// program under out/ are all found from here.
        /// </summary>
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));

        /// <summary>
        /// Runs once, before the first test of the class is created: it starts stubs/db.sh with
        /// bash and waits for it. A non-zero exit code fails the assert, the type initializer
        /// throws, and every test of the class then fails when it is constructed.
        /// </summary>
        static SprzedazTests()
        {
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, "stubs/db.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        /// <summary>
        /// Made anew for each test, as xUnit creates one class instance per test; the test never
        /// shows it and works on its fields and handlers through pole, ustawPole, wywolaj and klik.
        /// </summary>
        readonly global::Program.Form1 glowne;
        /// <summary>
        /// Handed to each Odpowiedzi so that the list of windows it answered is written to the
        /// test's output.
        /// </summary>
        readonly ITestOutputHelper wyjscie;

        /// <summary>
        /// A new database as the program's first start leaves it (Form1.tabele), the main window as Form1_Load
        /// leaves it for a logged-in user of branch "S1" in the Sprzedaż module, one client and three goods.
        /// </summary>
        public SprzedazTests(ITestOutputHelper wyjscie)
        {
            this.wyjscie = wyjscie;
            // pl-PL gives the decimal comma that asserted texts such as "88,56" and "46,00" depend
            // on, and a dot as the date separator, which is why the rental test quotes the slash
            // in its date format.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            // Views are dropped before tables, each in its own try: on a new database a view is
            // not there yet, and the swallowed SqlException lets the rest of the setup run.
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            // Every table whose name starts with nex is dropped, so no row left by an earlier test
            // survives; tabele() below creates the schema again.
            foreach (DataRow r in tabela("select name from sys.tables where name like 'nex%'").Rows)
                sql("drop table [" + r[0] + "]");

            // Only the constructor runs: the window is not shown, so Form1_Load does not run, and
            // the state it would leave is set by hand in the steps below.
            glowne = new global::Program.Form1();
            // The login boxes are filled and the Windows-login box cleared before
            // ZrobTestConnString is called, once for the stored connectString and once for the
            // polacz field.
            pole<TextBox>(glowne, "textserver").Text = "127.0.0.1";
            pole<TextBox>(glowne, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(glowne, "textuser").Text = "sa";
            pole<TextBox>(glowne, "textpass").Text = "sa";
            pole<CheckBox>(glowne, "chkwindows").Checked = false;
            ustaw("connectString", wywolaj(glowne, "ZrobTestConnString"));
            // ProgramSymbolZlec's S1 is the branch that appears in every expected document number
            // ("1/S1/..."); programWybrany is the module whose handlers the tests click, and
            // several tests switch it to another module.
            ustaw("programWspolpraca", SAMODZIELNY);
            ustaw("programWybrany", "Sprzedaż");
            ustaw("programWybranyPrzeznaczenie", "Samochody");
            ustaw("ProgramSymbolZlec", "S1");
            ustaw("programUzytkownikId", "1");
            ustaw("programUzytkownikNazwiskoImie", "Administrator");
            // These switches start off in every test; the settlement test turns
            // OknoSprzedazFVPlatnoscWybor and OknoSprzedazFVResztaMala on and then meets the
            // fvPlatnosc and fvResztaMala windows. Settings.Default is one object for the whole
            // run, so only the values set here are back to these in each test; a setting a test
            // changes that is not listed here keeps its value for the tests after it.
            ustaw("OknoSprzedazFVDrukujPoZapisie", false);
            ustaw("OknoSprzedazFVAutomatOdbiorca", false);
            ustaw("OknoSprzedazFVPlatnoscWybor", false);
            ustaw("OknoSprzedazFVResztaMala", false);
            ustaw("programUzytkownikPilnujStan", false);
            ustaw("OknoTowaryTowary", true);
            ustaw("OknoTowaryUslugi", true);
            // Initialised before its sqlProgram value is set to the same standalone text as
            // programWspolpraca.
            global::Program.AppSettingManager.InitAppSettingManager();
            global::Program.AppSettingManager.SetApplicattionSettingActual("sqlProgram", SAMODZIELNY);
            // tabele creates the schema as the program's first start does, on the database
            // connectString points at; uprawnieniaWczytaj then loads the rights of user "1", the
            // id set in programUzytkownikId.
            wywolaj(glowne, "tabele");
            wywolaj(glowne, "uprawnieniaWczytaj", "1");
            // what Form1_Load leaves once connected
            ustawPole(glowne, "polacz", wywolaj(glowne, "ZrobTestConnString"));
            // wczytuje stays false from here on; only the rental test sets it true, and only while
            // filtryRez runs.
            ustawPole(glowne, "wczytuje", false);
            // The sales list's branch filter, the same S1 as ProgramSymbolZlec.
            pole<TextBox>(glowne, "textSprzedazOddzial").Text = "S1";
            // Only reading Handle matters here: it creates each date picker's native window, which
            // the hidden main window has not created.
            foreach (string data in new[] { "dtSprzedazOd", "dtSprzedazDo" })
            {
                var h = pole<DateTimePicker>(glowne, data).Handle;
            }

            // a category for documents and payments (the document window preselects id 1)
            if (wartosc("select kat_id from nex_wyp__sl_kategorie where kat_id=1") == null)
                sql("insert into nex_wyp__sl_kategorie (kat_id,kat_nazwa,kat_opis,kat_rozliczenia,kat_sprzed,kat_zakup,kat_zlecenia) values (1,'Podstawowa','',1,1,1,1)");
            // Template with @p0 as id, @p1 as symbol and @p2 for both the short and the full name;
            // all other columns are empty or zero, and it is inserted only when no client with
            // that id exists yet.
            string kontrahent = "insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) " +
                "values (@p0,@p1,@p2,@p2,'','','','','','','','',0,0,0,'')";
            // the clients the code gives fixed ids: the walk-in client of receipts and the internal one of warehouse documents
            if (wartosc("select kh_id from nex_wyp__kontrahenci where kh_id=5000") == null) sql(kontrahent, 5000, "!KLIENT TYMCZASOWY", "Klient tymczasowy");
            if (wartosc("select kh_id from nex_wyp__kontrahenci where kh_id=4900") == null) sql(kontrahent, 4900, "!WEWNĘTRZNY", "Dokument wewnętrzny");
            // The client the tests sell to, inserted unconditionally because the tables are new.
            // klient() finds it by its symbol NOWAK and documents store its id 101. Printouts and
            // the accounting export show its full name, the reports and the document window its
            // short name.
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) " +
                "values (101,'NOWAK','Jan Nowak','Jan Nowak Auto','525-000-12-34','00-950','Warszawa','Długa','5','','500600700','jan@nowak.example',0,0,0,'')");
            // @p0 id, @p1 tw_rodzaj, @p2 symbol, @p3 name, @p4 unit, @p5 gross, @p6 net, @p7 card
            // net price (tw_cenaNettoEwidencyjna), @p8 a VAT symbol that the subquery turns into
            // its vat_id (so it must exist in nex_wyp__sl_vat as tabele fills it), @p9 the
            // tw_marza flag.
            string towar = "insert into nex_wyp__towary (tw_id,tw_aktywny,tw_del,tw_rodzaj,tw_symbol,tw_nazwa,tw_opis,tw_jm,tw_cenaBrutto,tw_cenaNetto,tw_cenaNettoEwidencyjna,tw_vatid,tw_grupa,tw_marza) " +
                "values (@p0,1,0,@p1,@p2,@p3,'',@p4,@p5,@p6,@p7,(select vat_id from nex_wyp__sl_vat where vat_symbol=@p8),'',@p9)";
            // The oil: 40,00 net and 49,20 gross (40 × 1,23), card price 30,00, sold by the litre;
            // most totals asserted below are multiples of these figures.
            sql(towar, 1, 1, "OLEJ5W30", "Olej silnikowy 5W30", "l", 49.20m, 40m, 30m, "23%", false);
            // The service: 50,00 net and 54,00 gross (50 × 1,08), with a card price of 0.
            sql(towar, 2, 2, "WYMIANA", "Wymiana oleju", "szt.", 54m, 50m, 0m, "8%", false);
            // The used tyre: 100,00 both net and gross and flagged tw_marza, the only goods the
            // margin invoice test sells.
            sql(towar, 3, 1, "OPONA-UZ", "Opona używana", "szt.", 100m, 100m, 70m, "23%", true);
        }

        /// <summary>
        /// The settings class is found by name in the program's assembly; ustaw throws a
        /// NullReferenceException for a name that matches no property, since GetProperty then
        /// returns null.
        /// </summary>
        static readonly Type ustawieniaTyp = typeof(global::Program.Form1).Assembly.GetType("Program.Properties.Settings");
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(ustawienia, wartosc);

        /// <summary>
        /// Reads an instance field, public or not, by its exact name; the cast to T throws when the
        /// field's type differs, and a misspelled name makes GetField return null and the call
        /// throw.
        /// </summary>
        static T pole<T>(object o, string nazwa) =>
            (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Writes such a field, as the constructor and the rental test do for polacz and wczytuje
        /// on the main window.
        /// </summary>
        static void ustawPole(object o, string nazwa, object wartosc) =>
            o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(o, wartosc);

        /// <summary>
        /// Finds the method by name alone, so it must have no overload (GetMethod would throw
        /// AmbiguousMatchException); argumenty are passed in order, and an exception inside the
        /// method reaches the test wrapped in a TargetInvocationException.
        /// </summary>
        static object wywolaj(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, argumenty);

        /// <summary>
        /// Calls a (sender, EventArgs) handler with a null sender, as a click would; when the
        /// handler opens a modal window, klik returns only after an Odpowiedzi rule or its default
        /// cancel has closed it.
        /// </summary>
        static void klik(object o, string handler) => wywolaj(o, handler, null, EventArgs.Empty);

        /// <summary>
        /// The first column of the first row, or null when the query returns no rows, which the
        /// constructor uses as "does not exist"; a NULL value comes back as DBNull.Value, not null,
        /// as the last test relies on.
        /// </summary>
        static object wartosc(string zapytanie, params object[] p)
        {
            var t = tabela(zapytanie, p);
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }

        static DataTable tabela(string zapytanie, params object[] p)
        {
            using (var c = new SqlConnection(BAZA))
            {
                var da = new SqlDataAdapter(zapytanie, c);
                for (int i = 0; i < p.Length; i++) da.SelectCommand.Parameters.AddWithValue("@p" + i, p[i] ?? DBNull.Value);
                var t = new DataTable();
                da.Fill(t);
                return t;
            }
        }

        /// <summary>
        /// Same parameter numbering as tabela, for statements whose result is not read; each call
        /// opens and closes its own connection, so nothing is shared between calls or with the
        /// program's connection.
        /// </summary>
        static void sql(string polecenie, params object[] p)
        {
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                var cmd = new SqlCommand(polecenie, c);
                for (int i = 0; i < p.Length; i++) cmd.Parameters.AddWithValue("@p" + i, p[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Answers the modal windows that open while the test waits in a handler: each by the first rule that takes
        /// it, the rest (a message with OK only, a window nobody expects) are cancelled. Every window is noted.
        /// </summary>
        sealed class Odpowiedzi : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread and keeps ticking while a modal window
            /// runs its own message loop, so answers reach windows even while the test is blocked
            /// in a handler's ShowDialog.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 150 };
            /// <summary>
            /// Tried in the order added; a rule returns the action for a window it takes, or null
            /// to pass the window on.
            /// </summary>
            readonly List<Func<Form, Action>> reguly = new List<Func<Form, Action>>();
            /// <summary>
            /// Keeps a window that is still open on later ticks from being answered a second time.
            /// </summary>
            readonly HashSet<Form> obsluzone = new HashSet<Form>();
            /// <summary>
            /// One "TypeName: text" entry per window, with the message for a MessageBox and the
            /// caption otherwise; the tests search it with Contains and StartsWith.
            /// </summary>
            public readonly List<string> okna = new List<string>();
            /// <summary>
            /// Exceptions from answers, failed asserts among them; they are thrown together from
            /// Dispose, so a failure inside a window shows up at the end of the using block.
            /// </summary>
            readonly List<Exception> bledy = new List<Exception>();

            public Odpowiedzi()
            {
                // Each tick takes at most one window: the last one in OpenForms that is modal,
                // visible and not yet answered. A window that opens while another's answer runs
                // waits for a later tick, up to 150 ms.
                timer.Tick += (s, e) =>
                {
                    // the newest window first: one that opens while another is still loading is answered before it
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible && !obsluzone.Contains(o)).Reverse().Take(1).ToList())
                    {
                        // Marked before its answer is even queued, so the next tick cannot pick
                        // the same window while that answer is pending.
                        obsluzone.Add(f);
                        okna.Add(f.GetType().Name + ": " + (komunikat(f) ?? f.Text));
                        // Select is lazy, so the rules after the first one that returns an action
                        // are not called at all; this keeps side effects in conditions, such as
                        // towar's wybrano flag, from firing for windows another rule took. A
                        // window no rule takes is cancelled.
                        Action akcja = reguly.Select(r => r(f)).FirstOrDefault(a => a != null) ?? (() => f.DialogResult = DialogResult.Cancel);
                        // run from the window's own message loop, so that the windows it opens are answered too
                        f.BeginInvoke((Action)(() =>
                        {
                            try
                            {
                                // Runs later, queued by BeginInvoke on the window, inside the loop
                                // that window's ShowDialog runs; the tick has returned by then, so
                                // the timer keeps answering the windows this action opens.
                                akcja();
                                // a window its answer left open is closed, so that the test goes on
                                if (!f.IsDisposed && f.Visible && f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                            }
                            catch (Exception ex)
                            {
                                // The exception is kept for Dispose, and the window is cancelled
                                // so that the handler waiting on it returns and the test can reach
                                // the end of its using block.
                                bledy.Add(ex);
                                if (!f.IsDisposed) f.DialogResult = DialogResult.Cancel;
                            }
                        }));
                    }
                };
                // Ticks from construction on, so all rules must be added before the handler that
                // opens the first window is clicked.
                timer.Start();
            }

            /// <summary>The text of a MessageBox (Mono's MessageBoxForm keeps it in a field), null for other windows.</summary>
            public static string komunikat(Form f) =>
                f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string;

            /// <summary>A window of the type that the condition accepts is handled by the action.</summary>
            public Odpowiedzi Gdy<T>(Func<T, bool> warunek, Action<T> akcja) where T : Form
            {
                // The condition is called only for windows of type T; the action is bound to that
                // window, and returning this lets rules be chained.
                reguly.Add(f => f is T t && warunek(t) ? (Action)(() => akcja(t)) : null);
                return this;
            }

            /// <summary>
            /// Takes every window of type T that no earlier rule took.
            /// </summary>
            public Odpowiedzi Gdy<T>(Action<T> akcja) where T : Form => Gdy<T>(t => true, akcja);

            /// <summary>A MessageBox whose text holds the fragment is answered so.</summary>
            public Odpowiedzi Komunikat(string fragment, DialogResult odpowiedz) =>
                Gdy<Form>(f => komunikat(f)?.Contains(fragment) == true, f => f.DialogResult = odpowiedz);

            /// <summary>
            /// Set through an object initializer; when null, nothing is written.
            /// </summary>
            public ITestOutputHelper wyjscie;

            /// <summary>
            /// The timer is stopped first, so no window is answered after the using block ends;
            /// then the window list is written and collected exceptions are thrown. As using calls
            /// Dispose also when its block throws, an exception from here then takes the place of
            /// the block's one.
            /// </summary>
            public void Dispose()
            {
                timer.Stop();
                wyjscie?.WriteLine(string.Join("\n", okna));
                if (bledy.Count > 0) throw new AggregateException(bledy);
            }
        }

        /// <summary>Makes the grid row whose column holds the value the current row, as a click does.</summary>
        static void wybierz(DataGridView dgv, string kolumna, string wartosc)
        {
            // Each row's cell text is compared exactly, in row order, and the first match wins;
            // setting CurrentCell moves the current row and raises the selection events a click
            // does. With no match, the exception names the value and the grid.
            foreach (DataGridViewRow r in dgv.Rows)
                if (r.Cells[kolumna].Value.ToString() == wartosc)
                {
                    dgv.CurrentCell = r.Cells[kolumna];
                    return;
                }
            throw new InvalidOperationException("brak " + wartosc + " w " + dgv.Name);
        }

        /// <summary>The client chosen in the clients window.</summary>
        static Odpowiedzi klient(Odpowiedzi o, string symbol) =>
            o.Gdy<global::Program.kontrahenci>(k =>
            {
                wybierz(k.dgvKH, "symbol", symbol);
                klik(k, "btOK_Click");
            });

        /// <summary>Goods chosen in the goods window, then quantity and discount typed into TowarWstaw (seen first by the
        /// check, if one is given).</summary>
        static Odpowiedzi towar(Odpowiedzi o, string symbol, decimal ilosc, decimal rabat = 0, Action<global::Program.TowarWstaw> sprawdz = null)
        {
            // Only the first goods window this rule sees is taken: the flag is set inside the
            // condition, and the lazy rule search sets it only for a window no earlier rule took.
            // Two towar() calls thus take the first and second goods windows in the order the
            // calls were made.
            bool wybrano = false;
            return o.Gdy<global::Program.Towary>(t => !wybrano && (wybrano = true), t =>
            {
                wybierz(t.dgvKH, "Symbol", symbol);
                // Double-clicks column 0 of the selected row; the TowarWstaw window that follows
                // is answered by the rule below.
                wywolaj(t, "dgvKH_CellDoubleClick", null, new DataGridViewCellEventArgs(0, t.dgvKH.CurrentRow.Index));
            }).Gdy<global::Program.TowarWstaw>(w => w.textTwSymbol.Text == symbol, w =>
            {
                // TowarWstaw is matched by the symbol it shows, so windows for different goods go
                // to their own calls, while for the same symbol the earlier rule takes every such
                // window. The check sees the window as it opened, before quantity and discount
                // change.
                sprawdz?.Invoke(w);
                w.ilosc.Value = ilosc;
                // The discount is typed only when its field is enabled; with the default 0 an
                // enabled field is set to 0.
                if (w.rabat.Enabled) w.rabat.Value = rabat;
                klik(w, "btZapisz_Click");
            });
        }

        /// <summary>The document window opened by a ribbon handler: the script fills it in and saves it.</summary>
        static Odpowiedzi dokument(Odpowiedzi o, Action<global::Program.fv> skrypt) =>
            o.Gdy<global::Program.fv>(f =>
            {
                // The save comes after the script; a script that saves first (a refused save it
                // then corrects) makes this the second save.
                skrypt(f);
                klik(f, "btZapisz_Click");
                // A window the save left open, such as one whose save was refused, is cancelled so
                // that the handler that opened it returns.
                if (!f.IsDisposed && f.Visible) f.DialogResult = DialogResult.Cancel;
            });

        static DataGridView lista(global::Program.Form1 g) => pole<DataGridView>(g, "dgvSprzedazFV");

        /// <summary>The main window's sales list, filtered on a kind as its combo does, positioned on a document.</summary>
        void pokazListe(string rodzaj, string dokId)
        {
            // The kind is set through the combo's Text before the reload; the current row ends on
            // the last row with that dok_id, and stays where it was when there is none.
            pole<ComboBox>(glowne, "cbSprzedazRodzaj").Text = rodzaj;
            wywolaj(glowne, "TabelaSprzedazDokumenty", dokId);
            foreach (DataGridViewRow r in lista(glowne).Rows)
                if (r.Cells["dok_id"].Value.ToString() == dokId)
                    lista(glowne).CurrentCell = r.Cells["Numer"];
        }

        /// <summary>
        /// The newest document of a mnemonic by dok_id, or null when there is none; with the tables
        /// emptied for each test it is the one this test saved last.
        /// </summary>
        static DataRow dokumentZBazy(string mnem) =>
            tabela("select * from nex_wyp_dokumenty where dok_mnem=@p0 order by dok_id desc", mnem).Rows.Cast<DataRow>().FirstOrDefault();

        /// <summary>
        /// GetTempPath ends with a separator, so the name is appended directly; the file is read as
        /// UTF-16.
        /// </summary>
        static string wydruk(string rodzaj) => File.ReadAllText(Path.GetTempPath() + rodzaj + ".html", Encoding.Unicode);

        [Fact]
        public void FakturaVat_DodanaPoprawionaWydrukowanaUsunieta()
        {
            // Dodaj FV: saved without a client the window asks for one, the goods come through TowarWstaw with
            // their discounts, and "Rabat na wszystko" gives the service 10%
            decimal[] ceny = null;
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                // Rules are tried in this order: the message, the clients window, the two goods
                // windows in order of adding, the discount window and last the document window's
                // script.
                odp.Komunikat("Wybierz Klienta", DialogResult.OK);
                klient(odp, "NOWAK");
                // 2 l at 10% off: 49,20 − 4,92 = 44,28 a litre, 88,56 for both, which lRazemBrutto
                // shows after the first add. The check copies the Netto column of TowarWstaw's
                // price grid into ceny before the quantity is set; ceny is read after the using
                // block.
                towar(odp, "OLEJ5W30", 2, 10, w => ceny = pole<DataGridView>(w, "dgvCeny").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["Netto"].Value)).ToArray());
                towar(odp, "WYMIANA", 1);
                // Answers the Rabat window with 10%: the service's 54,00 becomes 48,60.
                odp.Gdy<global::Program.Rabat>(r => { r.nrRabat.Value = 10; klik(r, "btOk_Click"); });
                // The script runs for each document window; the flag limits the early save to the
                // first run, before any client or goods, where it draws the "Wybierz Klienta"
                // message asserted below.
                bool pierwszyZapis = true;
                dokument(odp, f =>
                {
                    if (pierwszyZapis)
                    {
                        pierwszyZapis = false;
                        klik(f, "btZapisz_Click");
                    }
                    // The first add's goods window is taken by the oil's rule and the second add's
                    // by the service's rule, because each towar() rule takes only one goods
                    // window.
                    klik(f, "btTowarDodaj_Click");
                    // the totals count the goods as they are added
                    Assert.Equal("88,56", pole<Label>(f, "lRazemBrutto").Text);
                    klik(f, "btTowarDodaj_Click");
                    pole<ComboBox>(f, "cbRabatNanies").Text = "Rabat na wszystko";
                });
                // ribbonButton47 opens the FV window; klik returns after that window has been
                // saved and closed, and every answered window is in odp.okna by then.
                klik(glowne, "ribbonButton47_Click");
                Assert.Contains("MessageBoxForm: Wybierz Klienta", odp.okna);
            }
            // TowarWstaw's price grid showed the oil's sale price and its card (cost) price
            Assert.Equal(new[] { 40m, 30m }, ceny);

            DataRow fv = dokumentZBazy("FV");
            Assert.NotNull(fv);
            string dokId = fv["dok_id"].ToString();
            // Number 1 of the month in branch S1: "MM" gives the two-digit month, and as the
            // tables are new this is the first FV.
            Assert.Equal("1/S1/" + DateTime.Today.ToString("MM") + "/" + DateTime.Today.Year, fv["dok_nrpelny"]);
            Assert.Equal(101L, Convert.ToInt64(fv["dok_khid"]));
            // Ordered by dokp_lp, so row 0 is the oil and row 1 the service.
            var pozycje = tabela("select dokp_nazwa, dokp_ilosc, dokp_rabat, dokp_cenaBruttoPo, dokp_wartoscNetto, dokp_wartoscBrutto from nex_wyp_dokumentyPozycje where dokp_dokid=@p0 order by dokp_lp", dokId);
            Assert.Equal(2, pozycje.Rows.Count);
            Assert.Equal(10m, Convert.ToDecimal(pozycje.Rows[1]["dokp_rabat"]));
            // 54,00 − 10% = 48,60.
            Assert.Equal(48.60m, Convert.ToDecimal(pozycje.Rows[1]["dokp_cenaBruttoPo"]));
            // the totals and the VAT register agree with the positions
            decimal brutto = pozycje.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["dokp_wartoscBrutto"]));
            // 2 × 44,28 + 48,60 = 137,16, the sum that the document and the VAT register must both
            // hold.
            Assert.Equal(2 * 44.28m + 48.60m, brutto);
            Assert.Equal(brutto, Convert.ToDecimal(fv["dok_wartoscBrutto"]));
            // Only register rows with a rate of 0 or more are read; ordered by rate, so row 0 is
            // 8% and row 1 is 23%.
            var rejestr = tabela("select rvat_procent, rvat_netto, rvat_vat, rvat_brutto from nex_wyp_rejVat where rvat_dokid=@p0 and rvat_procent>=0 order by rvat_procent", dokId);
            Assert.Equal(new[] { 8m, 23m }, rejestr.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["rvat_procent"])));
            Assert.Equal(brutto, rejestr.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["rvat_brutto"])));
            Assert.Equal(Convert.ToDecimal(fv["dok_wartoscNetto"]), rejestr.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["rvat_netto"])));
            // 23% net: 44,28 / 1,23 = 36,00 a litre, 72,00 for two.
            Assert.Equal(72m, Convert.ToDecimal(rejestr.Rows[1]["rvat_netto"]));
            // paid in cash: the payment is its cash document
            Assert.Equal(brutto, Convert.ToDecimal(wartosc("select sum(ro_splata) from nex_wyp_rozliczenia where ro_dokid=@p0 and ro_typ=100", dokId)));

            // the list shows it; Popraw: one more litre of oil
            pokazListe("Sprzedaż wszystkie", dokId);
            // pokazListe reloaded "Sprzedaż wszystkie" and made this document the current row, the
            // row Popraw, Drukuj and Usuń are clicked with below.
            Assert.Equal("FV", lista(glowne).CurrentRow.Cells["Typ"].Value);
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                dokument(odp, f =>
                {
                    var towary = pole<DataGridView>(f, "dgvTowary");
                    Assert.Equal(2, towary.Rows.Count);
                    // Row 0, the oil, gets quantity 3 through the cell editor as a user types it:
                    // 3 × 44,28 + 48,60 = 181,44.
                    towary.CurrentCell = towary.Rows[0].Cells["Ilość"];
                    towary.BeginEdit(true);
                    towary.EditingControl.Text = "3";
                    towary.EndEdit();
                });
                // ribbonButton63 (Popraw) opens the document window again; the dokument() script
                // edits it and the same save follows.
                klik(glowne, "ribbonButton63_Click");
            }
            Assert.Equal(3m, Convert.ToDecimal(wartosc("select dokp_ilosc from nex_wyp_dokumentyPozycje where dokp_dokid=@p0 and dokp_lp=1", dokId)));
            Assert.Equal(3 * 44.28m + 48.60m, Convert.ToDecimal(wartosc("select dok_wartoscBrutto from nex_wyp_dokumenty where dok_id=@p0", dokId)));
            Assert.Equal(3 * 44.28m + 48.60m, Convert.ToDecimal(wartosc("select sum(rvat_brutto) from nex_wyp_rejVat where rvat_dokid=@p0 and rvat_procent>=0", dokId)));

            // Drukuj: the invoice's template with its number, parties and the amount in words
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                // No rule takes the print window, so it is cancelled; the test then reads the HTML
                // from the temp folder.
                klik(glowne, "ribbonButton65_Click");
                Assert.Contains(odp.okna, o => o.StartsWith("Drukuj"));
            }
            string html = wydruk("Sprzedaż - Faktura VAT");
            Assert.Contains("Faktura VAT 1/S1/", html);
            Assert.Contains("Jan Nowak Auto", html);
            Assert.Contains("brutto: 181,44 (sto osiemdziesiąt jeden złotych, czterdzieści cztery grosze)", html);
            // the positions (symbol, quantity, net/gross value) and the VAT table by rate with its total
            Assert.Matches("OLEJ5W30.*3,000.*108,00<BR>132,84</", html);
            // '.' in these patterns does not cross a line break, so each needs its fields on one
            // line of the HTML: the oil at 3 × 36,00 = 108,00 net and 132,84 gross, the service at
            // 45,00 net and 48,60 gross.
            Assert.Matches("WYMIANA.*1,000.*45,00<BR>48,60</", html);
            Assert.Matches(">23%<.*>108,00<.*>24,84<.*>132,84<", html);
            // At 23%, 132,84 − 108,00 = 24,84 VAT; the totals are 108,00 + 45,00 = 153,00 net and
            // 24,84 + 3,60 = 28,44 VAT, 181,44 gross.
            Assert.Matches(">Razem:<.*>153,00<.*>28,44<.*>181,44<", html);

            // Usuń: asked first, then the document, its positions and its payment are gone
            pokazListe("Sprzedaż wszystkie", dokId);
            // The list is reloaded and the document made current again before Usuń.
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                // Yes to the confirmation lets ribbonButton64 go on with the deletion.
                odp.Komunikat("Usunąć dokument", DialogResult.Yes);
                klik(glowne, "ribbonButton64_Click");
            }
            Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from nex_wyp_dokumenty where dok_id=@p0", dokId)));
            Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from nex_wyp_dokumentyPozycje where dokp_dokid=@p0", dokId)));
            Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from nex_wyp_rozliczenia where ro_dokid=@p0", dokId)));
            // The list shows nothing afterwards, as this was the only document.
            Assert.Equal(0, lista(glowne).Rows.Count);
        }

        [Fact]
        public void Faktura_MaterialyWUsluge()
        {
            // two materials (the oil and a one-off one) made into one service: its price is the materials' total
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                // The oil, 2 l at 10% off: 88,56 gross.
                towar(odp, "OLEJ5W30", 2, 10);
                // The window whose hidden description is "(Materiały)" is the merged service; its
                // name is set to Materiały, the name the final query looks for.
                odp.Gdy<global::Program.TowarWstaw>(w => w.textOpisUkryty.Text == "(Materiały)", w => { w.textTwNazwa.Text = "Materiały"; klik(w, "btZapisz_Click"); });
                // Takes any TowarWstaw the earlier rules passed on, here the one-off material,
                // priced 20 before discount.
                odp.Gdy<global::Program.TowarWstaw>(w => { w.textTwNazwa.Text = "Uszczelka"; w.cenaBezRabatu.Value = 20; klik(w, "btZapisz_Click"); });
                dokument(odp, f =>
                {
                    klik(f, "btOdbiorca_Click");
                    // The oil goes into the materials first, then the one-off material, and then
                    // the materials become one position among the goods.
                    klik(f, "btMaterialTowarDodaj_Click");
                    klik(f, "btMaterialJednorazowa_Click");
                    klik(f, "btMaterialDoTowarow_Click");
                });
                klik(glowne, "ribbonButton47_Click");
            }
            // 88,56 + 20,00 = 108,56, the materials' total, is the merged service's price after
            // discount.
            Assert.Equal(2 * 44.28m + 20m, Convert.ToDecimal(wartosc("select dokp_cenaBruttoPo from nex_wyp_dokumentyPozycje where dokp_nazwa='Materiały'")));
        }

        [Fact]
        public void Faktura_NaglowekWidacWDomyslnymRozmiarze()
        {
            // the document window at its default size shows in its header the document's number, the buyer, the
            // dates and the goods' buttons without scrolling
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                // The script only checks and leaves the window open, so Odpowiedzi cancels it
                // afterwards and nothing is saved.
                odp.Gdy<global::Program.fv>(f =>
                {
                    var naglowek = pole<Panel>(f, "panel1");
                    foreach (string n in new[] { "lbZlecNrPelny", "tabControl4", "dtFvWystawienia", "dtFvZakonczenia", "btTowarDodaj", "btTowarPopraw", "btTowarUsun", "btJednorazowa" })
                    {
                        var c = pole<Control>(f, n);
                        // The control's client area is taken to screen coordinates and back into
                        // panel1's; it must lie inside panel1's client area, i.e. be visible
                        // without scrolling the header.
                        Assert.True(c.Visible && naglowek.ClientRectangle.Contains(naglowek.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))), n);
                    }
                });
                klik(glowne, "ribbonButton47_Click");
                Assert.Contains("fv: Faktura VAT", odp.okna);
            }
        }

        /// <summary>
        /// Mono's runtime function that resets the process arguments; "__Internal" resolves it
        /// inside the running process, so this works only under Mono.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>Runs the action as if this process were out/Program.exe, so that Application.StartupPath is out/ as in the program.</summary>
        static void jakoProgram(Action akcja)
        {
            // The host's arguments are kept and set back in finally, also when the action throws.
            string[] host = Environment.GetCommandLineArgs();
            string[] program = { Path.Combine(korzen, "out", "Program.exe") };
            mono_runtime_set_main_args(program.Length, program);
            try { akcja(); }
            finally { mono_runtime_set_main_args(host.Length, host); }
        }

        [Fact]
        public void Paragon_FiskalizowanyPrzezPosnetUruchomionegoJakWProgramie()
        {
            // the printer control registered once, as the README says
            var reg = Process.Start(new ProcessStartInfo("mono", Path.Combine(korzen, "out", "drPosnet", "regPosnetLib.exe")) { UseShellExecute = false });
            // The registration tool runs under mono, and the test waits for it to end.
            reg.WaitForExit();
            string drukarka = Path.Combine(korzen, "out", "drPosnet", "PosnetLib.txt");
            // The printer library's log is deleted so the lines read below come only from this
            // test.
            File.Delete(drukarka);
            // Printer and fiscal switches; the constructor does not reset them, so they keep these
            // values in later tests.
            ustaw("DfDrukarka", "Posnet online");
            ustaw("DfFiskalizujPA", true);
            ustaw("DfFiskalizujPAAutomat", true);
            ustaw("oknoDrukujDrukarkaDomyslna", true);

            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                towar(odp, "OLEJ5W30", 2);
                towar(odp, "WYMIANA", 1);
                // Two adds: the oil's rule takes the first goods window, the service's the second.
                dokument(odp, f => { klik(f, "btTowarDodaj_Click"); klik(f, "btTowarDodaj_Click"); });
                // ribbonButton48 issues a receipt; no client is chosen.
                klik(glowne, "ribbonButton48_Click");
            }
            DataRow pa = dokumentZBazy("PA");
            string dokId = pa["dok_id"].ToString();
            // NULL counts as false here: saving alone leaves the receipt without its fiscal print.
            Assert.False(Convert.ToBoolean(pa["dok_DF"] == DBNull.Value ? false : pa["dok_DF"]));

            // Drukuj on the receipt offers "Fiskalizuj"; ticked, Drukuj sends the receipt to Posnet.exe
            pokazListe("Sprzedaż wszystkie", dokId);
            // Set inside the print window's answer and checked after the using blocks.
            bool zaznaczone = false;
            // under Mono a program started by a path with backslashes gets the wrong base directory, so its
            // PosnetLib.dll is found through MONO_PATH
            Environment.SetEnvironmentVariable("MONO_PATH", Path.Combine(korzen, "out", "drPosnet"));
            jakoProgram(() =>
            {
                using (var odp = new Odpowiedzi { wyjscie = wyjscie })
                {
                    odp.Gdy<global::Program.Drukuj>(d =>
                    {
                        // Read before ticking: the option must be offered, not merely ticked.
                        zaznaczone = pole<CheckBox>(d, "chFiskalizuj").Enabled;
                        pole<CheckBox>(d, "chFiskalizuj").Checked = true;
                        // no paper copy (Mono's WebBrowser cannot print): only the fiscal receipt
                        pole<NumericUpDown>(d, "nrWzorceKopii").Value = 0;
                        klik(d, "btDrukuj_Click");
                        // Closes the print window as OK if printing left it open.
                        if (!d.IsDisposed && d.Visible) d.DialogResult = DialogResult.OK;
                    });
                    klik(glowne, "ribbonButton65_Click");
                }
            });
            Assert.True(zaznaczone);
            // Each log line loses its first 20 characters, leaving the command and its
            // tab-separated fields.
            string[] wyslane = File.ReadAllLines(drukarka).Select(l => l.Substring(20)).ToArray();
            Assert.Contains("login\tnaA", wyslane);
            var linie = wyslane.Where(l => l.StartsWith("trline")).ToArray();
            Assert.Equal(2, linie.Length);
            // Amounts go in grosze: 49,20 a litre is pr4920 and 2 × 49,20 = 98,40 is wa9840; the
            // service's 54,00 gives pr5400 and wa5400.
            Assert.StartsWith("trline\tnaOlej silnikowy 5W30\tvt0\tpr4920\twa9840", linie[0]);
            Assert.StartsWith("trline\tnaWymiana oleju\tvt1\tpr5400\twa5400", linie[1]);
            // 98,40 + 54,00 = 152,40, sent as to15240 and fp15240.
            Assert.Contains("trend\tto15240\tfp15240", wyslane);
            // After the fiscal print the receipt's flag is set.
            Assert.True(Convert.ToBoolean(wartosc("select dok_DF from nex_wyp_dokumenty where dok_id=@p0", dokId)));
        }

        /// <summary>
        /// The "Do zapłaty" value of the list row with that dok_id; Single throws when the row is
        /// missing or repeated, so a document that has left the list cannot be read with it.
        /// </summary>
        static decimal doZaplaty(DataGridView l, string dokId) =>
            l.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["dok_id"].Value.ToString() == dokId).Select(r => Convert.ToDecimal(r.Cells["Do zapłaty"].Value)).Single();

        [Fact]
        public void Rozliczenie_PrzelewSplaconyKartaIPrzelewem_ParagonZPlatnosciaIReszta()
        {
            // a transfer invoice: nothing paid, due in 14 days
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                towar(odp, "OLEJ5W30", 1);
                dokument(odp, f =>
                {
                    klik(f, "btOdbiorca_Click");
                    klik(f, "btTowarDodaj_Click");
                    // A transfer: nothing is paid when the invoice is saved.
                    pole<ComboBox>(f, "cbPlatnosc").Text = "Przelew 14 dni";
                });
                klik(glowne, "ribbonButton47_Click");
            }
            DataRow fv = dokumentZBazy("FV");
            string dokId = fv["dok_id"].ToString();
            Assert.Equal("Przelew 14 dni", fv["dok_zaplaconoForma"]);
            // Due 14 days from today.
            Assert.Equal(DateTime.Today.AddDays(14), Convert.ToDateTime(fv["dok_zaplaconoPrzelewTermin"]));
            // The unsettled filter is set before pokazListe reloads the list.
            pole<ComboBox>(glowne, "cbNierozliczone").Text = "N - Nierozliczone";
            pokazListe("Sprzedaż wszystkie", dokId);
            // The whole 49,20 is due.
            Assert.Equal(49.20m, doZaplaty(lista(glowne), dokId));

            // Rozlicz: 20,00 by card; then the rest, which the window offers as a transfer
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                odp.Gdy<global::Program.fvRozlicz>(r =>
                {
                    // The window proposes the whole due amount as a transfer; it is cleared and
                    // 20,00 paid by card.
                    Assert.Equal(49.20m, pole<NumericUpDown>(r, "nrPlatnoscZaplaconoPrzelew").Value);
                    pole<NumericUpDown>(r, "nrPlatnoscZaplaconoPrzelew").Value = 0;
                    pole<NumericUpDown>(r, "nrPlatnoscZaplaconoKarta").Value = 20;
                    r.btZapisz.PerformClick();
                });
                klik(glowne, "ribbonButton66_Click");
            }
            // 49,20 − 20,00 = 29,20.
            Assert.Equal(29.20m, doZaplaty(lista(glowne), dokId));
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                // Saved as proposed: the remaining 29,20 as a transfer.
                odp.Gdy<global::Program.fvRozlicz>(r => r.btZapisz.PerformClick());
                klik(glowne, "ribbonButton66_Click");
            }
            // settled: gone from the unsettled list, shown with nothing to pay in the full one
            Assert.DoesNotContain(lista(glowne).Rows.Cast<DataGridViewRow>(), r => r.Cells["dok_id"].Value.ToString() == dokId);
            // Back to all documents, so the settled invoice shows again.
            pole<ComboBox>(glowne, "cbNierozliczone").Text = "Wszystkie";
            pokazListe("Sprzedaż wszystkie", dokId);
            Assert.Equal(0m, doZaplaty(lista(glowne), dokId));
            var splaty = tabela("select ro_typ, ro_splata, ro_nrpelny from nex_wyp_rozliczenia where ro_dokid=@p0 and ro_typ2=2 order by ro_id", dokId);
            // Payments of this document with ro_typ2 = 2, in id order: the card's 20,00 first with
            // ro_typ 300, then the transfer's 29,20 with ro_typ 200.
            Assert.Equal(new[] { 300m, 200m }, splaty.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["ro_typ"])));
            Assert.Equal(new[] { 20m, 29.20m }, splaty.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["ro_splata"])));

            // the card payment corrected to 10,00 (Popraw in the settlement window, fvRozliczKp): 10,00 is due again
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                odp.Gdy<global::Program.fvRozlicz>(r =>
                {
                    // The card payment's row in the settlement history; liPopraw opens
                    // fvRozliczKp, answered by the rule below, and the settlement window is
                    // cancelled afterwards.
                    wybierz(pole<DataGridView>(r, "dgvHistoria"), "Nazwa", "Karta");
                    wywolaj(r, "liPopraw_LinkClicked", null, null);
                    r.DialogResult = DialogResult.Cancel;
                });
                odp.Gdy<global::Program.fvRozliczKp>(kp => { kp.nrKwota.Value = 10; klik(kp, "btZapisz_Click"); });
                klik(glowne, "ribbonButton66_Click");
                Assert.Contains(odp.okna, o => o.StartsWith("fvRozliczKp"));
            }
            // 49,20 − 10,00 − 29,20 = 10,00.
            Assert.Equal(10m, doZaplaty(lista(glowne), dokId));

            // a receipt in cash: the payment form is confirmed (fvPlatnosc) and the change counted (fvResztaMala)
            ustaw("OknoSprzedazFVPlatnoscWybor", true);
            // The constructor sets both switches back off, so they are on only for the rest of
            // this test.
            ustaw("OknoSprzedazFVResztaMala", true);
            string reszta = null;
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                towar(odp, "WYMIANA", 1);
                odp.Gdy<global::Program.fvPlatnosc>(p => { Assert.Equal("Gotówka", p.cbPlatnosc.Text); klik(p, "btOk_Click"); });
                // fvResztaMala proposes 54,00 in cash; 100,00 handed over leaves 100,00 − 54,00 =
                // 46,00 change.
                odp.Gdy<global::Program.fvResztaMala>(r =>
                {
                    Assert.Equal(54m, r.nrGotowka.Value);
                    r.nrIlosc.Value = 100;
                    reszta = r.laReszta.Text;
                    klik(r, "btOk_Click");
                });
                // With no client chosen the receipt goes to the walk-in client 5000.
                dokument(odp, f => klik(f, "btTowarDodaj_Click"));
                klik(glowne, "ribbonButton48_Click");
                Assert.Contains(odp.okna, o => o.StartsWith("fvPlatnosc"));
            }
            Assert.Equal("46,00", reszta);
            DataRow pa = dokumentZBazy("PA");
            Assert.Equal(5000L, Convert.ToInt64(pa["dok_khid"]));
            Assert.Equal(54m, Convert.ToDecimal(pa["dok_zaplaconoGotowka"]));
            // The cash payment equals the receipt's 54,00.
            Assert.Equal(54m, Convert.ToDecimal(wartosc("select ro_splata from nex_wyp_rozliczenia where ro_dokid=@p0 and ro_typ=100", pa["dok_id"])));
        }

        /// <summary>Types into a grid cell and leaves it, as the user does.</summary>
        static void wpisz(DataGridView dgv, int wiersz, string kolumna, string tekst)
        {
            dgv.CurrentCell = dgv.Rows[wiersz].Cells[kolumna];
            dgv.BeginEdit(true);
            dgv.EditingControl.Text = tekst;
            dgv.EndEdit();
        }

        [Fact]
        public void SprzedazInnaZWyszukiwarkiIFakturaMarza()
        {
            // Inny (SI): the oil found by typing, its quantity asked in fvIlosc (its unit is not a piece);
            // a negative quantity typed into the grid is refused
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                // The oil's unit is "l", so its quantity is asked in fvIlosc and answered with
                // 4,5.
                odp.Gdy<global::Program.fvIlosc>(i => { Assert.Equal("l", i.lbJm.Text); i.nrIlosc.Value = 4.5m; klik(i, "btZapis_Click"); });
                odp.Komunikat("Tylko dodatnie ilości", DialogResult.OK);
                dokument(odp, f =>
                {
                    klik(f, "btOdbiorca_Click");
                    // This box turns on the quantity question for goods whose unit is not a piece.
                    pole<CheckBox>(f, "chInstynktIloscInnaSzt").Checked = true;
                    f.textSzukaj.Text = "olej 5w30";
                    // The search timer's handler is called directly instead of waiting for it to
                    // tick.
                    klik(f, "timer1_Tick");
                    Assert.True(f.dgvInstynkt.Visible);
                    Assert.Equal(1, f.dgvInstynkt.Rows.Count);
                    // Enter on the only row found adds the oil, which opens fvIlosc.
                    wywolaj(f, "dgvInstynkt_KeyDown", f.dgvInstynkt, new KeyEventArgs(Keys.Return));
                    var towary = pole<DataGridView>(f, "dgvTowary");
                    // A negative quantity brings the "Tylko dodatnie ilości" message, and the cell
                    // keeps 4,5.
                    wpisz(towary, 0, "Ilość", "-2");
                    Assert.Equal(4.5, Convert.ToDouble(towary.Rows[0].Cells["Ilość"].Value));
                });
                // ribbonButton49 opens the SI (Inny) document.
                klik(glowne, "ribbonButton49_Click");
                Assert.Contains("MessageBoxForm: Tylko dodatnie ilości", odp.okna);
            }
            DataRow si = dokumentZBazy("SI");
            // SI is numbered apart from FV, so its first number is 1 as well.
            Assert.Equal("1/S1/" + DateTime.Today.ToString("MM") + "/" + DateTime.Today.Year, si["dok_nrpelny"]);
            Assert.Equal(4.5m, Convert.ToDecimal(wartosc("select dokp_ilosc from nex_wyp_dokumentyPozycje where dokp_dokid=@p0", si["dok_id"])));
            // 4,5 × 49,20 = 221,40 gross and 4,5 × 40,00 = 180,00 net.
            Assert.Equal(221.40m, Convert.ToDecimal(si["dok_wartoscBrutto"]));
            Assert.Equal(180m, Convert.ToDecimal(si["dok_wartoscNetto"]));

            // Faktura VAT marża: the used tyre from the margin goods; asked again for the same tyre, answered No
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                towar(odp, "OPONA-UZ", 2);
                // The first rule adds 2 tyres; the second add of the same tyre brings "Towar
                // istnieje w dokumencie", answered No, so the grid keeps one position.
                towar(odp, "OPONA-UZ", 1);
                odp.Komunikat("Towar istnieje w dokumencie", DialogResult.No);
                dokument(odp, f =>
                {
                    klik(f, "btOdbiorca_Click");
                    klik(f, "btTowarDodaj_Click");
                    klik(f, "btTowarDodaj_Click");
                    Assert.Equal(1, pole<DataGridView>(f, "dgvTowary").Rows.Count);
                });
                // The margin invoice's menu item; its goods and TowarWstaw windows show "VAT
                // Marża" and "VAT marża" in their captions.
                klik(glowne, "dodajFakturaVATMarżaToolStripMenuItem_Click");
                Assert.Contains(odp.okna, o => o.StartsWith("Towary: ") && o.Contains("VAT Marża"));
                Assert.Contains(odp.okna, o => o.StartsWith("TowarWstaw: ") && o.Contains("VAT marża"));
            }
            DataRow fvm = dokumentZBazy("FVM");
            Assert.Equal(14, Convert.ToInt32(fvm["dok_typ"]));
            // 2 × 100,00 = 200,00, the same in the register.
            Assert.Equal(200m, Convert.ToDecimal(fvm["dok_wartoscBrutto"]));
            Assert.Equal(200m, Convert.ToDecimal(wartosc("select sum(rvat_brutto) from nex_wyp_rejVat where rvat_dokid=@p0 and rvat_procent>=0", fvm["dok_id"])));
        }

        /// <summary>A service order with an oil change, as the service module keeps it, made the current row of the module's order list.</summary>
        void zlecenieSerwisowe(string lista = "dgvSerwisGt")
        {
            // Order 77 for client 101; documents made from it carry "Zlec.: " followed by its full
            // number in dok_doDokNrPelny.
            sql("insert into nex_wyp_SerZlecenia (zl_id,zl_nr,zl_nrpelny,zl_nrroz,zl_khid,zl_status,zl_przeznaczenie,zl_program,zl_katid,zl_uwagi,zl_uwagiukryte,zl_mechanik,zl_telefon,zl_email,zl_odebral,zl_przebieg,zl_del,zl_pojid) " +
                "values (77,5,'5/S1/12/2026','S1',101,1,'Samochody','SerwisGT',1,'po przeglądzie','','','500600700','jan@nowak.example','','120000',0,-100)");
            // With no discount, @p7 serves as both net price and net after discount and @p9 as
            // both gross prices; @p13 is a VAT symbol looked up in nex_wyp__sl_vat.
            string pozycja = "insert into nex_wyp_SerZleceniaPozycje (zlp_id,zlp_zlid,zlp_lp,zlp_twid,zlp_rodzaj,zlp_Symbol,zlp_Nazwa,zlp_Opis,zlp_ilosc,zlp_cenaNetto,zlp_vat,zlp_cenaBrutto,zlp_rabat,zlp_cenaNettoPo,zlp_cenaBruttoPo,zlp_wartoscNetto,zlp_wartoscBrutto,zlp_kosztNetto,zlp_vatid,zlp_mechanik,zlp_opisNasz,zlp_opisUkryty,zlp_tabela,zlp_materialDlaZlpId) " +
                "values (@p0,77,@p1,@p2,@p3,@p4,@p5,'',@p6,@p7,@p8,@p9,0,@p7,@p9,@p10,@p11,@p12,(select vat_id from nex_wyp__sl_vat where vat_symbol=@p13),'','','','',0)";
            // 4 l of oil: 4 × 49,20 = 196,80 gross and 160,00 net; with the service's 54,00 the
            // order totals 250,80.
            sql(pozycja, 771, 1, 1, "T", "OLEJ5W30", "Olej silnikowy 5W30", 4m, 40m, 1.23m, 49.20m, 160m, 196.80m, 30m, "23%");
            sql(pozycja, 772, 2, 2, "U", "WYMIANA", "Wymiana oleju", 1m, 50m, 1.08m, 54m, 50m, 54m, 0m, "8%");
            // A one-column table holding id 77 is bound to the module's order grid and its row
            // made current, as a user's selection would.
            var zlecenia = new DataTable();
            zlecenia.Columns.Add("zl_id");
            zlecenia.Rows.Add("77");
            // The grid is a parameter so that the optician test can use dgvOptyk.
            var dgvSerwisGt = pole<DataGridView>(glowne, lista);
            dgvSerwisGt.DataSource = zlecenia;
            dgvSerwisGt.CurrentCell = dgvSerwisGt.Rows[0].Cells["zl_id"];
        }

        [Fact]
        public void DokumentZeZleceniaSerwisowegoIZeStolika()
        {
            zlecenieSerwisowe();
            // Operacje > Faktura: the order's client and positions come into the invoice
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                dokument(odp, f =>
                {
                    Assert.Equal("NOWAK", f.lbSymbol.Text);
                    Assert.Equal(2, pole<DataGridView>(f, "dgvTowary").Rows.Count);
                });
                // ribbonButton33 is Operacje > Faktura; its window opens with the order's client
                // and both positions.
                klik(glowne, "ribbonButton33_Click");
            }
            DataRow fv = dokumentZBazy("FV");
            // 196,80 + 54,00 = 250,80.
            Assert.Equal(250.80m, Convert.ToDecimal(fv["dok_wartoscBrutto"]));
            Assert.Equal("Zlec.: 5/S1/12/2026", fv["dok_doDokNrPelny"]);
            Assert.Equal(2, Convert.ToInt32(wartosc("select count(*) from nex_wyp_dokumentyPozycje where dokp_dokid=@p0", fv["dok_id"])));
            DataRow zlecenie = tabela("select zl_dokid, zl_status from nex_wyp_SerZlecenia where zl_id=77").Rows[0];
            // The order now points at the invoice, and its status symbol is W.
            Assert.Equal(Convert.ToInt64(fv["dok_id"]), Convert.ToInt64(zlecenie["zl_dokid"]));
            Assert.Equal("W", wartosc("select zlecs_symbol from nex_wyp__sl_zlecStatus where zlecs_id=@p0", zlecenie["zl_status"]));
            // a second invoice for the same order is not opened
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                // The order has its document, so a second click opens no document window.
                klik(glowne, "ribbonButton33_Click");
                Assert.DoesNotContain(odp.okna, o => o.StartsWith("fv:"));
            }

            // RestoNEX: an order (ZK) at table 7, then Zakończ turns it into a receipt
            ustaw("programWybrany", "RestoNEX");
            // programUzytkownikUpr is not among the settings the constructor resets.
            ustaw("programUzytkownikUpr", 10);
            // Table 7, chosen through textRestoStolikID below.
            sql("insert into nex_wyp_stoliki (st_id,st_del,st_nazwa,st_miejsc,st_object) values (7,0,'Stolik 7',4,'pS01s01')");
            pole<TextBox>(glowne, "textRestoStolikID").Text = "7";
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                towar(odp, "WYMIANA", 2);
                dokument(odp, f => klik(f, "btTowarDodaj_Click"));
                // 2 × 54,00 = 108,00 ordered at table 7.
                klik(glowne, "btRestoNexZkDodaj_Click");
            }
            DataRow zk = dokumentZBazy("ZK");
            Assert.Equal(7, Convert.ToInt32(zk["dok_stolik"]));
            var stolik = pole<DataGridView>(glowne, "dgvRestoNEX");
            Assert.Equal(1, stolik.Rows.Count);
            // The table's only order is made current before Zakończ.
            stolik.CurrentCell = stolik.Rows[0].Cells["Numer ZK"];
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                // Zakończ's choice is a receipt.
                odp.Gdy<global::Program.RestoZakoncz>(r => { r.cbSprzedaz.Text = "Paragon"; r.DialogResult = DialogResult.OK; });
                dokument(odp, f => Assert.Equal(1, pole<DataGridView>(f, "dgvTowary").Rows.Count));
                klik(glowne, "btRestoNexZkZakoncz_Click");
            }
            DataRow pa = dokumentZBazy("PA");
            // The receipt points back at the order and holds the ordered 108,00.
            Assert.Equal(Convert.ToInt64(zk["dok_id"]), Convert.ToInt64(pa["dok_doDokId"]));
            Assert.Equal(108m, Convert.ToDecimal(pa["dok_wartoscBrutto"]));
            // Reloads the table's documents: a finished order is no longer listed.
            wywolaj(glowne, "restoNEXStolikWybranyDokumenty");
            Assert.Equal(0, stolik.Rows.Count);
        }

        [Fact]
        public void RwZeZleceniaSerwisowego()
        {
            // The orders menu used below belongs to the SerwisGT module.
            ustaw("programWybrany", "SerwisGT");
            zlecenieSerwisowe();
            // Oil stock in S1 before the RW, read from v_stan.
            decimal przed = stan(1, "S1");
            // "Wypisz RW ze zlecenia" (the orders list's menu): an RW with the order's positions
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                dokument(odp, f =>
                {
                    Assert.Equal("RW", f.lbDokument.Text);
                    Assert.Equal(new[] { "OLEJ5W30", "WYMIANA" }, pole<DataGridView>(f, "dgvTowary").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symbol"].Value.ToString()));
                });
                klik(glowne, "wypiszRWZeZleceniaToolStripMenuItem1_Click");
            }
            DataRow rw = dokumentZBazy("RW");
            Assert.NotNull(rw);
            Assert.Equal("Zlec.: 5/S1/12/2026", rw["dok_doDokNrPelny"]);
            Assert.Equal(4m, Convert.ToDecimal(wartosc("select dokp_ilosc from nex_wyp_dokumentyPozycje where dokp_dokid=@p0 and dokp_twid=1", rw["dok_id"])));
            // The RW takes the order's 4 l out of S1.
            Assert.Equal(przed - 4, stan(1, "S1"));
            Assert.Equal(Convert.ToInt64(rw["dok_id"]), Convert.ToInt64(wartosc("select zl_dokid from nex_wyp_SerZlecenia where zl_id=77")));
            // the order has its document: neither a second RW nor an invoice is opened
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klik(glowne, "wypiszRWZeZleceniaToolStripMenuItem1_Click");
                // Neither click opens a document window.
                klik(glowne, "ribbonButton33_Click");
                Assert.DoesNotContain(odp.okna, o => o.StartsWith("fv:"));
            }
        }

        [Fact]
        public void ParagonZeZleceniaOptyka()
        {
            // Optyk's Operacje > Paragon (its invoice button is the same code as SerwisGT's Faktura); with no order
            // selected only the hint is shown
            ustaw("programWybrany", "Optyk");
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                // ribbonButton86 with no order selected opens no window.
                klik(glowne, "ribbonButton86_Click");
                Assert.Empty(odp.okna);
            }
            Assert.Null(dokumentZBazy("PA"));
            // The order goes into the optician's grid and is then marked as belonging to that
            // module.
            zlecenieSerwisowe("dgvOptyk");
            sql("update nex_wyp_SerZlecenia set zl_program='Optyk' where zl_id=77");
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                dokument(odp, f =>
                {
                    Assert.Equal("Paragon", f.lbDokument.Text);
                    Assert.Equal("NOWAK", f.lbSymbol.Text);
                    Assert.Equal(2, pole<DataGridView>(f, "dgvTowary").Rows.Count);
                });
                klik(glowne, "ribbonButton86_Click");
            }
            DataRow pa = dokumentZBazy("PA");
            Assert.Equal(101L, Convert.ToInt64(pa["dok_khid"]));
            Assert.Equal(250.80m, Convert.ToDecimal(pa["dok_wartoscBrutto"]));
            // The receipt carries the order's number like the invoice in the service test.
            Assert.Equal("Zlec.: 5/S1/12/2026", pa["dok_doDokNrPelny"]);
            Assert.Equal(Convert.ToInt64(pa["dok_id"]), Convert.ToInt64(wartosc("select zl_dokid from nex_wyp_SerZlecenia where zl_id=77")));
        }

        [Fact]
        public void ParagonZUmowyNajmu_RozliczUmowe()
        {
            // Wypożyczalnia > Rozlicz umowę on the booking selected in the bookings list
            ustaw("programWybrany", "Wypożyczalnia");
            // Neither of these is reset by the constructor.
            ustaw("tabelaRezerwacjeTypLista", "Lista rezerwacji");
            ustaw("rezerwacjeStatusPoSprzedaz", 0);
            // From 10:00 today to 10:00 three days later.
            DateTime od = DateTime.Today.AddHours(10), doDnia = DateTime.Today.AddDays(3).AddHours(10);
            // The slash is quoted because under pl-PL an unquoted "/" in a format prints the date
            // separator, a dot.
            string umowa = "1/S1/" + od.ToString("MM'/'yyyy");
            sql("insert into nex_wyp_pojazdy (poj_id,poj_Aktywny,poj_przeznaczenie,poj_symbol,poj_marka,poj_model,poj_nrrej) values (1,1,'Samochody','AUTO1','Skoda','Fabia','WX 11111')");
            // Start and stops are stored as yyyyMMddHHmm numbers; 3 days at 123,00 gross give
            // rez_wartoscbruttopo 369,00.
            sql("insert into nex_wyp__rezerwacje (rez_id,rez_nr,rez_idOjca,rez_przeznaczenie,rez_pojazd,rez_platnikid,rez_start,rez_stop,rez_stopOdbior,rez_status,rez_rodzaj,rez_nrroz,rez_mc,rez_rok,rez_nrpelny,rez_data_wpisu,rez_odebral,rez_tel,rez_del,rez_dni,rez_godziny,rez_zlId," +
                "rez_cenanetto,rez_cenabrutto,rez_rabat,rez_cenanettopo,rez_cenaBruttoPo,rez_wartoscnettopo,rez_wartoscbruttopo,rez_vat,rez_vatid,rez_licznikStart,rez_licznikStop,rez_limit,rez_paliwoCena,rez_wyposazenieDolicz) values (" +
                "1,1,0,'Samochody',1,101," + od.ToString("yyyyMMddHHmm") + "," + doDnia.ToString("yyyyMMddHHmm") + "," + doDnia.ToString("yyyyMMddHHmm") + ",1,1,'S1'," + od.Month + "," + od.Year + ",'" + umowa + "','" + DateTime.Today.ToString("yyyy-MM-dd") + "','Jan','500600700',0,3,0,0," +
                "100,123,0,100,123,300,369,1.23,(select vat_id from nex_wyp__sl_vat where vat_symbol='23%'),0,0,0,0,'dolicz')");
            // what Form1_Load leaves in Wypożyczalnia: its filters, then the bookings list
            ustawPole(glowne, "wczytuje", true);
            // wczytuje is true while filtryRez fills the filters and false again before the list
            // is read.
            wywolaj(glowne, "filtryRez");
            ustawPole(glowne, "wczytuje", false);
            wywolaj(glowne, "tabela_rezerwacje", false);
            // Booking 1 becomes the current row of the bookings list.
            wybierz(pole<DataGridView>(glowne, "dgvZleceniaLista"), "rez_id", "1");
            // no contract yet: only the hint
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                // ribbonButton169 (Rozlicz umowę) finds no contract yet and opens no window.
                klik(glowne, "ribbonButton169_Click");
                Assert.Empty(odp.okna);
            }

            sql("insert into nex_wyp_umowy (umo_id,umo_dataUmowy,umo_idkh,umo_idRez,umo_nr,umo_nrroz,umo_mc,umo_rok,umo_nrpelny,umo_od,umo_do) values (1,getdate(),101,1,1,'S1'," + od.Month + "," + od.Year + ",'" + umowa + "','" + od.ToString("yyyy-MM-dd") + "','" + doDnia.ToString("yyyy-MM-dd") + "')");
            // The contract's invoice link starts at 0 and gets the receipt's id once the receipt
            // is saved.
            sql("insert into nex_wyp_umowyFv (umof_id,umof_data,umof_fvnumerpelny,umof_idfv,umof_idumo) values (1,'" + DateTime.Today.ToString("yyyy-MM-dd") + "','',0,1)");
            // the booking's contracts (Umowy): Wypisz PA makes a receipt of the rental for the contract's client
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                odp.Gdy<global::Program.Umowy>(u =>
                {
                    var umowy = pole<DataGridView>(u, "dgvUmowy");
                    Assert.Equal(1, umowy.Rows.Count);
                    umowy.CurrentCell = umowy.Rows[0].Cells["Nr umowy"];
                    // Wypisz PA opens the receipt window, answered by the script below; the
                    // contracts window is then closed.
                    klik(u, "tbtWypiszPA_Click");
                    u.Close();
                });
                dokument(odp, f =>
                {
                    Assert.Equal("Paragon", f.lbDokument.Text);
                    Assert.Equal("Jan Nowak", f.lbNazwa.Text);
                });
                klik(glowne, "ribbonButton169_Click");
                Assert.Contains(odp.okna, o => o.StartsWith("fv:"));
            }
            DataRow pa = dokumentZBazy("PA");
            Assert.Equal(101L, Convert.ToInt64(pa["dok_khid"]));
            Assert.Equal("Umowa: " + umowa, pa["dok_doDokNrPelny"]);
            // 369,00, the booking's gross total.
            Assert.Equal(369m, Convert.ToDecimal(pa["dok_wartoscBrutto"]));
            Assert.Equal(Convert.ToInt64(pa["dok_id"]), Convert.ToInt64(wartosc("select umof_idfv from nex_wyp_umowyFv where umof_id=1")));
        }

        [Fact]
        public void Rozliczenie_KpGotowkaIJegoWydruk()
        {
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                towar(odp, "OLEJ5W30", 1);
                dokument(odp, f =>
                {
                    klik(f, "btOdbiorca_Click");
                    klik(f, "btTowarDodaj_Click");
                    pole<ComboBox>(f, "cbPlatnosc").Text = "Przelew 14 dni";
                });
                klik(glowne, "ribbonButton47_Click");
            }
            DataRow fv = dokumentZBazy("FV");
            pokazListe("Sprzedaż wszystkie", fv["dok_id"].ToString());
            // Rozlicz: 4,35 paid in cash (its KP), then the KP printed from the settlement's history
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                odp.Gdy<global::Program.fvRozlicz>(r =>
                {
                    pole<NumericUpDown>(r, "nrPlatnoscZaplaconoPrzelew").Value = 0;
                    // 4,35 in cash, the only payment, which gets a KP.
                    pole<NumericUpDown>(r, "nrPlatnoscZaplaconoGotowkaPo").Value = 4.35m;
                    r.btZapisz.PerformClick();
                });
                klik(glowne, "ribbonButton66_Click");
            }
            // The first KP of the month in S1.
            string numer = "KP 1/S1/" + DateTime.Today.ToString("MM") + "/" + DateTime.Today.Year;
            // Deleted first, so the file read below comes from this print.
            File.Delete(Path.GetTempPath() + "Rozliczenie.html");
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                odp.Gdy<global::Program.fvRozlicz>(r =>
                {
                    wybierz(pole<DataGridView>(r, "dgvHistoria"), "Numer", numer);
                    // liDrukuj prints the current history row; its print window is cancelled by
                    // default.
                    wywolaj(r, "liDrukuj_LinkClicked", null, null);
                    r.DialogResult = DialogResult.Cancel;
                });
                klik(glowne, "ribbonButton66_Click");
                Assert.Contains(odp.okna, o => o.StartsWith("Drukuj"));
            }
            string html = wydruk("Rozliczenie");
            Assert.Contains("<h2>" + numer + "</h2>", html);
            Assert.Contains("Wpłacający: Jan Nowak Auto", html);
            // the grosze in words are rounded, not cut (100 × 4,35 is 434,999… as a double)
            Assert.Contains("Kwota: 4,35 (cztery złote, trzydzieści pięć groszy)", html);
        }

        /// <summary>
        /// isnull makes goods with no stock rows read as 0; st_mag is the branch symbol.
        /// </summary>
        static decimal stan(int twId, string oddzial) =>
            Convert.ToDecimal(wartosc("select isnull(sum(st_stan),0) from v_stan where st_twId=@p0 and st_mag=@p1", twId, oddzial));

        [Fact]
        public void DokumentyMagazynowe_PwRwWzvPzvMmw()
        {
            // the standard edition of Sprzedaż says that receipts into stock are a PRO option
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                towar(odp, "OLEJ5W30", 10);
                dokument(odp, f => klik(f, "btTowarDodaj_Click"));
                // ribbonButton98 (PW) in Sprzedaż shows the PRO message, and nothing is saved.
                klik(glowne, "ribbonButton98_Click");
                Assert.Contains(odp.okna, o => o.Contains("dostępne w wersji PRO"));
            }
            Assert.Null(dokumentZBazy("PW"));

            // RestoNEX keeps its stock in the standard edition
            ustaw("programWybrany", "RestoNEX");
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                towar(odp, "OLEJ5W30", 10);
                // No leaves the card prices as they are.
                odp.Komunikat("Zaktualizować ceny ewidencyjne", DialogResult.No);
                dokument(odp, f => klik(f, "btTowarDodaj_Click"));
                klik(glowne, "ribbonButton98_Click");
            }
            DataRow pw = dokumentZBazy("PW");
            // The PW goes to the internal client 4900.
            Assert.Equal(4900L, Convert.ToInt64(pw["dok_khid"]));
            // 10 l at the card price 30,00 = 300,00.
            Assert.Equal(300m, Convert.ToDecimal(pw["dok_wartoscNetto"]));
            Assert.Equal(10m, stan(1, "S1"));

            // RW 2 l, WZv 3 l to the client
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                towar(odp, "OLEJ5W30", 2);
                dokument(odp, f => klik(f, "btTowarDodaj_Click"));
                // ribbonButton97 is the RW: 2 l out.
                klik(glowne, "ribbonButton97_Click");
            }
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                towar(odp, "OLEJ5W30", 3);
                dokument(odp, f => { klik(f, "btOdbiorca_Click"); klik(f, "btTowarDodaj_Click"); });
                // ribbonButton160 is the WZv: 3 l to the client, 3 × 49,20 = 147,60.
                klik(glowne, "ribbonButton160_Click");
            }
            Assert.NotNull(dokumentZBazy("RW"));
            Assert.Equal(147.60m, Convert.ToDecimal(dokumentZBazy("WZv")["dok_wartoscBrutto"]));
            // 10 − 2 − 3 = 5.
            Assert.Equal(5m, stan(1, "S1"));

            // PZv: saved without the supplier's number it is refused, with it 5 l come in
            bool pierwszy = true;
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                towar(odp, "OLEJ5W30", 5);
                odp.Komunikat("Zaktualizować ceny ewidencyjne", DialogResult.No);
                dokument(odp, f =>
                {
                    klik(f, "btOdbiorca_Click");
                    klik(f, "btTowarDodaj_Click");
                    // First save without the supplier's number; the window must stay open and not
                    // OK.
                    klik(f, "btZapisz_Click");
                    pierwszy = f.Visible && f.DialogResult != DialogResult.OK;
                    // With the number, the save dokument() makes afterwards goes through.
                    f.textNrOryginalu.Text = "WZ 17/2026";
                });
                klik(glowne, "ribbonButton161_Click");
            }
            Assert.True(pierwszy);
            DataRow pzv = dokumentZBazy("PZv");
            Assert.Equal("WZ 17/2026", pzv["dok_nrOryginalu"]);
            // 5 + 5 = 10.
            Assert.Equal(10m, stan(1, "S1"));

            // MMw: the target branch must differ from this one; 1 l goes to branch S2
            sql("insert into nex_wyp_dokumenty (dok_id,dok_typ,dok_nrroz,dok_mnem,dok_nrpelny,dok_khid,dok_dataWystawienia,dok_status) values (1,19,'S2','SI','1/S2',5000,getdate(),1)");
            // Just above, a document of branch S2 is inserted directly into the table before the
            // transfer.
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                towar(odp, "OLEJ5W30", 1);
                dokument(odp, f =>
                {
                    klik(f, "btTowarDodaj_Click");
                    // The dashed entry is refused, and the window stays open.
                    f.cbMmDoOdzialu.Text = "---------";
                    klik(f, "btZapisz_Click");
                    Assert.True(f.Visible);
                    f.cbMmDoOdzialu.Text = "S2";
                });
                klik(glowne, "ribbonButton148_Click");
            }
            DataRow mmw = dokumentZBazy("MMw");
            DataRow mmp = dokumentZBazy("MMp");
            Assert.Equal("S2", mmp["dok_nrroz"]);
            // MMp's id is the negative of MMw's.
            Assert.Equal(-Convert.ToInt64(mmw["dok_id"]), Convert.ToInt64(mmp["dok_id"]));
            Assert.Equal(9m, stan(1, "S1"));
            // 10 − 1 = 9 in S1, and 1 in S2.
            Assert.Equal(1m, stan(1, "S2"));
        }

        /// <summary>The file's folder chosen in an open/save dialog, its path typed and confirmed with its button (Mono's dialog
        /// form keeps its FileDialog in "owner"; it opens in the folder used last, or in a missing Desktop when that folder is gone).</summary>
        static Odpowiedzi plik(Odpowiedzi o, string sciezka) =>
            o.Gdy<Form>(f => f.GetType().Name == "DialogForm", f =>
            {
                // The view, the file name box and the button are private fields of FileDialog,
                // read from the dialog the form's owner field holds.
                var dialog = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                Func<string, object> element = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                object widok = element("mwfFileView");
                // The ChangeDirectory overload taking (object, string) is called with a null
                // sender and the file's folder.
                widok.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(widok, new object[] { null, Path.GetDirectoryName(sciezka) });
                ((ComboBox)element("fileNameComboBox")).Text = sciezka;
                ((Button)element("openSaveButton")).PerformClick();
            });

        [Fact]
        public void Zakup_PozycjeZPlikowDostawcow()
        {
            // All supplier files go into one temp folder.
            string katalog = Path.Combine(Path.GetTempPath(), "sprzedaz_importy");
            Directory.CreateDirectory(katalog);
            // EDI++ files are written in Windows-1250, the code page 1250 named in their [INFO]
            // line.
            var cp1250 = Encoding.GetEncoding(1250);
            // Gordon FV (EDI++): a purchase invoice section and the TOWARY section with the names
            string[] gordon = {
                "[INFO]", "\"1.05\",3,1250,\"Gordon\"", "",
                "[NAGLOWEK]", "\"FZ\",1,0,1,\"\",\"\",\"FV 1/G\"", "",
                "[ZAWARTOSC]", "1,1,\"GOR-1\",0,0,0,0,0,0.0000,\"szt.\",2,0,0,20.0000,24.6000,23,40.0000,9.2000,49.2000,0,\"\",\"\"", "",
                "[NAGLOWEK]", "\"TOWARY\"", "",
                "[ZAWARTOSC]", "1,\"GOR-1\",\"\",\"\",\"Pasek Gordon\",\"pasek klinowy\"", "",
                "[NAGLOWEK]", "\"KONIEC\"", "[ZAWARTOSC]", "", "" };
            // Subiekt GT (EDI++): numbers with four decimals
            string[] subiekt = {
                "[INFO]", "\"1.05\",3,1250,\"Subiekt GT\"", "",
                "[NAGLOWEK]", "\"FZ\",1,0,2,\"\",\"\",\"FZ 7/2026\"", "",
                "[ZAWARTOSC]", "1,1,\"SUB-1\",0,0,0,0,0,10.0000,\"szt.\",3.0000,0,0,50.0000,61.5000,23.0000,135.0000,31.0500,166.0500,0,\"\",\"\"", "",
                "[NAGLOWEK]", "\"TOWARY\"", "",
                "[ZAWARTOSC]", "1,\"SUB-1\",\"\",\"\",\"Wycieraczka\",\"pióro 50 cm\"", "",
                "[NAGLOWEK]", "\"KONIEC\"", "[ZAWARTOSC]", "" };
            File.WriteAllLines(Path.Combine(katalog, "gordon.epp"), gordon, cp1250);
            File.WriteAllLines(Path.Combine(katalog, "subiekt.epp"), subiekt, cp1250);
            // the same files ending with the purchase invoice's section (no TOWARY section): its items run to the file's end
            File.WriteAllLines(Path.Combine(katalog, "gordon-fz.epp"), gordon.Take(9), cp1250);
            // Take(9) keeps [INFO], its line, a blank, [NAGLOWEK], the invoice header, a blank,
            // [ZAWARTOSC], the item and a blank, so the file ends right after the item.
            File.WriteAllLines(Path.Combine(katalog, "subiekt-fz.epp"), subiekt.Take(9), cp1250);
            // Gordon WZ (csv, UTF-8): symbol in column 4, name in 5 (its last character dropped), net, gross, quantity
            File.WriteAllLines(Path.Combine(katalog, "gordonwz.csv"), new[] {
                "Lp;Dokument;Data;Symbol;Nazwa;Netto;Brutto;Ilosc",
                "1;WZ 5;2026-12-01;GWZ-1;Klocki hamulcowe.;80,00;98,40;1" }, Encoding.UTF8);
            // Interparts / Autoland (csv): code, name, quantity, unit, net, gross
            File.WriteAllLines(Path.Combine(katalog, "interparts.csv"), new[] {
                "\"Kod towaru\";\"Nazwa\";\"Ilość\";\"JM\";\"Cena netto\";\"Cena brutto\"",
                "\"INT-1\";\"Żarówka H7\";4;\"szt\";10.00;12.30" }, Encoding.Default);
            // AD Polska (csv): symbol, name, quantity, net, gross, rate, ..., description, catalogue number, symbol
            File.WriteAllLines(Path.Combine(katalog, "adpolska.csv"), new[] {
                "Lp;Symbol;Nazwa;Ilosc;Netto;Brutto;VAT;Wartosc;Opis;NrKat;Symbol2",
                "1;\"ADP-1\";\"Filtr powietrza\";2;30,00;36,90;23;60,00;\"filtr\";\"AP 100\";\"ADP-1\"" }, Encoding.UTF8);
            // Hart (txt): the document line, then tab-separated index, name, symbol, quantity, rate, net, gross
            File.WriteAllLines(Path.Combine(katalog, "hart.txt"), new[] {
                "Dokument: FV/H/55 z dnia: 2026-12-10",
                "HRT-1\tŚwieca zapłonowa\tNGK BKR6\t6\t23\t15,00\t18,45" }, Encoding.UTF8);

            // Dodaj zakup in Sprzedaż: a supplier's file is a PRO option; the purchase is refused without the
            // supplier's number, then as a PRO option too
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                plik(odp, Path.Combine(katalog, "hart.txt"));
                dokument(odp, f =>
                {
                    klik(f, "btOdbiorca_Click");
                    // Choosing a supplier's file puts the combo back on "Wczytaj z pliku wymiany",
                    // and nothing is read.
                    pole<ComboBox>(f, "cbWczytajDane").Text = "Hart - plik txt";
                    Assert.Equal("Wczytaj z pliku wymiany", pole<ComboBox>(f, "cbWczytajDane").Text);
                    Assert.Equal(0, pole<DataGridView>(f, "dgvTowary").Rows.Count);
                    // Without the supplier's number the save is refused and the window stays open.
                    klik(f, "btZapisz_Click");
                    Assert.True(f.Visible);
                    f.textNrOryginalu.Text = "FV 99";
                });
                // ribbonButton62 is Dodaj zakup.
                klik(glowne, "ribbonButton62_Click");
                Assert.Contains("MessageBoxForm: Opcja dostępna tylko w wersji PRO.", odp.okna);
                Assert.Contains(odp.okna, o => o.Contains("Zakupy, Stany magazynowe"));
            }
            // No purchase invoice was saved.
            Assert.Null(dokumentZBazy("FZ"));

            // RestoNEX: the purchase is saved, and the goods' cost follows its price
            ustaw("programWybrany", "RestoNEX");
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                towar(odp, "OLEJ5W30", 20);
                // Yes makes the card price follow the purchase price.
                odp.Komunikat("Zaktualizować ceny ewidencyjne", DialogResult.Yes);
                dokument(odp, f =>
                {
                    klik(f, "btOdbiorca_Click");
                    klik(f, "btTowarDodaj_Click");
                    var towary = pole<DataGridView>(f, "dgvTowary");
                    // 32,00 net a litre, typed into the grid.
                    wpisz(towary, 0, "Cena Netto", "32");
                    f.textNrOryginalu.Text = "FV 99/2026";
                });
                klik(glowne, "ribbonButton62_Click");
            }
            DataRow fz = dokumentZBazy("FZ");
            Assert.Equal("FV 99/2026", fz["dok_nrOryginalu"]);
            // 20 × 32,00 = 640,00 net and 640,00 × 1,23 = 787,20 gross.
            Assert.Equal(640m, Convert.ToDecimal(fz["dok_wartoscNetto"]));
            Assert.Equal(787.20m, Convert.ToDecimal(fz["dok_wartoscBrutto"]));
            // The oil's card price went from 30,00 to 32,00.
            Assert.Equal(32m, Convert.ToDecimal(wartosc("select tw_cenaNettoEwidencyjna from nex_wyp__towary where tw_id=1")));

            // the suppliers' files read by their importers, as the document window reads them
            var program = typeof(global::Program.Form1).Assembly;
            var bledy = new List<string>();
            // Creates an importer, lets it open the file through the dialog rule and reads its
            // positions; any MessageBox it showed goes into bledy.
            Func<string, string, bool, DataTable> czytaj = (klasa, nazwaPliku, zWarunkami) =>
            {
                // true allows a non-public parameterless constructor.
                object imp = Activator.CreateInstance(program.GetType("Program." + klasa), true);
                using (var odp = new Odpowiedzi { wyjscie = wyjscie })
                {
                    plik(odp, Path.Combine(katalog, nazwaPliku));
                    wywolaj(imp, "otworz");
                    // The EDI++ importers are called with five switches, the csv ones with none.
                    var t = (DataTable)(zWarunkami ? wywolaj(imp, "pozycje", true, true, true, true, false) : wywolaj(imp, "pozycje"));
                    bledy.AddRange(odp.okna.Where(o => o.StartsWith("MessageBoxForm")));
                    return t;
                }
            };
            // The first row's symbol, name, quantity, net price and rate, joined by "|".
            Func<DataTable, string> pierwsza = t => string.Join("|", new[] { "Symbol", "Nazwa", "Ilosc", "CenaNetto", "StawkaVAT" }.Select(k => t.Rows[0][k].ToString()));
            Assert.Equal("GOR-1|Pasek Gordon|2|20,00|23", pierwsza(czytaj("importGordon", "gordon.epp", true)));
            // 45,00 equals the line's 135,0000 divided by its quantity 3.
            Assert.Equal("SUB-1|Wycieraczka|3.000|45,00|23", pierwsza(czytaj("importEpp", "subiekt.epp", true)));
            // Without the TOWARY section there are no names, and NAZWA comes out instead.
            Assert.Equal("GOR-1|NAZWA|2|20,00|23", pierwsza(czytaj("importGordon", "gordon-fz.epp", true)));
            Assert.Equal("SUB-1|NAZWA|3.000|45,00|23", pierwsza(czytaj("importEpp", "subiekt-fz.epp", true)));
            // The name's trailing full stop is dropped.
            Assert.Equal("GWZ-1|Klocki hamulcowe|1|80,00|23", pierwsza(czytaj("importGordonWZ", "gordonwz.csv", false)));
            // the csv has no unit column: the unit is "szt.", not the symbol
            Assert.Equal("szt.", czytaj("importGordonWZ", "gordonwz.csv", false).Rows[0]["JM"]);
            Assert.Equal("INT-1|Żarówka H7|4|10,00|23", pierwsza(czytaj("importInterParts", "interparts.csv", false)));
            Assert.Equal("ADP-1|Filtr powietrza|2|30,00|23", pierwsza(czytaj("importAdPolska", "adpolska.csv", false)));
            // No message came from any of the reads above.
            Assert.Empty(bledy);
            // an EDI++ file cut off before its items: the error is shown, not passed over as a finished import
            File.WriteAllLines(Path.Combine(katalog, "subiekt-urwany.epp"), subiekt.Take(5), cp1250);
            // Take(5) stops after the header line, before [ZAWARTOSC].
            File.WriteAllLines(Path.Combine(katalog, "gordon-urwany.epp"), gordon.Take(5), cp1250);
            Assert.Equal(0, czytaj("importEpp", "subiekt-urwany.epp", true).Rows.Count);
            Assert.Equal(0, czytaj("importGordon", "gordon-urwany.epp", true).Rows.Count);
            // One message for each of the two cut files.
            Assert.Equal(2, bledy.Count);
            object hart = Activator.CreateInstance(program.GetType("Program.importHart"), true);
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                plik(odp, Path.Combine(katalog, "hart.txt"));
                wywolaj(hart, "otworz");
            }
            // The number is taken from the file's first line.
            Assert.Equal("FV/H/55", wywolaj(hart, "nr_dokumentu"));
            var h = (DataTable)wywolaj(hart, "pozycje");
            Assert.Equal("HRT-1|Świeca zapłonowa|6|23|15,00", string.Join("|", new[] { "indeks", "nazwa", "ilosc", "vat", "netto" }.Select(k => h.Rows[0][k].ToString())));
        }

        [Fact]
        public void Zamowienia_ZkZZadatkiemDoFakturyIZdDoZakupu()
        {
            // orders are a PRO option of Sprzedaż
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                towar(odp, "OLEJ5W30", 2);
                dokument(odp, f => { klik(f, "btOdbiorca_Click"); klik(f, "btTowarDodaj_Click"); });
                // ribbonButton76 is Dodaj ZK; in Sprzedaż it shows the PRO message and saves
                // nothing.
                klik(glowne, "ribbonButton76_Click");
                Assert.Contains(odp.okna, o => o.Contains("Zamówienia, Zakupy"));
            }
            Assert.Null(dokumentZBazy("ZK"));

            // RestoNEX: the client's order (ZK)
            ustaw("programWybrany", "RestoNEX");
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                towar(odp, "OLEJ5W30", 2);
                towar(odp, "WYMIANA", 1);
                dokument(odp, f => { klik(f, "btOdbiorca_Click"); klik(f, "btTowarDodaj_Click"); klik(f, "btTowarDodaj_Click"); });
                klik(glowne, "ribbonButton76_Click");
            }
            DataRow zk = dokumentZBazy("ZK");
            string zkId = zk["dok_id"].ToString();
            // 2 × 49,20 + 54,00 = 152,40.
            Assert.Equal(152.40m, Convert.ToDecimal(zk["dok_wartoscBrutto"]));

            // an advance of 50,00 in cash paid to the order (fvZadatki, its KP in fvRozliczKp)
            pokazListe("Zamówienia wszystkie", zkId);
            string wplacono = null;
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                odp.Gdy<global::Program.fvZadatki>(z =>
                {
                    // btDodaj opens fvRozliczKp, answered by the rule below; the label is read
                    // after it closes.
                    klik(z, "btDodaj_Click");
                    wplacono = z.laZadatkiRozlicz.Text;
                    z.DialogResult = DialogResult.Cancel;
                });
                odp.Gdy<global::Program.fvRozliczKp>(kp =>
                {
                    // The whole order value is proposed; 50,00 is paid.
                    Assert.Equal(152.40m, kp.nrKwota.Value);
                    kp.nrKwota.Value = 50;
                    klik(kp, "btZapisz_Click");
                });
                klik(glowne, "dodajZadatekDoZKToolStripMenuItem_Click");
            }
            Assert.Equal("50,00", wplacono);
            DataRow zadatek = tabela("select * from nex_wyp_rozliczenia where ro_zadatek=1").Rows[0];
            Assert.Equal(Convert.ToInt64(zkId), Convert.ToInt64(zadatek["ro_zlid"]));
            Assert.Equal(100, Convert.ToInt32(zadatek["ro_typ"]));

            // the order read into an invoice: its positions and client come along, the advance is settled in it
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                // Yes settles the unsettled advances; fvZadatki lists the one advance, which is
                // ticked.
                odp.Komunikat("nierozliczone zadatki", DialogResult.Yes);
                odp.Gdy<global::Program.fvZadatki>(z =>
                {
                    var lista = pole<DataGridView>(z, "dgvZadatki");
                    Assert.Equal(1, lista.Rows.Count);
                    lista.Rows[0].Cells["Rozlicz"].Value = true;
                    klik(z, "btOk_Click");
                });
                dokument(odp, f =>
                {
                    Assert.Equal("NOWAK", f.lbSymbol.Text);
                    Assert.Equal(2, pole<DataGridView>(f, "dgvTowary").Rows.Count);
                });
                // Reads the current order into an invoice.
                klik(glowne, "fVFakturaVatToolStripMenuItem_Click");
            }
            DataRow fv = dokumentZBazy("FV");
            Assert.Equal(Convert.ToInt64(zkId), Convert.ToInt64(fv["dok_doDokId"]));
            Assert.Equal(152.40m, Convert.ToDecimal(fv["dok_wartoscBrutto"]));
            // The advance now belongs to the invoice.
            Assert.Equal(Convert.ToInt64(fv["dok_id"]), Convert.ToInt64(wartosc("select ro_dokid from nex_wyp_rozliczenia where ro_zadatek=1")));
            // 152,40 − 50,00 = 102,40 is still paid in cash.
            Assert.Equal(102.40m, Convert.ToDecimal(fv["dok_zaplaconoGotowka"]));
            // the order is realised: marked in the full list, gone from the unrealised one
            pole<CheckBox>(glowne, "chZamNiezrealizowane").Checked = false;
            // With the unrealised-only box cleared, the realised order shows with "****" in
            // Klient; with it ticked, the order is gone.
            pokazListe("Zamówienia wszystkie", zkId);
            Assert.Contains("****", lista(glowne).CurrentRow.Cells["Klient"].Value.ToString());
            pole<CheckBox>(glowne, "chZamNiezrealizowane").Checked = true;
            pokazListe("Zamówienia wszystkie", zkId);
            Assert.DoesNotContain(lista(glowne).Rows.Cast<DataGridViewRow>(), r => r.Cells["dok_id"].Value.ToString() == zkId);

            // the supplier order (ZD) read into a purchase invoice
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                towar(odp, "OLEJ5W30", 40);
                dokument(odp, f => { klik(f, "btOdbiorca_Click"); klik(f, "btTowarDodaj_Click"); });
                // ribbonButton74 is Dodaj ZD, for 40 l.
                klik(glowne, "ribbonButton74_Click");
            }
            DataRow zd = dokumentZBazy("ZD");
            pokazListe("Zamówienia wszystkie", zd["dok_id"].ToString());
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                odp.Komunikat("Zaktualizować ceny ewidencyjne", DialogResult.No);
                dokument(odp, f =>
                {
                    Assert.Equal(1, pole<DataGridView>(f, "dgvTowary").Rows.Count);
                    f.textNrOryginalu.Text = "FV 5/D";
                });
                // Reads the current ZD into a purchase invoice; the script gives the supplier's
                // number.
                klik(glowne, "fZFakturaVatZakupuToolStripMenuItem_Click");
            }
            DataRow fz = dokumentZBazy("FZ");
            Assert.Equal(Convert.ToInt64(zd["dok_id"]), Convert.ToInt64(fz["dok_doDokId"]));
            Assert.Equal(Convert.ToDecimal(zd["dok_wartoscNetto"]), Convert.ToDecimal(fz["dok_wartoscNetto"]));
        }


        [Fact]
        public void RaportKasowy_Zestawienia_EksportDoKsiegowosci()
        {
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klient(odp, "NOWAK");
                towar(odp, "OLEJ5W30", 1);
                dokument(odp, f => { klik(f, "btOdbiorca_Click"); klik(f, "btTowarDodaj_Click"); });
                // Saved as paid in cash, 49,20.
                klik(glowne, "ribbonButton47_Click");
            }
            DataRow fv = dokumentZBazy("FV");

            // Raport kasowy: the invoice's KP; a payout (KW) asked without an amount, then with 20,00
            string przed = null, po = null;
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                odp.Komunikat("Podaj kwotę", DialogResult.OK);
                odp.Gdy<global::Program.fvRozliczKp>(kp =>
                {
                    // The first save has no amount and draws "Podaj kwotę"; then 20,00 with a
                    // title is saved.
                    klik(kp, "btZapisz_Click");
                    kp.nrKwota.Value = 20;
                    kp.textTytulem.Text = "zakup kawy";
                    klik(kp, "btZapisz_Click");
                });
                odp.Gdy<global::Program.RaportKasa>(r =>
                {
                    przed = pole<Label>(r, "laStan").Text;
                    // btWyplata opens fvRozliczKp for the payout.
                    klik(r, "btWyplata_Click");
                    po = pole<Label>(r, "laStan").Text;
                });
                klik(glowne, "ribbonButton50_Click");
                Assert.Contains("MessageBoxForm: Podaj kwotę", odp.okna);
            }
            Assert.Equal("Stan początkowy: 0,00   Przychody: 49,20   Rozchody: 0,00   Stan końcowy: 49,20", przed);
            // 49,20 − 20,00 = 29,20.
            Assert.Equal("Stan początkowy: 0,00   Przychody: 49,20   Rozchody: 20,00   Stan końcowy: 29,20", po);
            // The payout is the only row with ro_kierunek −1; its number is the first of the month
            // in S1.
            Assert.Equal("1/S1/" + DateTime.Today.ToString("MM") + "/" + DateTime.Today.Year, wartosc("select ro_nrpelny from nex_wyp_rozliczenia where ro_kierunek=-1"));
            // the bank report is a PRO option
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                klik(glowne, "ribbonButton51_Click");
                Assert.Contains("MessageBoxForm: Raport bankowy dostępny w wersji PRO", odp.okna);
            }

            // Zestawienia: "Sprzedaż wg dokumentów" for this month, its result saved as CSV
            string csv = Path.Combine(Path.GetTempPath(), "sprzedaz_zestawienie.csv");
            File.Delete(csv);
            // Zestawienia opens without blocking: klik returns with it open, and it is found in
            // OpenForms.
            klik(glowne, "ribbonButton69_Click");
            var zestawienia = Application.OpenForms.OfType<global::Program.Zestawienia>().Single();
            // DoEvents lets it handle its pending messages before its list is searched.
            Application.DoEvents();
            wybierz(zestawienia.dgvZestawienia, "Zestawienie", "Sprzedaż wg dokumentów");
            DataTable wynik = null;
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                plik(odp, csv);
                odp.Gdy<global::Program.ZestawieniaWynik>(w =>
                {
                    wynik = (DataTable)w.dgvWynik.DataSource;
                    // tBtCsv opens the save dialog, answered by the plik rule; the result window
                    // is left open and cancelled.
                    klik(w, "tBtCsv_Click");
                });
                klik(zestawienia, "btPokaz_Click");
            }
            // Closed by hand, since no rule handles it.
            zestawienia.Close();
            Assert.Equal(1, wynik.Rows.Count);
            Assert.Equal("FV " + fv["dok_nrpelny"], wynik.Rows[0]["Dokument"]);
            Assert.Equal(49.20m, Convert.ToDecimal(wynik.Rows[0]["Brutto"]));
            // Read in Windows-1250.
            string[] linie = File.ReadAllLines(csv, Encoding.GetEncoding(1250));
            Assert.StartsWith("Data wystawienia;Dokument;Klient;", linie[0]);
            // 40,00 net and 49,20 gross.
            Assert.Contains("FV " + fv["dok_nrpelny"] + ";Jan Nowak;Gotówka;40,00;49,20;", linie[1]);

            // Eksport do księgowości: an empty period is refused; this month goes to a Windows-1250 CSV
            string eksport = Path.Combine(Path.GetTempPath(), "sprzedaz_ksiegowosc.csv");
            // Deleted first, so the lines read below come from this export.
            File.Delete(eksport);
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                odp.Komunikat("Brak dokumentów w okresie", DialogResult.OK);
                odp.Komunikat("Zapisano 1 dokumentów", DialogResult.OK);
                plik(odp, eksport);
                odp.Gdy<global::Program.exportRach>(x =>
                {
                    // The first export runs before any period is shown and draws "Brak dokumentów
                    // w okresie".
                    klik(x, "btEksport_Click");
                    x.dtOd.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                    x.dtDo.Value = DateTime.Today;
                    // From the first of the month to today.
                    klik(x, "btPokaz_Click");
                    klik(x, "btEksport_Click");
                });
                klik(glowne, "eksportDoKsięgowościToolStripMenuItem_Click");
                Assert.Contains("MessageBoxForm: Brak dokumentów w okresie", odp.okna);
            }
            linie = File.ReadAllLines(eksport, Encoding.GetEncoding(1250));
            Assert.Equal("Numer;Data;Kontrahent;NIP;Netto;VAT;Brutto;Płatność;", linie[0]);
            // 49,20 − 40,00 = 9,20 VAT.
            Assert.Equal("FV " + fv["dok_nrpelny"] + ";" + DateTime.Today.ToString("yyyy-MM-dd") + ";Jan Nowak Auto;525-000-12-34;40,00;9,20;49,20;Gotówka;", linie[1]);
        }

        [Fact]
        public void WystawianieDokumentow_WSubiekcieGT()
        {
            // the host program's tables (stubs/host-schema.sql), as its README says for this mode
            string schemat = File.ReadAllText(Path.Combine(korzen, "stubs", "host-schema.sql"));
            // GO is a batch separator of SQL tools, not a T-SQL statement, so the script is split
            // on lines holding only GO and each batch is sent on its own; a batch that fails is
            // skipped.
            foreach (string partia in System.Text.RegularExpressions.Regex.Split(schemat, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline))
                try { if (partia.Trim() != "") sql(partia); } catch (SqlException) { }
            // One warehouse, with the symbol set as SubiektMagazynSymbol below.
            sql("delete from sl_Magazyn");
            sql("insert into sl_Magazyn (mag_Id,mag_Symbol,mag_Nazwa) values (1,'MAG','Magazyn')");
            // The host-program mode; the constructor sets programWspolpraca back for the next
            // test.
            ustaw("programWspolpraca", "Subiekt GT lub Rewizor GT");
            ustaw("SubiektMagazynSymbol", "MAG");
            zlecenieSerwisowe();

            // Operacje > Faktura: the order's positions are shown and the invoice is handed to Subiekt GT, which is
            // not installed here: the error is reported and the order stays without a document
            int pozycji = -1;
            using (var odp = new Odpowiedzi { wyjscie = wyjscie })
            {
                odp.Komunikat("Błąd dodawania", DialogResult.OK);
                odp.Gdy<global::Program.WystawianieDokumentow>(w =>
                {
                    pozycji = pole<DataGridView>(w, "dgvPozycje").Rows.Count;
                    Assert.Contains("Dokument: FV", pole<Label>(w, "lbDokument").Text);
                    Assert.Contains("5/S1/12/2026", pole<Label>(w, "lbDokument").Text);
                    // btWystaw hands the invoice to the host program; the error message is
                    // answered OK.
                    klik(w, "btWystaw_Click");
                });
                klik(glowne, "ribbonButton33_Click");
                Assert.Contains(odp.okna, o => o.StartsWith("MessageBoxForm: Błąd dodawania") && o.Contains("Subiekt GT nie jest zainstalowany"));
            }
            // The two positions shown are the order's.
            Assert.Equal(2, pozycji);
            // NULL, which wartosc returns as DBNull.Value.
            Assert.Equal(DBNull.Value, wartosc("select zl_dokid from nex_wyp_SerZlecenia where zl_id=77"));
        }
    }
}
