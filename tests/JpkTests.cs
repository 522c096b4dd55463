/*
 * Drives the JPK export program's forms in-process against a SQL Server test database and checks
 * what they show and what they save. Each test rebuilds the tables through the main program's own
 * private tabele routine and inserts a small set of documents. It then opens the start form with
 * the arguments the main program passes, fills its filters and invokes the generate handler. The
 * test reads the result form's grids and the XML that the save handler writes. Private fields and
 * handlers are reached by reflection, and a WinForms timer answers the modal dialogs that the save
 * and settings handlers block in.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// jpk.exe (jpk/) as the main program starts it (Form1.ZdjeciaPowiadomienia.cs / Form1.RezerwacjeKalendarzFiltry.cs: connection string and
    /// "JPK_VAT" or "JPK_FA"): the start form, the result form wynikJpk it opens, and "Zapisz do XML";
    /// the JPK settings of the main program (menu JPK ustawienia). The tables and their default rows are
    /// the main program's Form1.tabele().
    /// </summary>
    public class JpkTests : IDisposable
    {
        /// <summary>
        /// The same name goes into the connection string and into the main window's login fields,
        /// so both point at the same catalogue.
        /// </summary>
        const string BAZA_NAZWA = "jpk_testy";
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=" + BAZA_NAZWA + ";User ID=sa;Password=sa";
        /// <summary>
        /// Two levels above the folder the test binaries run from; the database script is looked up
        /// under it.
        /// </summary>
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
        /// <summary>
        /// The folder every save goes into: zapisz expects it to hold only the one file just
        /// written, so it is emptied per test and again before a second save within one test.
        /// </summary>
        static readonly string katalog = Path.Combine(Path.GetTempPath(), "jpk_testy");

        /// <summary>
        /// Runs once for the class before its first test. The shell script must exit with 0, or the
        /// type initializer throws and every test of the class fails with it.
        /// </summary>
        static JpkTests()
        {
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, "stubs/db.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        // the main window, connected to the test's database
        readonly global::Program.Form1 program = new global::Program.Form1();

        /// <summary>
        /// Every test gets a fresh instance, so everything here is set up again for each test.
        /// </summary>
        public JpkTests()
        {
            // The grids format amounts with the thread culture, and the assertions expect the
            // Polish decimal comma, e.g. "90,00" rather than "90.00".
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            // Rebuilds the tables and their default rows, so no document or setting of an earlier
            // test is left behind.
            tabele();
            // The folder is deleted with its contents and created again, so Directory.GetFiles in
            // zapisz sees only this test's file.
            if (Directory.Exists(katalog)) Directory.Delete(katalog, true);
            Directory.CreateDirectory(katalog);
            // The working folder becomes the save folder; Dispose sets it back from katalogTestow.
            Environment.CurrentDirectory = katalog;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this holds the working folder as
        /// it was before the constructor switched it to katalog.
        /// </summary>
        readonly string katalogTestow = Environment.CurrentDirectory;

        /// <summary>
        /// Closes what a test may leave open, then restores the process-wide working folder for the
        /// next test.
        /// </summary>
        public void Dispose()
        {
            // ToList copies the matching forms first, because closing a form removes it from
            // Application.OpenForms, which the loop would otherwise still be enumerating.
            foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o is jpk.wynikJpk || o is jpk.Form1).ToList())
                okno.Close();
            // The main window is created by its field initializer for every test instance, so it
            // is disposed once per test.
            program.Dispose();
            Environment.CurrentDirectory = katalogTestow;
        }

        static void sql(string polecenie, params object[] wartosci)
        {
            using (var c = new SqlConnection(BAZA))
            using (var cmd = new SqlCommand(polecenie, c))
            {
                c.Open();
                for (int i = 0; i < wartosci.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        static void ustaw(string nazwa, object wartosc)
        {
            // The settings class is looked up by name in the main program's assembly, and the
            // property is set on its Default instance. The value's runtime type has to match the
            // property's type, or SetValue throws.
            Type ustawienia = typeof(global::Program.Form1).Assembly.GetType("Program.Properties.Settings");
            ustawienia.GetProperty(nazwa).SetValue(ustawienia.GetProperty("Default").GetValue(null), wartosc);
        }

        /// <summary>The tables of the test dropped (and the views on them), then Form1.tabele() as Form1_Load
        /// runs it: it creates them again with their default rows.</summary>
        void tabele()
        {
            // Names starting with "v_" are dropped as views and the rest as tables. A missing
            // object throws SqlException, e.g. on the very first run, and that exception is
            // swallowed so the remaining names are still dropped.
            foreach (string t in new[] { "v_stan", "v_ruchtowaru", "v_pzkiDoFv", "v_fvDoPz", "v_dodokid", "nex_wyp__kontrahenci", "nex_wyp__sl_vat",
                "nex_wyp__sl_vatTyp", "nex_wyp__jpkWersje", "nex_wyp__towary", "nex_wyp_dokumenty", "nex_wyp_dokumentyPozycje", "nex_wyp_rejVat",
                "nex_wyp_rejVatJpk", "nex_wyp_rejVatJpkGTU", "nex_wyp_ustawienia" })
                try { sql((t.StartsWith("v_") ? "drop view " : "drop table ") + t); } catch (SqlException) { }
            // The login fields and the two settings are filled first, as a login leaves them.
            // tabele then runs against the test database and creates the tables and their default
            // rows with the program's own code.
            pole<TextBox>(program, "textserver").Text = "127.0.0.1";
            pole<TextBox>(program, "textbaza").Text = BAZA_NAZWA;
            pole<TextBox>(program, "textuser").Text = "sa";
            pole<TextBox>(program, "textpass").Text = "sa";
            pole<CheckBox>(program, "chkwindows").Checked = false;
            ustaw("connectString", BAZA);
            ustaw("programWspolpraca", "Tryb samodzielny VeldaniaNEX");
            // tabele is private, so it is found with the NonPublic and Instance flags and invoked
            // without arguments.
            program.GetType().GetMethod("tabele", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(program, null);
        }

        static void dokument(int id, int typ, int rodzaj, string mnem, string nr, string magazyn, int kh, DateTime data, params object[] vat)
        {
            // Both dates of the row get @p7. Only typ 1010 gets an original number, which later
            // appears as the purchase row's proof number. Only rodzaj -1 gets the referenced
            // invoice number, which later appears as NrFaKorygowanej; every other document gets
            // empty strings there.
            sql("insert into nex_wyp_dokumenty (dok_id,dok_typ,dok_rodzaj,dok_mnem,dok_nrpelny,dok_nrroz,dok_khid,dok_dataWystawienia,dok_dataOtrzymania," +
                "dok_vatRodzaj,dok_MPP,dok_nrOryginalu,dok_doDokNrPelny,dok_uwagi) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p7,0,0,@p8,@p9,'')",
                id, typ, rodzaj, mnem, nr, magazyn, kh, data, typ == 1010 ? "H/77/2024" : "", rodzaj == -1 ? "FV 1/A/2024" : "");
            // per VAT rate: vat_id, netto, vat; one line of the document for each
            for (int i = 0; i < vat.Length; i += 3)
            {
                // The rest arguments are read in threes: rate id, net, tax. The casts need boxed
                // decimals, so callers write 100.00m and not 100. Gross is net plus tax, e.g.
                // 100.00 + 23.00 = 123.00.
                decimal netto = (decimal)vat[i + 1], podatek = (decimal)vat[i + 2];
                // rvat_procent is written as 0, so the rate rows carry only the rate id, not a
                // percentage.
                sql("insert into nex_wyp_rejVat (rvat_dokid,rvat_vatId,rvat_procent,rvat_netto,rvat_vat,rvat_brutto) values (@p0,@p1,0,@p2,@p3,@p4)",
                    id, vat[i], netto, podatek, netto + podatek);
                sql("insert into nex_wyp_dokumentyPozycje (dokp_id,dokp_dokid,dokp_lp,dokp_rodzaj,dokp_nazwa,dokp_twid,dokp_ilosc,dokp_cenaNettoPo,dokp_wartoscNetto,dokp_wartoscBrutto,dokp_vatid,dokp_material) " +
                    "values (@p0,@p1,@p2,'J',@p3,0,1,@p4,@p4,@p5,@p6,'')", id * 10 + i, id, i, "Usługa " + i, netto, netto + podatek, vat[i]);
            }
            // and the "Razem:" row (vat id -1) that the document window writes with the rates (fv.Zapisz.cs)
            sql("insert into nex_wyp_rejVat (rvat_dokid,rvat_vatId,rvat_procent,rvat_netto,rvat_vat,rvat_brutto) select @p0,-1,-1,sum(rvat_netto),sum(rvat_vat),sum(rvat_brutto) from nex_wyp_rejVat where rvat_dokid=@p0", id);
        }

        /// <summary>March 2024 in warehouse A: an invoice at 23% and 8%, a receipt, a correction of the
        /// invoice and a purchase invoice; an invoice of warehouse B and one of April that stay out.</summary>
        static void dokumenty()
        {
            // Contractor 0 is given the issuing company's data. The header's NIP (the dashes
            // dropped), full name and e-mail asserted in the tests match this row. The receipt is
            // issued to contractor 0, and its buyer number shows as "brak".
            sql("update nex_wyp__kontrahenci set kh_nazwapelna='Firma Testowa & Syn Sp. z o.o.',kh_nip='111-222-33-44',kh_kod='00-950',kh_miasto='Warszawa'," +
                "kh_Ulica='Prosta',kh_NrDomu='1',kh_email='biuro@firma.example',kh_telefon='221234567',kh_regon='' where kh_id=0");
            // Buyer 1 has a flat number, so its address in the FA file has the form "street
            // number/flat, code city".
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu) values (1,'Alfa','Alfa SA','5250000001','30-001','Kraków','Długa','5','2')");
            // Buyer 2 has an empty flat number; it is the seller of the purchase invoice.
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu) values (2,'Hurt','Hurt Sp. j.','6760000002','80-001','Gdańsk','Morska','9','')");
            // the program's VAT rates: 1000 = 23%, 1001 = 8%
            dokument(1, 10, 0, "FV", "1/A/2024", "A", 1, new DateTime(2024, 3, 5), 1000, 100.00m, 23.00m, 1001, 50.00m, 4.00m);
            // A receipt at 23%. It belongs to the VAT register only when receipts are included,
            // and the FA lists leave it out.
            dokument(2, 15, 0, "PA", "1/A/2024", "A", 0, new DateTime(2024, 3, 12), 1000, 10.00m, 2.30m);
            // Rodzaj -1 with negative amounts: a correction of document 1, which lowers the 23%
            // sums. March A sales net at 23% is 100 + 10 − 20 = 90.00, and the tax is 23.00 + 2.30
            // − 4.60 = 20.70.
            dokument(3, 10, -1, "FVkr", "1/A/2024", "A", 1, new DateTime(2024, 3, 20), 1000, -20.00m, -4.60m);
            // Typ 1010 gets the original number H/77/2024, which becomes DowodZakupu in the
            // purchase rows. Its tax of 46.00 is the whole input tax of March.
            dokument(4, 1010, 0, "FZ", "1/A/2024", "A", 2, new DateTime(2024, 3, 10), 1000, 200.00m, 46.00m);
            // Warehouse B: it is left out when the filter is "A" but counted when all warehouses
            // are chosen, as in the FA test.
            dokument(5, 10, 0, "FV", "1/B/2024", "B", 1, new DateTime(2024, 3, 7), 1000, 300.00m, 69.00m);
            // Dated in April, so it lies outside every March range used by the tests.
            dokument(6, 10, 0, "FV", "2/A/2024", "A", 1, new DateTime(2024, 4, 2), 1000, 1000.00m, 230.00m);
        }

        // ---- jpk.exe

        static T pole<T>(object o, string nazwa) =>
            (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        /// <summary>
        /// Invokes a non-public instance handler by name with (null, EventArgs.Empty), as a click
        /// would. The handler runs synchronously, so any modal window it opens blocks this call
        /// until that window closes.
        /// </summary>
        static void klik(object f, string handler) =>
            f.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// FindStringExact returns -1 for a text that is not in the list, which leaves nothing
        /// selected. Items such as " Wszystkie" have to be given with their leading space.
        /// </summary>
        static void wybierz(ComboBox cb, string tekst) => cb.SelectedIndex = cb.FindStringExact(tekst);

        /// <summary>jpk.exe started with the main program's arguments; the start form filled in and
        /// "Generuj" pressed: returns the wynikJpk it opened.</summary>
        static jpk.wynikJpk generuj(string rodzaj, DateTime od, DateTime doDnia, string ewidencja, string magazyn, bool paragony, bool osobaFizyczna = false)
        {
            // The two arguments are those the main program passes: the connection string, then
            // "JPK_VAT" or "JPK_FA".
            var start = new jpk.Form1(new[] { BAZA, rodzaj });
            start.Show();
            // Show and DoEvents let the form's Load run and fill its pickers before the test sets
            // them. Without this, the lists would still be empty and FindStringExact would find
            // nothing.
            Application.DoEvents();
            pole<DateTimePicker>(start, "dtOd").Value = od;
            pole<DateTimePicker>(start, "dtDo").Value = doDnia;
            wybierz(pole<ComboBox>(start, "cbEwidencja"), ewidencja);
            wybierz(pole<ComboBox>(start, "cbMagazyn"), magazyn);
            // chParagony decides whether receipts enter the sales register, and chOsobaFizyczna
            // picks the natural-person variant of Podmiot1.
            pole<CheckBox>(start, "chParagony").Checked = paragony;
            pole<CheckBox>(start, "chOsobaFizyczna").Checked = osobaFizyczna;
            // The handler opens the result form without blocking. Single then throws if none or
            // more than one wynikJpk is open, so a test must close an earlier result before
            // generating again.
            klik(start, "btGeneruj_Click");
            var wynik = Application.OpenForms.OfType<jpk.wynikJpk>().Single();
            Application.DoEvents();
            // Only the start form is closed; the result form stays open until the test closes it
            // or Dispose does.
            start.Close();
            return wynik;
        }

        /// <summary>
        /// Flattens the control tree depth-first, each control before its children, so a dialog's
        /// nested buttons and combos can be searched in one sequence.
        /// </summary>
        static IEnumerable<Control> kontrolki(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(kontrolki(k)));

        /// <summary>"Zapisz do XML": the save dialog is confirmed with the name the code offers and the
        /// message closed; returns the file written and the message.</summary>
        static (XDocument xml, string plik, List<string> komunikaty) zapisz(jpk.wynikJpk wynik)
        {
            var komunikaty = new List<string>();
            // btZapisz_Click blocks in the save dialog and then in the message box. A WinForms
            // timer still ticks inside their modal message loops, so this tick answers both. The
            // using block disposes the timer once the handler has returned.
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList because answering a window changes OpenForms while the loop runs.
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList())
                    {
                        // the save dialog: "Save" with the file name it was given, in the current folder
                        var zapiszJako = kontrolki(okno).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
                        if (zapiszJako != null)
                        {
                            // Mono's dialog opens in the folder used last (a missing Desktop when that folder is gone):
                            // the test's folder is chosen and the name given with it
                            var widok = kontrolki(okno).First(k => k.GetType().Name == "MWFFileView");
                            // ChangeDirectory is invoked by reflection with its (object, string)
                            // overload, to point the file view at the test folder.
                            widok.GetType().GetMethod("ChangeDirectory", new[] { typeof(object), typeof(string) }).Invoke(widok, new object[] { null, katalog });
                            // The combo whose text ends with ".xml" holds the file name the
                            // program offers. Only its folder is replaced, so the asserted name is
                            // still the program's own.
                            var nazwa = kontrolki(okno).OfType<ComboBox>().First(c => c.Text.EndsWith(".xml"));
                            nazwa.Text = Path.Combine(katalog, Path.GetFileName(nazwa.Text));
                            // The dialog closes through its own Save button, so continue skips the
                            // DialogResult that other windows get.
                            zapiszJako.PerformClick(); continue;
                        }
                        // Any other modal window is treated as the message. Its title and the
                        // values of all its non-public string fields are recorded, so the text is
                        // captured whichever field holds it.
                        komunikaty.Add(okno.Text + " " + string.Join(" ", okno.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(p => p.FieldType == typeof(string)).Select(p => p.GetValue(okno))));
                        okno.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                klik(wynik, "btZapiszXml_Click");
            }
            // Single needs exactly one file in the folder, which is why the folder is emptied
            // before a test saves a second time.
            string plik = Directory.GetFiles(katalog).Single();
            // Only the file name is returned. For example, the VAT test expects the two range
            // dates as yyyyMMdd, then "e-" with the register choice (its space turned into "_"),
            // then "m-" and the warehouse.
            return (XDocument.Load(plik), Path.GetFileName(plik), komunikaty);
        }

        /// <summary>
        /// The JPK elements are in the namespace that the root binds to the prefix "tns", so every
        /// element lookup has to be qualified with it.
        /// </summary>
        static XNamespace tns(XDocument x) => x.Root.GetNamespaceOfPrefix("tns");

        /// <summary>
        /// The XML writes amounts with a dot, while the thread culture expects a comma, so they are
        /// parsed with the invariant culture: "24.70" gives 24.70m.
        /// </summary>
        static decimal kwota(string s) => decimal.Parse(s, CultureInfo.InvariantCulture);

        /// <summary>
        /// FormattedValue is the text the grid shows, formatted with pl-PL, e.g. "24,70".
        /// </summary>
        static string wartosc(DataGridView dgv, string kolumna, int wiersz) => dgv.Rows[wiersz].Cells[kolumna].FormattedValue.ToString();

        /// <summary>
        /// VAT report for March, warehouse A, both registers, receipts included. The grid rows and
        /// sums and the saved XML must agree with documents 1–4 of dokumenty, with documents 5 and
        /// 6 left out.
        /// </summary>
        [Fact]
        public void JpkVat_MiesiacMagazynuA_WierszeISumyZgodneZDokumentami()
        {
            dokumenty();
            var wynik = generuj("JPK_VAT", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "Sprzedaż Zakup", "A", true);
            // The title carries the form code and its variant; the XML has the code again as
            // KodFormularza and the code without the variant as kodSystemowy.
            Assert.Equal("JPK_V7M (2) (1-0E)", wynik.Text);

            var naglowek = pole<DataGridView>(wynik, "dgvNaglowek");
            // Header rows 7 and 8 hold the year and the month of the range.
            Assert.Equal("2024", wartosc(naglowek, "wartość", 7));
            Assert.Equal("3", wartosc(naglowek, "wartość", 8));
            // Row 11 is the NIP with the dashes of contractor 0's value removed.
            Assert.Equal("1112223344", wartosc(naglowek, "wartość", 11));
            Assert.Equal("Firma Testowa & Syn Sp. z o.o.", wartosc(naglowek, "wartość", 12));
            Assert.Equal("biuro@firma.example", wartosc(naglowek, "wartość", 13));

            // The sales grid holds the sales documents of the filter in date order: the invoice,
            // then the receipt, then the correction.
            var sprzedaz = pole<DataGridView>(wynik, "dgvDokumentySprzedaz");
            Assert.Equal(new[] { "FV 1/A/2024", "PA 1/A/2024", "FVkr 1/A/2024" },
                sprzedaz.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DowodSprzedazy"].Value.ToString()));
            Assert.Equal("5250000001", wartosc(sprzedaz, "NrKontrahenta", 0));
            // The receipt's buyer is contractor 0, which has no buyer number here, so the cell
            // reads "brak".
            Assert.Equal("brak", wartosc(sprzedaz, "NrKontrahenta", 1));
            // Each amount column's header carries its sum after a line break: 90,00 = 100 + 10 −
            // 20.
            Assert.Equal("K_19\r\n90,00", sprzedaz.Columns["K_19"].HeaderText);
            // K_20 is 23.00 + 2.30 − 4.60 = 20.70.
            Assert.Equal("K_20\r\n20,70", sprzedaz.Columns["K_20"].HeaderText);
            // K_18 is the 4.00 of the 8% line of document 1.
            Assert.Equal("K_18\r\n4,00", sprzedaz.Columns["K_18"].HeaderText);
            // The due tax 24,70 is 20,70 + 4,00.
            Assert.Equal("24,70", wartosc(pole<DataGridView>(wynik, "dgvDokumentySprzedazSuma"), "PodatekNalezny", 0));
            // The input tax is that of the single purchase invoice.
            Assert.Equal("46,00", wartosc(pole<DataGridView>(wynik, "dgvDokumentyZakupSuma"), "PodatekNaliczony", 0));

            var (xml, plik, komunikaty) = zapisz(wynik);
            Assert.Equal("JPK_VAT_20240301_20240331_e-Sprzedaż_Zakup_m-A.xml", plik);
            // The closing message names the full path in katalog, which shows the dialog saved
            // where the test pointed it.
            Assert.Contains(komunikaty, k => k.Contains("Zapisano plik: " + Path.Combine(katalog, plik)));
            var t = tns(xml);
            Assert.Equal("JPK_VAT", xml.Root.Element(t + "Naglowek").Element(t + "KodFormularza").Value);
            Assert.Equal("JPK_V7M (2)", (string)xml.Root.Element(t + "Naglowek").Element(t + "KodFormularza").Attribute("kodSystemowy"));
            Assert.Equal("221234567", xml.Root.Element(t + "Podmiot1").Element(t + "OsobaNiefizyczna").Element(t + "Telefon").Value);
            Assert.Equal("Firma Testowa & Syn Sp. z o.o.", xml.Root.Element(t + "Podmiot1").Element(t + "OsobaNiefizyczna").Element(t + "PelnaNazwa").Value);
            var ewidencja = xml.Root.Element(t + "Ewidencja");
            var wiersze = ewidencja.Elements(t + "SprzedazWiersz").ToList();
            Assert.Equal(3, wiersze.Count);
            // Sums the tax fields K_16, K_18 and K_20 of each row; a field a row does not carry
            // counts as 0. Here this gives 20.70 + 4.00 = 24.70.
            decimal nalezny = wiersze.Sum(w => new[] { "K_16", "K_18", "K_20" }.Sum(k => w.Element(t + k) == null ? 0 : kwota(w.Element(t + k).Value)));
            Assert.Equal(24.70m, nalezny);
            Assert.Equal("3", ewidencja.Element(t + "SprzedazCtrl").Element(t + "LiczbaWierszySprzedazy").Value);
            // The control element must repeat the sum of the rows.
            Assert.Equal(nalezny, kwota(ewidencja.Element(t + "SprzedazCtrl").Element(t + "PodatekNalezny").Value));
            // The proof number of the purchase row is the original number that dokument wrote for
            // typ 1010.
            Assert.Equal("H/77/2024", ewidencja.Element(t + "ZakupWiersz").Element(t + "DowodZakupu").Value);
            Assert.Equal(46.00m, kwota(ewidencja.Element(t + "ZakupCtrl").Element(t + "PodatekNaliczony").Value));
        }

        /// <summary>
        /// FA report for March over all warehouses, receipts off. Invoices and corrections become
        /// Faktura elements, each document line a FakturaWiersz, and both control blocks must match
        /// them.
        /// </summary>
        [Fact]
        public void JpkFa_Sprzedaz_FakturyIWierszeZgodneZDokumentami()
        {
            dokumenty();
            // " Wszystkie" with its leading space is the all-warehouses item, so the warehouse B
            // invoice is included.
            var wynik = generuj("JPK_FA", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "Sprzedaż", " Wszystkie", false);
            Assert.Equal("JPK_FA (4) (1-0)", wynik.Text);

            var faktury = pole<DataGridView>(wynik, "dgvDokumentySprzedaz");
            // invoices and their corrections, the receipt (PA) is no invoice
            Assert.Equal(new[] { "FV 1/A/2024", "FV 1/B/2024", "FVkr 1/A/2024" },
                faktury.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["P_2A"].Value.ToString()));
            // The correction row is marked KOREKTA and refers to the number dokument stored for
            // rodzaj -1.
            Assert.Equal("KOREKTA", wartosc(faktury, "RodzajFaktury", 2));
            Assert.Equal("FV 1/A/2024", wartosc(faktury, "NrFaKorygowanej", 2));
            // 521,40 is the gross of documents 1, 5 and 3: 177,00 + 369,00 − 24,60.
            Assert.Equal("521,40", wartosc(pole<DataGridView>(wynik, "dgvDokumentySprzedazSuma"), "WartoscFaktur", 0));
            // 430,00 is the net of the four lines: 100 + 50 + 300 − 20.
            Assert.Equal("430,00", wartosc(pole<DataGridView>(wynik, "dgvPozycjeSuma"), "WartoscWierszyFaktur", 0));

            var (xml, plik, _) = zapisz(wynik);
            // With the all-warehouses item, the file name ends in "m-Wszystkie", without the
            // leading space.
            Assert.Equal("JPK_FA_20240301_20240331_e-Sprzedaż_m-Wszystkie.xml", plik);
            var t = tns(xml);
            Assert.Equal("1112223344", xml.Root.Element(t + "Podmiot1").Element(t + "IdentyfikatorPodmiotu").Element(t + "NIP").Value);
            Assert.Equal("Firma Testowa & Syn Sp. z o.o.", xml.Root.Element(t + "Podmiot1").Element(t + "IdentyfikatorPodmiotu").Element(t + "PelnaNazwa").Value);
            var f = xml.Root.Elements(t + "Faktura").ToList();
            Assert.Equal(3, f.Count);
            // P_3D is the seller's address, built as "street number, code city" from contractor
            // 0's row.
            Assert.Equal("Prosta 1, 00-950 Warszawa", f[0].Element(t + "P_3D").Value);
            // The buyer's address gets "/flat" after the house number because buyer 1 has a flat
            // number.
            Assert.Equal("Długa 5/2, 30-001 Kraków", f[0].Element(t + "P_3B").Value);
            // The control value must equal the sum of the P_15 gross values of the invoices.
            Assert.Equal(f.Sum(x => kwota(x.Element(t + "P_15").Value)), kwota(xml.Root.Element(t + "FakturaCtrl").Element(t + "WartoscFaktur").Value));
            Assert.Equal(521.40m, kwota(xml.Root.Element(t + "FakturaCtrl").Element(t + "WartoscFaktur").Value));
            var w = xml.Root.Elements(t + "FakturaWiersz").ToList();
            // Four lines: the two of document 1, then one each of documents 5 and 3.
            Assert.Equal(4, w.Count);
            Assert.Equal(w.Count.ToString(), xml.Root.Element(t + "FakturaWierszCtrl").Element(t + "LiczbaWierszyFaktur").Value);
            Assert.Equal(w.Sum(x => kwota(x.Element(t + "P_11").Value)), kwota(xml.Root.Element(t + "FakturaWierszCtrl").Element(t + "WartoscWierszyFaktur").Value));
            // The first two lines are document 1's, in insert order, at the rates 23 and 8.
            Assert.Equal(new[] { "23", "8" }, w.Take(2).Select(x => x.Element(t + "P_12").Value));

            // "Zakup": the purchase invoice only (jpk.exe cuts the sales types out of the query)
            wynik.Close();
            // Generated again with only "Zakup" chosen. The grid keeps its sales name but lists
            // the purchase invoice by its original number.
            var zakup = pole<DataGridView>(generuj("JPK_FA", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "Zakup", " Wszystkie", false), "dgvDokumentySprzedaz");
            Assert.Equal(new[] { "H/77/2024" }, zakup.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["P_2A"].Value.ToString()));
        }

        /// <summary>
        /// February has no documents: the grids stay empty, and the file still has its control
        /// blocks with zero sums.
        /// </summary>
        [Fact]
        public void JpkVat_MiesiacBezDokumentow_PlikZZerowymiSumami()
        {
            dokumenty();
            // The range ends on the 29th because that year's February is 29 days long.
            var wynik = generuj("JPK_VAT", new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), "Sprzedaż Zakup", " Wszystkie", true);
            Assert.Equal(0, pole<DataGridView>(wynik, "dgvDokumentySprzedaz").Rows.Count);
            // The sum grid still has its row and shows zero as "0,00".
            Assert.Equal("0,00", wartosc(pole<DataGridView>(wynik, "dgvDokumentySprzedazSuma"), "PodatekNalezny", 0));

            var (xml, plik, _) = zapisz(wynik);
            Assert.Equal("JPK_VAT_20240201_20240229_e-Sprzedaż_Zakup_m-Wszystkie.xml", plik);
            var t = tns(xml);
            var ewidencja = xml.Root.Element(t + "Ewidencja");
            Assert.Empty(ewidencja.Elements(t + "SprzedazWiersz"));
            Assert.Equal("0", ewidencja.Element(t + "SprzedazCtrl").Element(t + "LiczbaWierszySprzedazy").Value);
            // The XML writes the zero sums as "0", not "0.00".
            Assert.Equal("0", ewidencja.Element(t + "SprzedazCtrl").Element(t + "PodatekNalezny").Value);
            Assert.Equal("0", ewidencja.Element(t + "ZakupCtrl").Element(t + "PodatekNaliczony").Value);
        }

        /// <summary>The main program's menu Generuj plik JPK → JPK ustawienia: akcja gets the settings window
        /// it opens, which is closed after it.</summary>
        void ustawieniaJpk(Action<Form> akcja)
        {
            // The menu handler opens the settings window modally and blocks. The timer hands that
            // window to akcja and closes it, and an error from akcja is rethrown once the handler
            // has returned.
            Exception blad = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Waits for a settings window that is both modal and visible, so it is not
                    // handed over before ShowDialog has shown it.
                    var okno = Application.OpenForms.OfType<global::Program.Ustawienia>().FirstOrDefault(o => o.Modal && o.Visible);
                    if (okno == null) return;
                    // The timer is stopped before akcja runs, so a slow akcja is not started a
                    // second time by a later tick.
                    timer.Stop();
                    // The exception is kept and not let out of the tick, where it would not reach
                    // the test; it is thrown after the menu handler returns.
                    try { akcja(okno); } catch (Exception x) { blad = x; }
                    // Closing ends ShowDialog, which lets the menu handler and this method go on.
                    okno.Close();
                };
                timer.Start();
                klik(program, "jPKUstawieniaToolStripMenuItem_Click");
            }
            if (blad != null) throw blad;
        }

        /// <summary>
        /// The tax office code changed in the settings window is saved, the window then lists only
        /// JPK settings, and the saved value appears as KodUrzedu. Natural-person settings then
        /// replace the full name in Podmiot1.
        /// </summary>
        [Fact]
        public void UstawieniaJpk_ZapisaneIUzyteWNaglowkuPliku()
        {
            dokumenty();
            // the tax office code, changed as the user does: double click on its row, the value, "Popraw"
            ustawieniaJpk(okno =>
            {
                var lista = pole<DataGridView>(okno, "dgvKH");
                // The current cell is put on the row to change before the double-click handler is
                // invoked with column 1 and that row's index, as a real double-click would arrive.
                lista.CurrentCell = lista.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Opis"].Value.ToString() == "JPK - kod urzędu skarbowego").Cells["Opis"];
                okno.GetType().GetMethod("dgvKH_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(okno, new object[] { lista, new DataGridViewCellEventArgs(1, lista.CurrentCell.RowIndex) });
                // The value is typed with a trailing space; the list afterwards shows "1471", so
                // the saved value has no trailing space.
                pole<TextBox>(okno, "textBox1").Text = "1471 ";
                klik(okno, "btPopraw_Click");
            });
            // the next opening lists the JPK settings only, with the value kept
            List<string> wiersze = null;
            // The second opening reads every row as "description=value" for the two asserts below.
            ustawieniaJpk(okno => wiersze = pole<DataGridView>(okno, "dgvKH").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["Opis"].Value + "=" + r.Cells["Wartość"].Value).ToList());
            Assert.All(wiersze, w => Assert.StartsWith("JPK - ", w));
            Assert.Contains("JPK - kod urzędu skarbowego=1471", wiersze);

            var (xml, _, _) = zapisz(generuj("JPK_VAT", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "Sprzedaż Zakup", " Wszystkie", true));
            var t = tns(xml);
            Assert.Equal("1471", xml.Root.Element(t + "Naglowek").Element(t + "KodUrzedu").Value);
            // Without the natural-person option, the header uses the OsobaNiefizyczna block.
            Assert.NotNull(xml.Root.Element(t + "Podmiot1").Element(t + "OsobaNiefizyczna"));

            // a natural person: first name, surname and birth date from the settings replace the full name
            sql("update nex_wyp_ustawienia set us_wartosc1=case us_id when 190004 then 'Jan' when 190005 then 'Kowalski' else '1980-01-31' end where us_id between 190004 and 190006");
            // The folder is emptied because zapisz takes the only file in it, and the first
            // report's file is still there.
            Directory.Delete(katalog, true);
            Directory.CreateDirectory(katalog);
            (xml, _, _) = zapisz(generuj("JPK_VAT", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "Sprzedaż Zakup", " Wszystkie", true, true));
            var osoba = xml.Root.Element(t + "Podmiot1").Element(t + "OsobaFizyczna");
            // The natural person's identity fields are in the namespace bound to "etd", while the
            // phone stays in "tns".
            XNamespace etd = xml.Root.GetNamespaceOfPrefix("etd");
            Assert.Equal(new[] { "1112223344", "Jan", "Kowalski", "1980-01-31" },
                new[] { "NIP", "ImiePierwsze", "Nazwisko", "DataUrodzenia" }.Select(e => osoba.Element(etd + e).Value));
            Assert.Equal("221234567", osoba.Element(t + "Telefon").Value);
        }

        /// <summary>
        /// Setting values holding an apostrophe, written straight into nex_wyp_ustawienia with the
        /// SQL doubling of the quote, must come through to the header grid whole.
        /// </summary>
        [Fact]
        public void Naglowek_UstawieniaZApostrofem_WartosciWSiatce()
        {
            dokumenty();
            // e-mail, surname of a natural person and post office holding an apostrophe
            sql("update nex_wyp_ustawienia set us_wartosc1=case us_id when 190002 then 'o''brien@firma.example' when 190004 then 'Sean' " +
                "when 190005 then 'O''Brien' when 190006 then '1980-01-31' else 'Dun Laoghaire''s' end where us_id in (190002,190004,190005,190006,190011)");
            var wynik = generuj("JPK_VAT", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "Sprzedaż Zakup", " Wszystkie", true, true);
            var naglowek = pole<DataGridView>(wynik, "dgvNaglowek");
            // Row 13 of the VAT header, with the natural-person option on, shows the surname with
            // its apostrophe.
            Assert.Equal("O'Brien", wartosc(naglowek, "wartość", 13));
            Assert.Equal("o'brien@firma.example", wartosc(naglowek, "wartość", 15));
            // Closed so that generuj's Single finds only the next result form.
            wynik.Close();
            naglowek = pole<DataGridView>(generuj("JPK_FA", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "Sprzedaż", " Wszystkie", false), "dgvNaglowek");
            // The FA header lists more rows; row 24 shows the 190011 value.
            Assert.Equal("Dun Laoghaire's", wartosc(naglowek, "wartość", 24));
        }
    }
}
