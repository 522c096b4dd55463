/*
 * Edits one of seven fixed lookup tables, chosen by typSlownik, in a grid with add, edit and
 * delete. Each operation is a switch over the same type names: zapytanie gives the list query,
 * wypelnij copies the current row into a slownik1add window, zapisz builds the insert or update,
 * and btUsun_Click builds the delete, so a new type needs a branch in all four. Every list query
 * exposes a hidden column named klucz that identifies the row for update and delete. polecenie
 * attaches @program, @przeznaczenie and @idGlowny to every command, and each statement uses only
 * the ones its text names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Lista jednego słownika wybranego przez typSlownik (szablony SMS, lista zadań i jej wyniki,
    /// miejsca wydania/odbioru, nagłówki oddziałów, pracownicy kontrahenta idGlowny, pola własne)
    /// z dodawaniem, poprawą i usuwaniem pozycji w oknie slownik1add.
    /// </summary>
    public class slownik1 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label laOpis;
        private System.Windows.Forms.Button btDodaj;
        private System.Windows.Forms.Button btPopraw;
        private System.Windows.Forms.Button btUsun;
        public System.Windows.Forms.DataGridView dgvSlownik;

        /// <summary>
        /// Must equal one of the case labels exactly; any other value gives an empty query, so the
        /// grid stays unloaded.
        /// </summary>
        public string typSlownik = "";
        /// <summary>
        /// Kontrahent id used only by the Pracownicy kontrahenta branches, to filter the list and
        /// to fill khp_khId on insert.
        /// </summary>
        public string idGlowny = "0";
        string polacz = Properties.Settings.Default.connectString;

        public slownik1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null settings become empty strings so the parameters built from them always carry a
        /// value.
        /// </summary>
        private string program { get { return Properties.Settings.Default.programWybrany ?? ""; } }
        private string przeznaczenie { get { return Properties.Settings.Default.programWybranyPrzeznaczenie ?? ""; } }

        /// <summary>Zapytanie listy; pierwsza kolumna "klucz" identyfikuje wiersz.</summary>
        private string zapytanie()
        {
            switch (typSlownik)
            {
                // The SMS template name doubles as its key, so a rename works because the update
                // matches the old name passed as @klucz.
                case "Szablony SMS": return "select sms_nazwa klucz, sms_nazwa Nazwa, sms_tresc Treść from nex_wyp__sl_SMS order by sms_nazwa";
                case "Lista zadań": return "select czys_id klucz, czys_kolejnosc Kolejność, czys_nazwa Nazwa, czys_obowiazkowe Obowiązkowe from nex_wyp__sl_czynnosci where czys_program=@program and czys_przeznaczenie=@przeznaczenie order by czys_kolejnosc";
                case "Lista zadań wynik": return "select czysd_id klucz, czysd_kolejnosc Kolejność, czysd_nazwa Nazwa from nex_wyp__sl_czynnosciDiagnoza where czysd_program=@program and czysd_przeznaczenie=@przeznaczenie order by czysd_kolejnosc";
                case "Słowniki wypożyczalnia miejsce": return "select wypm_id klucz, wypm_kolejnosc Kolejność, wypm_nazwa Nazwa from nex_wyp__sl_wypozyczalniaMiejsce where wypm_przeznaczenie=@przeznaczenie order by wypm_kolejnosc";
                // Same pattern: the branch symbol is both a visible column and the key.
                case "Nagłówki oddziałów": return "select nag_oddzialSymbol klucz, nag_oddzialSymbol Oddział, nag_naglowek1 [Nagłówek 1], nag_naglowek2 [Nagłówek 2], nag_miejsce [Miejsce wyst. dok.] from nex_wyp__sl_naglowki order by nag_oddzialSymbol";
                case "Pracownicy kontrahenta": return "select khp_id klucz, khp_nazwisko [Nazwisko i imię], khp_telefon Telefon, khp_email [E-mail], khp_pesel Pesel, khp_dowod [Dowód osobisty], khp_uprawnienia Uprawnienia, khp_adres Adres from nex_wyp__kontrahenciPracownicy where khp_khId=@idGlowny order by khp_nazwisko";
                case "Pola własne PRO": return "select pws_id klucz, pws_nazwa Nazwa, pws_typ Typ, pws_kartotekowe Kartotekowe from nex_wyp__sl_polaWlasne order by pws_typ, pws_nazwa";
            }
            // Unknown type: tabela checks for this empty string and skips loading.
            return "";
        }

        private void slownik1_Load(object sender, EventArgs e)
        {
            // Caption and description are replaced only when the caller left the defaults, so a
            // title or description set by the caller wins.
            if (this.Text == "Słownik") this.Text = typSlownik;
            if (laOpis.Text == "") laOpis.Text = typSlownik;
            tabela();
        }

        private SqlCommand polecenie(string sql, SqlConnection conn)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@program", program);
            cmd.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            cmd.Parameters.AddWithValue("@idGlowny", idGlowny ?? "0");
            return cmd;
        }

        private void tabela()
        {
            if (zapytanie() == "") return;
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(polecenie(zapytanie(), conn)).Fill(dt);
                    conn.Close();
                    dgvSlownik.DataSource = dt;
                    // Every query must name a column klucz; otherwise this lookup finds no column
                    // and the catch below reports the error.
                    dgvSlownik.Columns["klucz"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu słownika\r\n" + ex.Message);
            }
        }

        private string komorka(string kolumna)
        {
            // Needs a current row, which every caller checks first; a null cell yields an empty
            // string, as does a DBNull value through its ToString.
            return dgvSlownik.CurrentRow.Cells[kolumna].Value == null ? "" : dgvSlownik.CurrentRow.Cells[kolumna].Value.ToString();
        }

        private bool zaznaczone(string kolumna)
        {
            string w = komorka(kolumna);
            // A bit column shows as "True" when bound and an integer flag as "1"; both count as
            // checked.
            return w == "1" || w == "True";
        }

        /// <summary>Wypełnia okno edycji bieżącym wierszem.</summary>
        private void wypelnij(slownik1add okno)
        {
            switch (typSlownik)
            {
                case "Szablony SMS": okno.textPole1.Text = komorka("Nazwa"); okno.textPole2.Text = komorka("Treść"); break;
                // Prefixing "0" turns an empty cell into "0" and leaves a number's value
                // unchanged, e.g. "5" becomes "05", which converts to 5.
                case "Lista zadań": okno.textPole1.Text = komorka("Nazwa"); okno.nr1.Value = Convert.ToDecimal("0" + komorka("Kolejność")); okno.ch1.Checked = zaznaczone("Obowiązkowe"); break;
                // Falls through: both types hold only Nazwa and Kolejność.
                case "Lista zadań wynik":
                case "Słowniki wypożyczalnia miejsce": okno.textPole1.Text = komorka("Nazwa"); okno.nr1.Value = Convert.ToDecimal("0" + komorka("Kolejność")); break;
                // The four text fields follow the order of @p1 to @p4 in zapisz, with the branch
                // symbol last.
                case "Nagłówki oddziałów": okno.textPole1.Text = komorka("Nagłówek 1"); okno.textPole2.Text = komorka("Nagłówek 2"); okno.textPole3.Text = komorka("Miejsce wyst. dok."); okno.textPole4.Text = komorka("Oddział"); break;
                case "Pracownicy kontrahenta":
                    // textPole1 to textPole7 here match @p1 to @p7 in the insert and update below.
                    okno.textPole1.Text = komorka("Nazwisko i imię"); okno.textPole2.Text = komorka("Telefon"); okno.textPole3.Text = komorka("E-mail");
                    okno.textPole4.Text = komorka("Pesel"); okno.textPole5.Text = komorka("Dowód osobisty"); okno.textPole6.Text = komorka("Uprawnienia"); okno.textPole7.Text = komorka("Adres"); break;
                case "Pola własne PRO": okno.textPole1.Text = komorka("Nazwa"); okno.cbListaPolaWlasne.Text = komorka("Typ"); okno.ch3.Checked = zaznaczone("Kartotekowe"); break;
            }
        }

        /// <summary>Zapisuje wartości z okna edycji (klucz pusty - nowa pozycja).</summary>
        private void zapisz(slownik1add okno, string klucz)
        {
            // An empty key means a new row, since edycja passes "" only for Dodaj.
            bool nowy = klucz == "";
            string sql = "";
            switch (typSlownik)
            {
                case "Szablony SMS":
                    sql = nowy ? "insert into nex_wyp__sl_SMS (sms_nazwa,sms_tresc) values (@p1,@p2)" : "update nex_wyp__sl_SMS set sms_nazwa=@p1, sms_tresc=@p2 where sms_nazwa=@klucz"; break;
                case "Lista zadań":
                    // The new id is the table's highest czys_id plus 1, or 1 when the table is
                    // empty; program and przeznaczenie come from the current settings, so the row
                    // shows up in the filtered list.
                    sql = nowy ? "insert into nex_wyp__sl_czynnosci (czys_id,czys_kolejnosc,czys_nazwa,czys_obowiazkowe,czys_program,czys_przeznaczenie) values ((select isnull(max(czys_id),0)+1 from nex_wyp__sl_czynnosci),@nr1,@p1,@ch1,@program,@przeznaczenie)"
                        : "update nex_wyp__sl_czynnosci set czys_kolejnosc=@nr1, czys_nazwa=@p1, czys_obowiazkowe=@ch1 where czys_id=@klucz"; break;
                case "Lista zadań wynik":
                    sql = nowy ? "insert into nex_wyp__sl_czynnosciDiagnoza (czysd_id,czysd_kolejnosc,czysd_nazwa,czysd_program,czysd_przeznaczenie) values ((select isnull(max(czysd_id),0)+1 from nex_wyp__sl_czynnosciDiagnoza),@nr1,@p1,@program,@przeznaczenie)"
                        : "update nex_wyp__sl_czynnosciDiagnoza set czysd_kolejnosc=@nr1, czysd_nazwa=@p1 where czysd_id=@klucz"; break;
                case "Słowniki wypożyczalnia miejsce":
                    sql = nowy ? "insert into nex_wyp__sl_wypozyczalniaMiejsce (wypm_id,wypm_kolejnosc,wypm_nazwa,wypm_program,wypm_przeznaczenie) values ((select isnull(max(wypm_id),0)+1 from nex_wyp__sl_wypozyczalniaMiejsce),@nr1,@p1,@program,@przeznaczenie)"
                        : "update nex_wyp__sl_wypozyczalniaMiejsce set wypm_kolejnosc=@nr1, wypm_nazwa=@p1 where wypm_id=@klucz"; break;
                case "Nagłówki oddziałów":
                    sql = nowy ? "insert into nex_wyp__sl_naglowki (nag_naglowek1,nag_naglowek2,nag_miejsce,nag_oddzialSymbol) values (@p1,@p2,@p3,@p4)"
                        : "update nex_wyp__sl_naglowki set nag_naglowek1=@p1, nag_naglowek2=@p2, nag_miejsce=@p3, nag_oddzialSymbol=@p4 where nag_oddzialSymbol=@klucz"; break;
                case "Pracownicy kontrahenta":
                    // khp_khId is set from idGlowny, which links the new employee row to the
                    // kontrahent whose list is open.
                    sql = nowy ? "insert into nex_wyp__kontrahenciPracownicy (khp_id,khp_khId,khp_nazwisko,khp_telefon,khp_email,khp_pesel,khp_dowod,khp_uprawnienia,khp_adres) values ((select isnull(max(khp_id),0)+1 from nex_wyp__kontrahenciPracownicy),@idGlowny,@p1,@p2,@p3,@p4,@p5,@p6,@p7)"
                        : "update nex_wyp__kontrahenciPracownicy set khp_nazwisko=@p1, khp_telefon=@p2, khp_email=@p3, khp_pesel=@p4, khp_dowod=@p5, khp_uprawnienia=@p6, khp_adres=@p7 where khp_id=@klucz"; break;
                case "Pola własne PRO":
                    // The type goes in as the combo's text and the Kartotekowe flag as 1 or 0.
                    sql = nowy ? "insert into nex_wyp__sl_polaWlasne (pws_id,pws_nazwa,pws_typ,pws_kartotekowe,pws_przeznaczenie) values ((select isnull(max(pws_id),0)+1 from nex_wyp__sl_polaWlasne),@p1,@typ,@ch3,@przeznaczenie)"
                        : "update nex_wyp__sl_polaWlasne set pws_nazwa=@p1, pws_typ=@typ, pws_kartotekowe=@ch3 where pws_id=@klucz"; break;
            }
            // There is no catch here: a failed open or statement propagates to edycja, which
            // reports it.
            using (SqlConnection conn = new SqlConnection(polacz))
            {
                conn.Open();
                SqlCommand cmd = polecenie(sql, conn);
                // All parameters are always added, and each statement references only those it
                // needs; @klucz is "" for inserts.
                cmd.Parameters.AddWithValue("@klucz", klucz);
                cmd.Parameters.AddWithValue("@p1", okno.textPole1.Text.Trim());
                cmd.Parameters.AddWithValue("@p2", okno.textPole2.Text.Trim());
                cmd.Parameters.AddWithValue("@p3", okno.textPole3.Text.Trim());
                cmd.Parameters.AddWithValue("@p4", okno.textPole4.Text.Trim());
                cmd.Parameters.AddWithValue("@p5", okno.textPole5.Text.Trim());
                cmd.Parameters.AddWithValue("@p6", okno.textPole6.Text.Trim());
                cmd.Parameters.AddWithValue("@p7", okno.textPole7.Text.Trim());
                // The cast drops any fraction of nr1 before it is stored.
                cmd.Parameters.AddWithValue("@nr1", (int)okno.nr1.Value);
                cmd.Parameters.AddWithValue("@ch1", okno.ch1.Checked ? 1 : 0);
                cmd.Parameters.AddWithValue("@ch3", okno.ch3.Checked ? 1 : 0);
                cmd.Parameters.AddWithValue("@typ", okno.cbListaPolaWlasne.Text);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }

        private void edycja(bool nowy)
        {
            // Editing needs a selected row; adding does not.
            if (!nowy && dgvSlownik.CurrentRow == null) return;
            slownik1add okno = new slownik1add();
            okno.typSlownik = typSlownik;
            okno.Text = typSlownik + (nowy ? " - dodaj" : " - popraw");
            // The window is pre-filled only when editing; a new entry starts from its defaults.
            if (!nowy) wypelnij(okno);
            okno.ShowDialog();
            // Cancelling the window saves nothing and skips the reload.
            if (okno.DialogResult != DialogResult.OK) return;
            try
            {
                // The key is read from the current row only now; the grid hasn't been reloaded
                // since the window opened, so it is still the edited row.
                zapisz(okno, nowy ? "" : komorka("klucz"));
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu\r\n" + ex.Message);
            }
            // Reloads even after a failed save so the grid matches what the database holds.
            tabela();
        }

        private void btDodaj_Click(object sender, EventArgs e) { edycja(true); }

        private void btPopraw_Click(object sender, EventArgs e) { edycja(false); }

        /// <summary>
        /// RowIndex is -1 for a header double-click, which is ignored.
        /// </summary>
        private void dgvSlownik_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) edycja(false); }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (dgvSlownik.CurrentRow == null) return;
            // No is the default button, so pressing Enter leaves the row in place.
            if (MessageBox.Show("Usunąć pozycję?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            string sql = "";
            switch (typSlownik)
            {
                case "Szablony SMS": sql = "delete from nex_wyp__sl_SMS where sms_nazwa=@klucz"; break;
                case "Lista zadań": sql = "delete from nex_wyp__sl_czynnosci where czys_id=@klucz"; break;
                case "Lista zadań wynik": sql = "delete from nex_wyp__sl_czynnosciDiagnoza where czysd_id=@klucz"; break;
                case "Słowniki wypożyczalnia miejsce": sql = "delete from nex_wyp__sl_wypozyczalniaMiejsce where wypm_id=@klucz"; break;
                case "Nagłówki oddziałów": sql = "delete from nex_wyp__sl_naglowki where nag_oddzialSymbol=@klucz"; break;
                case "Pracownicy kontrahenta": sql = "delete from nex_wyp__kontrahenciPracownicy where khp_id=@klucz"; break;
                case "Pola własne PRO": sql = "delete from nex_wyp__sl_polaWlasne where pws_id=@klucz"; break;
            }
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlCommand cmd = polecenie(sql, conn);
                    // The row to delete is picked by the hidden klucz of the current row.
                    cmd.Parameters.AddWithValue("@klucz", komorka("klucz"));
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd usuwania\r\n" + ex.Message);
            }
            // Reloaded whether or not the delete succeeded.
            tabela();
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
        /// dgvSlownik is added before panel1, so the Top panel docks first and the Fill grid takes
        /// the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.laOpis = new System.Windows.Forms.Label();
            this.btDodaj = new System.Windows.Forms.Button();
            this.btPopraw = new System.Windows.Forms.Button();
            this.btUsun = new System.Windows.Forms.Button();
            this.dgvSlownik = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSlownik)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.laOpis, this.btDodaj, this.btPopraw, this.btUsun });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(600, 44);
            this.laOpis.ForeColor = System.Drawing.Color.Navy;
            this.laOpis.Location = new System.Drawing.Point(8, 6);
            this.laOpis.Name = "laOpis";
            this.laOpis.Size = new System.Drawing.Size(320, 34);
            this.btDodaj.Location = new System.Drawing.Point(340, 9);
            this.btDodaj.Size = new System.Drawing.Size(80, 25);
            this.btDodaj.Text = "Dodaj";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            this.btPopraw.Location = new System.Drawing.Point(426, 9);
            this.btPopraw.Size = new System.Drawing.Size(80, 25);
            this.btPopraw.Text = "Popraw";
            this.btPopraw.Click += new System.EventHandler(this.btPopraw_Click);
            this.btUsun.Location = new System.Drawing.Point(512, 9);
            this.btUsun.Size = new System.Drawing.Size(80, 25);
            this.btUsun.Text = "Usuń";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            this.dgvSlownik.AllowUserToAddRows = false;
            this.dgvSlownik.AllowUserToDeleteRows = false;
            this.dgvSlownik.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvSlownik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSlownik.Name = "dgvSlownik";
            this.dgvSlownik.ReadOnly = true;
            this.dgvSlownik.RowHeadersVisible = false;
            this.dgvSlownik.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSlownik.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSlownik_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dgvSlownik);
            this.Controls.Add(this.panel1);
            this.Name = "slownik1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Słownik";
            this.Load += new System.EventHandler(this.slownik1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSlownik)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
