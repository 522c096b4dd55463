/*
 * Runs end-to-end xUnit tests of one flow: issuing a document from the program's own tables turns
 * it into an order row in the host's ZAMOWIENIE and POZYCJA_ZAMOWIENIA tables on a SQL Server
 * database used only by these tests. Each test first calls przygotuj, which rebuilds both schemas
 * through a real Form1 instance. It then seeds rows, sets the Settings.Default properties that
 * select the issuing mode, and clicks a button handler through reflection. zDialogami records and
 * closes the message boxes the handler raises, and plain SQL helpers read back the resulting rows.
 * Dispose restores the shared settings after every test.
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
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The WF-MAG cooperation mode: a document issued from the main program becomes an order in the WF-MAG
    /// database through its stored procedures (wfmagWypiszDokument), here the host stand-in schema
    /// (stubs/host-schema.sql) on the SQL Server stand-in (stubs/db.sh), on a database of its own.
    /// </summary>
    public class WfmagTests : IDisposable
    {
        const string BAZA_NAZWA = "wfmag_testy";
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));

        /// <summary>
        /// Runs once for the class, before the first test. A non-zero exit code fails the type
        /// initializer, so every test in the class fails rather than running against an unprepared
        /// server.
        /// </summary>
        static WfmagTests()
        {
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, "stubs/db.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        public WfmagTests()
        {
            // xUnit builds a new instance per test, so each test thread uses pl-PL formatting for
            // the numbers and dates the program produces and parses.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
        }

        global::Program.Form1 okno;

        public void Dispose()
        {
            // Settings.Default is a process-wide object, so the two order-mode settings are reset
            // here; otherwise later tests in the same run would still issue orders.
            ustaw("wfmagPodmiot", -1);
            ustaw("wfmagMagazyn", "");
            okno?.Dispose();
        }

        /// <summary>
        /// The settings class is looked up by name in the program's assembly, and its static
        /// Default property is read on every access instead of being cached.
        /// </summary>
        static readonly Type ustawieniaTyp = typeof(global::Program.Form1).Assembly.GetType("Program.Properties.Settings");
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        static object ustawienie(string nazwa) => ustawieniaTyp.GetProperty(nazwa).GetValue(ustawienia);
        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(ustawienia, wartosc);

        const BindingFlags wszystkie = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Reads private controls and fields by name; a misspelt name makes GetField return null,
        /// so the call throws rather than returning a default value.
        /// </summary>
        static T pole<T>(object o, string nazwa) => (T)o.GetType().GetField(nazwa, wszystkie).GetValue(o);

        /// <summary>
        /// Calls an event handler directly with a null sender, so the handler must not depend on
        /// which control raised it.
        /// </summary>
        static void klik(object o, string handler) => o.GetType().GetMethod(handler, wszystkie).Invoke(o, new object[] { null, EventArgs.Empty });

        static object wartosc(string sql)
        {
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                // ExecuteScalar returns only the first column of the first row, which is enough
                // for the count and id checks below.
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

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

        /// <summary>Runs the action; every message box that opens meanwhile is recorded (its text) and closed
        /// with OK, any other modal window is recorded by name and closed with Cancel.</summary>
        static List<string> zDialogami(Action akcja)
        {
            var komunikaty = new List<string>();
            var obsluzone = new HashSet<Form>();
            // A WinForms timer ticks only while a message loop runs. A modal dialog runs its own
            // loop, so the tick fires even while the action is blocked inside ShowDialog.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because setting DialogResult closes the form and would
                // otherwise change OpenForms during the loop.
                foreach (Form o in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible && !obsluzone.Contains(o)).ToList())
                {
                    // The set stops a dialog from being recorded twice if it is still visible on
                    // the next 100 ms tick.
                    obsluzone.Add(o);
                    FieldInfo tekst = o.GetType().GetField("msgbox_text", wszystkie);
                    komunikaty.Add(tekst != null ? (string)tekst.GetValue(o) : "[" + o.Name + "]");
                    // Assigning DialogResult to a modal form closes it and returns that value from
                    // ShowDialog.
                    o.DialogResult = tekst != null ? DialogResult.OK : DialogResult.Cancel;
                }
            };
            timer.Start();
            try { akcja(); }
            finally { timer.Stop(); timer.Dispose(); }
            return komunikaty;
        }

        /// <summary>An empty database with the program's tables (Form1.tabele) and the WF-MAG tables and
        /// procedures of the host stand-in schema.</summary>
        void przygotuj()
        {
            // Each drop is attempted separately and failures are ignored, because on a fresh
            // database some of these views do not exist yet.
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            var tabele = new DataTable();
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                // Removes every table whose name begins with nex, so the program's tables method
                // recreates them all empty.
                new SqlDataAdapter("select name from sys.tables where name like 'nex%'", c).Fill(tabele);
            }
            foreach (DataRow r in tabele.Rows)
                sql("drop table [" + r[0] + "]");
            okno = new global::Program.Form1();
            pole<TextBox>(okno, "textserver").Text = "127.0.0.1";
            pole<TextBox>(okno, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(okno, "textuser").Text = "sa";
            pole<TextBox>(okno, "textpass").Text = "sa";
            pole<CheckBox>(okno, "chkwindows").Checked = false;
            // The connection string is built by the form from the text boxes filled above. It is
            // stored both in the setting and in the form's polacz field, so static code and the
            // form instance use the same database.
            ustaw("connectString", okno.GetType().GetMethod("ZrobTestConnString", wszystkie).Invoke(okno, null));
            okno.GetType().GetField("polacz", wszystkie).SetValue(okno, ustawienie("connectString"));
            // Standalone mode is set while tabele runs; each test sets its own mode afterwards.
            ustaw("programWspolpraca", "Tryb samodzielny VeldaniaNEX");
            okno.GetType().GetMethod("tabele", wszystkie).Invoke(okno, null);

            foreach (string t in new[] { "FIRMA", "MAGAZYN", "JEDNOSTKA_PODSTAWOWA", "ARTYKUL", "KONTRAHENT", "ZAMOWIENIE", "POZYCJA_ZAMOWIENIA" })
                try { sql("drop table " + t); } catch (SqlException) { }
            foreach (string f in new[] { "RM_DodajZamowienie_Server", "RM_DodajPozycjeZamowienia_Server", "RM_ZatwierdzZamowienie_Server" })
                try { sql("drop function " + f); } catch (SqlException) { }
            // GO only separates batches and is not T-SQL, so the script is split on lines holding
            // nothing but GO and each batch runs on its own.
            foreach (string partia in Regex.Split(File.ReadAllText(Path.Combine(korzen, "stubs", "host-schema.sql")), @"^\s*GO\s*$", RegexOptions.Multiline))
                try { if (partia.Trim() != "") sql(partia); } catch (SqlException) { }
        }

        [Fact]
        public void WypiszSiZUmowyWystawiaZamowienieWfMag()
        {
            przygotuj();
            ustaw("programWybrany", "Wypożyczalnia");
            ustaw("ProgramSymbolZlec", "WYP");
            ustaw("rezerwacjeStatusPoSprzedaz", 0);
            ustaw("enovaPodmiot", "");
            // A host company id of 1 and warehouse symbol MAG switch issuing into the order
            // tables; both must match the FIRMA and MAGAZYN rows inserted below.
            ustaw("wfmagPodmiot", 1);
            ustaw("wfmagMagazyn", "MAG");
            // WF-MAG: the company, its warehouse and the rental service; the client as the synchronisation brings it (id negated)
            sql("insert into FIRMA (ID_FIRMY,NAZWA,NIP) values (1,'Wypożyczalnia','')");
            sql("insert into MAGAZYN (ID_MAGAZYNU,ID_FIRMY,SYMBOL) values (10,1,'MAG')");
            sql("insert into JEDNOSTKA_PODSTAWOWA (ID_JEDNOSTKI,SKROT) values (2,'doba')");
            sql("insert into ARTYKUL (ID_ARTYKULU,ID_MAGAZYNU,ID_JEDNOSTKI,RODZAJ,INDEKS_KATALOGOWY,NAZWA) values (102,10,2,'usługa','wynajem','Wynajem samochodu')");
            // The client's id is -501 here and appears as 501 in ZAMOWIENIE.ID_KONTRAHENTA, as the
            // assertion below expects.
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) values (-501,'KOWALSKI','Jan Kowalski','Jan Kowalski','','00-001','Warszawa','Prosta','1','','600100200','',0,1,0,'')");
            // a car booked for 3 days at 123,00 a day by that client, and its contract
            sql("insert into nex_wyp_pojazdy (poj_id,poj_Aktywny,poj_przeznaczenie,poj_symbol,poj_marka,poj_model,poj_nrrej) values (1,1,'Samochody','AUTO1','Skoda','Fabia','WX 11111')");
            DateTime od = DateTime.Today.AddHours(10), doDnia = DateTime.Today.AddDays(3).AddHours(10);
            // The slashes are quoted because an unquoted / in a custom format means the culture's
            // date separator, which under pl-PL is not a slash.
            string umowa = "1/WYP/" + od.ToString("MM'/'yyyy");
            // Times are stored as yyyyMMddHHmm numbers. The figures are consistent: 3 days at 100
            // net gives 300 net, and 300 × 1.23 gives 369 gross.
            sql("insert into nex_wyp__rezerwacje (rez_id,rez_nr,rez_idOjca,rez_przeznaczenie,rez_pojazd,rez_platnikid,rez_start,rez_stop,rez_stopOdbior,rez_status,rez_rodzaj,rez_nrroz,rez_mc,rez_rok,rez_nrpelny,rez_data_wpisu,rez_odebral,rez_tel,rez_del,rez_dni,rez_godziny,rez_zlId," +
                "rez_cenanetto,rez_cenabrutto,rez_rabat,rez_cenanettopo,rez_cenaBruttoPo,rez_wartoscnettopo,rez_wartoscbruttopo,rez_vat,rez_vatid,rez_licznikStart,rez_licznikStop,rez_limit,rez_paliwoCena,rez_wyposazenieDolicz) values (" +
                "1,1,0,'Samochody',1,-501," + od.ToString("yyyyMMddHHmm") + "," + doDnia.ToString("yyyyMMddHHmm") + "," + doDnia.ToString("yyyyMMddHHmm") + ",1,1,'WYP'," + od.Month + "," + od.Year + ",'" + umowa + "','" + DateTime.Today.ToString("yyyy-MM-dd") + "','Jan','600100200',0,3,0,0," +
                "100,123,0,100,123,300,369,1.23,(select vat_id from nex_wyp__sl_vat where vat_symbol='23%'),0,0,0,0,'dolicz')");
            sql("insert into nex_wyp_umowy (umo_id,umo_dataUmowy,umo_idkh,umo_idRez,umo_nr,umo_nrroz,umo_mc,umo_rok,umo_nrpelny,umo_od,umo_do) values (1,getdate(),-501,1,1,'WYP'," + od.Month + "," + od.Year + ",'" + umowa + "','" + od.ToString("yyyy-MM-dd") + "','" + doDnia.ToString("yyyy-MM-dd") + "')");
            // umof_idfv starts at 0. After issuing it holds the new order's id, and that is what
            // stops a second order for this contract.
            sql("insert into nex_wyp_umowyFv (umof_id,umof_data,umof_fvnumerpelny,umof_idfv,umof_idumo) values (1,'" + DateTime.Today.ToString("yyyy-MM-dd") + "','',0,1)");

            // Wypożyczalnia > Umowy > Inna sprzedaż (Wypisz SI): the order of the company's warehouse for the client, with the
            // rental line, approved with its number, which the program reads back and shows
            Func<List<string>> wypiszSi = () =>
            {
                using (var umowy = new global::Program.Umowy { tryb = "umowy" })
                {
                    umowy.Show();
                    var lista = pole<DataGridView>(umowy, "dgvUmowy");
                    // Selecting a cell in the Nr umowy column makes the first contract the current
                    // row that the handler reads.
                    lista.CurrentCell = lista.Rows[0].Cells["Nr umowy"];
                    var komunikaty = zDialogami(() => klik(umowy, "tbtWypiszSI_Click"));
                    // The form is closed before it is disposed, so the same steps can be repeated
                    // for the second call.
                    umowy.Close();
                    return komunikaty;
                }
            };
            // The expected number assumes the first order in an empty table gets 00001, with the
            // two-digit current year.
            string numer = "ZO 00001/" + DateTime.Today.ToString("yy") + "/sGT";
            Assert.Equal(new[] { "Wystawiono Zamówienie nr: " + numer }, wypiszSi());
            DataTable zamowienie = tabela("select ID_ZAMOWIENIA, ID_FIRMY, ID_KONTRAHENTA, ID_MAGAZYNU, DATA, NUMER, NR_ZAMOWIENIA_KLIENTA, UWAGI from ZAMOWIENIE");
            // Id columns come back as decimal, so the expected values are 1m and not 1. DATA is a
            // day count from 1800-12-28, so an order made on 1800-12-29 would store 1.
            Assert.Equal(new object[] { 1m, 1m, 501m, 10m, (DateTime.Today - new DateTime(1800, 12, 28)).Days, numer, "Rezerwacja: 1", "Dot rezerwacji nr: " + umowa + "; umowa nr: " + umowa },
                zamowienie.Rows.Cast<DataRow>().Single().ItemArray);
            DataTable pozycje = tabela("select ID_ZAMOWIENIA, ID_ARTYKULU, STAWKA_VAT, ILOSC, CENA_NETTO, CENA_BRUTTO, JEDNOSTKA, RABAT, OPIS from POZYCJA_ZAMOWIENIA");
            // Quantity 3 is the rental's rez_dni, the prices are the per-day net and gross values,
            // and the unit comes from the article's JEDNOSTKA_PODSTAWOWA row.
            Assert.Equal(new object[] { 1m, 102m, "23", 3m, 100m, 123m, "doba", 0m, "WX 11111\r\nJednostka rozliczeniowa: Doba" },
                pozycje.Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal("1", wartosc("select umof_idfv from nex_wyp_umowyFv where umof_id=1").ToString());

            // a second one for the same contract is not issued
            Assert.Empty(wypiszSi());
            Assert.Equal(1, Convert.ToInt32(wartosc("select count(*) from ZAMOWIENIE")));
        }

        [Fact]
        public void WypiszSiZeZleceniaSerwisowegoWystawiaZamowienieWfMag()
        {
            przygotuj();
            ustaw("programWybrany", "SerwisGT");
            // Clearing the Optima and Enova settings leaves the host order mode as the only
            // configured target.
            ustaw("optimaPodmiot", "");
            ustaw("enovaBaza", "");
            ustaw("wfmagPodmiot", 1);
            ustaw("wfmagMagazyn", "MAG");
            sql("insert into FIRMA (ID_FIRMY,NAZWA,NIP) values (1,'Serwis','')");
            sql("insert into MAGAZYN (ID_MAGAZYNU,ID_FIRMY,SYMBOL) values (10,1,'MAG')");
            sql("insert into JEDNOSTKA_PODSTAWOWA (ID_JEDNOSTKI,SKROT) values (3,'szt.')");
            sql("insert into ARTYKUL (ID_ARTYKULU,ID_MAGAZYNU,ID_JEDNOSTKI,RODZAJ,INDEKS_KATALOGOWY,NAZWA) values (105,10,3,'towar','OLEJ','Olej 5W30')");
            // the client and the good as the synchronisation brings them (ids negated), and a service order of 4 oils
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) values (-501,'KOWALSKI','Jan Kowalski','Jan Kowalski','','00-001','Warszawa','Prosta','1','','600100200','',0,1,0,'')");
            sql("insert into nex_wyp_pojazdy (poj_id,poj_Aktywny,poj_przeznaczenie,poj_symbol,poj_marka,poj_model,poj_nrrej,poj_vin) values (1,1,'Samochody','AUTO1','Skoda','Fabia','WX 11111','VIN1')");
            sql("insert into nex_wyp_SerZlecenia (zl_id,zl_nr,zl_nrpelny,zl_nrroz,zl_khid,zl_status,zl_przeznaczenie,zl_program,zl_uwagi,zl_odebral,zl_przebieg,zl_del,zl_pojid,zl_odNetto) " +
                "values (77,5,'5/SER/12/2026','SER',-501,1,'Samochody','SerwisGT','','Jan','1000',0,1,0)");
            // The line's zlp_twid of -105 must end up as ID_ARTYKULU 105. That article's unit,
            // szt., is what the position row is expected to carry.
            sql("insert into nex_wyp_SerZleceniaPozycje (zlp_id,zlp_zlid,zlp_lp,zlp_twid,zlp_rodzaj,zlp_Symbol,zlp_Nazwa,zlp_ilosc,zlp_cenaNetto,zlp_cenaBrutto,zlp_rabat,zlp_vatid,zlp_opisNasz) " +
                "values (771,77,1,-105,'T','OLEJ','Olej 5W30',4,40,49.20,0,(select vat_id from nex_wyp__sl_vat where vat_symbol='23%'),'')");
            // SerwisGT > Wypisz SI on the order selected in the list
            Func<List<string>> wypiszSi = () =>
            {
                var zlecenia = new DataTable();
                zlecenia.Columns.Add("zl_id");
                zlecenia.Rows.Add("77");
                // The grid is bound to a one-column table so that its current row yields zl_id 77,
                // the order the handler issues from.
                var lista = pole<DataGridView>(okno, "dgvSerwisGt");
                lista.DataSource = zlecenia;
                lista.CurrentCell = lista.Rows[0].Cells["zl_id"];
                return zDialogami(() => klik(okno, "ribbonButton35_Click"));
            };

            // the order of the company's warehouse for the client, with the order's line
            string numer = "ZO 00001/" + DateTime.Today.ToString("yy") + "/sGT";
            Assert.Equal(new[] { "Wystawiono Zamówienie nr: " + numer }, wypiszSi());
            Assert.Equal(new object[] { 501m, 10m, numer, "77", "Dot.: WX 11111 Skoda Fabia VIN1,  licznik: 1000, Nr Zlec.: 5/SER/12/2026" },
                tabela("select ID_KONTRAHENTA, ID_MAGAZYNU, NUMER, NR_ZAMOWIENIA_KLIENTA, UWAGI from ZAMOWIENIE").Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal(new object[] { 105m, "23", 4m, 40m, 49.20m, "szt." },
                tabela("select ID_ARTYKULU, STAWKA_VAT, ILOSC, CENA_NETTO, CENA_BRUTTO, JEDNOSTKA from POZYCJA_ZAMOWIENIA").Rows.Cast<DataRow>().Single().ItemArray);

            // a second SI shows the order and issues none
            Assert.Equal(new[] { "Wystawiono Zamówienie nr: " + numer }, wypiszSi());
            Assert.Equal(1, Convert.ToInt32(wartosc("select count(*) from ZAMOWIENIE")));
        }
    }
}
