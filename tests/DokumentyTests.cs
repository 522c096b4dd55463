/*
 * Builds a fresh SQL Server database with the main window's own table creation, then drives the
 * program's forms by reflection to check two flows end to end. The static constructor runs a shell
 * script once, and it must exit with 0 before any test runs. Each instance drops the views and the
 * nex tables, points the connection text boxes and the shared Settings object at the test
 * database, then calls tabele and uprawnieniaWczytaj. zDialogami runs a UI action while a WinForms
 * timer answers each modal window it opens, and returns the windows seen in order so tests can
 * assert the exact sequence of dialogs.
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
    /// What the other test classes leave out: a good added in the standalone mode
    /// going to enova (stubs/host-schema.sql) and back, and an advance paid to a service order and settled in the
    /// invoice issued from it. On a database of their own prepared by Form1.tabele(); dialogs are answered by a timer.
    /// </summary>
    public class DokumentyTests : IDisposable
    {
        const string SAMODZIELNY = "Tryb samodzielny VeldaniaNEX";
        const string BAZA_NAZWA = "dokumenty_testy";
        /// <summary>
        /// Used only by this class's own helpers, tabela, wartosc and sql. The main window gets its
        /// connection string from ZrobTestConnString in the constructor.
        /// </summary>
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        /// <summary>
        /// Covers public and non-public instance members, so the helpers reach the forms' private
        /// controls and event handlers.
        /// </summary>
        const BindingFlags wszystkie = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// Two folders above the test assembly's base directory; the paths to the script and to
        /// host-schema.sql are resolved from here.
        /// </summary>
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));

        /// <summary>
        /// Runs once, before the first test of the class. The Assert makes the class's tests fail
        /// when the script exits with a non-zero code, so none of them runs against an unprepared
        /// server.
        /// </summary>
        static DokumentyTests()
        {
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, "stubs/db.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        readonly global::Program.Form1 glowne;

        /// <summary>An empty database with the tables of the first start, the main window connected to it as Form1_Load leaves it.</summary>
        public DokumentyTests()
        {
            // pl-PL makes decimals format with a comma, as in the "100,00" asserted in the advance
            // test.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            // A view that does not exist throws SqlException, which is ignored so the first run on
            // an empty database goes through.
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            // Every table whose name starts with nex is dropped, so tabele() below recreates all
            // of them with only their default rows and nothing is left from a previous test.
            foreach (DataRow r in tabela("select name from sys.tables where name like 'nex%'").Rows)
                sql("drop table [" + r[0] + "]");
            glowne = new global::Program.Form1();
            pole<TextBox>(glowne, "textserver").Text = "127.0.0.1";
            pole<TextBox>(glowne, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(glowne, "textuser").Text = "sa";
            pole<TextBox>(glowne, "textpass").Text = "sa";
            pole<CheckBox>(glowne, "chkwindows").Checked = false;
            // ZrobTestConnString is called only after the text boxes and the checkbox are filled.
            // Its result is stored in connectString and then copied into the window's polacz
            // field.
            ustaw("connectString", wywolaj(glowne, "ZrobTestConnString"));
            glowne.GetType().GetField("polacz", wszystkie).SetValue(glowne, ustawienie("connectString"));
            ustaw("programWspolpraca", SAMODZIELNY);
            ustaw("programUzytkownikId", "1");
            // no cooperating program left set by another test
            ustaw("wfmagPodmiot", -1);
            ustaw("optimaPodmiot", "");
            ustaw("enovaBaza", "");
            global::Program.AppSettingManager.InitAppSettingManager();
            global::Program.AppSettingManager.SetApplicattionSettingActual("sqlProgram", SAMODZIELNY);
            // tabele creates the tables on the emptied database. uprawnieniaWczytaj then gets user
            // "1", the same value written to programUzytkownikId.
            wywolaj(glowne, "tabele");
            wywolaj(glowne, "uprawnieniaWczytaj", "1");
        }

        /// <summary>
        /// Only the window is disposed. Settings changed by a test stay in the process-wide
        /// Settings object, so each test resets its own in a finally block or overwrites them here.
        /// </summary>
        public void Dispose() => glowne.Dispose();

        /// <summary>
        /// Looked up by name in the program's assembly. If the type is not found, GetType returns
        /// null and every settings helper below throws NullReferenceException.
        /// </summary>
        static readonly Type ustawieniaTyp = typeof(global::Program.Form1).Assembly.GetType("Program.Properties.Settings");
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        static object ustawienie(string nazwa) => ustawieniaTyp.GetProperty(nazwa).GetValue(ustawienia);
        /// <summary>
        /// Changes the in-memory Default instance, which every test in the process shares; nothing
        /// here saves it.
        /// </summary>
        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(ustawienia, wartosc);
        /// <summary>
        /// Throws NullReferenceException when no field has that name, and InvalidCastException when
        /// T does not match the field's value.
        /// </summary>
        static T pole<T>(object o, string nazwa) => (T)o.GetType().GetField(nazwa, wszystkie).GetValue(o);
        static object wywolaj(object o, string metoda, params object[] argumenty) => o.GetType().GetMethod(metoda, wszystkie).Invoke(o, argumenty);
        static void ustawPole(object o, string nazwa, object wartosc) => o.GetType().GetField(nazwa, wszystkie).SetValue(o, wartosc);
        /// <summary>
        /// Calls the handler directly with a null sender and EventArgs.Empty, the way a click
        /// would, without showing the form.
        /// </summary>
        static void klik(object o, string handler) => wywolaj(o, handler, null, EventArgs.Empty);

        /// <summary>
        /// Each call uses its own connection, which Fill opens and closes, and holds the whole
        /// result in memory.
        /// </summary>
        static DataTable tabela(string zapytanie)
        {
            var t = new DataTable();
            using (var c = new SqlConnection(BAZA))
                new SqlDataAdapter(zapytanie, c).Fill(t);
            return t;
        }

        /// <summary>
        /// Returns null when the query yields no rows, and DBNull.Value when the first cell is
        /// NULL; Convert.ToInt32 on DBNull throws.
        /// </summary>
        static object wartosc(string zapytanie) => tabela(zapytanie).Rows.Cast<DataRow>().Select(r => r[0]).FirstOrDefault();

        /// <summary>
        /// Executes a single batch, so a script with GO separators has to be split first, as the
        /// enova test does.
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
        /// Runs the action; each modal window that opens meanwhile is noted (a message box by its text, another
        /// window as [its type]) and answered once by obsluz (from its own message loop); one that obsluz leaves is
        /// closed (a message box with OK, another window with Cancel), as is one its answer leaves open.
        /// </summary>
        static List<string> zDialogami(Action akcja, Func<Form, bool> obsluz)
        {
            // Filled on the UI thread by the timer and returned after the action ends: a message
            // box appears as its text, any other window as its type name in brackets.
            var komunikaty = new List<string>();
            var obsluzone = new HashSet<Form>();
            Exception blad = null;
            var timer = new System.Windows.Forms.Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // The timer ticks inside whichever modal loop is running. Each tick takes only the
                // newest visible modal form not yet handled (Reverse().Take(1)), so a dialog
                // opened from inside another is answered before its owner.
                foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible && !obsluzone.Contains(o)).Reverse().Take(1).ToList())
                {
                    // Marked before the answer is posted, so a tick that fires while obsluz is
                    // still running does not handle the same window a second time.
                    obsluzone.Add(okno);
                    string tekst = komunikat(okno);
                    komunikaty.Add(tekst ?? "[" + okno.GetType().Name + "]");
                    // BeginInvoke runs the answer after the tick returns, from the dialog's own
                    // message loop. obsluz can therefore open further modal windows, and later
                    // ticks answer those too.
                    okno.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            // The window is closed when obsluz returns false, or returns true but
                            // leaves it visible with no DialogResult. A message box gets OK and
                            // any other form gets Cancel; for example, a message box that obsluz
                            // ignores gets OK.
                            if (!obsluz(okno) || okno.Visible && okno.DialogResult == DialogResult.None)
                                if (!okno.IsDisposed) okno.DialogResult = tekst != null ? DialogResult.OK : DialogResult.Cancel;
                        }
                        catch (Exception ex)
                        {
                            // The reflection wrapper is unwrapped, and the window is cancelled so
                            // the action can return. The error is rethrown once the action has
                            // finished.
                            blad = ex.InnerException ?? ex;
                            if (!okno.IsDisposed) okno.DialogResult = DialogResult.Cancel;
                        }
                    }));
                }
            };
            // Started before akcja, because akcja blocks in ShowDialog until the timer answers.
            // The finally block stops the timer even when akcja throws.
            timer.Start();
            try { akcja(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (blad != null) throw new Exception("w oknie: " + blad.Message, blad);
            return komunikaty;
        }

        [Fact]
        public void TowarDodanyWTrybieSamodzielnymTrafiaDoEnovaIWracaZSynchronizacja()
        {
            // enova's database (here this one, holding the stand-in schema) and its warehouse set up, its goods empty
            string schemat = File.ReadAllText(Path.Combine(korzen, "stubs", "host-schema.sql"));
            // GO is not T-SQL, so the script is split on lines holding only GO and each batch is
            // sent alone. Errors are ignored, so objects left by an earlier run do not stop the
            // setup.
            foreach (string partia in System.Text.RegularExpressions.Regex.Split(schemat, @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline))
                try { if (partia.Trim() != "") sql(partia); } catch (SqlException) { }
            // Both host tables are emptied, so the count and Single checks below see only the
            // goods this test adds.
            sql("delete from dbo.Towary");
            sql("delete from dbo.Kontrahenci");
            // The enovaBaza setting names the test database itself, so host tables and program
            // tables live in one database.
            ustaw("enovaBaza", BAZA_NAZWA);
            ustaw("enovaMagazynId", 1);
            // the goods card: Dodaj synchronises first, saves the good, hands it to enova and synchronises again
            Func<string, string, List<string>> dodaj = (symbol, nazwa) =>
            {
                using (var karta = new global::Program.TowarAdd())
                {
                    klik(karta, "TowarAdd_Load");
                    karta.symbol.Text = symbol;
                    karta.nazwa.Text = nazwa;
                    return zDialogami(() => klik(karta, "button1_Click"), o =>
                    {
                        if (!(o is global::Program.enovaSynchronizacja)) return false;
                        klik(o, "btZamknij_Click");
                        return true;
                    });
                }
            };
            try
            {
                // without enova's operator the good stays the program's own and enova gets nothing
                ustaw("enovaOperator", "");
                // With the operator empty, one synchronisation window opens, then a message asks
                // for the operator. dbo.Towary stays empty, while nex_wyp__towary gets the good
                // with a positive id.
                Assert.Equal(new[] { "[enovaSynchronizacja]", "Wypełnij operatora enova w ustawieniach." }, dodaj("KL-P", "Klocki przód"));
                Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from dbo.Towary")));
                Assert.True(Convert.ToInt64(wartosc("select tw_id from nex_wyp__towary where tw_symbol='KL-P'")) > 0);

                // with it: written to enova's goods, brought back by the synchronisation under enova's id
                ustaw("enovaOperator", "Administrator");
                // With the operator set, two synchronisation windows open, one before the good is
                // saved and one after it is handed over.
                Assert.Equal(new[] { "[enovaSynchronizacja]", "[enovaSynchronizacja]" }, dodaj("KL-T", "Klocki tył"));
                DataRow enova = tabela("select ID, Kod, Nazwa, Typ from dbo.Towary").Rows.Cast<DataRow>().Single();
                Assert.Equal(new object[] { "KL-T", "Klocki tył", 1 }, new object[] { enova["Kod"], enova["Nazwa"], Convert.ToInt32(enova["Typ"]) });
                // The program's row carries the host ID negated: a host row with ID 3 comes back
                // as tw_id -3.
                Assert.Equal(new[] { -Convert.ToInt64(enova["ID"]) },
                    tabela("select tw_id from nex_wyp__towary where tw_symbol='KL-T'").Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])));
            }
            finally
            {
                // Restored even when an assert fails, because the settings object is shared by
                // every test in the process.
                foreach (string n in new[] { "enovaBaza", "enovaOperator" }) ustaw(n, "");
                ustaw("enovaMagazynId", -1);
            }
        }

        /// <summary>
        /// Returns null when the form has no msgbox_text field or holds no string there. zDialogami
        /// relies on that null to tell message boxes from other windows.
        /// </summary>
        static string komunikat(Form f) => f.GetType().GetField("msgbox_text", wszystkie)?.GetValue(f) as string;

        [Fact]
        public void ZadatekDoZleceniaSerwisowegoRozliczonyWFakturzeZeZlecenia()
        {
            // SerwisGT in its own branch S1, a category, the walk-in client, Jan Nowak and his service order for 250,80
            ustaw("programWybrany", "SerwisGT");
            ustaw("ProgramSymbolZlec", "S1");
            // These boolean options are switched off so that saving the invoice opens no windows
            // beyond those in the list asserted below.
            foreach (string n in new[] { "OknoSprzedazFVDrukujPoZapisie", "OknoSprzedazFVAutomatOdbiorca", "OknoSprzedazFVPlatnoscWybor", "OknoSprzedazFVResztaMala", "programUzytkownikPilnujStan" }) ustaw(n, false);
            ustawPole(glowne, "wczytuje", false);
            pole<TextBox>(glowne, "textSprzedazOddzial").Text = "S1";
            sql("insert into nex_wyp__sl_kategorie (kat_id,kat_nazwa,kat_opis,kat_rozliczenia,kat_sprzed,kat_zakup,kat_zlecenia) values (1,'Podstawowa','',1,1,1,1)");
            string kontrahent = "insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) values ";
            sql(kontrahent + "(5000,'!KLIENT TYMCZASOWY','Klient tymczasowy','Klient tymczasowy','','','','','','','','',0,0,0,'')");
            sql(kontrahent + "(101,'NOWAK','Jan Nowak','Jan Nowak Auto','','','','','','','','',0,0,0,'')");
            // Order 77 belongs to contractor 101. Its total of 250,80 is the sum of its lines:
            // four units at 49,20 make 196,80, plus 54,00 for the service. The same two amounts
            // are also stored in zl_wartoscTowaryB and zl_wartoscUslugiB.
            sql("insert into nex_wyp_SerZlecenia (zl_id,zl_nr,zl_nrpelny,zl_nrroz,zl_khid,zl_status,zl_przeznaczenie,zl_program,zl_katid,zl_uwagi,zl_uwagiukryte,zl_mechanik,zl_telefon,zl_email,zl_odebral,zl_przebieg,zl_del,zl_pojid,zl_wartoscTowaryB,zl_wartoscUslugiB) " +
                "values (77,5,'5/S1/12/2026','S1',101,1,'Samochody','SerwisGT',1,'','','','','','','',0,-100,196.80,54)");
            string pozycja = "insert into nex_wyp_SerZleceniaPozycje (zlp_id,zlp_zlid,zlp_lp,zlp_twid,zlp_rodzaj,zlp_Symbol,zlp_Nazwa,zlp_Opis,zlp_ilosc,zlp_cenaNetto,zlp_vat,zlp_cenaBrutto,zlp_rabat,zlp_cenaNettoPo,zlp_cenaBruttoPo,zlp_wartoscNetto,zlp_wartoscBrutto,zlp_kosztNetto,zlp_vatid,zlp_mechanik,zlp_opisNasz,zlp_opisUkryty,zlp_tabela,zlp_materialDlaZlpId) values ";
            // The VAT ids are looked up by symbol among the rates that tabele() inserts.
            sql(pozycja + "(771,77,1,1,'T','OLEJ5W30','Olej silnikowy 5W30','',4,40,1.23,49.20,0,40,49.20,160,196.80,30,(select vat_id from nex_wyp__sl_vat where vat_symbol='23%'),'','','','',0)");
            sql(pozycja + "(772,77,2,2,'U','WYMIANA','Wymiana oleju','',1,50,1.08,54,0,50,54,50,54,0,(select vat_id from nex_wyp__sl_vat where vat_symbol='8%'),'','','','',0)");
            // A one-row table with only zl_id becomes the grid's source, so the handlers read
            // order 77 from the current row.
            var zlecenia = new DataTable();
            zlecenia.Columns.Add("zl_id");
            zlecenia.Rows.Add("77");
            var lista = pole<DataGridView>(glowne, "dgvSerwisGt");
            lista.DataSource = zlecenia;
            lista.CurrentCell = lista.Rows[0].Cells["zl_id"];

            // Zadatki do zlecenia: 100,00 in cash, offered up to the order's value
            decimal proponowano = 0;
            string wplacono = null;
            // In fvZadatki, btDodaj opens fvRozliczKp. There the proposed amount is recorded, set
            // to 100 and saved. The label read afterwards shows the amount paid, and fvZadatki is
            // then closed by zDialogami.
            zDialogami(() => klik(glowne, "zadatkiDoZleceniaToolStripMenuItem_Click"), o =>
            {
                if (o is global::Program.fvZadatki z)
                {
                    klik(z, "btDodaj_Click");
                    wplacono = z.laZadatkiRozlicz.Text;
                    return false;
                }
                if (!(o is global::Program.fvRozliczKp kp)) return false;
                proponowano = kp.nrKwota.Value;
                kp.nrKwota.Value = 100;
                klik(kp, "btZapisz_Click");
                return true;
            });
            // No advance was paid yet, so the amount offered is the full order value, 196,80 +
            // 54,00.
            Assert.Equal(250.80m, proponowano);
            Assert.Equal("100,00", wplacono);

            // Operacje > Faktura: the advance is offered; OK without one ticked is refused, then it is settled
            var okna = zDialogami(() => klik(glowne, "ribbonButton33_Click"), o =>
            {
                // Yes to the question about unsettled advances opens fvZadatki. There the first
                // OK, with nothing ticked, brings up the "Zaznacz zadatki" message; the second OK,
                // after the row is ticked, settles the advance.
                if (komunikat(o)?.Contains("nierozliczone zadatki") == true) { o.DialogResult = DialogResult.Yes; return true; }
                if (o is global::Program.fvZadatki z)
                {
                    klik(z, "btOk_Click");
                    pole<DataGridView>(z, "dgvZadatki").Rows[0].Cells["Rozlicz"].Value = true;
                    klik(z, "btOk_Click");
                    return true;
                }
                if (!(o is global::Program.fv f)) return false;
                klik(f, "btZapisz_Click");
                return true;
            });
            Assert.Equal(new[] { "[fv]", "Uwaga!!!\r\nIstnieją nierozliczone zadatki czy rozliczyć?", "[fvZadatki]", "Zaznacz zadatki" }, okna);
            DataRow fv = tabela("select dok_id, dok_wartoscBrutto, dok_zaplaconoGotowka from nex_wyp_dokumenty where dok_mnem='FV'").Rows.Cast<DataRow>().Single();
            Assert.Equal(250.80m, Convert.ToDecimal(fv["dok_wartoscBrutto"]));
            // Cash due on the invoice is 250,80 − 100,00 advance = 150,80.
            Assert.Equal(150.80m, Convert.ToDecimal(fv["dok_zaplaconoGotowka"]));
            // The advance's settlement row now points to the invoice just saved.
            Assert.Equal(Convert.ToInt64(fv["dok_id"]), Convert.ToInt64(wartosc("select ro_dokid from nex_wyp_rozliczenia where ro_zadatek=1")));
        }
    }
}
