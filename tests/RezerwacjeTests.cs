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
using DevComponents.DotNetBar.Schedule;
using Timer = System.Windows.Forms.Timer;

namespace Tests
{
    /// <summary>
    /// Wypożyczalnia (bookings, calendar, contracts), RestoNEX and Menadżer in the standalone mode, on a database of
    /// their own that Form1.tabele prepares, driven through the forms and handlers the program itself calls.
    /// </summary>
    public class RezerwacjeTests
    {
        const string BAZA_NAZWA = "rezerwacje_testy";
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        const string SAMODZIELNY = "Tryb samodzielny VeldaniaNEX";
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));

        static RezerwacjeTests()
        {
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, "stubs/db.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            // as Main does before the main window opens
            program.GetType("Program.AppSettingManager").GetMethod("InitAppSettingManager").Invoke(null, null);
        }

        public RezerwacjeTests()
        {
            // pl-PL as Windows formats it (short date yyyy-MM-dd, which the program's date texts rely on)
            var polski = new CultureInfo("pl-PL");
            polski.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            Thread.CurrentThread.CurrentCulture = polski;
            Thread.CurrentThread.CurrentUICulture = polski;
        }

        #region pomocnicze
        static readonly Assembly program = typeof(global::Program.Form1).Assembly;
        static readonly Type ustawieniaTyp = program.GetType("Program.Properties.Settings");
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(ustawienia, wartosc);
        static void ustawApp(string nazwa, string wartosc) =>
            program.GetType("Program.AppSettingManager").GetMethod("SetApplicattionSettingActual").Invoke(null, new object[] { nazwa, wartosc });

        const BindingFlags WSZYSTKO = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static T pole<T>(object o, string nazwa) => (T)o.GetType().GetField(nazwa, WSZYSTKO).GetValue(o);
        static void ustawPole(object o, string nazwa, object wartosc) => o.GetType().GetField(nazwa, WSZYSTKO).SetValue(o, wartosc);
        static object wywolaj(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethods(WSZYSTKO).Single(m => m.Name == metoda && m.GetParameters().Length == argumenty.Length).Invoke(o, argumenty);
        static void klik(object o, string metoda) => wywolaj(o, metoda, null, EventArgs.Empty);

        static object wartosc(string polecenie)
        {
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                return new SqlCommand(polecenie, c).ExecuteScalar();
            }
        }
        static int liczba(string polecenie) => Convert.ToInt32(wartosc(polecenie));

        static void sql(string polecenie)
        {
            using (var c = new SqlConnection(BAZA))
            {
                c.Open();
                new SqlCommand(polecenie, c).ExecuteNonQuery();
            }
        }

        static DataTable tabela(string polecenie)
        {
            var t = new DataTable();
            using (var c = new SqlConnection(BAZA))
                new SqlDataAdapter(polecenie, c).Fill(t);
            return t;
        }

        /// <summary>
        /// Answers the modal windows that open while the test waits in a ShowDialog: a window the given
        /// handler knows is handed to it, any other (a MessageBox) is answered with the given result. The
        /// message texts land in <paramref name="komunikaty"/>.
        /// </summary>
        sealed class Okna : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 150 };
            readonly HashSet<Form> obsluzone = new HashSet<Form>();
            public readonly List<string> komunikaty = new List<string>();
            public Okna(Func<Form, bool> obsluz = null, DialogResult odpowiedz = DialogResult.OK)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible).ToList())
                    {
                        if (!obsluzone.Add(okno)) continue;
                        if (obsluz != null && obsluz(okno)) continue;
                        // the licence terms are accepted the first time, as the user does
                        if (okno.GetType().Name == "licencja") { klik(okno, "button1_Click"); continue; }
                        komunikaty.Add(tekstOkna(okno));
                        // a MessageBox gets the answer (OK where it asks nothing), any other window is cancelled
                        if (okno.GetType().Name != "MessageBoxForm") okno.DialogResult = DialogResult.Cancel;
                        else okno.DialogResult = odpowiedz == DialogResult.Yes && !tekstOkna(okno).Contains("?") ? DialogResult.OK : odpowiedz;
                    }
                };
                timer.Start();
            }
            public void Dispose() => timer.Dispose();
        }

        /// <summary>The text of a MessageBox (Mono keeps it in a private field), or the caption of another window.</summary>
        static string tekstOkna(Form okno)
        {
            var f = okno.GetType().GetField("msgbox_text", WSZYSTKO);
            return (f != null ? f.GetValue(okno) + " " : "") + okno.Text;
        }
        #endregion

        #region dane
        /// <summary>An empty database of this area with the program's own tables and default rows.</summary>
        static void bazaPusta()
        {
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            foreach (DataRow r in tabela("select name from sys.tables where name like 'nex%'").Rows)
                sql("drop table [" + r[0] + "]");
        }

        /// <summary>The settings the login leaves: standalone mode, the rental module for cars, the first user.</summary>
        static void ustawieniaWypozyczalni()
        {
            ustaw("connectString", BAZA);
            ustaw("programWspolpraca", SAMODZIELNY);
            ustawApp("sqlProgram", SAMODZIELNY);
            ustaw("programWybrany", "Wypożyczalnia");
            ustaw("programWybranyPrzeznaczenie", "Samochody");
            ustaw("programUzytkownikId", "1");
            ustaw("programUzytkownikUpr", 10);
            ustaw("ProgramSymbolZlec", "WYP");
            ustaw("tabelaRezerwacjeTypLista", "Widok dni");
            ustaw("tabelaRezerwacjeTypListaWidok", "Linia czasu");
            ustaw("wypozyczalniaSynchronizacjaAutomat", false);
            ustaw("oknoZlecenieTelefonWymuszaj", false);
            ustaw("oknoZlecenieEmailWymuszaj", false);
        }

        /// <summary>
        /// The program's tables, two cars and two clients (entered here as their card-index forms store them).
        /// </summary>
        static global::Program.Form1 przygotuj()
        {
            bazaPusta();
            ustawieniaWypozyczalni();
            var okno = new global::Program.Form1();
            // the server, database and SQL login as UstawieniaOdczyt leaves them
            pole<TextBox>(okno, "textserver").Text = "127.0.0.1";
            pole<TextBox>(okno, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(okno, "textuser").Text = "sa";
            pole<TextBox>(okno, "textpass").Text = "sa";
            pole<CheckBox>(okno, "chkwindows").Checked = false;
            wywolaj(okno, "tabele");
            // Ustawienia > Wypożyczalnia - stawka VAT: 23% (read back by wczytaj_parametry on every tab change)
            string vat23 = wartosc("select vat_id from nex_wyp__sl_vat where vat_symbol='23%'").ToString();
            sql("update nex_wyp_ustawienia set us_wartosc1='" + vat23 + "' where us_id=90061");
            ustaw("vatWypozyczalnia", vat23);
            string pojazd = "insert into nex_wyp_pojazdy (poj_id,poj_Aktywny,poj_aktywnyWyposazenie,poj_przeznaczenie,poj_symbol,poj_marka,poj_model,poj_nrrej,poj_rodzaj,poj_nadwozie,poj_pojemnosc,poj_dtprodukcja,poj_paliwo,poj_osob,poj_opis,poj_oddzial,poj_grupaCenowa,poj_priorytet," +
                "poj_cenanetto,poj_cenaBrutto,poj_cenanettoGodz,poj_cenaBruttoGodz,poj_cenaNettoMiesiac,poj_cenaBruttoMiesiac,poj_kaucja,poj_zbiornik,poj_ubezpieczenie,poj_kolejnyprzegladTechniczny,poj_kolejnyprzegladOkresowy,poj_kolejnyprzegladOkresowyLicznik) values ";
            sql(pojazd + "(1,1,0,'Samochody','AUTO1','Skoda','Fabia','WX 11111','Osobowy','Hatchback','1400','2019','Benzyna','5','','Dowolny','A',1,100,123,10,12.3,2000,2460,500,45,'1999-01-01','1999-01-01','1999-01-01',0)");
            sql(pojazd + "(2,1,0,'Samochody','AUTO2','Opel','Astra','WX 22222','Osobowy','Kombi','1600','2020','Diesel','5','','Dowolny','A',2,150,184.5,15,18.45,3000,3690,800,50,'1999-01-01','1999-01-01','1999-01-01',0)");
            string klient = "insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) values ";
            sql(klient + "(10,'KOWALSKI','Jan Kowalski','Jan Kowalski','','00-001','Warszawa','Prosta','1','','600100200','jan@example.com',0,1,0,'')");
            sql(klient + "(11,'NOWAK','Anna Nowak','Anna Nowak','','30-001','Kraków','Długa','2','3','600300400','anna@example.com',0,1,0,'')");
            return okno;
        }

        /// <summary>
        /// A booking as cmdNew1_Click opens it from a selected calendar range (vehicle, from, to), with the
        /// client the client picker (btOdbiorca) fills in.
        /// </summary>
        static global::Program.Rezerwacja nowaRezerwacja(string pojazd, DateTime od, DateTime doDnia, string khId, string symbol)
        {
            var rez = new global::Program.Rezerwacja();
            rez.rez_pojID = pojazd;
            rez.dtRezOd.Value = od;
            rez.dtKalOdG.Text = od.ToString("HH") + ".00";
            rez.dtKalDoG.Text = doDnia.ToString("HH") + ".00";
            rez.dtRezDo.Value = doDnia;
            rez.dtRezOdbior.Value = rez.dtRezDo.Value;
            rez.dtKalDoGOdbior.Text = rez.dtKalDoG.Text;
            szablony(rez);
            rez.Show();
            pole<TextBox>(rez, "textKhId").Text = khId;
            pole<Label>(rez, "lbSymbol").Text = symbol;
            return rez;
        }


        /// <summary>A booking row as Rezerwacja.btZapisz_Click stores it (for the views that only read them).</summary>
        static void rezerwacjaWBazie(int id, int pojazd, int khId, DateTime od, DateTime doDnia, int status, int idOjca = 0)
        {
            sql("insert into nex_wyp__rezerwacje (rez_id,rez_nr,rez_idOjca,rez_przeznaczenie,rez_pojazd,rez_platnikid,rez_start,rez_stop,rez_stopOdbior,rez_status,rez_rodzaj,rez_nrroz,rez_mc,rez_rok,rez_nrpelny,rez_data_wpisu,rez_odebral,rez_tel,rez_del,rez_dni,rez_godziny,rez_zlId,rez_poprawa,rez_dodanie," +
                "rez_cenanetto,rez_cenabrutto,rez_rabat,rez_zadatek,rez_kaucja,rez_limit,rez_limitcenanetto,rez_limitcenabrutto,rez_licznikStart,rez_licznikStop,rez_cenanettopo,rez_cenaBruttoPo,rez_wartoscnettopo,rez_wartoscbruttopo,rez_dozaplaty,rez_vat,rez_vatid,rez_limitDoZaplaty," +
                "rez_zbiornikPrzed,rez_zbiornikPo,rez_paliwoCena,rez_paliwoZuzyte,rez_paliwoDoZaplaty,rez_cenaBruttoDzienNow,rez_cenaBruttoGodzinaNow,rez_cenaBruttoMiesiacNow,rez_cenaKaucjaNow,rez_wyposazenieDolicz,rez_wartoscNettoPoRazem,rez_wartoscBruttoPoRazem) values (" +
                id + "," + id + "," + idOjca + ",'Samochody'," + pojazd + "," + khId + "," + od.ToString("yyyyMMddHHmm") + "," + doDnia.ToString("yyyyMMddHHmm") + "," + doDnia.ToString("yyyyMMddHHmm") + "," + status + ",1,'WYP'," +
                od.Month + "," + od.Year + ",'" + id + "/WYP/" + od.ToString("MM'/'yyyy") + "','" + DateTime.Today.ToString("yyyy-MM-dd") + "','odbierający " + id + "','600000" + id + "',0," + (doDnia.Date - od.Date).Days + ",0,0,getdate(),getdate()," +
                "100,123,0,0,500,0,0,0,0,0,100,123,300,369,369,23,1,0,0,0,0,0,0,123,12.3,2460,500,'dolicz',300,369)");
        }

        /// <summary>
        /// The main window as the login leaves it on the Wypożyczalnia tab: shown, connected, the rental tab
        /// active (ribbon1_ActiveTabChanged builds the chosen view). Form1_Load's own start-up (settings read
        /// from the internet, the login dialog) is left out.
        /// </summary>
        static global::Program.Form1 oknoGlowne(global::Program.Form1 okno, Okna okna, int zakladka = 1)
        {
            okno.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), okno, "Form1_Load");
            // what UstawieniaOdczyt and the login leave
            pole<ComboBox>(okno, "cbWspolpraca").Text = SAMODZIELNY;
            ustawPole(okno, "polacz", BAZA);
            ustawPole(okno, "polaczono", true);
            wywolaj(okno, "uprawnieniaWczytaj", "1");
            okno.Show();
            // Form1_Load's branch of the chosen module: its tab, the filters, then its list
            ustawPole(okno, "wczytuje", true);
            var wstazka = pole<Ribbon>(okno, "ribbon1");
            wstazka.ActiveTab = wstazka.Tabs[zakladka];
            if (zakladka == 1) wywolaj(okno, "filtryRez");
            if (zakladka == 7) wywolaj(okno, "filtryMenadzer");
            ustawPole(okno, "wczytuje", false);
            if (zakladka == 1) wywolaj(okno, "tabela_rezerwacje", true);
            if (zakladka == 4) wstazka.ActiveTab = wstazka.Tabs[zakladka];
            if (zakladka == 7) wywolaj(okno, "TabelaMenadzer", "0", DateTime.Today.ToString("yyyyMM"));
            Application.DoEvents();
            return okno;
        }


        // TYMCZASOWE: szablony do sprawdzenia zapisu, zanim rezerwacja.resx je dostanie
        static void szablony(global::Program.Rezerwacja rez)
        {
            if (pole<RichTextBox>(rez, "rGtInsert").Text == "") pole<RichTextBox>(rez, "rGtInsert").Text = "INSERT INTO nex_wyp__rezerwacje (rez_adres,rez_cenaBruttoDzienNow,rez_cenaBruttoGodzinaNow,rez_cenaBruttoMiesiacNow,rez_cenaKaucjaNow,rez_cenabrutto,rez_cenabruttopo,rez_cenanetto,rez_cenanettopo,rez_del,rez_dni,rez_dowodosobisty,rez_dozaplaty,rez_email,rez_godziny,rez_handlowiec,rez_id,rez_idOjca,rez_kaucja,rez_licznikStart,rez_licznikStop,rez_limit,rez_limitDoZaplaty,rez_limitcenabrutto,rez_limitcenanetto,rez_mOdbioru,rez_mWydania,rez_mc,rez_nr,rez_nrpelny,rez_nrroz,rez_odebral,rez_opis,rez_paliwoCena,rez_paliwoDoZaplaty,rez_paliwoZuzyte,rez_pesel,rez_platnikid,rez_pojazd,rez_prawojazdy,rez_przeznaczenie,rez_rabat,rez_reprezentant,rez_rodzaj,rez_rok,rez_sms,rez_start,rez_status,rez_stop,rez_stopOdbior,rez_tel,rez_uwagiUkryte,rez_vat,rez_vatid,rez_wartoscBruttoPoRazem,rez_wartoscNettoPoRazem,rez_wartoscbruttopo,rez_wartoscnettopo,rez_wyposazenieDolicz,rez_zadatek,rez_zbiornikPo,rez_zbiornikPrzed,rez_zlId,rez_dodanie,rez_poprawa) VALUES (<rez_adres>,<rez_cenaBruttoDzienNow>,<rez_cenaBruttoGodzinaNow>,<rez_cenaBruttoMiesiacNow>,<rez_cenaKaucjaNow>,<rez_cenabrutto>,<rez_cenabruttopo>,<rez_cenanetto>,<rez_cenanettopo>,<rez_del>,<rez_dni>,<rez_dowodosobisty>,<rez_dozaplaty>,<rez_email>,<rez_godziny>,<rez_handlowiec>,<rez_id>,<rez_idOjca>,<rez_kaucja>,<rez_licznikStart>,<rez_licznikStop>,<rez_limit>,<rez_limitDoZaplaty>,<rez_limitcenabrutto>,<rez_limitcenanetto>,<rez_mOdbioru>,<rez_mWydania>,<rez_mc>,<rez_nr>,<rez_nrpelny>,<rez_nrroz>,<rez_odebral>,<rez_opis>,<rez_paliwoCena>,<rez_paliwoDoZaplaty>,<rez_paliwoZuzyte>,<rez_pesel>,<rez_platnikid>,<rez_pojazd>,<rez_prawojazdy>,<rez_przeznaczenie>,<rez_rabat>,<rez_reprezentant>,<rez_rodzaj>,<rez_rok>,<rez_sms>,<rez_start>,<rez_status>,<rez_stop>,<rez_stopOdbior>,<rez_tel>,<rez_uwagiUkryte>,<rez_vat>,<rez_vatid>,<rez_wartoscBruttoPoRazem>,<rez_wartoscNettoPoRazem>,<rez_wartoscbruttopo>,<rez_wartoscnettopo>,<rez_wyposazenieDolicz>,<rez_zadatek>,<rez_zbiornikPo>,<rez_zbiornikPrzed>,<rez_zlId>,getdate(),getdate()) @@##$$";
            if (pole<RichTextBox>(rez, "rGtUpdate").Text == "") pole<RichTextBox>(rez, "rGtUpdate").Text = "UPDATE nex_wyp__rezerwacje SET rez_adres=<rez_adres>,rez_cenaBruttoDzienNow=<rez_cenaBruttoDzienNow>,rez_cenaBruttoGodzinaNow=<rez_cenaBruttoGodzinaNow>,rez_cenaBruttoMiesiacNow=<rez_cenaBruttoMiesiacNow>,rez_cenaKaucjaNow=<rez_cenaKaucjaNow>,rez_cenabrutto=<rez_cenabrutto>,rez_cenabruttopo=<rez_cenabruttopo>,rez_cenanetto=<rez_cenanetto>,rez_cenanettopo=<rez_cenanettopo>,rez_del=<rez_del>,rez_dni=<rez_dni>,rez_dowodosobisty=<rez_dowodosobisty>,rez_dozaplaty=<rez_dozaplaty>,rez_email=<rez_email>,rez_godziny=<rez_godziny>,rez_handlowiec=<rez_handlowiec>,rez_idOjca=<rez_idOjca>,rez_kaucja=<rez_kaucja>,rez_licznikStart=<rez_licznikStart>,rez_licznikStop=<rez_licznikStop>,rez_limit=<rez_limit>,rez_limitDoZaplaty=<rez_limitDoZaplaty>,rez_limitcenabrutto=<rez_limitcenabrutto>,rez_limitcenanetto=<rez_limitcenanetto>,rez_mOdbioru=<rez_mOdbioru>,rez_mWydania=<rez_mWydania>,rez_odebral=<rez_odebral>,rez_opis=<rez_opis>,rez_paliwoCena=<rez_paliwoCena>,rez_paliwoDoZaplaty=<rez_paliwoDoZaplaty>,rez_paliwoZuzyte=<rez_paliwoZuzyte>,rez_pesel=<rez_pesel>,rez_platnikid=<rez_platnikid>,rez_pojazd=<rez_pojazd>,rez_prawojazdy=<rez_prawojazdy>,rez_rabat=<rez_rabat>,rez_reprezentant=<rez_reprezentant>,rez_rodzaj=<rez_rodzaj>,rez_sms=<rez_sms>,rez_start=<rez_start>,rez_status=<rez_status>,rez_stop=<rez_stop>,rez_stopOdbior=<rez_stopOdbior>,rez_tel=<rez_tel>,rez_uwagiUkryte=<rez_uwagiUkryte>,rez_vat=<rez_vat>,rez_vatid=<rez_vatid>,rez_wartoscBruttoPoRazem=<rez_wartoscBruttoPoRazem>,rez_wartoscNettoPoRazem=<rez_wartoscNettoPoRazem>,rez_wartoscbruttopo=<rez_wartoscbruttopo>,rez_wartoscnettopo=<rez_wartoscnettopo>,rez_wyposazenieDolicz=<rez_wyposazenieDolicz>,rez_zadatek=<rez_zadatek>,rez_zbiornikPo=<rez_zbiornikPo>,rez_zbiornikPrzed=<rez_zbiornikPrzed>,rez_poprawa=getdate() WHERE rez_id=<rez_id> @@##$$";
        }

        static DateTime dzien(int dni, int godzina) => DateTime.Today.AddDays(dni).AddHours(godzina);
        #endregion

        [Fact]
        public void Rezerwacja_DodajDwieOdrzucaNakladajacaSieIBezKlienta()
        {
            przygotuj();
            using (var okna = new Okna(o => { if (o.GetType().Name == "kontrahenci") { o.DialogResult = DialogResult.Cancel; return true; } return false; }))
            {
                using (var rez = nowaRezerwacja("1", dzien(1, 10), dzien(4, 10), "10", "KOWALSKI"))
                {
                    klik(rez, "btZapisz_Click");
                    Assert.True(rez.DialogResult == DialogResult.OK, string.Join(" | ", okna.komunikaty));
                }
                using (var rez = nowaRezerwacja("2", dzien(2, 9), dzien(3, 9), "11", "NOWAK"))
                {
                    klik(rez, "btZapisz_Click");
                    Assert.True(rez.DialogResult == DialogResult.OK, string.Join(" | ", okna.komunikaty));
                }
                var zapisane = tabela("select rez_id,rez_pojazd,rez_platnikid,rez_start,rez_stop,rez_stopOdbior,rez_status,rez_nrpelny from nex_wyp__rezerwacje order by rez_id");
                Assert.Equal(2, zapisane.Rows.Count);
                Assert.Equal(1L, Convert.ToInt64(zapisane.Rows[0]["rez_pojazd"]));
                Assert.Equal(10L, Convert.ToInt64(zapisane.Rows[0]["rez_platnikid"]));
                Assert.Equal(Convert.ToInt64(dzien(1, 10).ToString("yyyyMMddHHmm")), Convert.ToInt64(zapisane.Rows[0]["rez_start"]));
                Assert.Equal(Convert.ToInt64(dzien(4, 10).ToString("yyyyMMddHHmm")), Convert.ToInt64(zapisane.Rows[0]["rez_stopOdbior"]));
                Assert.Equal(2L, Convert.ToInt64(zapisane.Rows[1]["rez_pojazd"]));

                // the first car is taken from day 1 to day 4: a booking inside that period is refused
                using (var rez = nowaRezerwacja("1", dzien(2, 10), dzien(5, 10), "11", "NOWAK"))
                {
                    klik(rez, "btZapisz_Click");
                    Assert.NotEqual(DialogResult.OK, rez.DialogResult);
                }
                Assert.Contains(okna.komunikaty, k => k.Contains("Termin zajęty przez rezerwację nr: 1"));
                // a booking without a client is refused (and the client picker opens)
                using (var rez = nowaRezerwacja("2", dzien(10, 10), dzien(12, 10), "", ""))
                {
                    klik(rez, "btZapisz_Click");
                    Assert.NotEqual(DialogResult.OK, rez.DialogResult);
                }
                Assert.Contains(okna.komunikaty, k => k.Contains("Wybierz kontrahenta"));
                Assert.Equal(2, liczba("select count(*) from nex_wyp__rezerwacje"));
                // right after the first car's return the next booking is free
                using (var rez = nowaRezerwacja("1", dzien(4, 10), dzien(6, 10), "11", "NOWAK"))
                {
                    klik(rez, "btZapisz_Click");
                    Assert.True(rez.DialogResult == DialogResult.OK, string.Join(" | ", okna.komunikaty));
                }
                Assert.Equal(3, liczba("select count(*) from nex_wyp__rezerwacje"));
            }
        }

        [Fact]
        public void Kalendarz_WidokiPokazujaPojazdyIRezerwacjeWKolorachStatusow()
        {
            var okno = przygotuj();
            rezerwacjaWBazie(1, 1, 10, dzien(1, 10), dzien(4, 10), 1);
            rezerwacjaWBazie(2, 2, 11, dzien(2, 9), dzien(3, 9), 2);
            rezerwacjaWBazie(3, 2, 10, dzien(20, 8), dzien(22, 8), 1, 1);   // dodatkowa (D) do rezerwacji 1
            using (var okna = new Okna())
            using (oknoGlowne(okno, okna))
            {
                var kalendarz = pole<CalendarView>(okno, "calendarView1");
                pole<DateTimePicker>(okno, "dtRezOd").Value = DateTime.Today;
                pole<DateTimePicker>(okno, "dtRezDo").Value = DateTime.Today.AddDays(30);

                Func<string> wlasciciele = () => string.Join(",", kalendarz.DisplayedOwners.Where(w => !w.EndsWith("*[-99]")).Select(w => w.Substring(w.LastIndexOf('[') + 1).TrimEnd(']')));
                Func<string> terminy = () => string.Join(",", kalendarz.CalendarModel.Appointments.OrderBy(a => a.StartTime)
                    .Select(a => a.Id + ":" + a.OwnerKey.Substring(a.OwnerKey.LastIndexOf('[') + 1).TrimEnd(']') + ":" + a.CategoryColor));

                klik(okno, "btWypKalLiniaCzasu_Click");
                string lancuch = ""; for (Control c = kalendarz; c != null; c = c.Parent) lancuch += c.Name + "=" + c.Visible + " ";
                Assert.True(kalendarz.Visible, lancuch + pole<Ribbon>(okno, "ribbon1").ActiveTab.Text + string.Join("|", okna.komunikaty).Replace("\r\n"," "));
                Assert.Equal(eCalendarView.TimeLine, kalendarz.SelectedView);
                Assert.Equal("1,2", wlasciciele());
                // the bookings on their cars, coloured by status; the additional one carries its main booking's number
                Assert.Equal("1:1:1,2:2:2,1:2:1", terminy());
                var pierwsza = kalendarz.CalendarModel.Appointments.First(a => a.StartTime == dzien(1, 10));
                Assert.Contains("(1) (G) Jan Kowalski", pierwsza.Subject);
                Assert.True(pierwsza.Locked);
                Assert.Contains(kalendarz.CalendarModel.Appointments, a => a.Subject.Contains("(1) (D) Jan Kowalski"));

                pole<DateTimePicker>(okno, "dtRezOd").Value = DateTime.Today.AddDays(2);
                klik(okno, "btWypKalDzien_Click");
                Assert.Equal(eCalendarView.Day, kalendarz.SelectedView);
                Assert.Equal(DateTime.Today.AddDays(2), kalendarz.DayViewDate);
                Assert.Equal("1:1:1,2:2:2", terminy());

                pole<DateTimePicker>(okno, "dtRezOd").Value = DateTime.Today.AddDays(4);
                klik(okno, "btWypKalTydzien_Click");
                Assert.Equal(eCalendarView.Week, kalendarz.SelectedView);
                Assert.Equal(DateTime.Today.AddDays(10), kalendarz.WeekViewEndDate);
                Assert.Equal("1:1:1", terminy());

                pole<DateTimePicker>(okno, "dtRezOd").Value = dzien(20, 0);
                klik(okno, "btWypKalMiesiac_Click");
                Assert.Equal(eCalendarView.Month, kalendarz.SelectedView);
                Assert.Equal(new DateTime(dzien(20, 0).Year, dzien(20, 0).Month, 1), kalendarz.MonthViewStartDate);
                Assert.Contains("1:2:1", terminy());

                klik(okno, "btWypKalRok_Click");
                Assert.Equal(eCalendarView.Year, kalendarz.SelectedView);
                Assert.Equal("1,2", wlasciciele());

                // Tabela: the cars as rows, the days as columns, a booking in the cells of its days
                pole<DateTimePicker>(okno, "dtRezOd").Value = DateTime.Today;
                pole<DateTimePicker>(okno, "dtRezDo").Value = DateTime.Today.AddDays(10);
                klik(okno, "btWypKalTabela_Click");
                var tabelaRez = pole<DataGridView>(okno, "dgvZlecenia");
                Assert.False(kalendarz.Visible);
                Assert.True(tabelaRez.Visible);
                Assert.Equal(2, tabelaRez.Rows.Count);
                Assert.Contains(tabelaRez.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()), c => (c.Value ?? "").ToString().Contains("Jan Kowalski"));

                // Widok pojazdy: the cars free from the chosen hour; Widok rezerw.: the bookings
                klik(okno, "ribbonButton175_Click");
                var lista = pole<DataGridView>(okno, "dgvZleceniaLista");
                Assert.True(lista.Visible);
                Assert.Equal(new[] { "1", "2" }, lista.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["poj_id"].Value.ToString()).Distinct().OrderBy(x => x).ToArray());
                klik(okno, "ribbonButton176_Click");
                Assert.Equal("Lista rezerwacji", pole<RibbonPanel>(okno, "widoki").Text);
                Assert.Contains(lista.Rows.Cast<DataGridViewRow>(), r => r.Cells["rez_id"].Value.ToString() == "2");

                // Widok dni goes back to the day view chosen last (Tabela)
                klik(okno, "ribbonButton174_Click");
                Assert.False(lista.Visible);
                Assert.True(tabelaRez.Visible);
                Assert.Empty(okna.komunikaty);
            }
        }

        /// <summary>Selects a booking in the calendar as a click on it does.</summary>
        static void zaznacz(global::Program.Form1 okno, int id, string dodatkowa = "(G)")
        {
            var kalendarz = pole<CalendarView>(okno, "calendarView1");
            foreach (var a in kalendarz.CalendarModel.Appointments) a.IsSelected = a.Id == id && a.Subject.Contains(") " + dodatkowa + " ");
            wywolaj(okno, "calendarView1_ItemClick", kalendarz.SelectedAppointments.Single(), EventArgs.Empty);
        }

        [Fact]
        public void Rezerwacja_StatusIUsuwanieTylkoGlownejBezUmowy()
        {
            var okno = przygotuj();
            rezerwacjaWBazie(1, 1, 10, dzien(1, 10), dzien(4, 10), 1);
            rezerwacjaWBazie(2, 2, 11, dzien(2, 9), dzien(3, 9), 1);
            rezerwacjaWBazie(3, 2, 10, dzien(5, 8), dzien(6, 8), 1, 1);
            sql("insert into nex_wyp_umowy (umo_id,umo_idRez,umo_idkh,umo_nr,umo_nrroz,umo_mc,umo_rok,umo_nrpelny) values (1,2,11,1,'WYP',1,2026,'1/WYP/01/2026')");
            var wybrany = "";
            using (var okna = new Okna(o =>
            {
                if (!(o is global::Program.rezerwacjaStatus status)) return false;
                status.cbStatus.Text = wybrany;
                klik(status, "btZapisz_Click");
                return true;
            }, DialogResult.Yes))
            using (oknoGlowne(okno, okna))
            {
                var kalendarz = pole<CalendarView>(okno, "calendarView1");
                // status of the main booking 1 (and its additional one) set to "Wydany"
                zaznacz(okno, 1);
                wybrany = "Wydany";
                klik(okno, "zmieńStatusRezerwacjiToolStripMenuItem_Click");
                Assert.Equal(2, liczba("select count(*) from nex_wyp__rezerwacje where rez_status=2 and (rez_id=1 or rez_idOjca=1)"));
                Assert.Equal(1, liczba("select rez_status from nex_wyp__rezerwacje where rez_id=2"));
                Assert.All(kalendarz.CalendarModel.Appointments.Where(a => a.Id == 1), a => Assert.Equal("2", a.CategoryColor));

                // the additional booking (D) is not deleted from the calendar
                zaznacz(okno, 1, "(D)");
                klik(okno, "ribbonButton9_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("To nie jest rezerwacja Główna (G)"));
                // a booking with a contract is not deleted
                zaznacz(okno, 2);
                klik(okno, "ribbonButton9_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Istnieje wypisana umowa do rezerwacji"));
                Assert.Equal(3, liczba("select count(*) from nex_wyp__rezerwacje"));
                // the main booking goes with its additional one
                zaznacz(okno, 1);
                klik(okno, "ribbonButton9_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Usunąć rezerwację: 1?"));
                Assert.Equal("2", string.Join(",", tabela("select rez_id from nex_wyp__rezerwacje").Rows.Cast<DataRow>().Select(r => r[0].ToString())));
                Assert.Equal("2", string.Join(",", kalendarz.CalendarModel.Appointments.Select(a => a.Id)));
            }
        }

        [Fact]
        public void Umowa_ZRezerwacjiIJejWydruk()
        {
            var okno = przygotuj();
            rezerwacjaWBazie(1, 1, 10, dzien(1, 10), dzien(4, 10), 1);
            rezerwacjaWBazie(2, 2, 11, dzien(2, 9), dzien(3, 9), 1);
            var wydruki = new List<string>();
            using (var okna = new Okna(o =>
            {
                if (o is global::Program.Umowa umowa) { klik(umowa, "btZapisz_Click"); return true; }
                if (o is global::Program.Drukuj druk)
                {
                    // what the print is made of: the header row of the booking (with its client and contract)
                    var naglowek = pole<DataGridView>(druk, "dgvNaglowek").DataSource as DataTable;
                    wydruki.Add(druk.rodzajWydruku + " " + druk.id + ": " + (naglowek == null ? "" : string.Join(";", naglowek.Rows.Cast<DataRow>().Select(r => r["rez_id"] + " " + r["adr_nazwa"] + " " + r["umo_nrpelny"]))));
                    druk.DialogResult = DialogResult.Cancel;
                    return true;
                }
                return false;
            }))
            using (oknoGlowne(okno, okna))
            {
                // no contract yet: nothing to print
                zaznacz(okno, 1);
                klik(okno, "ribbonButton23_Click");
                Assert.Empty(wydruki);
                // Generuj umowę: the contract of booking 1, its invoicing date, then its print
                klik(okno, "ribbonButton172_Click");
                var umowy = tabela("select umo_id,umo_idRez,umo_idkh,umo_nrpelny,umo_od,umo_do from nex_wyp_umowy");
                Assert.Equal(1, umowy.Rows.Count);
                Assert.Equal(1L, Convert.ToInt64(umowy.Rows[0]["umo_idRez"]));
                Assert.Equal(10L, Convert.ToInt64(umowy.Rows[0]["umo_idkh"]));
                Assert.Equal("1/WYP/" + DateTime.Today.ToString("MM'/'yyyy"), umowy.Rows[0]["umo_nrpelny"].ToString());
                Assert.Equal(dzien(1, 0), Convert.ToDateTime(umowy.Rows[0]["umo_od"]));
                Assert.Equal(dzien(4, 0), Convert.ToDateTime(wartosc("select umof_data from nex_wyp_umowyFv where umof_idumo=1")));
                Assert.Single(wydruki);
                Assert.Equal("Umowa najmu 1: 1 Jan Kowalski 1/WYP/" + DateTime.Today.ToString("MM'/'yyyy"), wydruki[0]);
                // Drukuj umowę prints it again; the second booking's contract gets number 2
                klik(okno, "ribbonButton23_Click");
                Assert.Equal(2, wydruki.Count);
                zaznacz(okno, 2);
                klik(okno, "ribbonButton172_Click");
                Assert.Equal("2/WYP/" + DateTime.Today.ToString("MM'/'yyyy"), wartosc("select umo_nrpelny from nex_wyp_umowy where umo_idRez=2"));
                // Drukuj rezerwację
                klik(okno, "ribbonButton20_Click");
                Assert.Equal("Rezerwacja 2: 2 Anna Nowak 2/WYP/" + DateTime.Today.ToString("MM'/'yyyy"), wydruki.Last());
            }
        }

        /// <summary>A saved booking opened for editing, as ribbonButton8_Click opens it.</summary>
        static global::Program.Rezerwacja otworzRezerwacje(string id)
        {
            var rez = new global::Program.Rezerwacja();
            rez.dodawanie = false;
            rez.rez_nr = id;
            szablony(rez);
            rez.Show();
            return rez;
        }

        /// <summary>Runs an action after the current timer tick, so a dialog it opens gets its own turn.</summary>
        static void potem(Form okno, Action co) => okno.BeginInvoke(new Action(() =>
        {
            // a step that fails closes its window, so the test ends with the failure instead of waiting
            try { co(); }
            catch (Exception e) { bledy.Add(okno.GetType().Name + ": " + e); if (okno.Visible) okno.DialogResult = DialogResult.Abort; }
        }));
        static readonly List<string> bledy = new List<string>();

        [Fact]
        public void Rezerwacja_KaucjaIZadatek()
        {
            przygotuj();
            rezerwacjaWBazie(1, 1, 10, dzien(1, 10), dzien(4, 10), 1);
            sql("update nex_wyp__rezerwacje set rez_kaucja=500, rez_zadatek=300 where rez_id=1");
            int proba = 0;
            var teksty = new List<string>();
            using (var okna = new Okna(o =>
            {
                if (o is global::Program.rezerwacjaKaucja kaucja)
                {
                    potem(kaucja, () =>
                    {
                        klik(kaucja, "btZwroc_Click");      // nothing paid yet: nothing to return
                        klik(kaucja, "btPrzyjmij_Click");
                        teksty.Add(pole<Label>(kaucja, "laSaldo").Text);
                        kaucja.DialogResult = DialogResult.Cancel;
                    });
                    return true;
                }
                if (o is global::Program.fvZadatki zadatki)
                {
                    potem(zadatki, () =>
                    {
                        klik(zadatki, "btDodaj_Click");
                        teksty.Add(pole<Label>(zadatki, "label1").Text);
                        zadatki.DialogResult = DialogResult.Cancel;
                    });
                    return true;
                }
                if (o is global::Program.fvRozliczKp kp)
                {
                    potem(kp, () =>
                    {
                        // the advance is refused above the booking's advance first
                        if (kp.zadatek && proba++ == 0) { kp.nrKwota.Value = 400; klik(kp, "btZapisz_Click"); }
                        if (kp.zadatek) kp.nrKwota.Value = 300;
                        klik(kp, "btZapisz_Click");
                    });
                    return true;
                }
                return false;
            }))
            using (var rez = otworzRezerwacje("1"))
            {
                klik(rez, "pcKaucja_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Brak wpłaconej kaucji"));
                Assert.Contains("Wpłacona kaucja: 500,00", teksty);
                var kp = tabela("select ro_splata,ro_kierunek,ro_zadatek,ro_khid,ro_nrpelny,ro_tytulem from nex_wyp_rozliczenia where ro_zlid=1");
                Assert.Equal(1, kp.Rows.Count);
                Assert.Equal(500m, Convert.ToDecimal(kp.Rows[0]["ro_splata"]));
                Assert.Equal(10m, Convert.ToDecimal(kp.Rows[0]["ro_khid"]));
                Assert.Equal(0m, Convert.ToDecimal(kp.Rows[0]["ro_zadatek"]));
                Assert.StartsWith("Kaucja do: Rezerwacja nr: 1", kp.Rows[0]["ro_tytulem"].ToString());
                Assert.False(pole<NumericUpDown>(rez, "nrKaucja").Enabled);

                klik(rez, "pcZadatek_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Kwota większa niż 300,00"));
                Assert.Contains("Wpłacono: 300,00", teksty);
                Assert.Equal(300m, Convert.ToDecimal(wartosc("select sum(ro_splata) from nex_wyp_rozliczenia where ro_zlid=1 and ro_zadatek=1")));
                Assert.False(pole<NumericUpDown>(rez, "nrZadatek").Enabled);
            }
        }

        [Fact]
        public void Menadzer_CzasPracyAkordyParametryWydruki()
        {
            var okno = przygotuj();
            ustaw("programWybrany", "Menadżer");
            string pracownik = "insert into nex_wyp__sl_mechnik (rezm_id,rezm_nazwisko,rezm_imie,rezm_uprawnienia,rezm_oddzial,rezm_prowizjaU,rezm_prowizjaT,rezm_del,rezm_haslo,rezm_akronim,rezm_tel,rezm_email) values ";
            sql(pracownik + "(2,'Nowak','Piotr',1,'WYP',5,2,0,'','PN','','piotr@example.com')");
            sql(pracownik + "(3,'Zielińska','Ewa',1,'WYP',5,2,0,'','EZ','','ewa@example.com')");
            sql("insert into nex_wyp__sl_mechnikMenadzer (czm_mechid,czm_godzina,czm_godzina100,czm_godzina200,czm_wypataStala,czm_premiaStala,czm_minimum) values (2,30,45,60,0,0,0)");
            sql("insert into nex_wyp__towary (tw_id,tw_symbol,tw_nazwa,tw_rodzaj,tw_grupa) values (1,'OLEJ','Olej 5W30',1,'Oleje')");
            var miesiac = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            var poniedzialek = Enumerable.Range(0, 7).Select(d => miesiac.AddDays(d)).First(d => d.DayOfWeek == DayOfWeek.Monday);
            var sobota = Enumerable.Range(0, 7).Select(d => miesiac.AddDays(d)).First(d => d.DayOfWeek == DayOfWeek.Saturday);
            var teksty = new List<string>();
            using (var okna = new Okna(o =>
            {
                if (o is global::Program.menadzerWylkuczeniaTowary wyjatki)
                {
                    potem(wyjatki, () =>
                    {
                        pole<ComboBox>(wyjatki, "cbgrupa").Text = "Oleje";
                        klik(wyjatki, "btGrupaDodaj_Click");
                        klik(wyjatki, "btGrupaDodaj_Click");     // the same group twice is refused
                        var grupy = pole<DataGridView>(wyjatki, "dgvGrupy");
                        teksty.Add("grup: " + grupy.Rows.Count);
                        grupy.EndEdit();
                        grupy.Rows[0].Cells["Prowizja"].Value = "10";
                        klik(wyjatki, "btZapisz_Click");
                    });
                    return true;
                }
                if (o is global::Program.slownikiMenadzer parametry)
                {
                    potem(parametry, () =>
                    {
                        pole<NumericUpDown>(parametry, "nrGodziny").Value = 35;
                        klik(parametry, "btZapisz_Click");      // refused: the daily hours are missing
                        pole<NumericUpDown>(parametry, "nrMinimum").Value = 8;
                        klik(parametry, "btZapisz_Click");
                    });
                    return true;
                }
                if (o is global::Program.Drukuj druk)
                {
                    var dane = pole<DataGridView>(druk, "dgvDodatkowa1").DataSource as DataTable;
                    teksty.Add(druk.rodzajWydruku + " " + druk.id + ": " + (dane == null ? "" : string.Join(";", dane.Rows.Cast<DataRow>().Select(r => r[0] + "=" + r[1]))));
                    druk.DialogResult = DialogResult.Cancel;
                    return true;
                }
                return false;
            }, DialogResult.Yes))
            using (oknoGlowne(okno, okna, 7))
            {
                var tabelaMen = pole<DataGridView>(okno, "dgvMenadzer");
                Assert.Equal(new[] { "Nowak Piotr", "Zielińska Ewa" }, tabelaMen.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Pracownik"].Value.ToString()).ToArray());
                Func<int, DateTime, DataGridViewCell> komorka = (wiersz, d) => tabelaMen.Rows[wiersz].Cells[d.ToString("yyyy-MM-dd")];

                // piecework without the worker's attendance that day is refused
                Func<string, bool> akord = (mechanik) =>
                {
                    using (var ak = new global::Program.menadzerPoprawAkord())
                    {
                        ak.mechanik = mechanik;
                        ak.laRodzaj.Text = "T";
                        ak.textNazwa.Text = "Olej 5W30 (200,00zł x 3,000=600,00)";
                        ak.textOpis.Text = "FV 1/WYP/" + DateTime.Today.ToString("MM'/'yyyy");
                        ak.akIlosc = 3;
                        ak.akCena = 200;
                        ak.dtZlecOtwarcie.Value = poniedzialek;
                        ak.dokId = "7"; ak.dokTyp = "2"; ak.dokPozId = "71"; ak.dokTwId = "1"; ak.dokPozTyp = "1";
                        ak.Show();
                        klik(ak, "btZapisz_Click");
                        return ak.DialogResult == DialogResult.OK;
                    }
                };
                Assert.False(akord("Zielińska Ewa"));
                Assert.Contains(okna.komunikaty, k => k.Contains("Nie naniesiono prowizji") && k.Contains("Zielińska Ewa"));

                // Wypełnij selektywnie: the Monday is filled, the Saturday is left out
                tabelaMen.ClearSelection();
                komorka(0, poniedzialek).Selected = true;
                komorka(0, sobota).Selected = true;
                klik(okno, "ribbonButton151_Click");
                Assert.Equal(1, liczba("select count(*) from nex_wyp_MenCzas"));
                Assert.Equal(30m, Convert.ToDecimal(wartosc("select cz_stawka from nex_wyp_MenCzas where cz_id=2" + poniedzialek.ToString("yyyyMMdd"))));
                Assert.Equal("8h", komorka(0, poniedzialek).Value);
                Assert.Equal("", komorka(0, sobota).Value);

                // Wypełnij automat: every working day of both workers
                klik(okno, "ribbonButton149_Click_1");
                int dniRobocze = Enumerable.Range(0, DateTime.DaysInMonth(miesiac.Year, miesiac.Month)).Select(d => miesiac.AddDays(d)).Count(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday);
                Assert.Equal(2 * dniRobocze, liczba("select count(*) from nex_wyp_MenCzas"));
                Assert.Equal((8 * dniRobocze).ToString(), tabelaMen.Rows[1].Cells["Suma"].Value);

                // Parametry prowizje: the group "Oleje" at 10% for Ewa; her piecework on a product of that group
                tabelaMen.CurrentCell = tabelaMen.Rows[1].Cells["Pracownik"];
                klik(okno, "ribbonButton162_Click");
                Assert.Contains("grup: 1", teksty);
                Assert.Equal(10m, Convert.ToDecimal(wartosc("select wyk_prowizja from nex_wyp_MenWylkuczeniaTowary where wyk_mechId=3 and wyk_Grupa='Oleje'")));
                Assert.True(akord("Zielińska Ewa"));
                var ak1 = tabela("select ak_czid,ak_stawka,ak_ilosc,ak_nazwa from nex_wyp_MenCzasAkord");
                Assert.Equal(1, ak1.Rows.Count);
                Assert.Equal("3" + poniedzialek.ToString("yyyyMMdd"), ak1.Rows[0]["ak_czid"].ToString());
                Assert.Equal(20m, Convert.ToDecimal(ak1.Rows[0]["ak_stawka"]));
                Assert.Equal(3m, Convert.ToDecimal(ak1.Rows[0]["ak_ilosc"]));
                Assert.EndsWith("Prow: 10,00%", ak1.Rows[0]["ak_nazwa"].ToString());
                klik(okno, "btMenSzukaj_Click");
                Assert.Contains("akordy: 1", komorka(1, poniedzialek).Value.ToString());

                // Usuń wpis: Piotr's Monday goes
                tabelaMen.CurrentCell = komorka(0, poniedzialek);
                klik(okno, "ribbonButton147_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Usunąć wpisy: 1?"));
                Assert.Equal(0, liczba("select count(*) from nex_wyp_MenCzas where cz_id=2" + poniedzialek.ToString("yyyyMMdd")));
                Assert.Equal("", komorka(0, poniedzialek).Value);

                // Parametry główne of Piotr's month: 35 an hour, used for the day filled again
                tabelaMen.CurrentCell = tabelaMen.Rows[0].Cells["Pracownik"];
                klik(okno, "ribbonButton144_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Wypełnij pole: Godzin pracy w etacie (dzień)"));
                Assert.Equal(35m, Convert.ToDecimal(wartosc("select czm_godzina from nex_wyp_MenStale where czm_mechid=2" + miesiac.ToString("yyyyMM"))));
                tabelaMen.ClearSelection();
                komorka(0, poniedzialek).Selected = true;
                klik(okno, "ribbonButton151_Click");
                Assert.Equal(35m, Convert.ToDecimal(wartosc("select cz_stawka from nex_wyp_MenCzas where cz_id=2" + poniedzialek.ToString("yyyyMMdd"))));

                // Lista obecności and the worker's prints
                klik(okno, "ribbonButton152_Click");
                var lista = (DataTable)pole<DataGridView>(okno, "dgvMenSzczegoly").DataSource;
                Assert.Equal(2 * dniRobocze, lista.Rows.Count);
                tabelaMen.CurrentCell = tabelaMen.Rows[1].Cells["Pracownik"];
                var a1 = tabelaMen.CurrentRow != null; wywolaj(okno, "uprawnieniaOdczt", "91800305"); var a2 = tabelaMen.CurrentRow != null;
                Assert.True(a1 && a2, a1 + " " + a2);
                klik(okno, "ribbonButton145_Click");
                klik(okno, "ribbonButton146_Click");
                klik(okno, "ribbonButton153_Click");
                string id = "3" + miesiac.ToString("yyyyMM");
                Assert.True(teksty.Count(t => t.StartsWith("Wypłata")) == 3, string.Join("|", okna.komunikaty) + string.Join("|", bledy));
                Assert.Equal(new[] { "Wypłata pracownik godziny " + id, "Wypłata pracownik podsumowanie " + id, "Wypłata pracownik " + id },
                    teksty.Where(t => t.StartsWith("Wypłata")).Select(t => t.Substring(0, t.IndexOf(':'))).ToArray());
                Assert.Contains(teksty, t => t.StartsWith("Wypłata pracownik " + id) && t.Contains("Z akordów: =60"));
            }
        }

        [Fact]
        public void Rezerwacja_PoprawINakladajacaSiePoprawa()
        {
            var okno = przygotuj();
            rezerwacjaWBazie(1, 1, 10, dzien(1, 10), dzien(4, 10), 1);
            rezerwacjaWBazie(2, 1, 11, dzien(6, 9), dzien(8, 9), 1);
            using (var okna = new Okna())
            {
                using (var rez = otworzRezerwacje("1"))
                {
                    // what the booking holds
                    Assert.Equal("1", pole<TextBox>(rez, "textPojID").Text);
                    Assert.Equal("KOWALSKI", pole<Label>(rez, "lbSymbol").Text);
                    Assert.Equal(dzien(1, 0), rez.dtRezOd.Value.Date);
                    Assert.Equal("10.00", rez.dtKalOdG.Text);
                    Assert.Equal("Rezerwacja nr: 1/WYP/" + dzien(1, 0).ToString("MM'/'yyyy"), pole<Label>(rez, "lbZlecNrPelny").Text);
                    // one more day, another status and a note
                    rez.dtRezDo.Value = dzien(5, 0);
                    rez.dtRezOdbior.Value = dzien(5, 0);
                    pole<ComboBox>(rez, "cbStatusRez").Text = "Wydany";
                    pole<TextBox>(rez, "textUwagi").Text = "fotelik dla dziecka";
                    klik(rez, "btZapisz_Click");
                    Assert.Equal(DialogResult.OK, rez.DialogResult);
                }
                var r = tabela("select rez_stop,rez_stopOdbior,rez_status,rez_opis,rez_platnikid,rez_nrpelny from nex_wyp__rezerwacje where rez_id=1").Rows[0];
                Assert.Equal(Convert.ToInt64(dzien(5, 10).ToString("yyyyMMddHHmm")), Convert.ToInt64(r["rez_stopOdbior"]));
                Assert.Equal(2, Convert.ToInt32(r["rez_status"]));
                Assert.Equal("fotelik dla dziecka", r["rez_opis"]);
                Assert.Equal(10, Convert.ToInt32(r["rez_platnikid"]));
                Assert.Equal(2, liczba("select count(*) from nex_wyp__rezerwacje"));

                // moved onto booking 2 of the same car: refused, nothing changes
                using (var rez = otworzRezerwacje("1"))
                {
                    rez.dtRezDo.Value = dzien(7, 0);
                    rez.dtRezOdbior.Value = dzien(7, 0);
                    klik(rez, "btZapisz_Click");
                    Assert.NotEqual(DialogResult.OK, rez.DialogResult);
                }
                Assert.Contains(okna.komunikaty, k => k.Contains("Termin zajęty przez rezerwację nr: 2"));
                Assert.Equal(Convert.ToInt64(dzien(5, 10).ToString("yyyyMMddHHmm")), Convert.ToInt64(wartosc("select rez_stopOdbior from nex_wyp__rezerwacje where rez_id=1")));
            }
        }

        [Fact]
        public void Rezerwacja_PowielDwieKopieKolejnoPoSobie()
        {
            var okno = przygotuj();
            rezerwacjaWBazie(1, 1, 10, dzien(1, 10), dzien(3, 10), 2);
            using (var okna = new Okna(o =>
            {
                if (!(o is global::Program.rezerwacjaPowiel powiel)) return false;
                powiel.numericUpDown1.Value = 2;
                powiel.chAutomat.Checked = true;
                klik(powiel, "btOk_Click");
                return true;
            }))
            using (oknoGlowne(okno, okna))
            {
                zaznacz(okno, 1);
                klik(okno, "ribbonButton173_Click");
                var kopie = tabela("select rez_id,rez_pojazd,rez_platnikid,rez_start,rez_stopOdbior,rez_status from nex_wyp__rezerwacje order by rez_id");
                Assert.Equal(3, kopie.Rows.Count);
                // each copy starts where the one before is returned, for as many days, with the same car and client
                Assert.Equal(Convert.ToInt64(dzien(3, 10).ToString("yyyyMMddHHmm")), Convert.ToInt64(kopie.Rows[1]["rez_start"]));
                Assert.Equal(Convert.ToInt64(dzien(5, 10).ToString("yyyyMMddHHmm")), Convert.ToInt64(kopie.Rows[1]["rez_stopOdbior"]));
                Assert.Equal(Convert.ToInt64(dzien(7, 10).ToString("yyyyMMddHHmm")), Convert.ToInt64(kopie.Rows[2]["rez_stopOdbior"]));
                Assert.All(kopie.Rows.Cast<DataRow>(), k => Assert.Equal(10, Convert.ToInt32(k["rez_platnikid"])));
                Assert.All(kopie.Rows.Cast<DataRow>(), k => Assert.Equal(1, Convert.ToInt32(k["rez_pojazd"])));
                Assert.Equal(3, pole<CalendarView>(okno, "calendarView1").CalendarModel.Appointments.Count);
            }
        }

        /// <summary>Three RestoNEX tables (two in the room, one for take-away) and the temporary client orders are made for.</summary>
        static void stoliki()
        {
            ustaw("programWybrany", "RestoNEX");
            string stolik = "insert into nex_wyp_stoliki (st_id,st_nazwa,st_object,st_miejsc,st_Lx,st_Ly,st_w,st_h,st_kR,st_kG,st_kB,st_del) values ";
            sql(stolik + "(101,'Stolik 1','pS01s01',4,60,40,70,60,192,255,192,0)");
            sql(stolik + "(102,'Stolik 2','pS01s02',2,160,40,50,50,192,255,192,0)");
            sql(stolik + "(901,'Na wynos','pS09s01',5,0,0,0,0,255,255,192,0)");
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) values (5000,'!KLIENT TYMCZASOWY','','','','','','','','','','',0,1,0,'')");
            sql("insert into nex_wyp__towary (tw_id,tw_symbol,tw_nazwa,tw_rodzaj,tw_grupa,tw_cenaBrutto,tw_cenaNetto,tw_vatid,tw_jm,tw_aktywny,tw_del) values (1,'PIZZA','Pizza Margherita',2,'Dania',30,27.78,2,'szt',1,0)");
        }

        [Fact]
        public void RestoNEX_SalaIUstawieniaStolika()
        {
            var okno = przygotuj();
            stoliki();
            using (var okna = new Okna(o =>
            {
                if (!(o is global::Program.Properties.RestoStolikEdit edycja)) return false;
                // what the table holds, then a new name, seats, place and colour
                okna_teksty.Add(edycja.textNazwa.Text + " " + edycja.nrMiejsc.Value + " " + edycja.nrLx.Value + "x" + edycja.nrLy.Value);
                edycja.textNazwa.Text = "Okno";
                edycja.nrMiejsc.Value = 6;
                edycja.nrLx.Value = 200;
                edycja.panelKolor.BackColor = System.Drawing.Color.FromArgb(255, 200, 100);
                edycja.checkBox1.Checked = okna_ukryj;
                klik(edycja, "btZapisz_Click");
                return true;
            }))
            using (oknoGlowne(okno, okna, 4))
            {
                var stol1 = pole<Panel>(okno, "pS01s01");
                // the room shows the tables where and as they are stored, and counts the free ones
                Assert.Equal(new System.Drawing.Rectangle(60, 40, 70, 60), stol1.Bounds);
                Assert.Equal("Stolik 1 (os.4)\r\n WOLNY", pole<Label>(okno, "pS01so01").Text);
                Assert.Equal(System.Drawing.Color.FromArgb(192, 255, 192), stol1.BackColor);
                Assert.StartsWith("Na wynos", pole<Label>(okno, "pS09so01").Text);
                Assert.Equal("2", pole<TextBox>(okno, "textRestoStolikIlosc").Text);
                // no table chosen: no order is started
                wywolaj(okno, "panelSala1_MouseClick", null, null);
                klik(okno, "btRestoNexZkDodaj_Click");
                Assert.Equal(0, liczba("select count(*) from nex_wyp_dokumenty"));

                // the table settings: with "hidden tables" shown a double click edits the table
                pole<CheckBox>(okno, "chUkryte").Checked = true;
                wywolaj(okno, "pS01s01_Click", stol1, EventArgs.Empty);
                wywolaj(okno, "pS01s01_MouseDoubleClick", stol1, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                Assert.True(okna_teksty.Count == 1, string.Join("|", okna.komunikaty));
                Assert.Equal("Stolik 1 4 60x40", okna_teksty.Single());
                var st = tabela("select st_nazwa,st_miejsc,st_Lx,st_kR,st_kG,st_kB,st_del from nex_wyp_stoliki where st_id=101").Rows[0];
                Assert.Equal("Okno", st["st_nazwa"]);
                Assert.Equal(6, Convert.ToInt32(st["st_miejsc"]));
                Assert.Equal(200, Convert.ToInt32(st["st_Lx"]));
                Assert.Equal("255,200,100,0", st["st_kR"] + "," + st["st_kG"] + "," + st["st_kB"] + "," + st["st_del"]);
                Assert.Equal(200, stol1.Left);
                // hiding the second table: it leaves the room and the free count
                okna_ukryj = true;
                wywolaj(okno, "pS01s01_Click", pole<Panel>(okno, "pS01s02"), EventArgs.Empty);
                wywolaj(okno, "pS01s01_MouseDoubleClick", pole<Panel>(okno, "pS01s02"), new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                Assert.Equal(1, liczba("select st_del from nex_wyp_stoliki where st_id=102"));
                pole<CheckBox>(okno, "chUkryte").Checked = false;
                Assert.False(pole<Panel>(okno, "pS01s02").Visible);
                Assert.Equal("1", pole<TextBox>(okno, "textRestoStolikIlosc").Text);
                Assert.Empty(bledy);
            }
        }
        static readonly List<string> okna_teksty = new List<string>();
        static bool okna_ukryj;

        [Fact]
        public void RestoNEX_ZamowienieDoStolikaIZakonczenieParagonem()
        {
            var okno = przygotuj();
            stoliki();
            int pozycje = 0;
            using (var okna = new Okna(o =>
            {
                if (o is global::Program.fv dokument)
                {
                    potem(dokument, () => { if (dokument.dok_typ == "2010") klik(dokument, "btTowarDodaj_Click"); klik(dokument, "btZapisz_Click"); });
                    return true;
                }
                if (o is global::Program.Towary towary)
                {
                    potem(towary, () =>
                    {
                        var lista = pole<DataGridView>(towary, "dgvKH");
                        lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => r.Cells["tw_id"].Value.ToString() == "1").Cells["Symbol"];
                        wywolaj(towary, "dgvKH_CellDoubleClick", lista, new DataGridViewCellEventArgs(lista.CurrentCell.ColumnIndex, lista.CurrentCell.RowIndex));
                    });
                    return true;
                }
                if (o is global::Program.TowarWstaw wstaw)
                {
                    potem(wstaw, () => { wstaw.ilosc.Value = ++pozycje + 1; klik(wstaw, "btZapisz_Click"); });
                    return true;
                }
                if (o is global::Program.RestoZakoncz zakoncz)
                {
                    potem(zakoncz, () => { zakoncz.cbSprzedaz.Text = "Paragon"; klik(zakoncz, "btOk_Click"); });
                    return true;
                }
                return false;
            }))
            using (oknoGlowne(okno, okna, 4))
            {
                var stol1 = pole<Panel>(okno, "pS01s01");
                // table 1: an order of two pizzas
                wywolaj(okno, "pS01s01_Click", stol1, EventArgs.Empty);
                Assert.Equal("101", pole<TextBox>(okno, "textRestoStolikID").Text);
                klik(okno, "btRestoNexZkDodaj_Click");
                Assert.Empty(bledy);
                var zk = tabela("select dok_id,dok_typ,dok_stolik,dok_khid,dok_wartoscBrutto from nex_wyp_dokumenty");
                Assert.Equal(1, zk.Rows.Count);
                Assert.Equal(2010, Convert.ToInt32(zk.Rows[0]["dok_typ"]));
                Assert.Equal(101, Convert.ToInt32(zk.Rows[0]["dok_stolik"]));
                Assert.Equal(60m, Convert.ToDecimal(zk.Rows[0]["dok_wartoscBrutto"]));
                Assert.Equal(1, pole<DataGridView>(okno, "dgvRestoNEX").Rows.Count);
                Assert.Contains("Zamówień: 1", pole<Label>(okno, "pS01so01").Text);
                // ended with a receipt: the table is free again
                klik(okno, "btRestoNexZkZakoncz_Click");
                Assert.Empty(bledy);
                Assert.Equal(1, liczba("select count(*) from nex_wyp_dokumenty where dok_typ=15 and dok_doDokId=" + zk.Rows[0]["dok_id"]));
                Assert.Equal(0, pole<DataGridView>(okno, "dgvRestoNEX").Rows.Count);
                Assert.Contains("WOLNY", pole<Label>(okno, "pS01so01").Text);
            }
        }
    }
}

