/*
 * Loads one order's header and its position rows into two DataTables and shows them; on Wystaw it
 * either writes an EDI++ file or starts Subiekt through the InsERT objects. In the Subiekt path it
 * picks the warehouse, builds the document line by line, shows it to the user and, once it has a
 * full number, links it back to the order row. The caller must set id,
 * rodzajDokumentuZewnetrznego, RWpMag and rodzajWydruku before showing the form, since Load reads
 * them once. OK is returned only when a document got a number or the file was written, and Subiekt
 * is always ended in finally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Wystawienie dokumentu w Subiekcie GT ze zlecenia (serwisowego lub produkcyjnego): pokazuje
    /// pozycje zlecenia, po "Wystaw" tworzy dokument rodzajDokumentuZewnetrznego przez obiekty
    /// InsERT, z podtytułem "Zlecenie: id", po którym program wiąże dokument ze zleceniem
    /// (zl_dokid, zl_doknrpelny). Rodzaj "epp" zapisuje pozycje do pliku EDI++ dla Subiekta.
    /// </summary>
    public class WystawianieDokumentow : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbDokument;
        private System.Windows.Forms.Label lbKwota;
        private System.Windows.Forms.NumericUpDown nrKwota;
        private System.Windows.Forms.DataGridView dgvPozycje;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btWystaw;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// Used only as the prefix before the order number in lbDokument.
        /// </summary>
        public string rodzajWydruku = "";
        /// <summary>
        /// Order key used in both queries, in the update and in the "Zlecenie: id" text; an
        /// unmatched id leaves naglowek empty, so Wystaw stops with "Brak zlecenia".
        /// </summary>
        public string id = "";
        /// <summary>
        /// Picks the Subiekt document in dodajDokument, the source table via zMaterialow and the
        /// deposit mode via zadatek, and the value "epp" forces the file export.
        /// </summary>
        public string rodzajDokumentuZewnetrznego = "";
        /// <summary>Symbol magazynu dokumentów produkcji (RWp, PWp).</summary>
        public string RWpMag = "";
        /// <summary>
        /// Fixed target; zapiszEpp creates the folder if needed and overwrites the file on every
        /// export.
        /// </summary>
        public const string plikEpp = "C:\\VeldaniaNEX\\SerwisGT.epp";
        /// <summary>
        /// Starts from the subiektEpp setting and is also forced on in Load for "epp", so either
        /// one makes Wystaw export a file instead of calling Subiekt.
        /// </summary>
        bool epp;
        string polacz = Properties.Settings.Default.connectString;
        /// <summary>
        /// Filled once in Load; row 0 of naglowek is the order used by both Wystaw paths, and
        /// pozycje feeds the grid and the document lines.
        /// </summary>
        DataTable naglowek = new DataTable();
        DataTable pozycje = new DataTable();

        public WystawianieDokumentow()
        {
            InitializeComponent();
            epp = Properties.Settings.Default.subiektEpp;
        }

        /// <summary>
        /// Any type ending in "Mat" and also "RWp" read from the material table; for example
        /// "RWMat" reads materials, while "FV" reads the service positions.
        /// </summary>
        private bool zMaterialow()
        {
            return rodzajDokumentuZewnetrznego.EndsWith("Mat") || rodzajDokumentuZewnetrznego == "RWp";
        }

        /// <summary>
        /// KP and BP are deposits, which get one line with the amount from nrKwota instead of the
        /// order positions, and the order row is not updated for them.
        /// </summary>
        private bool zadatek()
        {
            return rodzajDokumentuZewnetrznego == "KP" || rodzajDokumentuZewnetrznego == "BP";
        }

        private void WystawianieDokumentow_Load(object sender, EventArgs e)
        {
            // Set before the query so the label and title built below already show export mode.
            if (rodzajDokumentuZewnetrznego == "epp") epp = true;
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter("select zl_id, zl_nrpelny, zl_khid, zl_kontrahentNazwa from nex_wyp_SerZlecenia where zl_id=@id", conn);
                    // The ?? "" keeps a null id from reaching AddWithValue, where the parameter
                    // would carry no value.
                    da.SelectCommand.Parameters.AddWithValue("@id", id ?? "");
                    da.Fill(naglowek);
                    // The table name is concatenated, but it can only be one of these two
                    // literals.
                    string tabela = zMaterialow() ? "nex_wyp_SerZleceniaPozycjeMaterial" : "nex_wyp_SerZleceniaPozycje";
                    // Rows of kind "J" (also the default when zlp_rodzaj is null) get tw_id 0,
                    // which later means a one-off service in Subiekt and type 2 in EPP; numeric
                    // nulls become 0 so Convert.ToDecimal never meets DBNull.
                    SqlDataAdapter dp = new SqlDataAdapter(@"select case when zlp_rodzaj='J' then 0 else isnull(zlp_twid,0) end tw_id, isnull(zlp_rodzaj,'J') rodzaj, zlp_Symbol Symbol, zlp_Nazwa Nazwa, zlp_opisNasz Opis,
 isnull(zlp_ilosc,0) [Ilość], isnull(zlp_cenaBrutto,0) [Cena brutto], isnull(zlp_rabat,0) Rabat, isnull(zlp_cenaBruttoPo,0) [Cena brutto po], isnull(zlp_vatid,0) vat_id
 from " + tabela + " where zlp_zlid=@id order by zlp_lp", conn);
                    dp.SelectCommand.Parameters.AddWithValue("@id", id ?? "");
                    dp.Fill(pozycje);
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // A read error is only reported, and the lines below run with whatever the tables
                // were filled with.
                MessageBox.Show("Błąd odczytu zlecenia\r\n" + ex.Message);
            }
            // A found order shows as "nrpelny kontrahentNazwa", otherwise the raw id is shown.
            string nr = naglowek.Rows.Count > 0 ? naglowek.Rows[0]["zl_nrpelny"].ToString() + " " + naglowek.Rows[0]["zl_kontrahentNazwa"].ToString() : id;
            lbDokument.Text = (epp ? "Eksport do pliku EPP" : "Dokument: " + rodzajDokumentuZewnetrznego) + "\r\n" + rodzajWydruku + ": " + nr;
            if (RWpMag != "") lbDokument.Text += "\r\nMagazyn: " + RWpMag;
            this.Text = epp ? "Eksport EPP" : "Wystaw " + rodzajDokumentuZewnetrznego;
            // Deposit types show the amount field and hide the grid, and all other types show the
            // grid instead.
            lbKwota.Visible = zadatek();
            nrKwota.Visible = zadatek();
            dgvPozycje.Visible = !zadatek();
            dgvPozycje.DataSource = pozycje;
            dgvPozycje.Columns["tw_id"].Visible = false;
            dgvPozycje.Columns["vat_id"].Visible = false;
            // The "n2" format only changes the display to two decimals, while pozycje keeps the
            // full values used when building the document.
            foreach (string k in new string[] { "Cena brutto", "Rabat", "Cena brutto po" }) dgvPozycje.Columns[k].DefaultCellStyle.Format = "n2";
        }

        private void btWystaw_Click(object sender, EventArgs e)
        {
            // The checks run in this order: the order must exist, then the EPP path skips Subiekt
            // entirely, then a non-deposit document needs positions and a deposit needs a positive
            // amount.
            if (naglowek.Rows.Count == 0) { MessageBox.Show("Brak zlecenia"); return; }
            if (epp) { zapiszEpp(); return; }
            if (!zadatek() && pozycje.Rows.Count == 0) { MessageBox.Show("Brak pozycji do wystawienia"); return; }
            if (zadatek() && nrKwota.Value <= 0) { MessageBox.Show("Podaj kwotę"); return; }

            InsERT.GT obiektGT = new InsERT.GT();
            obiektGT.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
            // Subiekt connects with the server, database and login from AppSettingManager, using
            // Windows authentication when sqlLogowanie is "True" and the SQL user and password
            // otherwise; the program's own user name and password are passed as the operator.
            obiektGT.Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
            obiektGT.Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");
            if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
            {
                obiektGT.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
            }
            else
            {
                obiektGT.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                obiektGT.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");
            }
            obiektGT.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;
            obiektGT.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;
            InsERT.Subiekt gt = null;
            try
            {
                // The argument pair depends on the SubiektUruchamianie setting; if Uruchom throws,
                // gt stays null and finally skips Zakoncz.
                if (Properties.Settings.Default.SubiektUruchamianie == true) gt = (InsERT.Subiekt)obiektGT.Uruchom(1, 3);
                else gt = (InsERT.Subiekt)obiektGT.Uruchom(2, 4);

                // RWpMag overrides the default warehouse symbol; Fill opens and closes the
                // connection by itself, and the first column of the matching sl_Magazyn row
                // becomes gt.MagazynId.
                string magazyn = RWpMag != "" ? RWpMag : Properties.Settings.Default.SubiektMagazynSymbol;
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    SqlDataAdapter dm = new SqlDataAdapter("select * from sl_Magazyn where mag_Symbol = @magSymbol", conn);
                    dm.SelectCommand.Parameters.AddWithValue("@magSymbol", magazyn ?? "");
                    DataTable dtm = new DataTable();
                    dm.Fill(dtm);
                    if (dtm.Rows.Count == 0)
                    {
                        MessageBox.Show("Brak magazynu \r\nW Serwisie GT wybrano magazyn którego nie ma w SubiekcieGT", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Returning inside try still runs finally, so Subiekt is ended on this
                        // path and on the other early returns.
                        return;
                    }
                    // A value that does not convert to short is ignored, and MagazynId is left as
                    // it was.
                    try { gt.MagazynId = Convert.ToInt16(dtm.Rows[0][0].ToString()); } catch { }
                }

                InsERT.SuDokument dokument = dodajDokument(gt);
                // An unsupported type gets null from dodajDokument, so no document is created.
                if (dokument == null) { MessageBox.Show("Nieobsługiwany rodzaj dokumentu: " + rodzajDokumentuZewnetrznego); return; }
                // A contractor id that fails to convert is skipped instead of aborting the
                // document.
                try { dokument.KontrahentId = Convert.ToInt32(naglowek.Rows[0]["zl_khid"].ToString()); } catch { }
                // All prices below are gross, so the document is computed from gross prices.
                dokument.LiczonyOdCenNetto = false;
                dokument.Podtytul = "Zlecenie: " + id;
                dokument.Uwagi = "do zlecenia nr: " + naglowek.Rows[0]["zl_nrpelny"].ToString();
                // One one-off service, quantity 1, at the typed amount; for example 250.00 gives a
                // single line "Zadatek do zlecenia nr" for 250.00.
                if (zadatek())
                {
                    InsERT.SuPozycja poz = dokument.Pozycje.DodajUslugeJednorazowa();
                    poz.UslJednNazwa = "Zadatek do zlecenia " + naglowek.Rows[0]["zl_nrpelny"].ToString();
                    poz.Jm = "szt.";
                    poz.IloscJm = 1;
                    poz.CenaBruttoPrzedRabatem = nrKwota.Value;
                }
                foreach (DataRow r in pozycje.Rows)
                {
                    // Deposits never take the order positions, so the loop exits on the first row.
                    if (zadatek()) break;
                    InsERT.SuPozycja poz;
                    // A row with tw_id 0 becomes a one-off service whose name is cut to 50
                    // characters (a 60-character name keeps its first 50), and a non-zero vat_id
                    // is applied, with conversion errors ignored.
                    if (r["tw_id"].ToString() == "0")
                    {
                        poz = dokument.Pozycje.DodajUslugeJednorazowa();
                        string nazwa = r["Nazwa"].ToString();
                        poz.UslJednNazwa = nazwa.Length > 50 ? nazwa.Remove(50) : nazwa;
                        poz.Jm = "szt.";
                        try { if (Convert.ToInt64(r["vat_id"].ToString()) != 0) poz.VatId = Convert.ToInt64(r["vat_id"].ToString()); } catch { }
                    }
                    else
                    {
                        // Goods rows are added by id, and no name or VAT is set here for them.
                        poz = dokument.Pozycje.Dodaj(Convert.ToInt32(r["tw_id"].ToString()));
                    }
                    poz.Opis = r["Opis"].ToString();
                    // Rabat is not passed; the discount comes only from the two gross prices, for
                    // example 100.00 before and 90.00 after.
                    poz.IloscJm = Convert.ToDecimal(r["Ilość"]);
                    poz.CenaBruttoPrzedRabatem = Convert.ToDecimal(r["Cena brutto"]);
                    poz.CenaBruttoPoRabacie = Convert.ToDecimal(r["Cena brutto po"]);
                }
                // The main window stays hidden while Wyswietl shows the document to the user.
                gt.Okno.Widoczne = false;
                dokument.Wyswietl(true);
                // A document still without a full number is neither linked to the order nor
                // reported as OK.
                if (dokument.NumerPelny != "")
                {
                    using (SqlConnection conn = new SqlConnection(polacz))
                    {
                        conn.Open();
                        SqlCommand cmd = new SqlCommand("update nex_wyp_SerZlecenia set zl_dokid=@dokid, zl_doknrpelny=@nrpelny where zl_id=@id", conn);
                        cmd.Parameters.AddWithValue("@dokid", Convert.ToString((object)dokument.Identyfikator));
                        cmd.Parameters.AddWithValue("@nrpelny", Convert.ToString((object)dokument.NumerPelny));
                        cmd.Parameters.AddWithValue("@id", id);
                        // For deposits and MM documents the update is built but not executed, and
                        // the dialog still returns OK.
                        if (!zadatek() && !rodzajDokumentuZewnetrznego.StartsWith("MM")) cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                    DialogResult = DialogResult.OK;
                }
                dokument.Zamknij();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd dodawania: \r\n" + ex.Message);
            }
            finally
            {
                if (gt != null) gt.Zakoncz();
            }
            // The form closes only after finally has ended Subiekt, and it closes only on success.
            if (DialogResult == DialogResult.OK) Close();
        }

        private InsERT.SuDokument dodajDokument(InsERT.Subiekt gt)
        {
            // Exact names are tested before prefixes, so "RWp" and "RWMat" both create RW and
            // every "MM..." type creates MM; "FV" maps to DodajFS.
            string r = rodzajDokumentuZewnetrznego;
            if (r == "FV") return gt.SuDokumentyManager.DodajFS();
            if (r == "PA") return gt.SuDokumentyManager.DodajPA();
            if (r == "PAi") return gt.SuDokumentyManager.DodajPAi();
            if (r == "WZv") return gt.SuDokumentyManager.DodajWZv();
            if (r.StartsWith("RW")) return gt.SuDokumentyManager.DodajRW();
            if (r.StartsWith("MM")) return gt.SuDokumentyManager.DodajMM();
            if (r == "PWp") return gt.SuDokumentyManager.DodajPW();
            if (r == "KP") return gt.SuDokumentyManager.DodajKP();
            if (r == "BP") return gt.SuDokumentyManager.DodajBP();
            return null;
        }

        /// <summary>
        /// Plik EDI++ z jednym dokumentem FS: nagłówek i pozycje (1 towar, 2 usługa), liczby z
        /// kropką dziesiętną. Subiekt wczytuje go przez "Dodaj na podstawie".
        /// </summary>
        private void zapiszEpp()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // The invariant culture writes numbers with a dot even on Polish systems; for
                // example 12,5 becomes 12.5000.
                System.Globalization.CultureInfo c = System.Globalization.CultureInfo.InvariantCulture;
                sb.AppendLine("[INFO]");
                // The header line stamps the current local time as yyyyMMddHHmmss.
                sb.AppendLine("\"1.05\",3,1250,\"Serwis GT\",\"\",\"\",\"\",\"\",\"\",\"\",\"\",\"\",\"\",\"\",\"\"," + DateTime.Now.ToString("yyyyMMddHHmmss") + ",\"Polska\",\"PL\",\"\",0");
                sb.AppendLine("");
                sb.AppendLine("[NAGLOWEK]");
                // Row 0 exists because btWystaw checks naglowek first; quotes are stripped from
                // the name because every text field is enclosed in quotes.
                sb.AppendLine("\"FS\",1,0,0,\"\",\"\",\"Zlecenie: " + id + "\",\"\",\"\",\"\",\"\",\"" + naglowek.Rows[0]["zl_kontrahentNazwa"].ToString().Replace("\"", "") + "\"");
                sb.AppendLine("");
                sb.AppendLine("[ZAWARTOSC]");
                int lp = 1;
                foreach (DataRow r in pozycje.Rows)
                {
                    decimal cena = Convert.ToDecimal(r["Cena brutto"]);
                    decimal rabat = Convert.ToDecimal(r["Rabat"]);
                    decimal ilosc = Convert.ToDecimal(r["Ilość"]);
                    decimal po = Convert.ToDecimal(r["Cena brutto po"]);
                    // Each line holds lp from 1, type 2 for tw_id 0 and 1 otherwise, the symbol,
                    // the discount, the name with quotes removed and commas turned into spaces,
                    // the quantity, both gross prices and the value po * ilosc; for example 2 ×
                    // 45.50 gives 91.0000.
                    sb.AppendLine(lp.ToString() + "," + (r["tw_id"].ToString() == "0" ? "2" : "1") + ",\"" + r["Symbol"].ToString().Replace("\"", "") + "\",0,0,0,0,0," + rabat.ToString("0.0000", c) + ",\"" + r["Nazwa"].ToString().Replace("\"", "").Replace(",", " ") + "\"," + ilosc.ToString("0.0000", c) + ",0,0," + cena.ToString("0.0000", c) + "," + po.ToString("0.0000", c) + "," + (po * ilosc).ToString("0.0000", c) + ",0,0,0,\"\",\"\"");
                    lp++;
                }
                sb.AppendLine("");
                // The folder is created if it is missing, and File.WriteAllText then replaces any
                // earlier export with code page 1250 text.
                Directory.CreateDirectory(Path.GetDirectoryName(plikEpp));
                File.WriteAllText(plikEpp, sb.ToString(), Encoding.GetEncoding(1250));
            }
            catch (Exception ex)
            {
                // On error the dialog stays open, so the user can try again.
                MessageBox.Show("Błąd zapisu pliku EPP\r\n" + ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dgvPozycje is added before panel1 so that the Fill-docked grid takes the space left
        /// under the Top-docked panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbDokument = new System.Windows.Forms.Label();
            this.lbKwota = new System.Windows.Forms.Label();
            this.nrKwota = new System.Windows.Forms.NumericUpDown();
            this.dgvPozycje = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btWystaw = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nrKwota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPozycje)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbDokument);
            this.panel1.Controls.Add(this.lbKwota);
            this.panel1.Controls.Add(this.nrKwota);
            this.panel1.Controls.Add(this.btWystaw);
            this.panel1.Controls.Add(this.btAnuluj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 80);
            // 
            // lbDokument
            // 
            this.lbDokument.ForeColor = System.Drawing.Color.Navy;
            this.lbDokument.Location = new System.Drawing.Point(10, 8);
            this.lbDokument.Name = "lbDokument";
            this.lbDokument.Size = new System.Drawing.Size(460, 50);
            // 
            // lbKwota
            // 
            this.lbKwota.AutoSize = true;
            this.lbKwota.Location = new System.Drawing.Point(10, 58);
            this.lbKwota.Name = "lbKwota";
            this.lbKwota.Text = "Kwota:";
            // 
            // nrKwota
            // 
            this.nrKwota.DecimalPlaces = 2;
            this.nrKwota.Location = new System.Drawing.Point(60, 56);
            this.nrKwota.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrKwota.Name = "nrKwota";
            this.nrKwota.Size = new System.Drawing.Size(110, 20);
            this.nrKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btWystaw
            // 
            this.btWystaw.Location = new System.Drawing.Point(490, 10);
            this.btWystaw.Name = "btWystaw";
            this.btWystaw.Size = new System.Drawing.Size(95, 25);
            this.btWystaw.Text = "Wystaw";
            this.btWystaw.UseVisualStyleBackColor = true;
            this.btWystaw.Click += new System.EventHandler(this.btWystaw_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(591, 10);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(95, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // dgvPozycje
            // 
            this.dgvPozycje.AllowUserToAddRows = false;
            this.dgvPozycje.AllowUserToDeleteRows = false;
            this.dgvPozycje.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvPozycje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPozycje.Name = "dgvPozycje";
            this.dgvPozycje.ReadOnly = true;
            this.dgvPozycje.RowHeadersVisible = false;
            // 
            // WystawianieDokumentow
            // 
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.dgvPozycje);
            this.Controls.Add(this.panel1);
            this.Name = "WystawianieDokumentow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wystaw dokument";
            this.Load += new System.EventHandler(this.WystawianieDokumentow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nrKwota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPozycje)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
