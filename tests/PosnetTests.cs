/*
 * Runs Posnet.exe's Form1 inside the test process and checks both its screen state and the frames
 * its printer writes to a log file. `start` swaps this process's command-line arguments for the
 * ones the main program would pass, shows the form so Form1_Load runs, then puts the host's
 * arguments back. `sql`, `wartosc` and `tabele` prepare and read a separate test database. The
 * printer settings are set through reflection on the posnet Settings class. Each test clears the
 * printer log first, so `wyslane` returns only that test's frames.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Posnet.exe (posnet/): Form1 driven in this process. Form1_Load reads its arguments from
    /// Environment.GetCommandLineArgs(), so each start sets this process's arguments to what the main
    /// program passes (and puts the test host's back afterwards). The printer is the PosnetLib stand-in,
    /// which writes every frame to PosnetLib.txt next to its assembly.
    /// </summary>
    public class PosnetTests
    {
        /// <summary>
        /// Used both as the connection-type combo text and as the rodzajPolaczenia setting, so it
        /// must match the form's item text exactly.
        /// </summary>
        const string COM = "Połączenie przez COM/USB";

        /// <summary>
        /// "__Internal" resolves the symbol in the running Mono runtime. It replaces what
        /// Environment.GetCommandLineArgs returns for the whole process.
        /// </summary>
        [DllImport("__Internal")]
        static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// The Settings type is looked up by name, so the test needs no compile-time access to it.
        /// Every setting is read and written through its Default instance.
        /// </summary>
        static readonly Type ustawieniaTyp = typeof(posnet.Form1).Assembly.GetType("posnet.Properties.Settings");
        static object Ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);

        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(Ustawienia, wartosc);

        /// <summary>
        /// Reads instance fields of any visibility by name. A misspelled name makes GetField return
        /// null and the call throw.
        /// </summary>
        static T pole<T>(object o, string nazwa) =>
            (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Calls the private handler directly with a null sender, instead of going through a
        /// control's Click event.
        /// </summary>
        static void klik(posnet.Form1 f, string handler) =>
            typeof(posnet.Form1).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });

        static string drukarka => AxPosnetLib.AxPosnetLib.Plik;

        /// <summary>Starts Form1 as Posnet.exe would be started with these arguments: it is shown, so Form1_Load runs.</summary>
        static posnet.Form1 start(params string[] argumenty)
        {
            // Saved before the swap so the finally block can restore it even if the constructor or
            // Show throws.
            string[] host = Environment.GetCommandLineArgs();
            // GetCommandLineArgs puts the program path first, so the form's own arguments start at
            // index 1, as in a real start.
            string[] args = new[] { "Posnet.exe" }.Concat(argumenty).ToArray();
            mono_runtime_set_main_args(args.Length, args);
            try
            {
                var f = new posnet.Form1();
                try
                {
                    f.Show();
                }
                catch (ObjectDisposedException) when (f.IsDisposed)
                {
                    // Form1_Load closed the form (automatic mode); Mono's Show still reaches for its handle
                    return f;
                }
                // Lets queued window messages run before the test reads the form.
                Application.DoEvents();
                return f;
            }
            finally
            {
                mono_runtime_set_main_args(host.Length, host);
            }
        }

        // the SQL Server stand-in (bash stubs/db.sh); a database of its own, holding the tables Form1.cs reads
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=posnet_testy;User ID=sa;Password=sa";

        static void sql(string polecenie, params object[] wartosci)
        {
            using (var polaczenie = new SqlConnection(BAZA))
            using (var cmd = new SqlCommand(polecenie, polaczenie))
            {
                for (int i = 0; i < wartosci.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                }
                polaczenie.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// ExecuteScalar returns the first column of the first row, or null when no row matches.
        /// </summary>
        static object wartosc(string zapytanie, object id)
        {
            using (var polaczenie = new SqlConnection(BAZA))
            using (var cmd = new SqlCommand(zapytanie, polaczenie))
            {
                cmd.Parameters.AddWithValue("@id", id);
                polaczenie.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The tables and columns Form1.cs reads (the main program's tabele() creates them in its own database).</summary>
        static void tabele()
        {
            // Only the columns the form uses are created, with loose types.
            string[] tabele = {
                "create table nex_wyp__kontrahenci (kh_Id int, kh_nazwa varchar(255), kh_NazwaPelna varchar(255), kh_kod varchar(20), kh_miasto varchar(100), kh_Ulica varchar(100), kh_NrDomu varchar(20), kh_NrLokalu varchar(20), kh_Telefon varchar(50), kh_nip varchar(20))",
                "create table nex_wyp_dokumenty (dok_id int, dok_khid int, dok_mnem varchar(10), dok_nrpelny varchar(50), dok_dataWystawienia datetime, dok_dataOtrzymania datetime, dok_zaplaconoForma varchar(50), dok_zaplaconoGotowka decimal(18,2), dok_zaplaconoKarta decimal(18,2), dok_wartoscUslugiN decimal(18,2), dok_wartoscUslugiB decimal(18,2), dok_wartoscTowaryN decimal(18,2), dok_wartoscTowaryB decimal(18,2), dok_wartoscNetto decimal(18,2), dok_wartoscBrutto decimal(18,2), dok_wartoscKosztN decimal(18,2), dok_DF int)",
                "create table nex_wyp_dokumentyPozycje (dokp_dokid int, dokp_lp int, dokp_rodzaj varchar(1), dokp_twid int, dokp_nazwa varchar(255), dokp_vatid int, dokp_ilosc decimal(18,4), dokp_cenaBruttoPo decimal(18,2), dokp_Material varchar(50))",
                "create table nex_wyp__towary (tw_Id int, tw_Symbol varchar(50), tw_Nazwa varchar(255), tw_jm varchar(10))",
                "create table nex_wyp__sl_vat (vat_id int, vat_symbol varchar(10))",
                "create table nex_wyp__towaryParametry (twp_twid int)" };
            foreach (string tabela in tabele)
            {
                // A create fails with SqlException once the table exists, so reruns keep the
                // existing tables and their rows.
                try { sql(tabela); } catch (SqlException) { }
            }
        }

        /// <summary>Settings a printer in use has; set, not saved.</summary>
        static void drukarkaNaCom()
        {
            // These values live only in memory; Save is never called, so a test that saves
            // settings in btZapisz_Click is not disturbed.
            ustaw("rodzajPolaczenia", COM);
            ustaw("com", "1");
            ustaw("stawkaA", "23%");
            ustaw("stawkaB", "8%");
            ustaw("nipOdbiorcy", true);
            ustaw("otworzSzuflade", false);
            ustaw("bezPolskichZnakow", false);
            ustaw("skracaj", false);
            ustaw("czasOczekiwanie", (short)1);
            // File.Delete does nothing if the file is absent. A file that exists afterwards
            // therefore proves the form sent something.
            File.Delete(drukarka);
        }

        /// <summary>Answers every modal dialog (MessageBox) that opens while the test waits in it.</summary>
        static Timer odpowiadaj(DialogResult odpowiedz, List<string> pytania)
        {
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking while a modal
            // dialog runs its own message loop.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList())
                {
                    pytania.Add(okno.Text);
                    // Setting DialogResult on a modal form closes it, which returns control to the
                    // code that opened it. Its title is recorded first so the test can check which
                    // dialogs appeared.
                    okno.DialogResult = odpowiedz;
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Drops a fixed 20-character prefix from each log line so the frames can be compared as
        /// exact strings.
        /// </summary>
        static string[] wyslane() => File.ReadAllLines(drukarka).Select(l => l.Substring(20)).ToArray();

        [Fact]
        public void BezArgumentow_UstawieniaZapisaneIParagonRecznyDochodziDoDrukarki()
        {
            // A random two-digit port means a match after reload cannot come from an earlier run's
            // saved value.
            string com = new Random().Next(10, 99).ToString();
            using (var f = start())
            {
                pole<ComboBox>(f, "cbRodzaj").Text = COM;
                pole<TextBox>(f, "textComIP").Text = com;
                pole<ComboBox>(f, "vatA").Text = "8%";
                pole<ComboBox>(f, "vatB").Text = "23%";
                pole<ComboBox>(f, "vatG").Text = "zw";
                pole<CheckBox>(f, "chNipNaParagon").Checked = true;
                pole<CheckBox>(f, "chSzuflada").Checked = true;
                pole<CheckBox>(f, "chBezPolskichZnakow").Checked = true;
                klik(f, "btZapisz_Click");
            }
            // the next start reads what was saved
            ustaw("com", "");
            // Clearing com in memory and then reloading proves the value on the second start comes
            // from storage, not from the previous form.
            ustawieniaTyp.GetMethod("Reload").Invoke(Ustawienia, null);
            // Removes the frames from the first start so index 0 below is the second start's
            // connect.
            File.Delete(drukarka);
            using (var f = start())
            {
                Assert.Equal(COM, pole<ComboBox>(f, "cbRodzaj").Text);
                Assert.Equal(com, pole<TextBox>(f, "textComIP").Text);
                Assert.Equal("8%", pole<ComboBox>(f, "vatA").Text);
                Assert.Equal("23%", pole<ComboBox>(f, "vatB").Text);
                Assert.Equal("zw", pole<ComboBox>(f, "vatG").Text);
                Assert.True(pole<CheckBox>(f, "chNipNaParagon").Checked);
                Assert.True(pole<CheckBox>(f, "chSzuflada").Checked);
                Assert.True(pole<CheckBox>(f, "chBezPolskichZnakow").Checked);

                // a receipt typed into the grids by hand
                var naglowek = pole<DataGridView>(f, "dgvNaglowek").Rows[0];
                // Rows[0] of each grid is filled as a user would type. The NIP dashes are expected
                // to be stripped in trnipset.
                naglowek.Cells["zapForma"].Value = "Gotówka";
                naglowek.Cells["adr_nip"].Value = "525-000-12-34";
                var pozycja = pole<DataGridView>(f, "dgvPozycje").Rows[0];
                pozycja.Cells["nazwa"].Value = "Śruba M8 ocynk";
                pozycja.Cells["stawka"].Value = "8%";
                pozycja.Cells["ilosc"].Value = 3m;
                pozycja.Cells["jm"].Value = "opak.";
                pozycja.Cells["cena"].Value = 2.5m;
                // PerformClick goes through the button's Click event.
                pole<Button>(f, "btTest").PerformClick();

                Assert.Contains("Zafiskalizowano", pole<TextBox>(f, "laWynik").Text);
            }
            string[] wyslane = PosnetTests.wyslane();
            // The port number typed in is expected to be prefixed with "COM", at 9600 baud.
            Assert.Equal("ConnectCom COM" + com + " 9600", wyslane[0]);
            Assert.Contains("login\tnaGD", wyslane);
            // 2.5 × 3 = 7.50, sent in grosze as pr250 and wa750, with the quantity written to
            // three decimals. vt0 is expected because vatA was set to 8%, the item's rate, and the
            // trailing dot of "opak." is expected to be dropped.
            Assert.Contains(wyslane, l => System.Text.RegularExpressions.Regex.IsMatch(l, "^trline\tnaSruba M8 ocynk\tvt0\tpr250\twa750\til3\\.000\tjmopak$"));
            Assert.Contains("trnipset\tni5250001234\tre0", wyslane);
            Assert.Contains("opendrwr\t", wyslane);
            Assert.Contains("trpayment\tty0\twa750\tre0", wyslane);
            Assert.Contains("trend\tto750\tfp750", wyslane);
            Assert.DoesNotContain(wyslane, l => l.StartsWith("Błąd"));
        }

        [Fact]
        public void ZProgramuGlownego_DrukujeParagonDokumentuZBazy()
        {
            // The deletes by fixed ids make reruns start from exactly the rows inserted below.
            tabele();
            sql("delete from nex_wyp__kontrahenci where kh_Id = @p0", 900001);
            sql("delete from nex_wyp_dokumenty where dok_id = @p0", 900001);
            sql("delete from nex_wyp_dokumentyPozycje where dokp_dokid = @p0", 900001);
            sql("delete from nex_wyp__towary where tw_Id = @p0", 900001);
            sql("delete from nex_wyp__sl_vat where vat_id in (@p0, @p1)", 900008, 900023);
            sql("insert into nex_wyp__kontrahenci (kh_Id, kh_nazwa, kh_NazwaPelna, kh_kod, kh_miasto, kh_Ulica, kh_NrDomu, kh_NrLokalu, kh_Telefon, kh_nip) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                900001, "Auto-Serwis", "Auto-Serwis Jan Nowak", "00-950", "Warszawa", "Długa", "5", "", "22 000 00 00", "123-456-32-18");
            sql("insert into nex_wyp_dokumenty (dok_id, dok_khid, dok_mnem, dok_nrpelny, dok_dataWystawienia, dok_zaplaconoForma, dok_zaplaconoKarta, dok_zaplaconoGotowka, dok_wartoscBrutto, dok_DF) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9)",
                900001, 900001, "PA", "7/2024", DateTime.Today, "Karta płatnicza", 74.60m, 0m, 74.60m, 0);
            sql("insert into nex_wyp__sl_vat (vat_id, vat_symbol) values (@p0, @p1)", 900023, "23%");
            sql("insert into nex_wyp__sl_vat (vat_id, vat_symbol) values (@p0, @p1)", 900008, "8%");
            sql("insert into nex_wyp__towary (tw_Id, tw_Symbol, tw_Nazwa, tw_jm) values (@p0, @p1, @p2, @p3)", 900001, "OL5W30", "Olej silnikowy 5W30", "l");
            string pozycja = "insert into nex_wyp_dokumentyPozycje (dokp_dokid, dokp_lp, dokp_rodzaj, dokp_twid, dokp_nazwa, dokp_vatid, dokp_ilosc, dokp_cenaBruttoPo, dokp_Material) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)";
            // The rows are inserted out of lp order, and the frames are expected in lp order. The
            // service row has no dokp_twid, so its name and unit cannot come from nex_wyp__towary.
            sql(pozycja, 900001, 2, "J", null, "Wymiana oleju", 900008, 1m, 50.00m, null);
            sql(pozycja, 900001, 1, "T", 900001, null, 900023, 2m, 12.30m, "");
            // This lp 3 row, the only one with a non-empty dokp_Material, is expected not to be
            // printed. The total is 2 × 12.30 + 50.00 = 74.60 without its 12.30.
            sql(pozycja, 900001, 3, "T", 900001, null, 900023, 1m, 12.30m, "MAT-1");
            // Sets stawkaA 23% and stawkaB 8%, so the oil is expected on vt0 and the service on
            // vt1.
            drukarkaNaCom();

            // Arguments follow the main program's order: connection string, document id, then two
            // more values. The form is expected to close itself after printing.
            var f = start(BAZA, "900001", "1", "Jan Kowalski");

            // The form is already disposed here, so no using block is needed. On failure the
            // assertion message shows the form's result text.
            Assert.True(f.IsDisposed, pole<TextBox>(f, "laWynik").Text);
            string[] wyslane = PosnetTests.wyslane();
            Assert.Contains("login\tnaJan Kowalski", wyslane);
            var pozycje = wyslane.Where(l => l.StartsWith("trline")).ToArray();
            Assert.Equal(2, pozycje.Length);
            Assert.Matches("^trline\tnaOlej silnikowy 5W30\tvt0\tpr1230\twa2460\til2\\.000\tjml$", pozycje[0]);
            Assert.Matches("^trline\tnaWymiana oleju\tvt1\tpr5000\twa5000\til1\\.000\tjmszt.$", pozycje[1]);
            Assert.Contains("trnipset\tni1234563218\tre0", wyslane);
            Assert.Contains("trpayment\tty2\twa7460\tre0", wyslane);
            Assert.Contains("trend\tto7460\tfp7460", wyslane);
            // dok_DF was inserted as 0, and the program is expected to set it to 1 once the
            // receipt is printed.
            Assert.Equal(1, Convert.ToInt32(wartosc("select dok_DF from nex_wyp_dokumenty where dok_id = @id", 900001)));
        }

        [Fact]
        public void ZProgramuGlownego_RDDrukujeRaportDobowy()
        {
            drukarkaNaCom();
            var pytania = new List<string>();
            posnet.Form1 f;
            // The date-confirmation dialog opens inside Form1_Load, so the answering timer must be
            // running before start. Disposing it afterwards stops it.
            using (odpowiadaj(DialogResult.Yes, pytania))
            {
                f = start(BAZA, "RD", "1", "Jan Kowalski");
            }

            Assert.Equal(new[] { "Potwierdzenie daty" }, pytania);
            Assert.True(f.IsDisposed);
            string[] wyslane = PosnetTests.wyslane();
            Assert.Contains("login\tnaJan Kowalski", wyslane);
            // The report date is expected in the current culture's short date format for today.
            Assert.Contains("dailyrep\tda" + DateTime.Now.ToShortDateString(), wyslane);
        }

        [Fact]
        public void ZProgramuGlownego_BrakDokumentuDajeKomunikat()
        {
            tabele();
            // Only the document is removed. No document means no payment form, so the form must
            // report an error and stay open.
            sql("delete from nex_wyp_dokumenty where dok_id = 900002");
            drukarkaNaCom();

            using (var f = start(BAZA, "900002", "1", "Jan Kowalski"))
            {
                Assert.Contains("Błąd - Forma zapłaty", pole<TextBox>(f, "laWynik").Text);
                Assert.Equal(FormWindowState.Normal, f.WindowState);
            }
            // The log was deleted in drukarkaNaCom, so its absence shows that nothing reached the
            // printer.
            Assert.False(File.Exists(drukarka));
        }
    }
}
