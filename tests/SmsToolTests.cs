/*
 * Xunit tests that run the tool's main form inside the test process and check what it does through
 * the database, the mail files the SMTP sink stores and the files the SMS gateway writes. The
 * static constructor starts the helper scripts once. Each test instance then resets the saved
 * settings, rebuilds the tables with fixed sample data and empties the gateway folder. start swaps
 * the process's command-line arguments so Form1 reads the ones a test picks. The form's private
 * fields and event handlers are reached by reflection, and Okna answers every modal window so that
 * handlers run to the end without a person at the keyboard.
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
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The SMS and e-mail tool (Program/program, SMSwysylka\program.exe): Form1 driven in this
    /// process, started with the arguments the main program passes. The database is the SQL Server
    /// stand-in (stubs/db.sh) in a database of its own; e-mail goes to the SMTP sink of stubs/SmtpSink
    /// (port 2526, folder /tmp/smtpsink-testy); SMS go to the gateway stand-in of stubs/smsapi, whose
    /// folder SMSAPI_KATALOG points to.
    /// </summary>
    public class SmsToolTests
    {
        const string BAZA_NAZWA = "sms_testy";
        /// <summary>
        /// The same connection string is passed to the tool as its first real argument and used by
        /// sql(), so the tool and the assertions read and write one database.
        /// </summary>
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        /// <summary>
        /// The two cooperation-mode strings passed as args[10]. SAMODZIELNY makes the tool read the
        /// nex_wyp_ tables. SUBIEKT makes it read the adr__/nz__ tables that the second list test
        /// creates.
        /// </summary>
        const string SAMODZIELNY = "Tryb samodzielny VeldaniaNEX";
        const string SUBIEKT = "Subiekt GT lub Rewizor GT";
        /// <summary>
        /// Passed to the tool as an argument and also used to name the gateway account folder "nex"
        /// + NIP, so the two must agree or the tool's SMS land in a folder the tests never read.
        /// </summary>
        const string NIP = "1234567890";
        /// <summary>
        /// The sink listens on this port. The number is given to the sink script and typed into the
        /// form's port box.
        /// </summary>
        const int PORT_SMTP = 2526;
        /// <summary>
        /// The sink leaves one .eml file here per received mail. The folder is not emptied between
        /// tests, so tests compare before and after snapshots.
        /// </summary>
        static readonly string poczta = "/tmp/smtpsink-testy";
        /// <summary>
        /// The gateway folder under the temp directory. The instance constructor deletes it before
        /// every test, so konto() and sms() start from nothing.
        /// </summary>
        static readonly string bramka = Path.Combine(Path.GetTempPath(), "smsapi-testy");
        // the checkout: the first folder above the tests that holds stubs/
        static readonly string korzen = Enumerable.Repeat(0, 5).Aggregate(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'),
            (k, _) => Directory.Exists(Path.Combine(k, "stubs")) ? k : Path.GetDirectoryName(k));

        /// <summary>
        /// "__Internal" resolves the symbol inside the running process rather than in a separate
        /// library. The call replaces the argument list that Environment.GetCommandLineArgs
        /// returns, which is how start hands arguments to a form built in this process.
        /// </summary>
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Runs once before the first test. The database script runs first, then the sink with its
        /// folder and port. The environment variable is set in this process, so the tool, which
        /// runs in the same process, sees it.
        /// </summary>
        static SmsToolTests()
        {
            uruchom("stubs/db.sh");
            uruchom("stubs/SmtpSink/smtpsink.sh", poczta, PORT_SMTP.ToString());
            Environment.SetEnvironmentVariable("SMSAPI_KATALOG", bramka);
        }

        /// <summary>
        /// The script path and arguments are joined with single spaces into one bash command line,
        /// so an argument containing a space would be split. The helper waits for the script to
        /// finish and fails the test run with the script name and exit code if it did not return 0.
        /// </summary>
        static void uruchom(string skrypt, params string[] argumenty)
        {
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, skrypt) + " " + string.Join(" ", argumenty)) { UseShellExecute = false });
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, skrypt + ": " + p.ExitCode);
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs before each one.
        /// </summary>
        public SmsToolTests()
        {
            // the tool reads amounts the way Polish Windows writes them
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            // Restores the tool's saved settings to their defaults, so a value saved by the
            // settings test does not carry into later tests.
            ustawieniaTyp.GetMethod("Reset").Invoke(ustawienia, null);
            // Drops and recreates every table, so each test starts from the same sample data
            // regardless of what earlier tests inserted or deleted.
            tabele();
            // The account folder is removed too, so a test without konto() has no gateway account
            // and sms() sees only this test's messages.
            if (Directory.Exists(bramka)) Directory.Delete(bramka, true);
        }

        // ---- the tool as the main program starts it

        static readonly Type ustawieniaTyp = typeof(program.Form1).Assembly.GetType("program.Properties.Settings");
        /// <summary>
        /// Settings.Default is fetched by reflection on every access and shared by the tool and the
        /// tests.
        /// </summary>
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);

        /// <summary>
        /// Reads a settings property by name and returns its string form. A null value throws.
        /// </summary>
        static string ustawienie(string nazwa) => ustawieniaTyp.GetProperty(nazwa).GetValue(ustawienia).ToString();

        /// <summary>
        /// Reads an instance field of any visibility by name. An unknown name leaves GetField null
        /// and throws, and a wrong T fails the cast.
        /// </summary>
        static T pole<T>(object o, string nazwa) =>
            (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Invokes a non-public handler with a null sender and null event args. This only works for
        /// handlers that use neither.
        /// </summary>
        static void klik(object f, string handler) =>
            f.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, null });

        /// <summary>The arguments of Form1.Common.cs: connection, server, database, Windows login, user,
        /// password, user id, user password, module, cooperation, NIP, SMS password, SMS sender,
        /// purpose, demo, SMS centre (and "pelnyekran" from the messages view).</summary>
        static program.Form1 start(string wspolpraca, params string[] dalsze)
        {
            // Kept so the finally block can put the test runner's own arguments back.
            string[] host = Environment.GetCommandLineArgs();
            // Positions follow the summary above: [1] connection, [2] server, [3] database, [4]
            // Windows login False, [5]/[6] user and password, [7] user id 1, [8] empty user
            // password, [9] module, [10] cooperation mode, [11] NIP, [12] SMS password, [13]
            // sender ECO, [14] purpose, [15] demo False, [16] SMS centre 0. Anything in dalsze,
            // such as "pelnyekran", follows.
            string[] args = new[] { "program.exe", BAZA, "127.0.0.1", BAZA_NAZWA, "False", "sa", "sa", "1", "", "Serwis", wspolpraca, NIP, "tajne", "ECO", "serwis", "False", "0" }
                .Concat(dalsze).ToArray();
            // These arguments are in place only while the form is built, shown and its queued
            // messages pumped. Anything the form reads from the command line later sees the host's
            // list again.
            mono_runtime_set_main_args(args.Length, args);
            try
            {
                var f = new program.Form1();
                f.Show();
                // Processes the messages queued by Show, so the grids are filled before the test
                // starts reading them.
                Application.DoEvents();
                return f;
            }
            finally
            {
                mono_runtime_set_main_args(host.Length, host);
            }
        }

        /// <summary>Answers every modal window that opens while a handler runs: message boxes and the
        /// progress window are closed (their text kept), the e-mail-or-SMS question gets the answer given.</summary>
        sealed class Okna : IDisposable
        {
            /// <summary>
            /// One entry per closed window: its title followed by the values of its private string
            /// fields.
            /// </summary>
            public readonly List<string> komunikaty = new List<string>();
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread. It therefore keeps firing while a
            /// handler sits inside a modal window's message loop, which is what lets the loop be
            /// ended from here.
            /// </summary>
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };

            /// <summary>
            /// rodzaj "sms" answers the e-mail-or-SMS window with the SMS button. Any other value,
            /// null included, picks e-mail.
            /// </summary>
            public Okna(string rodzaj = null)
            {
                timer.Tick += (s, e) =>
                {
                    // The list is copied first because closing a window changes
                    // Application.OpenForms during the loop.
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList())
                    {
                        // The choice window is answered through its own handler and not recorded,
                        // so it never counts against brak().
                        if (okno is program.emailczySMS)
                        {
                            klik(okno, rodzaj == "sms" ? "btSMS_Click" : "btEmail_Click");
                            continue;
                        }
                        // The private string fields are included because a window's message may be
                        // held in a field rather than in its title. This way Contains checks find
                        // it either way.
                        komunikaty.Add(okno.Text + " " + string.Join(" ", okno.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(p => p.FieldType == typeof(string)).Select(p => p.GetValue(okno))));
                        // Setting DialogResult before Close ends the modal loop as an OK press
                        // would, so the code after ShowDialog continues on its OK path.
                        okno.DialogResult = DialogResult.OK;
                        okno.Close();
                    }
                };
                // The timer starts in the constructor, so an Okna created before start() also
                // answers windows that open while the form loads.
                timer.Start();
            }

            /// <summary>
            /// All recorded texts joined by newlines, so Assert.Contains can search every window at
            /// once.
            /// </summary>
            public string wszystkie => string.Join("\n", komunikaty);

            /// <summary>No message came up (an error box included).</summary>
            public void brak() => Assert.True(komunikaty.Count == 0, wszystkie);

            /// <summary>
            /// Stops the timer. Windows that open after disposal are left open.
            /// </summary>
            public void Dispose() => timer.Dispose();
        }

        // ---- database

        static DataTable sql(string polecenie, params object[] wartosci)
        {
            // Opens a new connection per call. Values bind to @p0, @p1 and so on in argument
            // order, and a null becomes DBNull.
            using (var polaczenie = new SqlConnection(BAZA))
            using (var cmd = new SqlCommand(polecenie, polaczenie))
            {
                for (int i = 0; i < wartosci.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                var dt = new DataTable();
                // The adapter opens and closes the connection itself. DDL and inserts run through
                // the same path and simply return an empty table.
                new SqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }

        /// <summary>The tool's own tables as the main program's tabele() creates them, and the main
        /// program's documents and clients the standalone mode reads.</summary>
        static void tabele()
        {
            // Column lists match the inserts below by position, because those inserts name no
            // columns.
            string[] tabele = {
                "create table nex_email_wiadomosci (wia_id numeric(18,0), wia_typ varchar(10), wia_status varchar(1), wia_dataUtworzenia datetime, wia_dataWyslania datetime, wia_IloscProb int, wia_nazwa varchar(500), wia_miasto varchar(200), wia_ulica varchar(200), wia_email varchar(500), wia_udw varchar(500), wia_tel varchar(100), wia_temat varchar(500), wia_wiadomosc varchar(max), wia_dokumenty varchar(max), wia_doZaplaty varchar(200), wia_inne1 varchar(200), wia_inne2 varchar(200), wia_inne3 varchar(200), wia_inne4 varchar(200), wia_idWiadomosci varchar(100), wia_dotpay varchar(500), wia_kwota decimal(18,2), wia_procent decimal(18,2), wia_dozaplatypierwotna varchar(200))",
                "create table nex_email_szablony (sz_id numeric(20,0), sz_status varchar(10), sz_typ varchar(10), sz_priorytet int, sz_dni int, sz_dnido int, sz_nazwa varchar(200), sz_temat varchar(500), sz_wiadomosc varchar(max), sz_inne1 varchar(200), sz_inne2 varchar(200), sz_inne3 varchar(200), sz_inne4 varchar(200), sz_klient varchar(50))",
                "create table nex_wyp_harmonogramSMS (hs_id int, hs_status varchar(1), hs_dodano datetime, hs_dataWysylki varchar(12), hs_datawyslania datetime, hs_prob int, hs_klientNazwa varchar(255), hs_klientpojazd varchar(255), hs_telefon varchar(50), hs_wiadomosc varchar(max))",
                "create table nex_wyp__kontrahenci (kh_Id int, kh_symbol varchar(50), kh_nazwa varchar(255), kh_NazwaPelna varchar(255), kh_kod varchar(20), kh_miasto varchar(100), kh_Ulica varchar(100), kh_NrDomu varchar(20), kh_NrLokalu varchar(20), kh_Telefon varchar(50), kh_nip varchar(20), kh_email varchar(255))",
                "create table nex_wyp_dokumenty (dok_id int, dok_typ int, dok_khid int, dok_mnem varchar(10), dok_nrpelny varchar(50), dok_dataWystawienia datetime, dok_zaplaconoPrzelewTermin datetime, dok_wartoscTowaryB decimal(18,2), dok_wartoscUslugiB decimal(18,2), dok_zaplaconoGotowka decimal(18,2), dok_zaplaconoGotowkaPo decimal(18,2), dok_zaplaconoKarta decimal(18,2), dok_zaplaconoKartaPo decimal(18,2), dok_zaplaconoPrzelew decimal(18,2))",
            };
            // Each drop is tried separately, and a SqlException (the table is absent, as on a
            // first run) is ignored so the creates always run.
            foreach (string t in new[] { "nex_email_wiadomosci", "nex_email_szablony", "nex_wyp_harmonogramSMS", "nex_wyp__kontrahenci", "nex_wyp_dokumenty" })
                try { sql("drop table " + t); } catch (SqlException) { }
            foreach (string t in tabele) sql(t);

            // two clients owing money, one who paid, one whose invoice is not due yet
            sql("insert into nex_wyp__kontrahenci values (1,'ALFA','Alfa','Alfa Sp. z o.o.','00-001','Warszawa','Prosta','1','2','500100200','5250000001','alfa@firma.example')");
            // BETA's e-mail is null; the list test expects "Brak e-maila" in its row, and the send
            // test expects its reminder to stay unsent.
            sql("insert into nex_wyp__kontrahenci values (2,'BETA','Beta','Beta SA','30-001','Kraków','Długa','5','','600200300','6760000002',null)");
            sql("insert into nex_wyp__kontrahenci values (3,'GAMMA','Gamma','Gamma sp.j.','80-001','Gdańsk','Morska','9','','700300400','5830000003','gamma@firma.example')");
            // ALFA: goods 1000 + services 230 = 1230 gross, 230 paid in cash, so 1000 is left, due
            // 30 days ago. Its second invoice adds 200 due 10 days ago, 1200 in all. BETA owes 300
            // due 5 days ago, plus 400 not due for 10 days. GAMMA's 500 is fully paid by transfer.
            // The type 2 document for ALFA is never shown by the tests.
            dokument(1, 10, 1, "FV 1/2024", -30, 1000, 230, 230, 0);
            dokument(2, 10, 1, "FV 2/2024", -10, 200, 0, 0, 0);
            dokument(3, 10, 2, "FV 3/2024", -5, 300, 0, 0, 0);
            dokument(4, 10, 3, "FV 4/2024", -50, 500, 0, 0, 500);
            dokument(5, 10, 2, "FV 5/2024", 10, 400, 0, 0, 0);
            dokument(6, 2, 1, "FZ 6/2024", -30, 999, 0, 0, 0);

            // E-mail template (type E) and SMS template (type S), both active, priority 1, with a
            // day range of 0 to 9999. The brace placeholders are what the send tests expect to
            // find filled in.
            sql("insert into nex_email_szablony values (1,'True','E',1,0,9999,'Przypomnienie','Wezwanie do zapłaty - {Platnik}','<p>{Platnik}, {Miasto} {Ulica}</p>{TabelaDokumentow}<p>Razem: {WartoscRazem}</p>','','','','','')");
            sql("insert into nex_email_szablony values (2,'True','S',1,0,9999,'SMS','SMS','{Platnik}: do zaplaty {WartoscRazem} zl','','','','','')");
        }

        /// <summary>
        /// The issue date is set 14 days before the due date. The mnemonic is always FS, which is
        /// why numbers appear as "FS FV 1/2024". The card and after-payment columns are fixed at 0,
        /// and przelew fills the last column.
        /// </summary>
        static void dokument(int id, int typ, int kh, string nr, int terminZaDni, decimal towary, decimal uslugi, decimal gotowka, decimal przelew)
        {
            sql("insert into nex_wyp_dokumenty values (@p0,@p1,@p2,'FS',@p3,@p4,@p5,@p6,@p7,@p8,0,0,0,@p9)",
                id, typ, kh, nr, DateTime.Today.AddDays(terminZaDni - 14), DateTime.Today.AddDays(terminZaDni), towary, uslugi, gotowka, przelew);
        }

        /// <summary>
        /// Type E is e-mail and S is SMS. Ordering by id makes Rows[0] the message created first.
        /// </summary>
        static DataTable wiadomosci(string typ) => sql("select * from nex_email_wiadomosci where wia_typ=@p0 order by wia_id", typ);

        /// <summary>
        /// Removes ordinary, no-break (U+00A0) and narrow no-break (U+202F) spaces, any of which
        /// pl-PL number formatting may use as a group separator. This way "1 200,00" compares as
        /// "1200,00".
        /// </summary>
        static string kwota(object o) => o.ToString().Replace("\u00A0", "").Replace("\u202F", "").Replace(" ", "");

        /// <summary>
        /// Single throws unless exactly one row's cell text matches, so a duplicate symbol fails
        /// the test here.
        /// </summary>
        static DataGridViewRow wiersz(DataGridView dgv, string kolumna, string wartosc) =>
            dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[kolumna].Value.ToString() == wartosc);

        /// <summary>Makes the given client row current, as a click on it does.</summary>
        static void wybierz(program.Form1 f, string symbol)
        {
            // The client grid's row for the symbol becomes current through its Wybrane cell. The
            // click handler then runs with column 1 and that row's index, the same path a mouse
            // click takes.
            var dgv = pole<DataGridView>(f, "dgvNaglowki");
            var r = wiersz(dgv, "Symbol", symbol);
            dgv.CurrentCell = r.Cells["Wybrane"];
            f.GetType().GetMethod("dgvNaglowki_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { dgv, new DataGridViewCellEventArgs(1, r.Index) });
        }

        /// <summary>
        /// Writes the gateway account file for NIP: the password as lowercase hex MD5 of its UTF-8
        /// bytes, and the points. Points are written in the invariant culture, so 0.1 stays "0.1"
        /// even though the thread culture is pl-PL.
        /// </summary>
        static void konto(string haslo, double punkty)
        {
            string katalog = Path.Combine(bramka, "nex" + NIP);
            Directory.CreateDirectory(katalog);
            string md5;
            using (var m = MD5.Create())
                md5 = string.Concat(m.ComputeHash(Encoding.UTF8.GetBytes(haslo)).Select(b => b.ToString("x2")));
            File.WriteAllLines(Path.Combine(katalog, "konto.txt"), new[] { "haslo=" + md5, "punkty=" + punkty.ToString(CultureInfo.InvariantCulture) });
        }

        /// <summary>
        /// One file per message the gateway accepted, read in path order. If no message folder
        /// exists yet, the result is empty.
        /// </summary>
        static string[] sms() =>
            Directory.Exists(Path.Combine(bramka, "nex" + NIP, "wiadomosci"))
                ? Directory.GetFiles(Path.Combine(bramka, "nex" + NIP, "wiadomosci")).OrderBy(p => p).Select(File.ReadAllText).ToArray()
                : new string[0];

        static string[] maile() => Directory.Exists(poczta) ? Directory.GetFiles(poczta, "*.eml") : new string[0];

        /// <summary>
        /// Fills the form's SMTP boxes: server, port, sender address and sender name. The test mail
        /// is expected to go to the sender address.
        /// </summary>
        static void smtp(program.Form1 f, string port)
        {
            pole<TextBox>(f, "txtserwer").Text = "127.0.0.1";
            pole<TextBox>(f, "txtport").Text = port;
            pole<TextBox>(f, "txtemail").Text = "biuro@serwis.example";
            pole<TextBox>(f, "txtNazwa").Text = "Serwis";
        }

        // ---- jobs

        [Fact]
        public void UstawieniaSQL_TestPolaczeniaIZapis()
        {
            using (var okna = new Okna())
            {
                // The tool starts in standalone mode, which is the value the last assertion
                // expects to find saved.
                var f = start(SAMODZIELNY);
                klik(f, "txtPolacz_Click");
                Assert.Contains("Połączenie do serwera SQL zakończone sukcesem!", okna.wszystkie);

                okna.komunikaty.Clear();
                // "server,port" form pointing at port 1, where nothing listens, so the test
                // connection must fail.
                pole<TextBox>(f, "txtserver1").Text = "127.0.0.1,1";
                klik(f, "txtPolacz_Click");
                Assert.Contains("Błąd połączenia", okna.wszystkie);

                pole<TextBox>(f, "txtserver1").Text = "127.0.0.1";
                pole<TextBox>(f, "txtserwer").Text = "smtp.serwis.example";
                pole<TextBox>(f, "txtport").Text = "587";
                klik(f, "buttonZapisz_Click_1");
                Assert.Contains("wybrano serwer: 127.0.0.1 baza " + BAZA_NAZWA, okna.wszystkie);
            }
            // The SMTP server and port are expected under these property names, so the assertions
            // follow the tool's own naming.
            Assert.Equal("smtp.serwis.example", ustawienie("user2"));
            Assert.Equal("587", ustawienie("server3"));
            Assert.Equal(BAZA_NAZWA, ustawienie("baza"));
            Assert.Equal(SAMODZIELNY, ustawienie("wspolpraca"));
        }

        [Fact]
        public void Naleznosci_ListaZakresDniISzukanie()
        {
            using (var okna = new Okna())
            using (var f = start(SAMODZIELNY))
            {
                var naglowki = pole<DataGridView>(f, "dgvNaglowki");
                // GAMMA is missing because its invoice is paid. BETA appears only through its
                // overdue invoice.
                Assert.Equal(new[] { "ALFA", "BETA" }, naglowki.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Symbol"].Value.ToString()).OrderBy(s => s));
                var alfa = wiersz(naglowki, "Symbol", "ALFA");
                // 1230 − 230 + 200 = 1200. The maximum days overdue comes from the oldest invoice.
                Assert.Equal(1200m, Convert.ToDecimal(alfa.Cells["Pozostało do zapłaty"].Value));
                Assert.Equal(30, Convert.ToInt32(alfa.Cells["MAX dni"].Value));
                Assert.Equal("Brak e-maila", wiersz(naglowki, "Symbol", "BETA").Cells["E-mail"].Value);

                wybierz(f, "ALFA");
                var pozycje = pole<DataGridView>(f, "dgvPozycje");
                Assert.Equal(new[] { "FS FV 1/2024", "FS FV 2/2024" }, pozycje.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nr dokumentu"].Value.ToString()));

                // from 20 days overdue on: only the 30-day invoice of ALFA is left
                pole<NumericUpDown>(f, "liczbadni").Value = 20;
                // Raising the threshold to 20 days drops ALFA's 10-day invoice and BETA's 5-day
                // one. One row is left, ALFA, with 1000.
                Assert.Single(naglowki.Rows);
                Assert.Equal(1000m, Convert.ToDecimal(naglowki.Rows[0].Cells["Pozostało do zapłaty"].Value));

                pole<NumericUpDown>(f, "liczbadni").Value = 0;
                // The days filter goes back to 0 first, so the search alone decides the result.
                // "Krak" matches only BETA's city.
                pole<TextBox>(f, "textSzukajNAL").Text = "Krak";
                klik(f, "btSzukajNAL_Click");
                Assert.Equal("BETA", naglowki.Rows.Cast<DataGridViewRow>().Single().Cells["Symbol"].Value);
                okna.brak();
            }
        }

        [Fact]
        public void Naleznosci_SubiektGT_ListaIWezwanieWDwochWalutach()
        {
            // The schema this mode reads: addresses, clients, e-mail addresses, receivables,
            // documents and payment forms.
            string[] tabeleGT = {
                "create table adr__Ewid (adr_Id int, adr_IdObiektu int, adr_TypAdresu int, adr_Symbol varchar(50), adr_NazwaPelna varchar(255), adr_NIP varchar(20), adr_Telefon varchar(50), adr_Kod varchar(10), adr_Miejscowosc varchar(100), adr_Ulica varchar(100), adr_NrDomu varchar(10), adr_NrLokalu varchar(10))",
                "create table kh__Kontrahent (kh_Id int, kh_Symbol varchar(50), kh_Uwagi varchar(255), kh_Skype varchar(100))",
                "create table adr_Email (am_Id int, am_IdAdres int, am_Email varchar(255), am_Podstawowy int)",
                "create table nz__Finanse (nzf_Id int, nzf_Typ int, nzf_IdAdresu int, nzf_IdDokumentAuto int, nzf_Data datetime, nzf_NumerPelny varchar(50), nzf_TerminPlatnosci datetime, nzf_WartoscPierwotna decimal(18,2), nzf_Wartosc decimal(18,2), nzf_WartoscPierwotnaWaluta decimal(18,2), nzf_WartoscWaluta decimal(18,2), nzf_IdWaluty varchar(3))",
                "create table dok__Dokument (dok_Id int, dok_PlatId int)",
                "create table sl_FormaPlatnosci (fp_Id int, fp_Nazwa varchar(100))",
            };
            foreach (string t in new[] { "adr__Ewid", "kh__Kontrahent", "adr_Email", "nz__Finanse", "dok__Dokument", "sl_FormaPlatnosci" })
                try { sql("drop table " + t); } catch (SqlException) { }
            foreach (string t in tabeleGT) sql(t);
            sql("insert into kh__Kontrahent values (7,'DELTA','','')");
            sql("insert into adr__Ewid values (70,7,1,'DELTA','Delta SA','1111111111','501501501','00-950','Warszawa','Polna','3','')");
            sql("insert into adr_Email values (1,70,'delta@firma.example',1)");
            sql("insert into sl_FormaPlatnosci values (1,'Przelew'),(2,'Za pobraniem')");
            sql("insert into dok__Dokument values (100,1),(101,1),(102,2)");
            // Three receivables of address 70, all type 39: 500 PLN due 20 days ago, 100 EUR due 8
            // days ago, and 70 PLN whose document has payment form 2. The same amount fills all
            // four value columns.
            foreach (var n in new[] { new object[] { 1, 100, "FS 1/GT", -20, 500m, "PLN" }, new object[] { 2, 101, "FS 2/GT", -8, 100m, "EUR" }, new object[] { 3, 102, "FS 3/GT", -8, 70m, "PLN" } })
                sql("insert into nz__Finanse values (@p0,39,70,@p1,@p2,@p3,@p4,@p5,@p5,@p5,@p5,@p6)", n[0], n[1], DateTime.Today.AddDays(-30 + (int)n[0]), n[2], DateTime.Today.AddDays((int)n[3]), n[4], n[5]);

            using (var okna = new Okna())
            using (var f = start(SUBIEKT))
            {
                var naglowki = pole<DataGridView>(f, "dgvNaglowki");
                var delta = naglowki.Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("DELTA", delta.Cells["Symbol"].Value);
                // the cash-on-delivery invoice is no debt to remind of
                Assert.Equal(600m, Convert.ToDecimal(delta.Cells["Pozostało do zapłaty"].Value));
                Assert.Equal("delta@firma.example", delta.Cells["E-mail"].Value);

                wybierz(f, "DELTA");
                var pozycje = pole<DataGridView>(f, "dgvPozycje");
                // In this mode each document number carries its currency in brackets.
                Assert.Equal(new[] { "FS 1/GT (PLN)", "FS 2/GT (EUR)" }, pozycje.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nr dokumentu"].Value.ToString()));

                // Creates an e-mail reminder for the current client, covering both listed
                // receivables.
                klik(f, "button3_Click");
                okna.brak();
            }
            var w = wiadomosci("E").Rows.Cast<DataRow>().Single();
            Assert.Equal("Wezwanie do zapłaty - Delta SA", w["wia_temat"]);
            // The amount due is stored per currency, with entries joined by semicolons.
            Assert.Equal("500,00PLN;100,00EUR", kwota(w["wia_doZaplaty"]));
        }

        [Fact]
        public void WezwaniaEmail_ZSzablonuDlaBiezacegoIZaznaczonychDokumentow()
        {
            // The choice window that opens is answered with e-mail.
            using (var okna = new Okna("email"))
            using (var f = start(SAMODZIELNY))
            {
                wybierz(f, "ALFA");
                // A reminder for the current client with all its positions ticked.
                klik(f, "button3_Click");

                // the second invoice unticked: the reminder lists only the first
                var pozycje = pole<DataGridView>(f, "dgvPozycje");
                wiersz(pozycje, "Nr dokumentu", "FS FV 2/2024").Cells["Wybrane"].Value = false;
                // A second reminder for the same client, built from the ticked positions only.
                klik(f, "liWypiszZaznaczonym_LinkClicked");

                Assert.Equal(2, pole<DataGridView>(f, "dgvWiadomosci").Rows.Count);
                okna.brak();
            }
            var w = wiadomosci("E");
            Assert.Equal(2, w.Rows.Count);
            foreach (DataRow r in w.Rows)
            {
                Assert.Equal("N", r["wia_status"]);
                Assert.Equal("Wezwanie do zapłaty - Alfa Sp. z o.o.", r["wia_temat"]);
                Assert.Equal("alfa@firma.example", r["wia_email"]);
                // Placeholders stay in the stored text. The send test checks that the delivered
                // body has none left.
                Assert.Contains("{TabelaDokumentow}", r["wia_wiadomosc"].ToString());
                Assert.Contains("FS FV 1/2024", r["wia_dokumenty"].ToString());
            }
            // First reminder: both invoices, 1200. Second: the first invoice only, 1000.
            Assert.Equal("1200,00", kwota(w.Rows[0]["wia_doZaplaty"]));
            Assert.Contains("FS FV 2/2024", w.Rows[0]["wia_dokumenty"].ToString());
            Assert.Equal("1000,00", kwota(w.Rows[1]["wia_doZaplaty"]));
            Assert.DoesNotContain("FS FV 2/2024", w.Rows[1]["wia_dokumenty"].ToString());
        }

        [Fact]
        public void WezwaniaSMS_DlaBiezacegoIZaznaczonych()
        {
            using (var okna = new Okna())
            using (var f = start(SAMODZIELNY))
            {
                // With no client ticked, the tool only shows a prompt and writes nothing.
                klik(f, "btUtworzSMSzaznaczone_Click");
                Assert.Contains("Zaznacz firmy którym wygenerować wezwania", okna.wszystkie);
                Assert.Equal(0, wiadomosci("S").Rows.Count);
                okna.komunikaty.Clear();

                wybierz(f, "BETA");
                klik(f, "btUtworzSMSjeden_Click");
                Assert.Equal("600200300", wiadomosci("S").Rows.Cast<DataRow>().Single()["wia_tel"]);

                // Ticks ALFA and BETA, so BETA gets a second SMS and the total reaches three.
                foreach (DataGridViewRow r in pole<DataGridView>(f, "dgvNaglowki").Rows) r.Cells["Wybrane"].Value = true;
                klik(f, "btUtworzSMSzaznaczone_Click");
                Assert.Equal(3, pole<DataGridView>(f, "dgvWiadomosciSMS").Rows.Count);
                okna.brak();
            }
            var s = wiadomosci("S");
            Assert.Equal(new[] { "600200300", "500100200", "600200300" }.OrderBy(t => t), s.Rows.Cast<DataRow>().Select(r => r["wia_tel"].ToString()).OrderBy(t => t));
            // The template text is stored unfilled.
            Assert.All(s.Rows.Cast<DataRow>(), r => Assert.Equal("{Platnik}: do zaplaty {WartoscRazem} zl", r["wia_wiadomosc"]));
        }

        [Fact]
        public void Wiadomosci_FiltrySzukanieIUsuwanie()
        {
            // Id 3 uses type 'email' rather than 'E'. The grid is expected to show it alongside
            // the E rows. Beta's row has status W, so it is absent from the default view of unsent
            // messages.
            sql("insert into nex_email_wiadomosci (wia_id,wia_typ,wia_status,wia_dataUtworzenia,wia_IloscProb,wia_nazwa,wia_miasto,wia_ulica,wia_email,wia_tel,wia_temat,wia_wiadomosc,wia_dokumenty,wia_doZaplaty,wia_inne1,wia_inne2,wia_inne3,wia_inne4,wia_dotpay,wia_kwota,wia_procent,wia_dozaplatypierwotna) values " +
                "(1,'E','N',getdate(),0,'Alfa','Warszawa','Prosta 1','alfa@firma.example','','T','x','','1,00','','','','','',0,0,'1,00')," +
                "(2,'E','W',getdate(),1,'Beta','Kraków','Długa 5','beta@firma.example','','T','x','','1,00','','','','','',0,0,'1,00')," +
                "(3,'email','N',getdate(),0,'Gamma','Gdańsk','Morska 9','gamma@firma.example','','T','x','','1,00','','','','','',0,0,'1,00')," +
                "(4,'S','N',getdate(),0,'Alfa','Warszawa','Prosta 1','','500100200','T','x','','1,00','','','','','',0,0,'1,00')," +
                "(5,'S','N',getdate(),0,'Beta','Kraków','Długa 5','','600200300','T','x','','1,00','','','','','',0,0,'1,00')");
            // started from the main program's messages view: the messages fill the screen
            using (var okna = new Okna())
            using (var f = start(SAMODZIELNY, "pelnyekran"))
            {
                // The extra "pelnyekran" argument makes the message tabs fill the form.
                Assert.Equal(DockStyle.Fill, pole<TabControl>(f, "tabControl2").Dock);
                var email = pole<DataGridView>(f, "dgvWiadomosci");
                Func<DataGridView, string[]> nazwy = d => d.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Nazwa"].Value.ToString()).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "Alfa", "Gamma" }, nazwy(email));
                // Shows the sent messages, then all messages.
                klik(f, "button5_Click");
                Assert.Equal(new[] { "Beta" }, nazwy(email));
                klik(f, "button6_Click");
                Assert.Equal(new[] { "Alfa", "Beta", "Gamma" }, nazwy(email));

                // A lowercase "gdańsk" still finds "Gdańsk", so the search ignores case.
                pole<TextBox>(f, "textSzukajEmail").Text = "gdańsk";
                klik(f, "btSzukajEmail_Click");
                Assert.Equal(new[] { "Gamma" }, nazwy(email));
                email.Rows[0].Cells["Wybrane"].Value = true;
                klik(f, "bt_usun_Click");
                Assert.Empty(nazwy(email));

                var smsy = pole<DataGridView>(f, "dgvWiadomosciSMS");
                Assert.Equal(new[] { "Alfa", "Beta" }, nazwy(smsy));
                // The SMS search also matches part of the phone number.
                pole<TextBox>(f, "textSzukajSMS").Text = "600200";
                klik(f, "btSzukajSMS_Click");
                Assert.Equal(new[] { "Beta" }, nazwy(smsy));
                smsy.Rows[0].Cells["Wybrane"].Value = true;
                klik(f, "button12_Click");
                Assert.Empty(nazwy(smsy));
                okna.brak();
            }
            // Ids 3 and 5 were deleted. Sent and unsent rows outside the deleted ones stay.
            Assert.Equal(new[] { 1m, 2m, 4m }, sql("select wia_id from nex_email_wiadomosci order by wia_id").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r[0])));
        }

        [Fact]
        public void WysylkaEmail_PrzezSerwerSMTP_WyslanaZDataAlboBladZPrzyczyna()
        {
            // Snapshot of the mail folder, so the single new file can be found afterwards.
            string[] przed = maile();
            using (var okna = new Okna())
            using (var f = start(SAMODZIELNY))
            {
                wybierz(f, "ALFA");
                klik(f, "button3_Click");
                wybierz(f, "BETA");
                klik(f, "button3_Click");

                // nothing listens on port 1: the try is counted and the reason shown
                smtp(f, "1");
                klik(f, "btWyslij_Click");
                // Rows[0] is ALFA's reminder, created first.
                var blad = wiadomosci("E").Rows[0];
                Assert.Equal("N", blad["wia_status"]);
                Assert.Equal(1, Convert.ToInt32(blad["wia_IloscProb"]));
                // The expected word is spelled as the tool writes it.
                Assert.Contains("bląd", pole<RichTextBox>(f, "rBlad").Text);

                smtp(f, PORT_SMTP.ToString());
                klik(f, "btWyslij_Click");
            }
            var w = wiadomosci("E");
            Assert.Equal("W", w.Rows[0]["wia_status"]);
            Assert.Equal(DateTime.Today, Convert.ToDateTime(w.Rows[0]["wia_dataWyslania"]));
            // The successful retry raises the try count to 2.
            Assert.Equal(2, Convert.ToInt32(w.Rows[0]["wia_IloscProb"]));
            // BETA has no e-mail address: left to send
            Assert.Equal("N", w.Rows[1]["wia_status"]);

            // Only ALFA's mail reached the sink, because BETA has no address.
            string mail = File.ReadAllText(maile().Except(przed).Single());
            // The sink records the recipient in this header.
            Assert.Contains("X-Sink-To: <alfa@firma.example>", mail);
            Assert.Contains("biuro@serwis.example", mail);
            string tresc = tekst(mail);
            // Full name, postcode, city, street and house/flat number as filled into the
            // {Platnik}, {Miasto} and {Ulica} template.
            Assert.Contains("Alfa Sp. z o.o., 00-001 Warszawa Prosta 1/2", tresc);
            Assert.Contains("FV 1/2024", tresc);
            Assert.DoesNotContain("{", tresc);
        }

        /// <summary>The body of a stored mail (read as UTF-8), decoded from its transfer encoding.</summary>
        static string tekst(string mail)
        {
            // Headers end at the first blank line. If there is none, IndexOf returns -1 and
            // Substring throws.
            int i = mail.IndexOf("\r\n\r\n");
            string naglowki = mail.Substring(0, i), tresc = mail.Substring(i + 4);
            if (naglowki.Contains("Content-Transfer-Encoding: base64"))
                return Encoding.UTF8.GetString(Convert.FromBase64String(tresc.Replace("\r\n", "")));
            if (naglowki.Contains("Content-Transfer-Encoding: quoted-printable"))
            {
                var bajty = new List<byte>();
                // Soft line breaks ("=" at a line end) are joined first. Each remaining "=XX"
                // becomes one byte of hex value XX (for example "=3D" gives 0x3D). An "=" with
                // fewer than two characters after it is copied as is, and every other character is
                // taken as a single byte.
                string s = tresc.Replace("=\r\n", "");
                for (int j = 0; j < s.Length; j++)
                {
                    if (s[j] == '=' && j + 2 < s.Length) { bajty.Add(Convert.ToByte(s.Substring(j + 1, 2), 16)); j += 2; }
                    else bajty.Add((byte)s[j]);
                }
                // The collected bytes are decoded as UTF-8, so multi-byte letters split across
                // "=XX" pairs come back whole.
                return Encoding.UTF8.GetString(bajty.ToArray());
            }
            return tresc;
        }

        [Fact]
        public void WysylkaSMS_PrzezBramke_WyslanyZDataAlboOdmowaBramki()
        {
            // points for one single SMS only
            konto("tajne", 0.1);
            using (var okna = new Okna())
            using (var f = start(SAMODZIELNY))
            {
                // sent newest first: BETA's, then ALFA's
                wybierz(f, "ALFA");
                klik(f, "btUtworzSMSjeden_Click");
                wybierz(f, "BETA");
                klik(f, "btUtworzSMSjeden_Click");
                // BETA's SMS, created second, goes first and uses the only point. ALFA's is then
                // refused.
                klik(f, "btWyslijSMS_Click");
                Assert.Contains("Not enough points", okna.wszystkie);
            }
            var s = wiadomosci("S");
            // Rows[1] is BETA's SMS (higher id), sent today. Rows[0] is ALFA's, still unsent.
            Assert.Equal("W", s.Rows[1]["wia_status"]);
            Assert.Equal(DateTime.Today, Convert.ToDateTime(s.Rows[1]["wia_dataWyslania"]));
            Assert.Equal("N", s.Rows[0]["wia_status"]);

            string wyslany = sms().Single();
            Assert.Contains("numer=600200300", wyslany);
            Assert.Contains("nadawca=ECO", wyslany);
            Assert.Contains("status=SENT", wyslany);
            // The message text comes after the gateway's header lines. {Platnik} becomes BETA's
            // full name, and {WartoscRazem} its overdue 300 formatted in pl-PL; the invoice not
            // yet due is left out.
            Assert.EndsWith("\nBeta SA: do zaplaty 300,00 zl", wyslany);
        }

        [Fact]
        public void TestyEmailISMS_DochodzaDoSerweraIBramki()
        {
            string[] przed = maile();
            konto("tajne", 1);
            using (var okna = new Okna())
            using (var f = start(SAMODZIELNY))
            {
                smtp(f, PORT_SMTP.ToString());
                // The test mail goes to the sender address set by smtp().
                klik(f, "button4_Click");
                Assert.Contains("Wysłano", okna.wszystkie);

                // The dashes are stripped before the number reaches the gateway, as the file
                // assertion below expects.
                pole<TextBox>(f, "textTelSMS").Text = "500-100-200";
                klik(f, "btTestSMS_Click");
                Assert.Contains("Wysłano SMS proszę czekać na wiadomość", okna.wszystkie);

                // a wrong SMS password is refused by the gateway
                okna.komunikaty.Clear();
                // This password differs from the one whose hash konto() wrote, so the gateway
                // refuses it and writes no second file.
                pole<TextBox>(f, "textHasloSMS").Text = "inne";
                klik(f, "btTestSMS_Click");
                Assert.Contains("Błąd autoryzacji", okna.wszystkie);
            }
            string mail = File.ReadAllText(maile().Except(przed).Single());
            Assert.Contains("X-Sink-To: <biuro@serwis.example>", mail);
            Assert.Contains("Wiadomość testowa wezwań do zapłaty", tekst(mail));
            string wyslany = sms().Single();
            Assert.Contains("numer=500100200", wyslany);
            Assert.Contains("Test wiadomości SMS wezwań do zapłaty", wyslany);
        }
    }
}
