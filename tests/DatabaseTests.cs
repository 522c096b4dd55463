/*
 * Drives the main window and the login dialog through reflection against a live SQL Server
 * database named by BAZA, checking table creation, a repeated run, the first login and loading of
 * parameters. The static constructor runs a shell script once, before any test. Each test then
 * empties the database with bazaPusta and builds a connected window with oknoPolaczone. It calls
 * the private tabele method before anything else, because the login and the parameter reading both
 * read the tables and rows that tabele creates. Settings go through the program's Settings.Default
 * singleton, so values written in one test stay visible to later tests in the same process.
 */
using System;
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
    /// The main program's own database: Form1.tabele, which Form1_Load calls right after it connects,
    /// on an empty database reached through the SQL Server stand-in (stubs/db.sh), then the login
    /// (logowanie) and what Form1_Load reads after it, as the program runs them.
    /// </summary>
    public class DatabaseTests
    {
        const string BAZA_NAZWA = "tabele_testy";
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));

        static DatabaseTests()
        {
            // UseShellExecute false lets bash start directly from the given path; WaitForExit
            // makes every test begin only after the script has finished, and a nonzero exit fails
            // the type initializer and so every test in the class.
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, "stubs/db.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        public DatabaseTests()
        {
            // xUnit creates a new instance for each test, so every test thread gets pl-PL
            // formatting and parsing of numbers and dates in the program's code.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
        }

        /// <summary>
        /// If the type is not found, GetType returns null and every settings helper below throws a
        /// NullReferenceException.
        /// </summary>
        static readonly Type ustawieniaTyp = typeof(global::Program.Form1).Assembly.GetType("Program.Properties.Settings");
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        static object ustawienie(string nazwa) => ustawieniaTyp.GetProperty(nazwa).GetValue(ustawienia);
        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(ustawienia, wartosc);

        /// <summary>
        /// Reads instance fields, private ones included; a field of another type than T makes the
        /// cast throw an InvalidCastException.
        /// </summary>
        static T pole<T>(object o, string nazwa) =>
            (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// The lookup is by name only, so an overloaded name throws an AmbiguousMatchException, and
        /// an exception inside the method arrives wrapped in a TargetInvocationException.
        /// </summary>
        static object wywolaj(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, argumenty);

        static object wartosc(string sql)
        {
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                // ExecuteScalar returns the first column of the first row, so a count query comes
                // back as a boxed int.
                return new SqlCommand(sql, c).ExecuteScalar();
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

        /// <summary>An empty database: the program's views and tables of an earlier run are dropped.</summary>
        static void bazaPusta()
        {
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            var tabele = new DataTable();
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                // Only tables whose names start with nex are collected; they are dropped after
                // this connection closes, each through a connection of its own.
                new SqlDataAdapter("select name from sys.tables where name like 'nex%'", c).Fill(tabele);
            }
            foreach (DataRow r in tabele.Rows)
                sql("drop table [" + r[0] + "]");
        }

        /// <summary>The main window connected the way UstawieniaOdczyt leaves it (server, database, SQL login).</summary>
        static global::Program.Form1 oknoPolaczone()
        {
            var okno = new global::Program.Form1();
            pole<TextBox>(okno, "textserver").Text = "127.0.0.1";
            pole<TextBox>(okno, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(okno, "textuser").Text = "sa";
            pole<TextBox>(okno, "textpass").Text = "sa";
            pole<CheckBox>(okno, "chkwindows").Checked = false;
            // ZrobTestConnString builds the string from the text boxes, so it must run after they
            // are filled above.
            ustaw("connectString", wywolaj(okno, "ZrobTestConnString"));
            ustaw("programWspolpraca", "Tryb samodzielny VeldaniaNEX");
            return okno;
        }

        [Fact]
        public void PierwszyStartTworzyTabeleIPierwszyUzytkownikSieLoguje()
        {
            bazaPusta();
            var okno = oknoPolaczone();

            wywolaj(okno, "tabele");

            foreach (string tabela in new[] { "nex_wyp__sl_handlowcy", "nex_wyp_SerZlecenia", "nex_wyp__rezerwacje", "nex_wyp_dokumenty",
                "nex_wyp_pojazdy", "nex_wyp__towary", "nex_wyp__kontrahenci", "nex_wyp_ustawienia", "nex_wyp_opis", "nex_email_wiadomosci" })
                Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from " + tabela + " where 1=0")));
            Assert.Equal(0, Convert.ToInt32(wartosc("select count(*) from v_stan")));

            // a second start leaves the tables and their rows as they are
            wywolaj(okno, "tabele");
            // Exactly one user row means the first run seeded it and the second run added no
            // duplicate.
            Assert.Equal(1, Convert.ToInt32(wartosc("select count(*) from nex_wyp__sl_handlowcy")));

            // the login dialog lists the first user, who logs in without a password
            using (var logowanie = new global::Program.logowanie())
            {
                // Handlers are invoked directly with a null sender, the way the form would raise
                // them.
                wywolaj(logowanie, "logowanie_Load", null, EventArgs.Empty);
                var uzytkownicy = pole<ComboBox>(logowanie, "cbUzytkownik");
                Assert.Equal(1, uzytkownicy.Items.Count);
                uzytkownicy.SelectedIndex = 0;
                Assert.Equal("Administrator", uzytkownicy.Text.Trim());
                pole<TextBox>(logowanie, "textHaslo").Text = "";
                wywolaj(logowanie, "btZaloguj_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, logowanie.DialogResult);
            }
            // A successful login leaves the user id as the string "1" and the permission level 10
            // in settings.
            Assert.Equal("1", ustawienie("programUzytkownikId"));
            Assert.Equal(10, Convert.ToInt32(ustawienie("programUzytkownikUpr")));
        }

        [Fact]
        public void UstawieniaPierwszejInstalacji()
        {
            bazaPusta();
            var okno = oknoPolaczone();
            wywolaj(okno, "tabele");

            // the settings rows read by position after the login land in their settings
            ustaw("programWybrany", "SerwisGT");
            ustaw("programWybranyPrzeznaczenie", "Urządzenia");
            // Blanking these values first means the asserted texts below can only come from the
            // rows that tabele seeded.
            ustaw("twPole6", "");
            ustaw("SMSstatusRezZwrocony", "");
            wywolaj(okno, "wczytaj_parametry");
            // blokadaInternet is a field of the window, set by wczytaj_parametry.
            Assert.Equal("ok", pole<string>(okno, "blokadaInternet"));
            Assert.Equal("Pole 1", ustawienie("twPole1"));
            Assert.Equal("Pole 6", ustawienie("twPole6"));
            Assert.Equal("Dziękujemy za zwrot.", ustawienie("SMSstatusRezZwrocony"));
            Assert.Equal(90, Convert.ToInt32(ustawienie("VipDni")));
            Assert.Equal("osobno", ustawienie("wypoDoliczanie"));
        }

        [Fact]
        public void GwiazdkaPodzapytaniaZwracaJegoAliasy()
        {
            // as the nexo templates' "select ..., kh_id, * from (select podm.Id kh_id, ...) as zlecenia"
            try { sql("drop table nex_gwiazdka"); } catch (SqlException) { }
            // The earlier drop lets the test run again on a database that already has the table.
            sql("create table nex_gwiazdka (Id int, Nazwa varchar(10))");
            var wynik = new DataTable();
            using (var c = new SqlConnection(BAZA))
                new SqlDataAdapter("select *, x.kh_id from (select g.Id kh_id, g.Nazwa from nex_gwiazdka g) x", c).Fill(wynik);
            // The star already yields kh_id, so the repeated x.kh_id column is renamed kh_id1 by
            // the DataTable fill, in the order the columns come.
            Assert.Equal(new[] { "kh_id", "Nazwa", "kh_id1" }, wynik.Columns.Cast<DataColumn>().Select(k => k.ColumnName));
        }
    }
}
