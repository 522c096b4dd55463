using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// jpk.exe (002_jpk) as the main program starts it (Form1.37.cs / Form1.38.cs: connection string and
    /// "JPK_VAT" or "JPK_FA"): the start form, the result form wynikJpk it opens, and "Zapisz do XML".
    /// The tables and the nex_wyp__jpkWersje rows are the main program's Form1.tabele(): their DDL text and
    /// the arguments of the JPK rows are read from Form1.tabele.cs and run as tabele() runs them (the main
    /// program is not built into the tests).
    /// </summary>
    public class JpkTests : IDisposable
    {
        const string BAZA = "Data Source=127.0.0.1;Initial Catalog=jpk_testy;User ID=sa;Password=sa";
        static readonly string korzen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
        static readonly string katalog = Path.Combine(Path.GetTempPath(), "jpk_testy");

        static JpkTests()
        {
            var p = Process.Start(new ProcessStartInfo("bash", Path.Combine(korzen, "stubs/db.sh")) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        public JpkTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            tabele();
            if (Directory.Exists(katalog)) Directory.Delete(katalog, true);
            Directory.CreateDirectory(katalog);
            Environment.CurrentDirectory = katalog;
        }

        readonly string katalogTestow = Environment.CurrentDirectory;

        public void Dispose()
        {
            foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o is jpk.wynikJpk || o is jpk.Form1).ToList())
                okno.Close();
            Environment.CurrentDirectory = katalogTestow;
        }

        // ---- the main program's tables, as Form1.tabele() creates them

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

        /// <summary>Arguments of a call in C# source from its opening parenthesis (or the value of an
        /// assignment from its '='): string literals (joined by +) and numbers as values, names as text.</summary>
        static List<object> argumenty(string kod, ref int i)
        {
            var lista = new List<object>();
            object biezacy = null;
            int glebokosc = 0;
            for (i++; i < kod.Length; i++)
            {
                char c = kod[i];
                if (c == '"' || (c == '@' && kod[i + 1] == '"'))
                {
                    var s = new StringBuilder();
                    bool dosl = c == '@';
                    for (i += dosl ? 2 : 1; ; i++)
                    {
                        if (kod[i] == '"' && dosl && kod[i + 1] == '"') { s.Append('"'); i++; }
                        else if (kod[i] == '"') break;
                        else if (kod[i] == '\\' && !dosl) { i++; s.Append(kod[i] == 'r' ? '\r' : kod[i] == 'n' ? '\n' : kod[i]); }
                        else s.Append(kod[i]);
                    }
                    biezacy = (biezacy as string ?? "") + s;
                }
                else if (c == '(') glebokosc++;
                else if (c == ')' && glebokosc > 0) glebokosc--;
                else if ((c == ',' || c == ')' || c == ';') && glebokosc == 0)
                {
                    lista.Add(biezacy);
                    biezacy = null;
                    if (c != ',') return lista;
                }
                else if (char.IsDigit(c) && biezacy == null)
                {
                    int k = i;
                    while (char.IsDigit(kod[i + 1])) i++;
                    biezacy = int.Parse(kod.Substring(k, i - k + 1));
                }
                else if (char.IsLetter(c) && biezacy == null)
                {
                    int k = i;
                    while (char.IsLetterOrDigit(kod[i + 1]) || kod[i + 1] == '_') i++;
                    biezacy = kod.Substring(k, i - k + 1);
                }
            }
            return lista;
        }

        static void tabele()
        {
            string kod = File.ReadAllText(Path.Combine(korzen, "001_Program/src/Form1.tabele.cs"));
            string[] potrzebne = { "nex_wyp__kontrahenci", "nex_wyp__sl_vat", "nex_wyp__sl_vatTyp", "nex_wyp__jpkWersje", "nex_wyp__towary",
                "nex_wyp_dokumenty", "nex_wyp_dokumentyPozycje", "nex_wyp_rejVat", "nex_wyp_rejVatJpk", "nex_wyp_rejVatJpkGTU" };
            foreach (string t in potrzebne)
                try { sql("drop table " + t); } catch (SqlException) { }
            for (int i = kod.IndexOf("tabelaUtworz(con, "); i >= 0; i = kod.IndexOf("tabelaUtworz(con, ", i))
            {
                i += "tabelaUtworz".Length;
                string ddl = (string)argumenty(kod, ref i)[1];
                if (potrzebne.Contains(ddl.Split(' ')[2]))
                    sql(ddl);
            }
            // the default rows of nex_wyp__jpkWersje (the block inside the if of its create table)
            int blok = kod.IndexOf("create table nex_wyp__jpkWersje");
            int koniec = kod.IndexOf("tabelaUtworz(con, ", blok);
            int w = kod.IndexOf("string wstaw =", blok) + "string wstaw ".Length;
            string wstaw = (string)argumenty(kod, ref w)[0];
            for (int i = kod.IndexOf("tabelaWiersz(con, wstaw, ", blok); i >= 0 && i < koniec; i = kod.IndexOf("tabelaWiersz(con, wstaw, ", i))
            {
                i += "tabelaWiersz".Length;
                sql(wstaw, argumenty(kod, ref i).Skip(2).ToArray());
            }
        }

        static void dokument(int id, int typ, int rodzaj, string mnem, string nr, string magazyn, int kh, DateTime data, params object[] vat)
        {
            sql("insert into nex_wyp_dokumenty (dok_id,dok_typ,dok_rodzaj,dok_mnem,dok_nrpelny,dok_nrroz,dok_khid,dok_dataWystawienia,dok_dataOtrzymania," +
                "dok_vatRodzaj,dok_MPP,dok_nrOryginalu,dok_doDokNrPelny,dok_uwagi) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p7,0,0,@p8,@p9,'')",
                id, typ, rodzaj, mnem, nr, magazyn, kh, data, typ == 1010 ? "H/77/2024" : "", rodzaj == -1 ? "FV 1/A/2024" : "");
            // per VAT rate: vat_id, netto, vat; one line of the document for each
            for (int i = 0; i < vat.Length; i += 3)
            {
                decimal netto = (decimal)vat[i + 1], podatek = (decimal)vat[i + 2];
                sql("insert into nex_wyp_rejVat (rvat_dokid,rvat_vatId,rvat_procent,rvat_netto,rvat_vat,rvat_brutto) values (@p0,@p1,0,@p2,@p3,@p4)",
                    id, vat[i], netto, podatek, netto + podatek);
                sql("insert into nex_wyp_dokumentyPozycje (dokp_id,dokp_dokid,dokp_lp,dokp_rodzaj,dokp_nazwa,dokp_twid,dokp_ilosc,dokp_cenaNettoPo,dokp_wartoscNetto,dokp_wartoscBrutto,dokp_vatid,dokp_material) " +
                    "values (@p0,@p1,@p2,'J',@p3,0,1,@p4,@p4,@p5,@p6,'')", id * 10 + i, id, i, "Usługa " + i, netto, netto + podatek, vat[i]);
            }
        }

        /// <summary>March 2024 in warehouse A: an invoice at 23% and 8%, a receipt, a correction of the
        /// invoice and a purchase invoice; an invoice of warehouse B and one of April that stay out.</summary>
        static void dokumenty()
        {
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu,kh_email,kh_telefon,kh_regon) " +
                "values (0,'Firma','Firma Testowa Sp. z o.o.','111-222-33-44','00-950','Warszawa','Prosta','1','','biuro@firma.example','221234567','')");
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu) values (1,'Alfa','Alfa SA','5250000001','30-001','Kraków','Długa','5','2')");
            sql("insert into nex_wyp__kontrahenci (kh_id,kh_nazwa,kh_nazwapelna,kh_nip,kh_kod,kh_miasto,kh_Ulica,kh_NrDomu,kh_NrLokalu) values (2,'Hurt','Hurt Sp. j.','6760000002','80-001','Gdańsk','Morska','9','')");
            object[] stawki = { 1, "23%", 23, 2, "8%", 8, 3, "5%", 5, 4, "0%", 0, 5, "zw", 0 };
            for (int i = 0; i < stawki.Length; i += 3)
                sql("insert into nex_wyp__sl_vat (vat_id,vat_symbol,vat_nazwa,vat_Stawka) values (@p0,@p1,@p1,@p2)", stawki[i], stawki[i + 1], stawki[i + 2]);
            object[] rodzaje = { 0, "Brak", 20, "RO", 21, "WEW", 22, "FP" };
            for (int i = 0; i < rodzaje.Length; i += 2)
                sql("insert into nex_wyp__sl_vatTyp (vtp_id,vtp_typ,vtp_nazwa) values (@p0,'VRO',@p1)", rodzaje[i], rodzaje[i + 1]);

            dokument(1, 10, 0, "FV", "1/A/2024", "A", 1, new DateTime(2024, 3, 5), 1, 100.00m, 23.00m, 2, 50.00m, 4.00m);
            dokument(2, 15, 0, "PA", "1/A/2024", "A", 0, new DateTime(2024, 3, 12), 1, 10.00m, 2.30m);
            dokument(3, 10, -1, "FVkr", "1/A/2024", "A", 1, new DateTime(2024, 3, 20), 1, -20.00m, -4.60m);
            dokument(4, 1010, 0, "FZ", "1/A/2024", "A", 2, new DateTime(2024, 3, 10), 1, 200.00m, 46.00m);
            dokument(5, 10, 0, "FV", "1/B/2024", "B", 1, new DateTime(2024, 3, 7), 1, 300.00m, 69.00m);
            dokument(6, 10, 0, "FV", "2/A/2024", "A", 1, new DateTime(2024, 4, 2), 1, 1000.00m, 230.00m);
        }

        // ---- jpk.exe

        static T pole<T>(object o, string nazwa) =>
            (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        static void klik(object f, string handler) =>
            f.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });

        static void wybierz(ComboBox cb, string tekst) => cb.SelectedIndex = cb.FindStringExact(tekst);

        /// <summary>jpk.exe started with the main program's arguments; the start form filled in and
        /// "Generuj" pressed: returns the wynikJpk it opened.</summary>
        static jpk.wynikJpk generuj(string rodzaj, DateTime od, DateTime doDnia, string ewidencja, string magazyn, bool paragony)
        {
            var start = new jpk.Form1(new[] { BAZA, rodzaj });
            start.Show();
            Application.DoEvents();
            pole<DateTimePicker>(start, "dtOd").Value = od;
            pole<DateTimePicker>(start, "dtDo").Value = doDnia;
            wybierz(pole<ComboBox>(start, "cbEwidencja"), ewidencja);
            wybierz(pole<ComboBox>(start, "cbMagazyn"), magazyn);
            pole<CheckBox>(start, "chParagony").Checked = paragony;
            klik(start, "btGeneruj_Click");
            var wynik = Application.OpenForms.OfType<jpk.wynikJpk>().Single();
            Application.DoEvents();
            start.Close();
            return wynik;
        }

        static IEnumerable<Control> kontrolki(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(kontrolki(k)));

        /// <summary>"Zapisz do XML": the save dialog is confirmed with the name the code offers and the
        /// message closed; returns the file written and the message.</summary>
        static (XDocument xml, string plik, List<string> komunikaty) zapisz(jpk.wynikJpk wynik)
        {
            var komunikaty = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.Modal).ToList())
                    {
                        // the save dialog: "Save" with the file name it was given, in the current folder
                        var zapiszJako = kontrolki(okno).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save");
                        if (zapiszJako != null)
                        {
                            // Mono's dialog opens in the folder used last: the name is given with the test's folder
                            var nazwa = kontrolki(okno).OfType<ComboBox>().First(c => c.Text.EndsWith(".xml"));
                            nazwa.Text = Path.Combine(katalog, Path.GetFileName(nazwa.Text));
                            zapiszJako.PerformClick(); continue;
                        }
                        komunikaty.Add(okno.Text + " " + string.Join(" ", okno.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(p => p.FieldType == typeof(string)).Select(p => p.GetValue(okno))));
                        okno.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                klik(wynik, "btZapiszXml_Click");
            }
            string plik = Directory.GetFiles(katalog).Single();
            return (XDocument.Load(plik), Path.GetFileName(plik), komunikaty);
        }

        static XNamespace tns(XDocument x) => x.Root.GetNamespaceOfPrefix("tns");

        static decimal kwota(string s) => decimal.Parse(s, CultureInfo.InvariantCulture);

        static string wartosc(DataGridView dgv, string kolumna, int wiersz) => dgv.Rows[wiersz].Cells[kolumna].FormattedValue.ToString();

        [Fact]
        public void JpkVat_MiesiacMagazynuA_WierszeISumyZgodneZDokumentami()
        {
            dokumenty();
            var wynik = generuj("JPK_VAT", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "Sprzedaż Zakup", "A", true);
            Assert.Equal("JPK_V7M (2) (1-0E)", wynik.Text);

            var naglowek = pole<DataGridView>(wynik, "dgvNaglowek");
            Assert.Equal("2024", wartosc(naglowek, "wartość", 7));
            Assert.Equal("3", wartosc(naglowek, "wartość", 8));
            Assert.Equal("1112223344", wartosc(naglowek, "wartość", 11));
            Assert.Equal("Firma Testowa Sp. z o.o.", wartosc(naglowek, "wartość", 12));
            Assert.Equal("biuro@firma.example", wartosc(naglowek, "wartość", 13));

            var sprzedaz = pole<DataGridView>(wynik, "dgvDokumentySprzedaz");
            Assert.Equal(new[] { "FV 1/A/2024", "PA 1/A/2024", "FVkr 1/A/2024" },
                sprzedaz.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DowodSprzedazy"].Value.ToString()));
            Assert.Equal("5250000001", wartosc(sprzedaz, "NrKontrahenta", 0));
            Assert.Equal("brak", wartosc(sprzedaz, "NrKontrahenta", 1));
            Assert.Equal("K_19\r\n90,00", sprzedaz.Columns["K_19"].HeaderText);
            Assert.Equal("K_20\r\n20,70", sprzedaz.Columns["K_20"].HeaderText);
            Assert.Equal("K_18\r\n4,00", sprzedaz.Columns["K_18"].HeaderText);
            Assert.Equal("24,70", wartosc(pole<DataGridView>(wynik, "dgvDokumentySprzedazSuma"), "PodatekNalezny", 0));
            Assert.Equal("46,00", wartosc(pole<DataGridView>(wynik, "dgvDokumentyZakupSuma"), "PodatekNaliczony", 0));

            var (xml, plik, komunikaty) = zapisz(wynik);
            Assert.Equal("JPK_VAT_20240301_20240331_e-Sprzedaż_Zakup_m-A.xml", plik);
            Assert.Contains(komunikaty, k => k.Contains("Zapisano plik: " + Path.Combine(katalog, plik)));
            var t = tns(xml);
            Assert.Equal("JPK_VAT", xml.Root.Element(t + "Naglowek").Element(t + "KodFormularza").Value);
            Assert.Equal("JPK_V7M (2)", (string)xml.Root.Element(t + "Naglowek").Element(t + "KodFormularza").Attribute("kodSystemowy"));
            Assert.Equal("221234567", xml.Root.Element(t + "Podmiot1").Element(t + "OsobaNiefizyczna").Element(t + "Telefon").Value);
            var ewidencja = xml.Root.Element(t + "Ewidencja");
            var wiersze = ewidencja.Elements(t + "SprzedazWiersz").ToList();
            Assert.Equal(3, wiersze.Count);
            decimal nalezny = wiersze.Sum(w => new[] { "K_16", "K_18", "K_20" }.Sum(k => w.Element(t + k) == null ? 0 : kwota(w.Element(t + k).Value)));
            Assert.Equal(24.70m, nalezny);
            Assert.Equal("3", ewidencja.Element(t + "SprzedazCtrl").Element(t + "LiczbaWierszySprzedazy").Value);
            Assert.Equal(nalezny, kwota(ewidencja.Element(t + "SprzedazCtrl").Element(t + "PodatekNalezny").Value));
            Assert.Equal("H/77/2024", ewidencja.Element(t + "ZakupWiersz").Element(t + "DowodZakupu").Value);
            Assert.Equal(46.00m, kwota(ewidencja.Element(t + "ZakupCtrl").Element(t + "PodatekNaliczony").Value));
        }

        [Fact]
        public void JpkFa_Sprzedaz_FakturyIWierszeZgodneZDokumentami()
        {
            dokumenty();
            var wynik = generuj("JPK_FA", new DateTime(2024, 3, 1), new DateTime(2024, 3, 31), "Sprzedaż", " Wszystkie", false);
            Assert.Equal("JPK_FA (4) (1-0)", wynik.Text);

            var faktury = pole<DataGridView>(wynik, "dgvDokumentySprzedaz");
            Assert.Equal(new[] { "FV 1/A/2024", "FV 1/B/2024", "PA 1/A/2024", "FVkr 1/A/2024" },
                faktury.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["P_2A"].Value.ToString()));
            Assert.Equal("KOREKTA", wartosc(faktury, "RodzajFaktury", 3));
            Assert.Equal("FV 1/A/2024", wartosc(faktury, "NrFaKorygowanej", 3));
            Assert.Equal("533,70", wartosc(pole<DataGridView>(wynik, "dgvDokumentySprzedazSuma"), "WartoscFaktur", 0));
            Assert.Equal("440,00", wartosc(pole<DataGridView>(wynik, "dgvPozycjeSuma"), "WartoscWierszyFaktur", 0));

            var (xml, plik, _) = zapisz(wynik);
            Assert.Equal("JPK_FA_20240301_20240331_e-Sprzedaż_m-Wszystkie.xml", plik);
            var t = tns(xml);
            Assert.Equal("1112223344", xml.Root.Element(t + "Podmiot1").Element(t + "IdentyfikatorPodmiotu").Element(t + "NIP").Value);
            var f = xml.Root.Elements(t + "Faktura").ToList();
            Assert.Equal(4, f.Count);
            Assert.Equal("Prosta 1, 00-950 Warszawa", f[0].Element(t + "P_3D").Value);
            Assert.Equal("Długa 5/2, 30-001 Kraków", f[0].Element(t + "P_3B").Value);
            Assert.Equal(f.Sum(x => kwota(x.Element(t + "P_15").Value)), kwota(xml.Root.Element(t + "FakturaCtrl").Element(t + "WartoscFaktur").Value));
            Assert.Equal(533.70m, kwota(xml.Root.Element(t + "FakturaCtrl").Element(t + "WartoscFaktur").Value));
            var w = xml.Root.Elements(t + "FakturaWiersz").ToList();
            Assert.Equal(5, w.Count);
            Assert.Equal(w.Count.ToString(), xml.Root.Element(t + "FakturaWierszCtrl").Element(t + "LiczbaWierszyFaktur").Value);
            Assert.Equal(w.Sum(x => kwota(x.Element(t + "P_11").Value)), kwota(xml.Root.Element(t + "FakturaWierszCtrl").Element(t + "WartoscWierszyFaktur").Value));
            Assert.Equal(new[] { "23", "8" }, w.Take(2).Select(x => x.Element(t + "P_12").Value));
        }

        [Fact]
        public void JpkVat_MiesiacBezDokumentow_PlikZZerowymiSumami()
        {
            dokumenty();
            var wynik = generuj("JPK_VAT", new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), "Sprzedaż Zakup", " Wszystkie", true);
            Assert.Equal(0, pole<DataGridView>(wynik, "dgvDokumentySprzedaz").Rows.Count);
            Assert.Equal("0,00", wartosc(pole<DataGridView>(wynik, "dgvDokumentySprzedazSuma"), "PodatekNalezny", 0));

            var (xml, plik, _) = zapisz(wynik);
            Assert.Equal("JPK_VAT_20240201_20240229_e-Sprzedaż_Zakup_m-Wszystkie.xml", plik);
            var t = tns(xml);
            var ewidencja = xml.Root.Element(t + "Ewidencja");
            Assert.Empty(ewidencja.Elements(t + "SprzedazWiersz"));
            Assert.Equal("0", ewidencja.Element(t + "SprzedazCtrl").Element(t + "LiczbaWierszySprzedazy").Value);
            Assert.Equal("0", ewidencja.Element(t + "SprzedazCtrl").Element(t + "PodatekNalezny").Value);
            Assert.Equal("0", ewidencja.Element(t + "ZakupCtrl").Element(t + "PodatekNaliczony").Value);
        }
    }
}
