/*
 * Tests that drive the program's record windows the way their buttons do: they create the forms,
 * fill their controls and call their event handlers by name through reflection. The results are
 * checked both on the form and by querying the database directly. The static constructor runs the
 * helper scripts and rebuilds the database tables once per class. The instance constructor resets
 * the program settings before each test. Odpowiadacz answers the modal dialogs a handler opens
 * while it is blocked. The data is not wiped between tests, so each test uses its own symbols or
 * clears the table it asserts on exactly.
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
    /// The Kartoteki of the main program (clients, goods, vehicles, tyres, dictionaries, files) in
    /// standalone mode, driven the way their buttons drive them, on a database of their own
    /// ("kartoteki_testy") prepared by Form1.tabele through the SQL Server stand-in (stubs/db.sh).
    /// Fill from the business registry goes to the GUS stand-in (stubs/GusServer).
    /// </summary>
    public class KartotekiTests
    {
        /// <summary>
        /// Database name shared by the connection string below and by the text box that the static
        /// constructor fills for Form1. The program and the tests' own queries therefore work on
        /// the same database.
        /// </summary>
        const string BAZA_NAZWA = "kartoteki_testy";
        /// <summary>
        /// Used only by the sql, tabela and wartosc helpers, which open their own connections
        /// independently of the program's connection setting.
        /// </summary>
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        /// <summary>
        /// Written both to the programWspolpraca setting and to the sqlProgram application setting
        /// in the instance constructor, so the forms see the same mode through either route.
        /// </summary>
        const string SAMODZIELNY = "Tryb samodzielny VeldaniaNEX";
        /// <summary>
        /// Passed to the registry server script as its only argument and built into the service
        /// address in the instance constructor, so the two must agree.
        /// </summary>
        const int PORT_GUS = 8096;
        /// <summary>
        /// Two directories up from the test binaries' folder; the script paths given to uruchom are
        /// resolved against it.
        /// </summary>
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
        /// <summary>
        /// One main form for the whole class, built in the static constructor; every test reuses it
        /// for the connection string and the permissions load.
        /// </summary>
        static readonly global::Program.Form1 glowne;

        /// <summary>
        /// Runs once, before the first test of the class; a failing script or SQL call here makes
        /// every test in the class fail.
        /// </summary>
        static KartotekiTests()
        {
            uruchom("stubs/db.sh");
            uruchom("stubs/GusServer/gus.sh", PORT_GUS.ToString());
            // Each view is dropped on its own, and a SqlException (for example, a view that does
            // not exist yet on a first run) is ignored so the remaining drops still run.
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            // Drops every table whose name begins with nex, so tabele below always builds on an
            // empty schema; nothing clears the data again until the next run.
            foreach (DataRow r in tabela("select name from sys.tables where name like 'nex%'").Rows)
                sql("drop table [" + r[0] + "]");
            // The connection fields are filled before ZrobTestConnString is called, because that
            // method is read back as the program's connection string.
            glowne = new global::Program.Form1();
            pole<TextBox>(glowne, "textserver").Text = "127.0.0.1";
            pole<TextBox>(glowne, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(glowne, "textuser").Text = "sa";
            pole<TextBox>(glowne, "textpass").Text = "sa";
            pole<CheckBox>(glowne, "chkwindows").Checked = false;
            // The returned string is stored in the connectString setting before tabele runs, so
            // the schema is created in the test database.
            ustaw("connectString", wywolaj(glowne, "ZrobTestConnString"));
            wywolaj(glowne, "tabele");
        }

        /// <summary>
        /// xUnit makes a new instance for every test, so this runs before each one and undoes
        /// settings a previous test changed with ustaw.
        /// </summary>
        public KartotekiTests()
        {
            // Numbers and dates in the forms are then parsed and shown with Polish rules (decimal
            // comma), on the thread that runs the test.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            // the settings file is shared by every test run: each test starts from the defaults
            ustawieniaTyp.GetMethod("Reset").Invoke(ustawienia, null);
            // Reset also clears the connection string, so it is rebuilt from the main form
            // straight after.
            ustaw("connectString", wywolaj(glowne, "ZrobTestConnString"));
            ustaw("programWspolpraca", SAMODZIELNY);
            ustaw("programWybranyPrzeznaczenie", "Samochody");
            ustaw("GusAdresUslugi", "http://127.0.0.1:" + PORT_GUS + "/wsBIR/UslugaBIRzewnPubl.svc");
            // The application setting manager is initialised before its sqlProgram value is set,
            // so the value written next is the one the forms read.
            global::Program.AppSettingManager.InitAppSettingManager();
            global::Program.AppSettingManager.SetApplicattionSettingActual("sqlProgram", SAMODZIELNY);
            // Loads the permissions with the argument "1" through the main form, after the
            // settings it may read have been set.
            wywolaj(glowne, "uprawnieniaWczytaj", "1");
            // the goods window lists goods and services (its two ticks, kept in the settings)
            ustaw("OknoTowaryTowary", true);
            ustaw("OknoTowaryUslugi", true);
            ustaw("OknoTowaryStanyDodatnie", false);
            ustaw("oknoTowaryOstatniGrupa", " Dowolna");
        }

        /// <summary>
        /// Runs a script with bash and waits for it; the arguments are joined with spaces, so an
        /// argument that contains a space would reach the script split in two.
        /// </summary>
        static void uruchom(string skrypt, params string[] argumenty)
        {
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, skrypt) + " " + string.Join(" ", argumenty)) { UseShellExecute = false });
            p.WaitForExit();
            // A non-zero exit code fails the caller, which in the static constructor stops the
            // whole class.
            Assert.Equal(0, p.ExitCode);
        }

        /// <summary>
        /// The program's settings class, looked up by name in the program's assembly; ustaw and
        /// Reset reach it only through reflection.
        /// </summary>
        static readonly Type ustawieniaTyp = typeof(global::Program.Form1).Assembly.GetType("Program.Properties.Settings");
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        /// <summary>
        /// Sets a setting by property name; an unknown name makes GetProperty return null, and the
        /// call then fails with a NullReferenceException.
        /// </summary>
        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(ustawienia, wartosc);

        /// <summary>
        /// Reads a field declared on the object's own type, public or not; the cast fails if the
        /// field holds another type.
        /// </summary>
        static T pole<T>(object o, string nazwa) =>
            (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Calls a method by name on the object's type; exceptions thrown inside it arrive wrapped
        /// in a TargetInvocationException, which Odpowiadacz unwraps.
        /// </summary>
        static object wywolaj(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, argumenty);

        /// <summary>
        /// Event handlers get a null sender and empty arguments, so this only works for handlers
        /// that read neither.
        /// </summary>
        static void klik(object o, string handler) => wywolaj(o, handler, null, EventArgs.Empty);

        static void sql(string polecenie, params object[] wartosci)
        {
            using (var c = new SqlConnection(BAZA))
            using (var cmd = new SqlCommand(polecenie, c))
            {
                for (int i = 0; i < wartosci.Length; i++) cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                c.Open();
                cmd.ExecuteNonQuery();
            }
        }

        static DataTable tabela(string zapytanie, params object[] wartosci)
        {
            var dt = new DataTable();
            using (var c = new SqlConnection(BAZA))
            {
                var da = new SqlDataAdapter(zapytanie, c);
                for (int i = 0; i < wartosci.Length; i++) da.SelectCommand.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                da.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// First column of the first row; null when the query returns no rows, DBNull when that
        /// cell is NULL.
        /// </summary>
        static object wartosc(string zapytanie, params object[] wartosci)
        {
            var dt = tabela(zapytanie, wartosci);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>
        /// Answers the modal dialogs that open while the test waits in one (MessageBox, ShowDialog):
        /// each one is handed to <paramref name="odpowiedz"/>, which sets its DialogResult, and its
        /// caption is noted.
        /// </summary>
        sealed class Odpowiadacz : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread. ShowDialog runs its own message loop,
            /// so these ticks still arrive while the test is blocked inside the handler that opened
            /// the dialog.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            /// <summary>
            /// One entry per dialog answered, as "TypeName:caption", for example
            /// "MessageBoxForm:Usuń"; tests compare it whole or check that it is empty.
            /// </summary>
            public readonly List<string> okna = new List<string>();
            /// <summary>
            /// Remembers dialogs already handed to the answer, so a dialog that stays open after
            /// being answered is not answered twice.
            /// </summary>
            readonly HashSet<Form> odpowiedziane = new HashSet<Form>();
            /// <summary>What the answers to the dialogs threw (the dialog is then closed).</summary>
            public readonly List<Exception> bledy = new List<Exception>();
            /// <summary>
            /// The timer starts at construction, so the object must be created before the click
            /// that opens the dialog; using blocks in the tests keep that order.
            /// </summary>
            public Odpowiadacz(Action<Form> odpowiedz)
            {
                timer.Tick += (s, e) =>
                {
                    // Only modal forms with a window handle are handled; the list is copied first
                    // because answering can close forms while the loop runs.
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.IsHandleCreated).ToList())
                    {
                        // a dialog answered once and still open (its handler refused) is cancelled
                        if (!odpowiedziane.Add(okno)) { okno.DialogResult = DialogResult.Cancel; continue; }
                        // The caption is taken from a private msgbox_text field when the form type
                        // has one (the message box form), otherwise from the form's Text.
                        okna.Add(okno.GetType().Name + ":" + (okno.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(okno) ?? okno.Text));
                        // answered after this tick, so that a message the answer raises is answered by the next one
                        okno.BeginInvoke((Action)(() =>
                        {
                            // Assert failures thrown here are kept as they are; exceptions raised
                            // through klik are unwrapped to their inner exception. Abort then
                            // closes the dialog so the test cannot hang.
                            try { odpowiedz(okno); }
                            catch (Exception ex) { bledy.Add(ex.InnerException ?? ex); okno.DialogResult = DialogResult.Abort; }
                        }));
                    }
                };
                timer.Start();
            }
            /// <summary>
            /// Answers every dialog with the same result, for example OK to dismiss messages or Yes
            /// to confirm a delete.
            /// </summary>
            public Odpowiadacz(DialogResult wynik) : this(o => o.DialogResult = wynik) { }
            /// <summary>
            /// Disposing stops the answers. Any exception collected from them is thrown here, at
            /// the end of the using block, so a failed assertion inside an answer still fails the
            /// test.
            /// </summary>
            public void Dispose()
            {
                timer.Dispose();
                if (bledy.Count > 0) throw new AggregateException(bledy);
            }
        }

        /// <summary>
        /// Adds a client through its card and returns the card's khid. The locality is always
        /// filled, and the save must close the card with OK, otherwise the calling test fails here.
        /// </summary>
        static string klient(string symbol, string nazwa, string nip)
        {
            using (var k = new global::Program.klientAdd())
            {
                k.symbol.Text = symbol;
                k.nazwapelna.Text = nazwa;
                k.nip.Text = nip;
                k.miejscowosc.Text = "Poznań";
                klik(k, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, k.DialogResult);
                return k.khid;
            }
        }

        // ---- clients

        [Fact]
        public void Klienci_DodajPoprawUsun_PowtorzonySymbolOdrzucony()
        {
            // The returned khid is a number in text form, so it is converted before it is used as
            // the kh_id parameter.
            string id = klient("KLI-1", "Pierwszy Klient Sp. z o.o.", "5250001233");
            Assert.Equal("Pierwszy Klient Sp. z o.o.", wartosc("select kh_nazwapelna from nex_wyp__kontrahenci where kh_id=@p0", Convert.ToInt64(id)));

            // the same symbol again: refused, nothing written
            using (var o = new Odpowiadacz(DialogResult.OK))
            using (var k = new global::Program.klientAdd())
            {
                k.symbol.Text = "KLI-1";
                k.nazwapelna.Text = "Drugi";
                klik(k, "btZapisz_Click");
                // A refused save leaves the card's DialogResult unset; the message shown is
                // answered with OK and noted in o.okna.
                Assert.NotEqual(DialogResult.OK, k.DialogResult);
                Assert.NotEmpty(o.okna);
            }
            // an empty required field: refused
            using (var o = new Odpowiadacz(DialogResult.OK))
            using (var k = new global::Program.klientAdd())
            {
                k.symbol.Text = "KLI-2";
                klik(k, "btZapisz_Click");
                Assert.NotEqual(DialogResult.OK, k.DialogResult);
            }
            // Exactly one KLI- client: neither refused card wrote anything.
            Assert.Equal(1, Convert.ToInt32(wartosc("select count(*) from nex_wyp__kontrahenci where kh_symbol like 'KLI-%'")));

            // edit: the card reads the client and saves the change
            using (var k = new global::Program.klientAdd { edycja = true, khid = id })
            {
                klik(k, "klientAdd_Load");
                Assert.Equal("5250001233", k.nip.Text);
                k.ulica.Text = "Długa";
                klik(k, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, k.DialogResult);
            }
            Assert.Equal("Długa", wartosc("select kh_Ulica from nex_wyp__kontrahenci where kh_id=@p0", Convert.ToInt64(id)));

            // delete from the list, confirmed
            using (var lista = new global::Program.kontrahenci())
            {
                // The list is filled through its tabela method for this symbol only, so the delete
                // acts on the one row shown.
                lista.symbol.Text = "KLI-1";
                wywolaj(lista, "tabela", "KLI-1", false);
                // Yes answers the delete confirmation; without it the dialog would wait for an
                // answer.
                using (new Odpowiadacz(DialogResult.Yes))
                    klik(lista, "tBtUsun_Click");
            }
            Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from nex_wyp__kontrahenci where kh_id=@p0", Convert.ToInt64(id))));
        }
        [Fact]
        public void Klienci_ListaISzukanie()
        {
            // Other tests' clients stay in the database, so the first listing is checked with
            // Contains rather than as an exact list.
            klient("ALFA-S", "Alfa Serwis", "7770004569");
            klient("BETA-H", "Beta Handel", "8410007891");
            using (var lista = new global::Program.kontrahenci())
            {
                klik(lista, "kontrahenci_Load");
                var wiersze = lista.dgvKH.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symbol"].Value.ToString()).ToList();
                Assert.Contains("ALFA-S", wiersze);
                Assert.Contains("BETA-H", wiersze);

                // by a part of the name, and by the NIP written with dashes
                lista.symbol.Text = "beta han";
                klik(lista, "button3_Click");
                Assert.Equal(new[] { "BETA-H" }, lista.dgvKH.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symbol"].Value.ToString()));
                lista.symbol.Text = "777-000-45-69";
                // Enter in the search box runs the same search as the button; the NIP given with
                // dashes matches the one stored without them.
                wywolaj(lista, "symbol_KeyUp", lista.symbol, new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { "ALFA-S" }, lista.dgvKH.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symbol"].Value.ToString()));
            }
        }

        [Fact]
        public void Klient_DaneZRejestruGusPoNip()
        {
            // With this setting the symbol is taken from the NIP, which the later check on
            // k.symbol confirms as the NIP's digits without dashes.
            ustaw("kontrahentGusNipDoSymbolu", true);
            var komunikaty = new List<string>();
            int bezWyniku = 0;
            // the registry window searches as it loads (the NIP comes from the card); it is confirmed once it
            // holds the report, any other window (a message) is noted and closed
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            using (var k = new global::Program.klientAdd())
            {
                // Every 100 ms: a modal window that is not the registry window is noted and closed
                // with OK. The registry window is confirmed once d_nazwa is filled, and is
                // cancelled after more than 50 ticks without a result (about five seconds).
                timer.Tick += (s, e) =>
                {
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible).ToList())
                    {
                        var gus = okno as global::Program.GUS;
                        if (gus == null) { komunikaty.Add(okno.Text); okno.DialogResult = DialogResult.OK; }
                        else if (gus.d_nazwa != "") { timer.Stop(); klik(gus, "button3_Click"); }
                        else if (++bezWyniku > 50) gus.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                k.nip.Text = "525-000-12-33";
                klik(k, "btGus_Click");
                // The timer is stopped here as well, for the case where the registry window was
                // cancelled and the Tick never stopped it.
                timer.Stop();
                // No message may have appeared, so an error from the registry service fails the
                // test here.
                Assert.Empty(komunikaty);
                Assert.Equal("PRZEDSIĘBIORSTWO HANDLOWO-USŁUGOWE \"MOTOSERWIS\" SPÓŁKA Z OGRANICZONĄ ODPOWIEDZIALNOŚCIĄ", k.nazwapelna.Text);
                Assert.Equal("MOTOSERWIS SP. Z O.O.", k.textNazwa1.Text);
                Assert.Equal("5250001233", k.symbol.Text);
                Assert.Equal("012345675", k.regon.Text);
                Assert.Equal(new[] { "02-675", "Warszawa", "ul. Wołoska", "12", "4" }, new[] { k.kod.Text, k.miejscowosc.Text, k.ulica.Text, k.nrdom.Text, k.nrlok.Text });
                klik(k, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, k.DialogResult);
            }
            Assert.Equal("ul. Wołoska", wartosc("select kh_Ulica from nex_wyp__kontrahenci where kh_symbol='5250001233'"));
        }

        [Fact]
        public void Klient_RabatyICenyIndywidualne()
        {
            string id = klient("RAB-1", "Rabatowy", "");
            // A goods row written straight to the table. Its id is one more than the highest id
            // present (1 on an empty table), and it is active, not deleted, and of kind 1.
            sql("insert into nex_wyp__towary (tw_id,tw_symbol,tw_nazwa,tw_cenaBrutto,tw_rodzaj,tw_aktywny,tw_del) values ((select isnull(max(tw_id),0)+1 from nex_wyp__towary),'RAB-TW','Olej 5W30',100,1,1,0)");
            // The goods picker opened by the add button is searched by symbol and confirmed; any
            // other dialog is answered OK.
            using (var o = new Odpowiadacz(okno =>
            {
                var towary = okno as global::Program.Towary;
                if (towary == null) { okno.DialogResult = DialogResult.OK; return; }
                towary.symbol.Text = "RAB-TW";
                klik(towary, "button3_Click");
                towary.DialogResult = DialogResult.OK;
            }))
            using (var r = new global::Program.kontrahenciRabat { khid = id })
            {
                klik(r, "kontrahenciRabat_Load");
                // Two discounts, five for goods and twelve for services, then one individual price
                // for the chosen goods.
                r.nrTowary.Value = 5;
                r.nrUslugi.Value = 12;
                klik(r, "btTowarDodaj_Click");
                // One row means the picked goods were added once.
                Assert.Equal(1, r.dgvCeny.Rows.Count);
                r.dgvCeny.Rows[0].Cells["Cena brutto"].Value = 89.5m;
                klik(r, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, r.DialogResult);
            }
            // the documents read the discounts in this order: goods, services
            var rabaty = tabela("select rab_wartosc from nex_wyp_rabaty where rab_khid=@p0 order by rab_ogolny, rab_grupa", Convert.ToInt64(id));
            Assert.Equal(new[] { 5m, 12m }, rabaty.Rows.Cast<DataRow>().Select(w => Convert.ToDecimal(w[0])));
            Assert.Equal(89.5m, Convert.ToDecimal(wartosc("select khc_cenaB from nex_wyp__KantrahenciCena where khc_khid=@p0", Convert.ToInt64(id))));
            // A second card on the same client reads back the services discount and the one price
            // row, so the load handler reads what the save wrote.
            using (var r = new global::Program.kontrahenciRabat { khid = id })
            {
                klik(r, "kontrahenciRabat_Load");
                Assert.Equal(12m, r.nrUslugi.Value);
                Assert.Equal(1, r.dgvCeny.Rows.Count);
            }
        }

        [Fact]
        public void Klient_WzorceWydrukow_JedenNaRodzaj()
        {
            string id = klient("WYD-1", "Z wydrukami", "");
            using (var o = new Odpowiadacz(DialogResult.OK))
            using (var w = new global::Program.kontrahenciWydruki { khId = id })
            {
                klik(w, "kontrahenciWydruki_Load");
                // With chWszystkie ticked, the combo offers the template named below;
                // FindStringExact selects it by its full text.
                pole<CheckBox>(w, "chWszystkie").Checked = true;
                var lista = pole<ComboBox>(w, "cbWydruki");
                lista.SelectedIndex = lista.FindStringExact("Rezerwacja / Standard");
                klik(w, "btDodaj_Click");
                Assert.Equal(1, w.dgvWydruki.Rows.Count);
                Assert.Empty(o.okna);
                // a second template of the same kind is refused
                lista.SelectedIndex = lista.FindStringExact("Rezerwacja / Standard");
                klik(w, "btDodaj_Click");
                // The second add leaves one row and raises a message, which the answerer closes
                // and notes.
                Assert.Equal(1, w.dgvWydruki.Rows.Count);
                Assert.NotEmpty(o.okna);
                klik(w, "btZapisz_Click");
            }
            // The template kind is stored as "Rezerwacja", without the " / Standard" part of its
            // combo text.
            Assert.Equal("Rezerwacja", wartosc("select khw_wydrukRodzaj from nex_wyp__KantrahenciWydruki where khw_khid=@p0", Convert.ToInt64(id)));
        }
        // ---- goods and services

        static void towar(string symbol, string nazwa, decimal brutto)
        {
            using (var t = new global::Program.TowarAdd())
            {
                klik(t, "TowarAdd_Load");
                t.symbol.Text = symbol;
                t.nazwa.Text = nazwa;
                pole<NumericUpDown>(t, "nrCena").Value = brutto;
                klik(t, "button1_Click");
                Assert.Equal(DialogResult.OK, t.DialogResult);
            }
        }

        /// <summary>
        /// Reads the Symbol column of every grid row in display order; used where the tests compare
        /// a list exactly.
        /// </summary>
        static List<string> symbole(DataGridView dgv) =>
            dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symbol"].Value.ToString()).ToList();

        [Fact]
        public void Towary_DodajPoprawLista_PowtorzonySymbolOdrzucony()
        {
            towar("TW-FILTR", "Filtr oleju", 49.2m);
            towar("TW-KLOCKI", "Klocki hamulcowe", 180m);
            // The gross price is stored as entered, 49.2.
            Assert.Equal(49.2m, Convert.ToDecimal(wartosc("select tw_cenaBrutto from nex_wyp__towary where tw_symbol='TW-FILTR'")));

            using (var o = new Odpowiadacz(DialogResult.OK))
            using (var t = new global::Program.TowarAdd())
            {
                klik(t, "TowarAdd_Load");
                t.symbol.Text = "TW-FILTR";
                t.nazwa.Text = "Inny filtr";
                klik(t, "button1_Click");
                Assert.NotEqual(DialogResult.OK, t.DialogResult);
                Assert.NotEmpty(o.okna);
            }
            // Still one TW-FILTR row: the second card with that symbol wrote nothing.
            Assert.Equal(1, Convert.ToInt32(wartosc("select count(*) from nex_wyp__towary where tw_symbol='TW-FILTR'")));

            using (var lista = new global::Program.Towary())
            {
                klik(lista, "Towary_Load");
                // "klocki" in lowercase finds only TW-KLOCKI among all goods in the database.
                lista.symbol.Text = "klocki";
                klik(lista, "button3_Click");
                Assert.Equal(new[] { "TW-KLOCKI" }, symbole(lista.dgvKH));
                // Popraw opens the card of the current row; the change is saved and listed
                using (new Odpowiadacz(okno =>
                {
                    var karta = okno as global::Program.TowarAdd;
                    if (karta == null) { okno.DialogResult = DialogResult.OK; return; }
                    karta.nazwa.Text = "Klocki hamulcowe przód";
                    klik(karta, "button3_Click");
                }))
                    klik(lista, "tBtPopraw_Click");
                // The current row shows the new name, so the list reloads after the card closes.
                Assert.Equal("Klocki hamulcowe przód", lista.dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString());
            }
            // The price of 180 is still in place after the rename.
            Assert.Equal(180m, Convert.ToDecimal(wartosc("select tw_cenaBrutto from nex_wyp__towary where tw_symbol='TW-KLOCKI'")));
        }
        [Fact]
        public void Towary_ZmianyZbiorcze_GrupaIKomunikat()
        {
            towar("ZB-1", "Zbiorczy pierwszy", 10m);
            towar("ZB-2", "Zbiorczy drugi", 20m);
            towar("ZC-3", "Poza zaznaczeniem", 30m);
            var okna = new List<string>();
            // Records the type of each dialog. The group window is set to "Filtry" and confirmed,
            // the message window gets the text and the window flag and is confirmed, and anything
            // else is answered Yes.
            Action<Form> odpowiedz = okno =>
            {
                okna.Add(okno.GetType().Name);
                if (okno is global::Program.towaryZbiorcze zb) { zb.cbZbiorcze.Text = "Filtry"; klik(zb, "btOk_Click"); }
                else if (okno is global::Program.towaryZbiorczeText zt) { zt.textKomunikat.Text = "Sprawdź datę"; zt.chKomunikatOkno.Checked = true; klik(zt, "btOk_Click"); }
                else okno.DialogResult = DialogResult.Yes;
            };
            using (var lista = new global::Program.Towary())
            {
                klik(lista, "Towary_Load");
                lista.symbol.Text = "ZB-";
                klik(lista, "button3_Click");
                Assert.Equal(new[] { "ZB-1", "ZB-2" }, symbole(lista.dgvKH));
                // Both ZB rows are selected before each bulk action, since each one acts on the
                // selected rows.
                foreach (DataGridViewRow r in lista.dgvKH.Rows) r.Selected = true;
                using (new Odpowiadacz(odpowiedz)) klik(lista, "zmienGrupeToolStripMenuItem_Click");
                foreach (DataGridViewRow r in lista.dgvKH.Rows) r.Selected = true;
                using (new Odpowiadacz(odpowiedz)) klik(lista, "zmieńKomunikatToolStripMenuItem_Click");
            }
            // the group box, then the message box, its confirmation and the count of changed records
            Assert.Equal(new[] { "towaryZbiorcze", "towaryZbiorczeText" }, okna.Where(o => o.StartsWith("towary")));
            // ZC-3 was not selected: it keeps the group "Podstawowa" and has no parameters row, so
            // the left join gives NULLs, and the row reads "ZC-3 Podstawowa " with an empty
            // message and no flag.
            Assert.Equal(new[] { "ZB-1 Filtry Sprawdź datę 1", "ZB-2 Filtry Sprawdź datę 1", "ZC-3 Podstawowa " },
                tabela("select tw_symbol, tw_grupa, twp_komunikat, twp_komunikatOkno from nex_wyp__towary left join nex_wyp__towaryParametry on twp_twid=tw_id where tw_symbol in ('ZB-1','ZB-2','ZC-3') order by tw_symbol")
                    .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2] + (r[3] == DBNull.Value ? "" : " " + Convert.ToInt32(r[3]))));
        }

        [Fact]
        public void Towary_Zamienniki_Dodaj_IdZawierajaceInneIdZostajaCale()
        {
            // ids as 1, 12 and 21: the first one's digits are a part of the other two
            foreach (var t in new[] { new object[] { 901, "ZAM-A" }, new object[] { 9012, "ZAM-B" }, new object[] { 2901, "ZAM-C" } })
                sql("insert into nex_wyp__towary (tw_id,tw_symbol,tw_nazwa,tw_cenaBrutto,tw_rodzaj,tw_aktywny,tw_del) values (@p0,@p1,'Zamiennik',10,1,1,0)", t);
            // Each stored row is a list of ids separated by ";". The ids are sorted as text, so
            // one row of 901, 9012 and 2901 gives "2901,901,9012".
            Func<string> zamienniki = () => string.Join(" ", tabela("select zam_idtw from nex_wyp__towaryZamienniki").Rows.Cast<DataRow>()
                .Select(r => string.Join(",", r[0].ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).OrderBy(id => id))));
            // ZAM-B, then ZAM-C are double-clicked in the substitutes window of ZAM-A
            foreach (string symbol in new[] { "ZAM-B", "ZAM-C" })
                using (var z = new global::Program.Towary { tryb = "zamienniki", towarZamiennikGlowny = "901" })
                {
                    klik(z, "Towary_Load");
                    z.symbol.Text = symbol;
                    klik(z, "button3_Click");
                    Assert.Equal(new[] { symbol }, symbole(z.dgvKH));
                    // A double click on the first cell adds the row's goods as a substitute of the
                    // main one.
                    wywolaj(z, "dgvKH_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
                }
            // One row holding all three ids, whole: adding 2901 did not change 901 or 9012.
            Assert.Equal("2901,901,9012", zamienniki());
        }

        [Fact]
        public void Towary_Zestaw_DodajPoprawUsun_PowtorzonySymbolOdrzucony()
        {
            towar("ZS-OLEJ", "Olej do zestawu", 120m);
            towar("ZS-FILTR", "Filtr do zestawu", 30m);
            // Builds an answer for the goods picker that searches the given symbol and confirms,
            // so each add button press adds that goods.
            Func<string, Action<Form>> wybierz = symbol => okno =>
            {
                var towary = (global::Program.Towary)okno;
                towary.symbol.Text = symbol;
                klik(towary, "button3_Click");
                towary.DialogResult = DialogResult.OK;
            };
            using (var z = new global::Program.towaryZestawyAdd())
            {
                klik(z, "towaryZestawyAdd_Load");
                z.symbol.Text = "ZESTAW-OLEJ";
                z.nazwa.Text = "Wymiana oleju";
                using (new Odpowiadacz(wybierz("ZS-OLEJ"))) klik(z, "brDodaj_Click");
                using (new Odpowiadacz(wybierz("ZS-FILTR"))) klik(z, "brDodaj_Click");
                // The quantity of the first item is changed in the grid; the second keeps the
                // default of 1.
                z.dgvZestawy.Rows[0].Cells["Ilość"].Value = 4.5;
                klik(z, "btZapisz_Click");
                Assert.Equal(DialogResult.OK, z.DialogResult);
            }
            // Item numbers follow the order of adding. Quantities and prices are formatted
            // invariantly with "0.##", so 4.5 shows as "4.5" and 1 as "1".
            Assert.Equal(new[] { "1 ZS-OLEJ 4.5 120", "2 ZS-FILTR 1 30" },
                tabela("select twzp_lp, twzp_symbol, twzp_ilosc, twzp_cenaB from nex_wyp__towaryZestawyPozycje inner join nex_wyp__towaryZestawy on twz_id=twzp_twzid where twz_symbol='ZESTAW-OLEJ' order by twzp_lp")
                    .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + Convert.ToDecimal(r[2]).ToString("0.##", CultureInfo.InvariantCulture) + " " + Convert.ToDecimal(r[3]).ToString("0.##", CultureInfo.InvariantCulture)));

            using (var lista = new global::Program.towaryZestawy())
            {
                // The list fills when it is shown; only this set exists, as the check that follows
                // shows.
                lista.Show();
                Assert.Equal(new[] { "ZESTAW-OLEJ" }, symbole(lista.dgvZestawy));
                // Popraw: the card opens with its goods; the name is changed
                using (new Odpowiadacz(okno =>
                {
                    var karta = (global::Program.towaryZestawyAdd)okno;
                    // The card opened by Popraw reads both items back before the name is changed
                    // and saved.
                    Assert.Equal(2, karta.dgvZestawy.Rows.Count);
                    karta.nazwa.Text = "Wymiana oleju z filtrem";
                    klik(karta, "btZapisz_Click");
                }))
                    klik(lista, "tBtPopraw_Click");
                Assert.Equal("Wymiana oleju z filtrem", lista.dgvZestawy.Rows[0].Cells["Nazwa"].Value);
                // Still two item rows after the edit: the save replaced the items rather than
                // adding them again.
                Assert.Equal(2, Convert.ToInt32(wartosc("select count(*) from nex_wyp__towaryZestawyPozycje")));

                // a new set under the same symbol is refused (a card's id is its second of opening)
                Thread.Sleep(1100);
                using (var o = new Odpowiadacz(DialogResult.OK))
                using (var z = new global::Program.towaryZestawyAdd())
                {
                    klik(z, "towaryZestawyAdd_Load");
                    z.symbol.Text = "ZESTAW-OLEJ";
                    z.nazwa.Text = "Drugi";
                    klik(z, "btZapisz_Click");
                    Assert.NotEqual(DialogResult.OK, z.DialogResult);
                    Assert.NotEmpty(o.okna);
                }
                // Yes confirms the delete; the list then empties, and the set's items are removed
                // with it.
                using (new Odpowiadacz(DialogResult.Yes)) klik(lista, "tBtUsun_Click");
                Assert.Empty(symbole(lista.dgvZestawy));
                lista.Close();
            }
            Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from nex_wyp__towaryZestawyPozycje")));
        }

        [Fact]
        public void Biblioteka_PlikTowaru_DodajPoprawUsun_BezPlikuOdrzucony()
        {
            towar("BIB-TW", "Towar z instrukcją", 10m);
            string twid = wartosc("select tw_id from nex_wyp__towary where tw_symbol='BIB-TW'").ToString();
            // A small text file in the temp folder, written here and deleted at the end, stands
            // for the chosen document.
            string plik = Path.Combine(Path.GetTempPath(), "instrukcja_bib.txt");
            File.WriteAllText(plik, "Moment dokręcenia 110 Nm");
            using (var lista = new global::Program.bibliotekaPliki { rodzajKartoteki = "towary", idKartoteki = twid, nazwa = "Instrukcja" })
            {
                lista.Show();
                // without a chosen file the card stays open; then the file is chosen and saved under the suggested name
                using (var o = new Odpowiadacz(okno =>
                {
                    // The first save with no file chosen must leave the card open. The test then
                    // sets the file dialog's name and the label by hand, the way a chosen file
                    // would, and saves again.
                    if (!(okno is global::Program.bibliotekaDodaj karta)) { okno.DialogResult = DialogResult.OK; return; }
                    klik(karta, "btZapisz_Click");
                    Assert.NotEqual(DialogResult.OK, karta.DialogResult);
                    pole<OpenFileDialog>(karta, "openFileDialog1").FileName = plik;
                    karta.laPlik.Text = Path.GetFileName(plik);
                    klik(karta, "btZapisz_Click");
                }))
                    klik(lista, "tBtDodaj_Click");
                Assert.Equal(new[] { "Instrukcja instrukcja_bib.txt" }, lista.dgvPliki.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nazwa"].Value + " " + r.Cells["Plik"].Value));
                // The file content is stored as bytes in nex_wyp_pojazdyFoto under the kind
                // "towary" and the goods id, and read back here as UTF-8.
                Assert.Equal("Moment dokręcenia 110 Nm", System.Text.Encoding.UTF8.GetString((byte[])wartosc("select pojf_image from nex_wyp_pojazdyFoto where pojf_rodzaj='towary' and pojf_idpoj=@p0", Convert.ToInt64(twid))));
                // Popraw changes the name and description only
                using (new Odpowiadacz(okno =>
                {
                    var karta = (global::Program.bibliotekaDodaj)okno;
                    karta.textFotonazwa.Text = "Instrukcja montażu";
                    klik(karta, "btZapisz_Click");
                }))
                    klik(lista, "tBtPopraw_Click");
                Assert.Equal("Instrukcja montażu", lista.dgvPliki.Rows[0].Cells["Nazwa"].Value);
                // After the delete is confirmed the grid is empty.
                using (new Odpowiadacz(DialogResult.Yes)) klik(lista, "tBtUsun_Click");
                Assert.Equal(0, lista.dgvPliki.Rows.Count);
                lista.Close();
            }
            File.Delete(plik);
        }

        [Fact]
        public void Zestawienia_RuchTowaruITowaryKlientaIHistoriaCen()
        {
            string khid = klient("ZES-KH", "Klient Zestawień", "");
            towar("ZES-TW", "Olej zestawieniowy", 61.5m);
            long twid = Convert.ToInt64(wartosc("select tw_id from nex_wyp__towary where tw_symbol='ZES-TW'"));
            // a purchase of 5 and a sale of 2 (10% off) to the client
            sql("insert into nex_wyp_dokumenty (dok_id,dok_typ,dok_mnem,dok_nrpelny,dok_nrroz,dok_khid,dok_status,dok_dataWystawienia,dok_dataOtrzymania) values " +
                "(8801,1010,'PZ','1/ZES/12/2026','ZES',@p0,1,'2026-12-01','2026-12-01'),(8802,10,'FV','2/ZES/12/2026','ZES',@p0,1,'2026-12-05','2026-12-05')", Convert.ToInt64(khid));
            // Purchase: 5 at 40 net, 49.2 gross, 246 in value. Sale: 2 at 50 net, 45 after the 10%
            // discount, 55.35 gross, 110.7 in value.
            sql("insert into nex_wyp_dokumentyPozycje (dokp_id,dokp_dokid,dokp_lp,dokp_twid,dokp_nazwa,dokp_ilosc,dokp_cenaNetto,dokp_cenaNettoPo,dokp_cenaBruttoPo,dokp_rabat,dokp_wartoscBrutto,dokp_rodzaj) values " +
                "(8801,8801,1,@p0,'Olej zestawieniowy',5,40,40,49.2,0,246,'T'),(8802,8802,1,@p0,'Olej zestawieniowy',2,50,45,55.35,10,110.7,'T')", twid);
            // Opens the Informator of the goods list for the "Ilość" column, and that of the
            // clients list for any other column. The answer copies the document and that column
            // from the result window, then closes it.
            Func<string, List<string>> wynik = kolumna =>
            {
                var wiersze = new List<string>();
                using (var o = new Odpowiadacz(okno =>
                {
                    var z = (global::Program.ZestawieniaWynik)okno;
                    wiersze.AddRange(z.dgvWynik.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Dokument"].Value + " " + Convert.ToDecimal(r.Cells[kolumna].Value).ToString("0.##", CultureInfo.InvariantCulture)));
                    z.DialogResult = DialogResult.OK;
                }))
                {
                    if (kolumna == "Ilość")
                        using (var lista = new global::Program.Towary())
                        {
                            klik(lista, "Towary_Load");
                            lista.symbol.Text = "ZES-TW";
                            klik(lista, "button3_Click");
                            klik(lista, "tBtInformator_Click");
                        }
                    else
                        using (var lista = new global::Program.kontrahenci())
                        {
                            lista.symbol.Text = "ZES-KH";
                            wywolaj(lista, "tabela", "ZES-KH", false);
                            klik(lista, "tBtInformator_Click");
                        }
                }
                return wiersze;
            };
            // stock movement of the goods (Informator in standalone mode): in +, out -
            Assert.Equal(new[] { "PZ 1/ZES/12/2026 5", "FV 2/ZES/12/2026 -2" }, wynik("Ilość"));
            // the client's goods (Informator of the clients list)
            Assert.Equal(new[] { "PZ 1/ZES/12/2026 246", "FV 2/ZES/12/2026 110.7" }, wynik("Wartość brutto"));
            // the client's price history of the goods, newest first (as the document windows fill it)
            using (var z = new global::Program.ZestawieniaWynik { zapytanie = ustawieniaTyp.GetProperty("ZestawienieTowarHistoriaCen").GetValue(ustawienia).ToString().Replace("99999999", khid).Replace("00000000", twid.ToString()) })
            {
                klik(z, "ZestawieniaWynik_Load");
                // Net prices after discount, newest document first: 45 from the FV, then 40 from
                // the PZ.
                Assert.Equal(new[] { "FV 2/ZES/12/2026 45", "PZ 1/ZES/12/2026 40" },
                    z.dgvWynik.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Dokument"].Value + " " + Convert.ToDecimal(r.Cells["Netto po rabacie"].Value).ToString("0.##", CultureInfo.InvariantCulture)));
            }
        }
        // ---- vehicles and devices

        [Fact]
        public void Pojazdy_ListaISzukanie()
        {
            // Vehicles from other tests are deleted first, because the listings below are compared
            // exactly.
            sql("delete from nex_wyp_pojazdy");
            string khid = klient("POJ-KH", "Właściciel Pojazdów", "");
            foreach (var p in new[] { new[] { "POJ-1", "PO 12345", "Skoda", "Octavia" }, new[] { "POJ-2", "WA 777", "Fiat", "Ducato" } })
                sql("insert into nex_wyp_pojazdy (poj_id,poj_symbol,poj_nrrej,poj_marka,poj_model,poj_przeznaczenie,poj_Aktywny,poj_khid) " +
                    "values ((select isnull(max(poj_id),0)+1 from nex_wyp_pojazdy),@p0,@p1,@p2,@p3,'Samochody',1,@p4)", p[0], p[1], p[2], p[3], Convert.ToInt64(khid));
            // A device, not a vehicle, with the same model as POJ-1; it must not appear in a list
            // in "pojazdy" mode.
            sql("insert into nex_wyp_pojazdy (poj_id,poj_symbol,poj_nrrej,poj_marka,poj_model,poj_przeznaczenie,poj_Aktywny) " +
                "values ((select isnull(max(poj_id),0)+1 from nex_wyp_pojazdy),'URZ-1','','Bosch','Octavia','Urządzenia',1)");

            using (var lista = new global::Program.pojazdy { tryb = "pojazdy" })
            {
                lista.Show();
                Assert.Equal(new[] { "POJ-1", "POJ-2" }, symbole(lista.dgvPojazdy));
                // by the plate written without its space, by the model (devices are another list)
                lista.symbol.Text = "PO 123";
                // "PO 123" finds the plate "PO 12345" and nothing else.
                klik(lista, "btSzukaj_Click");
                Assert.Equal(new[] { "POJ-1" }, symbole(lista.dgvPojazdy));
                lista.symbol.Text = "octavia";
                // "octavia" matches POJ-1 by model; the device with that model stays out.
                klik(lista, "btSzukaj_Click");
                Assert.Equal(new[] { "POJ-1" }, symbole(lista.dgvPojazdy));
                lista.Close();
            }
            // the client's vehicles (Pojazdy button of the clients list)
            using (var lista = new global::Program.pojazdy { tryb = "pojazdy", kh_id = khid })
            {
                lista.Show();
                Assert.Equal(new[] { "POJ-1", "POJ-2" }, symbole(lista.dgvPojazdy));
                lista.Close();
            }
        }
        /// <summary>
        /// Adds a vehicle through its card and returns its id read back by symbol. With khid null
        /// no owner or active flag is set; an empty khid gives an active vehicle with no client.
        /// </summary>
        static string pojazd(string symbol, string nrrej, string marka, decimal brutto, string khid = null)
        {
            using (var k = new global::Program.pojazdyAdd { dodawanie = true })
            {
                klik(k, "pojazdy_Load");
                k.textSymbol.Text = symbol;
                pole<TextBox>(k, "textRej").Text = nrrej;
                pole<TextBox>(k, "textMarka").Text = marka;
                pole<NumericUpDown>(k, "nrCenaBrutto").Value = brutto;
                // an active vehicle of the client given ("": of no client), as the tyre card picks them
                if (khid != null) { k.chAktywny.Checked = true; k.textKhId.Text = khid; }
                klik(k, "bt_zapisz_Click");
                Assert.Equal(DialogResult.OK, k.DialogResult);
            }
            return wartosc("select poj_id from nex_wyp_pojazdy where poj_symbol=@p0", symbol).ToString();
        }

        [Fact]
        public void Pojazdy_KartaDodajPopraw_CenaInna_PustyNumerOdrzucony()
        {
            string id = pojazd("KAR-1", "PZ 1001", "Opel", 246m);
            pojazd("KAR-2", "PZ 1002", "Ford", 123m);
            // Entered at 246 gross, the vehicle is stored at 200 net.
            Assert.Equal(200m, Convert.ToDecimal(wartosc("select poj_cenanetto from nex_wyp_pojazdy where poj_id=@p0", Convert.ToInt64(id))));
            // the plate is required: refused, nothing written
            using (var o = new Odpowiadacz(DialogResult.OK))
            using (var k = new global::Program.pojazdyAdd { dodawanie = true })
            {
                klik(k, "pojazdy_Load");
                k.textSymbol.Text = "KAR-3";
                klik(k, "bt_zapisz_Click");
                Assert.NotEqual(DialogResult.OK, k.DialogResult);
                Assert.NotEmpty(o.okna);
            }
            // Only the two valid cards were saved; the card without a plate wrote nothing.
            Assert.Equal(2, Convert.ToInt32(wartosc("select count(*) from nex_wyp_pojazdy where poj_symbol like 'KAR-%'")));

            // edit: the card reads the vehicle, a price for 3 days is added, the change is saved
            using (var k = new global::Program.pojazdyAdd { dodawanie = false, id_pojazdu = id })
            {
                klik(k, "pojazdy_Load");
                Assert.Equal("PZ 1001", pole<TextBox>(k, "textRej").Text);
                pole<TextBox>(k, "textModel").Text = "Astra";
                // Builds an answer for the other-prices window that sets the type, amount and
                // gross price, then saves.
                Func<string, int, decimal, Action<Form>> cena = (typ, ilosc, brutto) => okno =>
                {
                    var c = (global::Program.pojazdyAddCeny)okno;
                    c.comboBox1.Text = typ;
                    c.numericUpDown1.Value = ilosc;
                    c.nrCenaBrutto.Value = brutto;
                    klik(c, "btZapisz_Click");
                };
                using (new Odpowiadacz(cena("Godz.", 5, 150m))) klik(k, "btInneCenyAdd_Click");
                using (new Odpowiadacz(cena("Doba", 3, 600m))) klik(k, "btInneCenyAdd_Click");
                klik(k, "bt_zapisz_Click");
                Assert.Equal(DialogResult.OK, k.DialogResult);
            }
            Assert.Equal("Astra", wartosc("select poj_model from nex_wyp_pojazdy where poj_id=@p0", Convert.ToInt64(id)));
            // days before hours (the card's order)
            Func<IEnumerable<string>> ceny = () => tabela("select pci_lp, pci_ilosc, pci_typ, pci_cenaB from nex_wyp_pojazdyCenaInna where pci_pojId=@p0 order by pci_lp", Convert.ToInt64(id)).Rows.Cast<DataRow>()
                .Select(r => r[0] + " " + Convert.ToInt32(r[1]) + " " + r[2] + " " + Convert.ToDecimal(r[3]).ToString("0.##", CultureInfo.InvariantCulture));
            // The stored item numbers put the 3-day price before the 5-hour price, though the
            // hourly price was added first.
            Assert.Equal(new[] { "10003 3 Doba 600", "20005 5 Godz. 150" }, ceny());
            // reopened: the prices are listed and kept by the next save; a stored text file leaves the photos grid whole
            sql("insert into nex_wyp_pojazdyFoto (pojf_id,pojf_idpoj,pojf_rodzaj,pojf_nazwa,pojf_plik,pojf_image) values (9101,@p0,'poj','Opis','opis.txt',@p1)", Convert.ToInt64(id), System.Text.Encoding.UTF8.GetBytes("tekst"));
            using (var k = new global::Program.pojazdyAdd { dodawanie = false, id_pojazdu = id })
            {
                klik(k, "pojazdy_Load");
                Assert.Equal(2, pole<DataGridView>(k, "dgvInneCeny").Rows.Count);
                // The picture cell of the text file's row is empty, not an error.
                Assert.Null(k.dgvFoto.Rows[0].Cells["Zdjęcie"].FormattedValue);
                klik(k, "bt_zapisz_Click");
            }
            // The same two prices after saving the reopened card: the save neither doubled nor
            // dropped them.
            Assert.Equal(new[] { "10003 3 Doba 600", "20005 5 Godz. 150" }, ceny());
        }
        // ---- tyres in storage

        [Fact]
        public void Opony_KartaKlientIPojazd_BezMiejscaOdrzucona_ZapisTylkoWPro()
        {
            // without a licence the program is the Standard edition: the card fills, the save is refused
            string khid = klient("OPO-KH", "Oponiarz Kowalski", "");
            // The vehicle picked below belongs to the client and is active; the other one is
            // active with no client, so the client's list must leave it out.
            string pojid = pojazd("OPO-POJ", "KR 5150", "Toyota", 100m, khid);
            pojazd("OPO-INNY", "KR 1", "Fiat", 100m, "");
            using (var karta = new global::Program.oponyZlecenieAdd())
            {
                karta.Show();
                // the client, then the vehicle from the client's vehicles
                using (new Odpowiadacz(okno =>
                {
                    // The client picker's current cell is set on the one row with symbol OPO-KH
                    // before it is confirmed.
                    var lista = (global::Program.kontrahenci)okno;
                    lista.dgvKH.CurrentCell = lista.dgvKH.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Symbol"].Value.ToString() == "OPO-KH").Cells["Symbol"];
                    okno.DialogResult = DialogResult.OK;
                }))
                    klik(karta, "btOdbiorca_Click");
                using (new Odpowiadacz(okno =>
                {
                    var lista = (global::Program.pojazdy)okno;
                    // Only the client's own vehicle is offered.
                    Assert.Equal(new[] { "OPO-POJ" }, symbole(lista.dgvPojazdy));
                    lista.dgvPojazdy.CurrentCell = lista.dgvPojazdy.Rows[0].Cells["Symbol"];
                    okno.DialogResult = DialogResult.OK;
                }))
                    klik(karta, "btPojazd_Click");
                // The card keeps the picked vehicle's and client's ids in its hidden id fields.
                Assert.Equal(pojid, pole<TextBox>(karta, "textPojID").Text);
                Assert.Equal(khid, pole<TextBox>(karta, "textKhId").Text);
                pole<TextBox>(karta, "Rozmiar1").Text = "195/65R15";
                pole<NumericUpDown>(karta, "nrIlosc1").Value = 4;
                karta.dtKalDo.Value = DateTime.Today.AddMonths(6);
                // no storage place, then the edition: both refused
                using (var o = new Odpowiadacz(DialogResult.OK))
                {
                    // The first save is refused for the missing storage place. With the place
                    // filled, the second save is refused because the edition is not PRO. The two
                    // messages must come in that order and be the only ones.
                    klik(karta, "btZapisz_Click_1");
                    pole<ComboBox>(karta, "Polka0").Text = "Regał B2";
                    klik(karta, "btZapisz_Click_1");
                    Assert.NotEqual(DialogResult.OK, karta.DialogResult);
                    Assert.Equal(new[] { "MessageBoxForm:Wskaż lokalizację główną", "MessageBoxForm:Opcja dostępna tylko w wersji PRO." }, o.okna);
                }
                karta.Close();
            }
            // No tyre order was written by either attempt.
            Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from nex_wyp_SerOpony")));
        }
        // ---- dictionaries

        [Fact]
        public void Slowniki_MechanicyIStanowiska_DodajKlikPoprawUsun()
        {
            // User rights level and order symbol are set for the dictionaries window; the
            // constructor's Reset undoes them before the next test.
            ustaw("programUzytkownikUpr", 10);
            ustaw("ProgramSymbolZlec", "SRV");
            using (var o = new Odpowiadacz(DialogResult.Yes))
            using (var sl = new global::Program.Slowniki())
            {
                sl.Show();
                // a panel: its list, name box, name column, save button, delete, table and name field
                foreach (var p in new[] { new[] { "btMechanicy_Click", "textMechNazwisko", "Nazwisko", "btMechZapisz", "btMechUsun_Click", "nex_wyp__sl_mechnik", "rezm_nazwisko" },
                    new[] { "btStanowiska_Click", "textStanowiskoNazwa", "Nazwa", "btStanowiskoZapisz", "btStanowiskoUsun_Click", "nex_wyp_SerStanowiska", "zls_nazwa" } })
                {
                    // a single click on the row (Mono raises MouseClick at the cell after it)
                    Action kliknij = () =>
                    {
                        // Finds the cell of the test entry by the start of its name, so it works
                        // both before and after the rename.
                        var kom = sl.dgvSlownik.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[p[2]].Value.ToString().StartsWith("Słownikowy")).Cells[p[2]];
                        sl.dgvSlownik.CurrentCell = kom;
                        // Both events of a single click are raised: CellClick on the cell, then
                        // MouseClick two pixels inside the cell's displayed rectangle.
                        wywolaj(sl, "dgvSlownik_CellClick", sl.dgvSlownik, new DataGridViewCellEventArgs(kom.ColumnIndex, kom.RowIndex));
                        var r = sl.dgvSlownik.GetCellDisplayRectangle(kom.ColumnIndex, kom.RowIndex, false);
                        wywolaj(sl, "dgvSlownik_MouseClick", sl.dgvSlownik, new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0));
                    };
                    klik(sl, p[0]);
                    pole<TextBox>(sl, "textMechImie").Text = "Jan";
                    pole<TextBox>(sl, p[1]).Text = "Słownikowy";
                    klik(sl, p[3] + "_Click");
                    kliknij();
                    // Clicking a row puts the panel into edit mode, which shows as "Popraw" on the
                    // save button.
                    Assert.Equal("Popraw", pole<Button>(sl, p[3]).Text);
                    pole<TextBox>(sl, p[1]).Text = "Słownikowy Drugi";
                    klik(sl, p[3] + "_Click");
                    // The rename updated the stored row instead of adding one: one row with the
                    // new name.
                    Assert.Equal(1, Convert.ToInt32(wartosc("select count(*) from " + p[5] + " where " + p[6] + "='Słownikowy Drugi'")));
                    kliknij();
                    klik(sl, p[4]);
                    // After the delete no name beginning with "Słownikowy" is left in the panel's
                    // table.
                    Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from " + p[5] + " where " + p[6] + " like 'Słownikowy%'")));
                }
                // only the two confirmations of Usuń
                Assert.Equal(new[] { "MessageBoxForm:Usuń", "MessageBoxForm:Usuń" }, o.okna);
                sl.Close();
            }
        }

        [Fact]
        public void Slownik_ListaZadan_DodajPoprawUsun_PustaNazwaOdrzucona()
        {
            // The tasks table is emptied first, because the rows are compared exactly.
            ustaw("programWybrany", "SerwisGT");
            sql("delete from nex_wyp__sl_czynnosci");
            // Builds an answer that fills the task card with a name and an order number and saves;
            // any other dialog, such as a refusal message, is answered OK.
            Func<string, int, Action<Form>> wpisz = (nazwa, kolejnosc) => okno =>
            {
                var karta = okno as global::Program.slownik1add;
                if (karta == null) { okno.DialogResult = DialogResult.OK; return; }
                klik(karta, "slownik1add_Load");
                karta.textPole1.Text = nazwa;
                karta.nr1.Value = kolejnosc;
                klik(karta, "btZapisz_Click");
            };
            using (var sl = new global::Program.slownik1 { typSlownik = "Lista zadań" })
            {
                klik(sl, "slownik1_Load");
                using (new Odpowiadacz(wpisz("Wymiana oleju", 2))) klik(sl, "btDodaj_Click");
                using (new Odpowiadacz(wpisz("Kontrola hamulców", 1))) klik(sl, "btDodaj_Click");
                // an empty name is refused (the card stays open and is cancelled)
                using (var o = new Odpowiadacz(wpisz("", 3))) klik(sl, "btDodaj_Click");
                // The list is ordered by the number given: order 1 comes before order 2, though it
                // was added second.
                Assert.Equal(new[] { "Kontrola hamulców", "Wymiana oleju" },
                    sl.dgvSlownik.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nazwa"].Value.ToString()));

                // Row 1 holds the oil change, which is edited; row 0, the brake check, is then
                // deleted with Yes.
                sl.dgvSlownik.CurrentCell = sl.dgvSlownik.Rows[1].Cells["Nazwa"];
                using (new Odpowiadacz(wpisz("Wymiana oleju i filtra", 2))) klik(sl, "btPopraw_Click");
                sl.dgvSlownik.CurrentCell = sl.dgvSlownik.Rows[0].Cells["Nazwa"];
                using (new Odpowiadacz(DialogResult.Yes)) klik(sl, "btUsun_Click");
            }
            // Only the edited task remains, stored with the przeznaczenie "Samochody" that the
            // instance constructor set.
            Assert.Equal(new[] { "Wymiana oleju i filtra" },
                tabela("select czys_nazwa from nex_wyp__sl_czynnosci where czys_przeznaczenie='Samochody'").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }
    }
}
