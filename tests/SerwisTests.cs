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
using Timer = System.Windows.Forms.Timer;

namespace Tests
{
    /// <summary>
    /// SerwisGT (service orders, their list, statuses, prints, notifications and the visits calendar), Optyk,
    /// TimeNEX and Produkcja in the standalone mode, on a database of their own ("serwis_testy") that Form1.tabele
    /// prepares, driven through the forms and handlers the program itself calls.
    /// </summary>
    public class SerwisTests
    {
        const string BAZA_NAZWA = "serwis_testy";
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        const string SAMODZIELNY = "Tryb samodzielny VeldaniaNEX";
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));

        static SerwisTests()
        {
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, "stubs/db.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            global::Program.AppSettingManager.InitAppSettingManager();
        }

        public SerwisTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("pl-PL");
        }

        #region pomocnicze
        static readonly Assembly program = typeof(global::Program.Form1).Assembly;
        static readonly Type ustawieniaTyp = program.GetType("Program.Properties.Settings");
        static object ustawienia => ustawieniaTyp.GetProperty("Default").GetValue(null);
        static void ustaw(string nazwa, object wartosc) => ustawieniaTyp.GetProperty(nazwa).SetValue(ustawienia, wartosc);

        const BindingFlags WSZYSTKO = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static T pole<T>(object o, string nazwa) => (T)o.GetType().GetField(nazwa, WSZYSTKO).GetValue(o);
        static object wywolaj(object o, string metoda, params object[] argumenty) =>
            o.GetType().GetMethods(WSZYSTKO).First(m => m.Name == metoda && m.GetParameters().Length == argumenty.Length).Invoke(o, argumenty);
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
        /// Answers the modal windows that open while the test waits in a ShowDialog: a window the given handler knows
        /// is handed to it, any other (a MessageBox) is answered with the given result; their texts are kept.
        /// </summary>
        sealed class Okna : IDisposable
        {
            readonly Timer timer = new Timer { Interval = 150 };
            readonly HashSet<Form> obsluzone = new HashSet<Form>(), widziane = new HashSet<Form>();
            public readonly List<string> komunikaty = new List<string>();
            /// <summary>The handler of the windows the test fills in itself (it may be changed between steps).</summary>
            public Func<Form, bool> obsluz;
            /// <summary>The answer to the other windows (a MessageBox answered Yes when it asks, else OK).</summary>
            public DialogResult odpowiedz;
            public Okna(Func<Form, bool> obsluz = null, DialogResult odpowiedz = DialogResult.OK)
            {
                this.obsluz = obsluz;
                this.odpowiedz = odpowiedz;
                timer.Tick += (s, e) =>
                {
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal && o.Visible).ToList())
                    {
                        // a window is answered on the tick after the one that first saw it, when its Load has ended
                        if (widziane.Add(okno) || !obsluzone.Add(okno)) continue;
                        try
                        {
                            if (this.obsluz != null && this.obsluz(okno)) continue;
                        }
                        catch (Exception ex)
                        {
                            // (an exception out of a tick would stop this timer for good)
                            komunikaty.Add("BŁĄD " + ex);
                            okno.DialogResult = DialogResult.Cancel;
                            continue;
                        }
                        komunikaty.Add(tekstOkna(okno));
                        okno.DialogResult = okno.GetType().Name == "MessageBoxForm" && this.odpowiedz == DialogResult.Yes && !tekstOkna(okno).Contains("?") ? DialogResult.OK : this.odpowiedz;
                    }
                };
                timer.Start();
            }
            /// <summary>A window the test drives itself (see pokaz) is left alone.</summary>
            public void pomin(Form okno) => obsluzone.Add(okno);
            /// <summary>
            /// Runs steps that may open windows of their own outside this timer's tick (a tick does not come again
            /// while it runs); a failed step is kept with the texts.
            /// </summary>
            public void pozniej(Action kroki)
            {
                var t = new Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    t.Stop();
                    t.Dispose();
                    try { kroki(); }
                    catch (Exception ex) { komunikaty.Add("BŁĄD " + ex); }
                };
                t.Start();
            }
            public override string ToString() => string.Join(" | ", komunikaty);
            public void Dispose() => timer.Dispose();
        }

        static string tekstOkna(Form okno)
        {
            var f = okno.GetType().GetField("msgbox_text", WSZYSTKO);
            return (f != null ? f.GetValue(okno) + " " : "") + okno.Text;
        }
        #endregion

        #region dane
        /// <summary>
        /// The settings the login leaves for the service module in the standalone mode, the program's tables on an
        /// empty database, two clients, two cars, a service and a part, and a workstation of the branch.
        /// </summary>
        static global::Program.Form1 przygotuj(string modul = "SerwisGT")
        {
            foreach (string widok in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid" })
                try { sql("drop view " + widok); } catch (SqlException) { }
            foreach (DataRow r in tabela("select name from sys.tables where name like 'nex%'").Rows)
                sql("drop table [" + r[0] + "]");
            ustaw("connectString", BAZA);
            ustaw("programWspolpraca", SAMODZIELNY);
            global::Program.AppSettingManager.SetApplicattionSettingActual("sqlProgram", SAMODZIELNY);
            ustaw("programWybrany", modul);
            ustaw("programWybranyPrzeznaczenie", "Samochody");
            ustaw("programUzytkownikId", "1");
            ustaw("programUzytkownikUpr", 10);
            ustaw("programUzytkownikNazwiskoImie", "Administrator");
            ustaw("ProgramSymbolZlec", "SER");
            ustaw("oknoZlecenieTelefonWymuszaj", false);
            ustaw("oknoZlecenieEmailWymuszaj", false);
            ustaw("oknoZlecenieLicznikWymuszaj", false);
            ustaw("oknoZlecenieProwadzacyWymuszaj", false);
            ustaw("oknoZlecenieSerwisZlecenieWwwFtp", false);
            ustaw("oknoZlecenieSerwisZlecenieWwwPanel", false);
            ustaw("oknoZlecenieDrukujKlient", false);
            ustaw("oknoZlecenieDrukujSerwis", false);
            ustaw("oknoZlecenieZadatekAutomat", false);
            ustaw("minimalnaMarza", 0);
            ustaw("minimalnaRbg", 0);
            var okno = new global::Program.Form1();
            pole<TextBox>(okno, "textserver").Text = "127.0.0.1";
            pole<TextBox>(okno, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(okno, "textuser").Text = "sa";
            pole<TextBox>(okno, "textpass").Text = "sa";
            pole<CheckBox>(okno, "chkwindows").Checked = false;
            wywolaj(okno, "tabele");
            wywolaj(okno, "uprawnieniaWczytaj", "1");
            // as Form1_Load leaves it after the login
            okno.GetType().GetField("polacz", WSZYSTKO).SetValue(okno, BAZA);
            string klient = "insert into nex_wyp__kontrahenci (kh_id,kh_symbol,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_telefon,kh_email,kh_zablokowany,kh_osfiz,kh_spoznienie,kh_uwagi) values ";
            sql(klient + "(10,'KOWALSKI','Jan Kowalski','Jan Kowalski','','00-001','Warszawa','Prosta','1','','600100200','jan@example.com',0,1,0,'')");
            sql(klient + "(11,'NOWAK','Anna Nowak','Anna Nowak','','30-001','Kraków','Długa','2','3','600300400','anna@example.com',0,1,0,'')");
            string pojazd = "insert into nex_wyp_pojazdy (poj_id,poj_Aktywny,poj_przeznaczenie,poj_symbol,poj_marka,poj_model,poj_nrrej,poj_rodzaj,poj_nadwozie,poj_pojemnosc,poj_vin,poj_moc,poj_khid,poj_w1,poj_w2,poj_w3,poj_w4) values ";
            sql(pojazd + "(1,1,'Samochody','WX11111','Skoda','Fabia','WX 11111','Osobowy','Hatchback','1400','VIN1','70',10,'','','','')");
            sql(pojazd + "(2,1,'Samochody','WX22222','Opel','Astra','WX 22222','Osobowy','Kombi','1600','VIN2','90',11,'','','','')");
            sql("insert into nex_wyp__sl_kategorie (kat_id,kat_nazwa,kat_opis,kat_sprzed,kat_zakup,kat_rozliczenia,kat_zlecenia) values (1,'Ogólna','',1,1,1,1)");
            sql("insert into nex_wyp_SerStanowiska (zls_id,zls_del,zls_nazwa,zls_oddzial,zls_program,zls_przeznaczenie) values (1,0,'Podnośnik 1','SER','" + modul + "','Samochody')");
            sql("insert into nex_wyp_SerStanowiska (zls_id,zls_del,zls_nazwa,zls_oddzial,zls_program,zls_przeznaczenie) values (2,0,'Podnośnik 2','SER','" + modul + "','Samochody')");
            return okno;
        }

        /// <summary>A good (or service) entered through its card (TowarAdd), as the Kartoteki tab adds it.</summary>
        static void towar(string symbol, string nazwa, decimal brutto, bool usluga)
        {
            using (var t = new global::Program.TowarAdd())
            {
                klik(t, "TowarAdd_Load");
                t.symbol.Text = symbol;
                t.nazwa.Text = nazwa;
                pole<NumericUpDown>(t, "nrCena").Value = brutto;
                // "Dodaj towar" and "Dodaj usługę"
                klik(t, usluga ? "button2_Click" : "button1_Click");
                Assert.Equal(DialogResult.OK, t.DialogResult);
            }
        }

        /// <summary>
        /// Answers the goods list (the row of the given symbol) and the position window (the given quantity) that
        /// btTowarDodaj opens.
        /// </summary>
        static Func<Form, bool> wybierzTowar(string symbol, decimal ilosc) => okno =>
        {
            if (okno is global::Program.Towary towary)
            {
                var wiersz = towary.dgvKH.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Symbol"].Value.ToString() == symbol);
                towary.dgvKH.CurrentCell = wiersz.Cells["Symbol"];
                towary.DialogResult = DialogResult.OK;
                return true;
            }
            if (okno is global::Program.TowarWstaw wstaw)
            {
                wstaw.ilosc.Value = ilosc;
                klik(wstaw, "btZapisz_Click");
                return true;
            }
            return false;
        };

        /// <summary>
        /// Shows a window modally, as the program does (ShowDialog), and runs the steps once it is shown; a window
        /// the steps leave open is cancelled. A failed step fails the test after the window has closed.
        /// </summary>
        static void pokaz(Okna okna, Form okno, Action kroki)
        {
            Exception blad = null;
            okna.pomin(okno);
            var start = new Timer { Interval = 100 };
            start.Tick += (s, e) =>
            {
                if (!okno.Visible) return;
                start.Stop();
                try { kroki(); }
                catch (Exception ex) { blad = ex; }
                if (okno.Visible) okno.DialogResult = DialogResult.Cancel;
            };
            // the steps start once the window is shown (its Load has ended)
            okno.Shown += (s, e) => start.Start();
            okno.ShowDialog();
            start.Dispose();
            if (blad != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(blad).Throw();
        }

        /// <summary>
        /// The order window as ribbonButton24 (new) or zleceniePopraw (edit) opens it; for a new one the client and the
        /// vehicle are set as the client and vehicle pickers (btOdbiorca, btPojazd) set them, then the steps run.
        /// </summary>
        static global::Program.Zlecenie zlecenie(Okna okna, string zlId, string khId, string symbol, string pojId, Action<global::Program.Zlecenie> kroki)
        {
            var z = new global::Program.Zlecenie();
            if (zlId != null)
            {
                z.dodawanie = false;
                z.zl_id = zlId;
            }
            pokaz(okna, z, () =>
            {
                if (zlId == null)
                {
                    pole<TextBox>(z, "textKhId").Text = khId;
                    pole<Label>(z, "lbSymbol").Text = symbol;
                    pole<TextBox>(z, "textPojID").Text = pojId;
                }
                kroki(z);
            });
            return z;
        }

        /// <summary>Two orders: KOWALSKI's car with a service and two parts, NOWAK's car without positions.</summary>
        static void dwaZlecenia(Okna okna)
        {
            towar("US-OLEJ", "Wymiana oleju", 123m, true);
            towar("TW-FILTR", "Filtr oleju", 49.2m, false);
            var z = zlecenie(okna, null, "10", "KOWALSKI", "1", o =>
            {
                pole<RichTextBox>(o, "rZgloszenieKlienta").Text = "Stuki w zawieszeniu";
                foreach (var pozycja in new[] { Tuple.Create("US-OLEJ", 1m), Tuple.Create("TW-FILTR", 2m) })
                {
                    okna.obsluz = wybierzTowar(pozycja.Item1, pozycja.Item2);
                    klik(o, "btTowarDodaj_Click");
                }
                okna.obsluz = null;
                klik(o, "btZapisz_Click");
            });
            Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
            z = zlecenie(okna, null, "11", "NOWAK", "2", o => klik(o, "btZapisz_Click"));
            Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
        }

        static string idZlecenia(string klient) => wartosc("select zl_id from nex_wyp_SerZlecenia where zl_kontrahentSymbol='" + klient + "'").ToString();

        /// <summary>The SerwisGT orders list as the login leaves it (its filters, the branch, the list loaded).</summary>
        static void listaZlecen(global::Program.Form1 okno)
        {
            wywolaj(okno, "filtryZlec");
            foreach (string data in new[] { "dtZlecOd", "dtZlecDo" })
            {
                var dt = pole<DateTimePicker>(okno, data);
                Assert.NotEqual(IntPtr.Zero, dt.Handle); // the window is shown: its date fields give their text
                dt.Value = data == "dtZlecOd" ? DateTime.Today.AddDays(-30) : DateTime.Today.AddDays(30);
            }
            // TYMCZASOWO: PostgreSQL sorts "  Prowadzący - dowolny" after " ..........", SQL Server before
            var prowadzacy = pole<ComboBox>(okno, "cbZlecProwadzacy");
            prowadzacy.SelectedIndex = prowadzacy.FindStringExact("  Prowadzący - dowolny");
            pole<TextBox>(okno, "tZlecOddzial").Text = "SER";
            okno.GetType().GetField("wczytuje", WSZYSTKO).SetValue(okno, false);
            wywolaj(okno, "TabelaSerwisZlecenia", "0");
        }

        static List<string> klienciNaLiscie(global::Program.Form1 okno) =>
            pole<DataGridView>(okno, "dgvSerwisGt").Rows.Cast<DataGridViewRow>().Select(r => idKlienta(r.Cells["zl_id"].Value.ToString())).OrderBy(k => k).ToList();

        static string idKlienta(string zlId) => wartosc("select zl_kontrahentSymbol from nex_wyp_SerZlecenia where zl_id=" + zlId).ToString();

        #endregion

        [Fact]
        public void Zlecenie_DodajDwaIOdrzucaBezKlienta()
        {
            przygotuj();
            towar("US-OLEJ", "Wymiana oleju", 123m, true);
            towar("TW-FILTR", "Filtr oleju", 49.2m, false);
            using (var okna = new Okna())
            {
                var z = zlecenie(okna, null, "10", "KOWALSKI", "1", o =>
                {
                    pole<RichTextBox>(o, "rZgloszenieKlienta").Text = "Stuki w zawieszeniu";
                    foreach (var pozycja in new[] { Tuple.Create("US-OLEJ", 1m), Tuple.Create("TW-FILTR", 2m) })
                    {
                        okna.obsluz = wybierzTowar(pozycja.Item1, pozycja.Item2);
                        klik(o, "btTowarDodaj_Click");
                    }
                    okna.obsluz = null;
                    Assert.Equal(2, pole<DataGridView>(o, "dgvTowary").Rows.Count);
                    klik(o, "btZapisz_Click");
                });
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
                z = zlecenie(okna, null, "11", "NOWAK", "2", o => klik(o, "btZapisz_Click"));
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());

                var pozycje = tabela("select zlp_rodzaj,zlp_Symbol,zlp_ilosc,zlp_cenaBruttoPo,zlp_wartoscBrutto from nex_wyp_SerZleceniaPozycje order by zlp_lp");
                Assert.Equal(new[] { "U", "T" }, pozycje.Rows.Cast<DataRow>().Select(r => r["zlp_rodzaj"].ToString()));
                Assert.Equal(2m, Convert.ToDecimal(pozycje.Rows[1]["zlp_ilosc"]));
                Assert.Equal(98.4m, Convert.ToDecimal(pozycje.Rows[1]["zlp_wartoscBrutto"]));
                var zapisane = tabela("select zl_nr,zl_nrpelny,zl_khid,zl_pojid,zl_zgloszenieklienta,zl_program,zl_wartoscBrutto from nex_wyp_SerZlecenia order by zl_nr");
                Assert.Equal(2, zapisane.Rows.Count);
                Assert.Equal(new[] { 1, 2 }, zapisane.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["zl_nr"])));
                Assert.StartsWith("1/SER/", zapisane.Rows[0]["zl_nrpelny"].ToString());
                Assert.Equal(10L, Convert.ToInt64(zapisane.Rows[0]["zl_khid"]));
                Assert.Equal(2L, Convert.ToInt64(zapisane.Rows[1]["zl_pojid"]));
                Assert.Equal("Stuki w zawieszeniu", zapisane.Rows[0]["zl_zgloszenieklienta"]);
                Assert.Equal("SerwisGT", zapisane.Rows[0]["zl_program"]);
                Assert.Equal(221.4m, Convert.ToDecimal(zapisane.Rows[0]["zl_wartoscBrutto"]));

                // an order without a client is refused (and the client picker opens)
                z = zlecenie(okna, null, "", "", "", o => klik(o, "btZapisz_Click"));
                Assert.NotEqual(DialogResult.OK, z.DialogResult);
                Assert.Contains(okna.komunikaty, k => k.Contains("Wybierz Klienta"));
                Assert.Equal(2, liczba("select count(*) from nex_wyp_SerZlecenia"));
            }
        }

        [Fact]
        public void Zlecenie_PoprawNotatkaHistoriaStatusUsunPozycje()
        {
            przygotuj();
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                string id = idZlecenia("KOWALSKI");
                // an order without a status is refused
                var z = zlecenie(okna, id, null, null, null, o =>
                {
                    pole<ComboBox>(o, "cbStatus").SelectedIndex = -1;
                    klik(o, "btZapisz_Click");
                });
                Assert.NotEqual(DialogResult.OK, z.DialogResult);
                Assert.Contains(okna.komunikaty, k => k.Contains("Wybierz status zlecenia"));

                z = zlecenie(okna, id, null, null, null, o =>
                {
                    Assert.Equal("KOWALSKI", pole<Label>(o, "lbSymbol").Text);
                    Assert.Equal("Stuki w zawieszeniu", pole<RichTextBox>(o, "rZgloszenieKlienta").Text);
                    var towary = pole<DataGridView>(o, "dgvTowary");
                    Assert.Equal(2, towary.Rows.Count);
                    pole<TextBox>(o, "textUwagi").Text = "Klient czeka";
                    // a note to the history, dated, from ZlecenieHistoria
                    okna.obsluz = okno =>
                    {
                        if (!(okno is global::Program.ZlecenieHistoria h)) return false;
                        h.textBox1.Text = "Zamówiono filtr";
                        klik(h, "btZapisz_Click");
                        return true;
                    };
                    klik(o, "btHistoriaDodaj_Click");
                    // the part is taken off
                    okna.obsluz = null;
                    okna.odpowiedz = DialogResult.Yes;
                    towary.CurrentCell = towary.Rows[1].Cells["Symbol"];
                    klik(o, "btTowarUsun_Click");
                    okna.odpowiedz = DialogResult.OK;
                    Assert.Equal(1, towary.Rows.Count);
                    var status = pole<ComboBox>(o, "cbStatus");
                    status.SelectedIndex = status.FindStringExact("Wykonane");
                    klik(o, "btZapisz_Click");
                });
                Assert.True(z.DialogResult == DialogResult.OK, okna.ToString());
            }
            var zapisane = tabela("select zl_status,zl_uwagi,zl_notatka,zl_wartoscBrutto,zl_nr from nex_wyp_SerZlecenia where zl_kontrahentSymbol='KOWALSKI'").Rows[0];
            Assert.Equal(5, Convert.ToInt32(zapisane["zl_status"]));
            Assert.Equal("Klient czeka", zapisane["zl_uwagi"]);
            Assert.Contains("Zamówiono filtr / Administrator", zapisane["zl_notatka"].ToString());
            Assert.Equal(123m, Convert.ToDecimal(zapisane["zl_wartoscBrutto"]));
            Assert.Equal(1, Convert.ToInt32(zapisane["zl_nr"]));
            Assert.Equal(new[] { "US-OLEJ" }, tabela("select zlp_Symbol from nex_wyp_SerZleceniaPozycje").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void ListaZlecen_FiltryIUsun()
        {
            var glowne = przygotuj();
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                listaZlecen(glowne);
                Assert.Equal(new[] { "KOWALSKI", "NOWAK" }, klienciNaLiscie(glowne));
                // the client filter
                pole<TextBox>(glowne, "tZlecKlient").Text = "NOWAK";
                wywolaj(glowne, "TabelaSerwisZlecenia", "0");
                Assert.Equal(new[] { "NOWAK" }, klienciNaLiscie(glowne));
                pole<TextBox>(glowne, "tZlecKlient").Text = "";
                // the status filter
                var status = pole<ComboBox>(glowne, "cbZlecStatus");
                status.SelectedIndex = status.FindStringExact("Wykonane");
                wywolaj(glowne, "TabelaSerwisZlecenia", "0");
                Assert.Empty(klienciNaLiscie(glowne));
                status.SelectedIndex = status.FindStringExact(" Wszystkie");
                wywolaj(glowne, "TabelaSerwisZlecenia", "0");

                // Usuń: NOWAK's order goes, after the question
                var lista = pole<DataGridView>(glowne, "dgvSerwisGt");
                lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => idKlienta(r.Cells["zl_id"].Value.ToString()) == "NOWAK").Cells["Numer"];
                okna.odpowiedz = DialogResult.No;
                klik(glowne, "ribbonButton26_Click");
                Assert.Equal(2, liczba("select count(*) from nex_wyp_SerZlecenia"));
                okna.odpowiedz = DialogResult.Yes;
                klik(glowne, "ribbonButton26_Click");
                Assert.Equal(new[] { "KOWALSKI" }, klienciNaLiscie(glowne));
                Assert.Equal(1, liczba("select count(*) from nex_wyp_SerZlecenia"));
            }
        }

        [Fact]
        public void ZmienStatusKilku()
        {
            var glowne = przygotuj();
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                listaZlecen(glowne);
                var lista = pole<DataGridView>(glowne, "dgvSerwisGt");
                lista.CurrentCell = lista.Rows[0].Cells["Numer"];
                lista.SelectAll();
                // without a status the change is refused
                okna.obsluz = okno =>
                {
                    if (!(okno is global::Program.zlecenieZmienStatus zms)) return false;
                    okna.pozniej(() =>
                    {
                        pole<ComboBox>(zms, "cbStatus").SelectedIndex = -1;
                        klik(zms, "button1_Click");
                        if (zms.Visible) zms.DialogResult = DialogResult.Cancel;
                    });
                    return true;
                };
                klik(glowne, "zmieńStatusTypPodtypToolStripMenuItem_Click");
                Assert.Contains(okna.komunikaty, k => k.Contains("Wybierz wszystkie pola"));
                Assert.Equal(0, liczba("select count(*) from nex_wyp_SerZlecenia where zl_status=5"));
                okna.obsluz = okno =>
                {
                    if (!(okno is global::Program.zlecenieZmienStatus zms)) return false;
                    okna.pozniej(() =>
                    {
                        var status = pole<ComboBox>(zms, "cbStatus");
                        status.SelectedIndex = status.FindStringExact("Wykonane");
                        klik(zms, "button1_Click");
                    });
                    return true;
                };
                klik(glowne, "zmieńStatusTypPodtypToolStripMenuItem_Click");
            }
            Assert.Equal(2, liczba("select count(*) from nex_wyp_SerZlecenia where zl_status=5"));
            Assert.Contains("status: Wykonane", wartosc("select zl_szpieg from nex_wyp_SerZlecenia where zl_kontrahentSymbol='NOWAK'").ToString());
        }

        static string wydruk(string rodzaj) => File.ReadAllText(Path.GetTempPath() + rodzaj + ".html", System.Text.Encoding.Unicode);

        [Fact]
        public void Drukuj_DlaKlientaIDlaSerwisu()
        {
            var glowne = przygotuj();
            foreach (string rodzaj in new[] { "Zlecenie serwisowe - klient", "Zlecenie serwisowe - serwis" })
                File.Delete(Path.GetTempPath() + rodzaj + ".html");
            var wydruki = new List<string>();
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                listaZlecen(glowne);
                okna.obsluz = okno =>
                {
                    if (!(okno is global::Program.Drukuj druk)) return false;
                    wydruki.Add(druk.rodzajWydruku + " " + druk.id);
                    druk.DialogResult = DialogResult.Cancel;
                    return true;
                };
                var lista = pole<DataGridView>(glowne, "dgvSerwisGt");
                lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().First(r => idKlienta(r.Cells["zl_id"].Value.ToString()) == "KOWALSKI").Cells["Numer"];
                klik(glowne, "ribbonButton27_Click");
                klik(glowne, "ribbonButton32_Click");
                Assert.True(wydruki.Count == 2, okna.ToString());
            }
            string id = idZlecenia("KOWALSKI");
            Assert.Equal(new[] { "Zlecenie serwisowe - klient " + id, "Zlecenie serwisowe - serwis " + id }, wydruki);
            foreach (string rodzaj in new[] { "Zlecenie serwisowe - klient", "Zlecenie serwisowe - serwis" })
            {
                string html = wydruk(rodzaj);
                Assert.Contains("1/SER/", html);
                Assert.Contains("Jan Kowalski", html);
                Assert.Contains("WX 11111", html);
                Assert.Contains("Stuki w zawieszeniu", html);
                Assert.Contains("221,40 (dwieście dwadzieścia jeden złotych, czterdzieści groszy)", html);
            }
        }

        [Fact]
        public void Powiadomienie_DoZleceniaIPanelPowiadomien()
        {
            var glowne = przygotuj();
            using (var okna = new Okna())
            {
                dwaZlecenia(okna);
                // a new order has no notifications yet
                zlecenie(okna, null, "10", "KOWALSKI", "1", o => klik(o, "pcPowiadomienia_Click"));
                Assert.Contains(okna.komunikaty, k => k.Contains("Dodawanie do powiadomień możliwe po zapisie zlecenia"));
                string id = idZlecenia("KOWALSKI");
                okna.obsluz = okno =>
                {
                    if (!(okno is global::Program.powiadomienieDodaj p)) return false;
                    okna.pozniej(() =>
                    {
                        // the text is needed; the order's client, phone and car are filled in
                        string tekst = p.textWiadomosc.Text;
                        p.textWiadomosc.Text = "";
                        klik(p, "btZapisz_Click");
                        p.textWiadomosc.Text = "Oddzwonić do klienta\r\n" + tekst;
                        klik(p, "btZapisz_Click");
                    });
                    return true;
                };
                zlecenie(okna, id, null, null, null, o => klik(o, "pcPowiadomienia_Click"));
                Assert.Contains(okna.komunikaty, k => k.Contains("Wpisz treść powiadomienia"));
            }
            var pow = tabela("select pow_doktyp,pow_dokId,pow_uzytkownikId,pow_wiadomosc,pow_oddzial from nex_wyp_powiadomienia");
            Assert.Equal(1, pow.Rows.Count);
            Assert.Equal("Zlecenie PO", pow.Rows[0]["pow_doktyp"]);
            Assert.Equal(idZlecenia("KOWALSKI"), pow.Rows[0]["pow_dokId"].ToString());
            Assert.Equal(1L, Convert.ToInt64(pow.Rows[0]["pow_uzytkownikId"]));
            Assert.StartsWith("Oddzwonić do klienta\r\nJan Kowalski", pow.Rows[0]["pow_wiadomosc"].ToString());
            Assert.Contains("WX 11111", pow.Rows[0]["pow_wiadomosc"].ToString());

            // the notifications panel of the main window lists it as new, and no longer once marked read
            klik(glowne, "pcPowiadomieniaOdswiez_Click");
            var panel = pole<DataGridView>(glowne, "dgvPowiadomienia");
            Assert.Equal(1, panel.Rows.Count);
            Assert.Contains("NOWE (Zlecenie PO)", panel.Rows[0].Cells["Powiadomienie"].Value.ToString());
            panel.Rows[0].Selected = true;
            klik(glowne, "pcPowiadomieniaOdczytane_Click");
            klik(glowne, "pcPowiadomieniaOdswiez_Click");
            Assert.Equal(0, panel.Rows.Count);
        }
    }
}
