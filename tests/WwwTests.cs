using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The www synchronisation of the rental (ustawieniaWwwSynchronizacja): bookings and published vehicles sent to the
    /// web site's database, here MariaDB on this machine (stubs/www/mariadb.sh), with the setting wwwSynchronizacjaSerwer
    /// pointed at it. The program runs as the demo its licence check makes it; a database of its own, Form1.tabele.
    /// </summary>
    public class WwwTests : IDisposable
    {
        const string BAZA_NAZWA = "www_testy";
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        const string WWW = "server=127.0.0.1;database=DATABASE_NAME;uid=DB_USER;password=DB_PASSWORD";
        // the site id of the office (Ustawienia strony www), and "_demo" as the demo sends it
        const string ID_DEMO = "www_testy_demo";
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));

        static WwwTests()
        {
            foreach (string skrypt in new[] { "stubs/db.sh", "stubs/www/mariadb.sh" })
            {
                var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, skrypt)) { UseShellExecute = false });
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        static readonly Assembly program = typeof(global::Program.Form1).Assembly;
        static readonly Type ustawieniaTyp = program.GetType("Program.Properties.Settings");
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(ustawienia, wartosc);
        const BindingFlags WSZYSTKO = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static T pole<T>(object o, string nazwa) => (T)o.GetType().GetField(nazwa, WSZYSTKO).GetValue(o);
        static object wywolaj(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethods(WSZYSTKO).Single(m => m.Name == metoda && m.GetParameters().Length == argumenty.Length).Invoke(o, argumenty);
        static void klik(object o, string metoda) => wywolaj(o, metoda, null, EventArgs.Empty);

        static void sql(string polecenie)
        {
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                new SqlCommand(polecenie, c).ExecuteNonQuery();
            }
        }

        static List<string> www(string zapytanie)
        {
            var t = new DataTable();
            using (var c = new MySqlConnection(WWW))
                new MySqlDataAdapter(zapytanie, c).Fill(t);
            return t.Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)).ToList();
        }

        // the message boxes shown meanwhile: recorded and closed with OK
        readonly List<string> komunikaty = new List<string>();
        readonly Timer timer = new Timer { Interval = 150 };
        global::Program.Form1 okno;

        /// <summary>
        /// An empty database with the program's tables, the rental for cars in the standalone mode, the licence check
        /// of the start (no licence: the demo), the site's rows of the demo removed.
        /// </summary>
        public WwwTests()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible).ToList())
                {
                    komunikaty.Add((f.GetType().GetField("msgbox_text", WSZYSTKO)?.GetValue(f) ?? f.Text).ToString());
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            var tabele = new DataTable();
            new SqlDataAdapter("select name from sys.tables where name like 'nex%'", BAZA).Fill(tabele);
            foreach (DataRow r in tabele.Rows) sql("drop table [" + r[0] + "]");

            ustaw("connectString", BAZA);
            ustaw("programWspolpraca", "Tryb samodzielny VeldaniaNEX");
            ustaw("programWybrany", "Wypożyczalnia");
            ustaw("programWybranyPrzeznaczenie", "Samochody");
            ustaw("ProgramSymbolZlec", "WYP");
            ustaw("wwwSynchronizacjaSerwer", "127.0.0.1");
            ustaw("wwwPanelId", "www_testy");
            okno = new global::Program.Form1();
            pole<TextBox>(okno, "textserver").Text = "127.0.0.1";
            pole<TextBox>(okno, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(okno, "textuser").Text = "sa";
            pole<TextBox>(okno, "textpass").Text = "sa";
            pole<CheckBox>(okno, "chkwindows").Checked = false;
            pole<ComboBox>(okno, "cbWspolpraca").Text = "Tryb samodzielny VeldaniaNEX";
            wywolaj(okno, "tabele");
            wywolaj(okno, "licencjaSprawdzenie", "Tryb samodzielny VeldaniaNEX", "Wypożyczalnia", "Samochody");
            Assert.Equal("tak", pole<string>(okno, "demo"));
            // as Form1_Load leaves it after the check
            ustaw("Demo", true);

            using (var c = new MySqlConnection(WWW))
            {
                c.Open();
                new MySqlCommand("delete from zl_pojazdyRezerwacja where rez_nipId='" + ID_DEMO + "'; delete from zl_pojazdy where poj_nipId='" + ID_DEMO + "'", c).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            ustaw("wypozyczalniaSynchronizacjaAutomat", false);
            timer.Dispose();
            okno.Dispose();
        }

        /// <summary>The vehicle card saved as new, as the user fills it; returns its id.</summary>
        static string pojazd(string symbol, string nrrej, bool aktywny, bool naWww)
        {
            using (var k = new global::Program.pojazdyAdd { dodawanie = true })
            {
                klik(k, "pojazdy_Load");
                k.textSymbol.Text = symbol;
                pole<TextBox>(k, "textRej").Text = nrrej;
                pole<TextBox>(k, "textMarka").Text = "Skoda";
                pole<NumericUpDown>(k, "nrCenaBrutto").Value = 123m;
                k.chAktywny.Checked = aktywny;
                k.chAktywnyWww.Checked = naWww;
                klik(k, "bt_zapisz_Click");
                Assert.Equal(DialogResult.OK, k.DialogResult);
            }
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                return new SqlCommand("select poj_id from nex_wyp_pojazdy where poj_symbol='" + symbol + "'", c).ExecuteScalar().ToString();
            }
        }

        [Fact]
        public void SynchronizacjaWww_RezerwacjeIPojazdNaStronie()
        {
            // the vehicle card's save sends it at once (automatic synchronisation on)
            ustaw("wypozyczalniaSynchronizacjaAutomat", true);
            pojazd("AUTO1", "WX 11111", true, true);
            Assert.Equal(new[] { "1,AUTO1,WYP,Samochody,WX 11111,Skoda,123.0000" },
                www("select poj_id,poj_symbol,poj_oddzial,poj_przeznaczenie,poj_nrrej,poj_marka,cast(poj_cenaBrutto as char) from zl_pojazdy where poj_nipId='" + ID_DEMO + "'"));
            Assert.Empty(komunikaty);

            // two bookings of that car (the second an additional one of the first), then Synch. www on the ribbon
            foreach (string r in new[] { "1,0,202601051000,202601081000", "2,1,202601101000,202601121200" })
                sql("insert into nex_wyp__rezerwacje (rez_id,rez_idOjca,rez_start,rez_stopOdbior,rez_pojazd,rez_nrroz,rez_przeznaczenie,rez_del,rez_poprawa) values (" + r + ",1,'WYP','Samochody',0,getdate())");
            klik(okno, "ribbonButton7_Click");
            Assert.Empty(komunikaty);
            Assert.Equal(new[] { "1,0,WYP,Samochody,1,202601051000,202601081000", "2,1,WYP,Samochody,1,202601101000,202601121200" },
                www("select rez_id,rez_idOjca,rez_oddzial,rez_przeznaczenie,rez_pojid,rez_start,rez_stop from zl_pojazdyRezerwacja where rez_nipId='" + ID_DEMO + "' order by rez_id"));
        }

        [Fact]
        public void SynchronizacjaWww_PojazdNieaktywnyLubWycofanyNieJestNaStronie()
        {
            ustaw("wypozyczalniaSynchronizacjaAutomat", true);
            // published but not active: not sent
            pojazd("AUTO1", "WX 11111", false, true);
            string id = pojazd("AUTO2", "WX 22222", true, true);
            Assert.Equal(new[] { "AUTO2" }, www("select poj_symbol from zl_pojazdy where poj_nipId='" + ID_DEMO + "'"));

            // taken off the site on its card: removed from it
            using (var k = new global::Program.pojazdyAdd { dodawanie = false, id_pojazdu = id })
            {
                klik(k, "pojazdy_Load");
                Assert.True(k.chAktywnyWww.Checked);
                k.chAktywnyWww.Checked = false;
                klik(k, "bt_zapisz_Click");
                Assert.Equal(DialogResult.OK, k.DialogResult);
            }
            Assert.Empty(www("select poj_symbol from zl_pojazdy where poj_nipId='" + ID_DEMO + "'"));
            Assert.Empty(komunikaty);
        }
    }
}
