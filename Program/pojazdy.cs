/*
 * Lists rows of nex_wyp_pojazdy for the przeznaczenie chosen in the settings. After an OK result,
 * the caller takes the current row, or the selected rows when btDodajZbiorczo is shown. Each time
 * the form becomes visible, it applies the caller's public fields (kh_id, wybraneDoRezerwacji,
 * tylkoDostepne and tryb) and reloads through tabela. tabela rebuilds the query from the search
 * text and check boxes and keeps the highlighted row. In tryb "pojazdy", choosing a row opens
 * pojazdyAdd for editing instead of closing. Dodaj and Popraw reload after an OK from pojazdyAdd,
 * and the window size is stored on closing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Kartoteka pojazdów / urządzeń (nex_wyp_pojazdy) wybranego przeznaczenia: lista z wyszukiwaniem,
    /// wybór do rezerwacji, zlecenia i dokumentu (OK i bieżący wiersz dgvPojazdy) oraz dodawanie i
    /// poprawa kartoteki przez pojazdyAdd. tryb "pojazdy" - kartoteka, Enter i dwuklik poprawiają.
    /// </summary>
    public class pojazdy : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox symbol;
        public System.Windows.Forms.CheckBox chAktywny;
        public System.Windows.Forms.CheckBox chTylkoDostepne;
        public System.Windows.Forms.CheckBox chKontrahent;
        private System.Windows.Forms.Button btSzukaj;
        private System.Windows.Forms.Button btDodaj;
        private System.Windows.Forms.Button btPopraw;
        public System.Windows.Forms.Button btDodajZbiorczo;
        private System.Windows.Forms.Button btWybierz;
        public System.Windows.Forms.TextBox textPojId;
        public System.Windows.Forms.DataGridView dgvPojazdy;

        /// <summary>"pojazdy" - kartoteka (edycja), inaczej wybór.</summary>
        public string tryb = "";
        /// <summary>Kontrahent, którego pojazdy pokazać (pusty - wszystkie).</summary>
        public string kh_id = "";
        /// <summary>Lista poj_id rozdzielona przecinkami, pomijana na liście (już wybrane).</summary>
        public string wybraneDoRezerwacji = "";
        /// <summary>Warunek SQL dołączany przy zaznaczonym chTylkoDostepne.</summary>
        public string tylkoDostepne = "";
        string polacz = Properties.Settings.Default.connectString;
        /// <summary>
        /// True while the form sets its own filters, so the CheckedChanged events they raise do not
        /// each run tabela. It starts true, so nothing is queried before the first showing.
        /// </summary>
        bool wczytuje = true;

        public pojazdy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Okno bywa pokazywane kilka razy (pole oknoPojazdy wołającego), więc lista jest
        /// odczytywana przy każdym pokazaniu.
        /// </summary>
        private void pojazdy_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding also raises VisibleChanged, but only showing reloads the list.
            if (!this.Visible) return;
            wczytuje = true;
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                // Only the default title is replaced, so a title set by the caller stays.
                if (this.Text == "Pojazdy") this.Text = "Urządzenia";
            }
            // A kh_id of "" or "0" means no contractor, so the filter is hidden and unchecked.
            // Otherwise it starts checked.
            chKontrahent.Visible = kh_id != "" && kh_id != "0";
            chKontrahent.Checked = chKontrahent.Visible;
            chTylkoDostepne.Checked = tylkoDostepne != "";
            if (tryb == "pojazdy") btWybierz.Visible = false;
            wczytuje = false;
            // A single query runs after all filters are set, because wczytuje suppressed the
            // queries their events would have started.
            tabela();
            symbol.Select();
        }

        public void tabela()
        {
            if (wczytuje) return;
            // Picks the row to highlight after the reload. A non-empty textPojId wins and is
            // cleared so it is used once; otherwise the current row's poj_id is used. For example,
            // textPojId "15" highlights poj_id 15 even if another row was current.
            string idZaznaczone = textPojId.Text;
            try
            {
                if (dgvPojazdy.CurrentRow != null) idZaznaczone = dgvPojazdy.CurrentRow.Cells["poj_id"].Value.ToString();
            }
            catch { }
            if (textPojId.Text != "") { idZaznaczone = textPojId.Text; textPojId.Text = ""; }

            // Symbol, plate, make, model and VIN are joined with spaces, so one search term can
            // match any of them. The aliases become the grid column names used below.
            string zapytanie = @"select poj_id, poj_khid, poj_symbol Symbol, poj_nrrej [Nr rej.], poj_marka Marka, poj_model Model, poj_rodzaj Rodzaj, poj_nadwozie Nadwozie,
 poj_pojemnosc [pojemność], poj_dtprodukcja [dt. prod.], poj_paliwo Paliwo, poj_osob [osób], poj_vin VIN, poj_moc Moc, poj_w1 PW1, poj_w2 PW2, poj_w3 PW3, poj_w4 PW4,
 poj_opis Opis, poj_opisWww [Opis www], isnull(poj_cenanetto,0) [Netto doba], isnull(poj_cenaBrutto,0) [Brutto doba], isnull(poj_cenanettoGodz,0) [Netto godz.], isnull(poj_cenaBruttoGodz,0) [Brutto godz.],
 isnull(poj_cenaNettoMiesiac,0) [Netto m-c], isnull(poj_cenaBruttoMiesiac,0) [Brutto m-c], isnull(poj_kaucja,0) Kaucja, isnull(poj_zbiornik,0) poj_zbiornik, poj_Aktywny Aktywny
 from nex_wyp_pojazdy where poj_przeznaczenie=@przeznaczenie
 and isnull(poj_symbol,'')+' '+isnull(poj_nrrej,'')+' '+isnull(poj_marka,'')+' '+isnull(poj_model,'')+' '+isnull(poj_vin,'') like @szukaj";
            // A null poj_Aktywny counts as active.
            if (chAktywny.Checked) zapytanie += " and isnull(poj_Aktywny,1)=1";
            if (chKontrahent.Checked) zapytanie += " and poj_khid=@khid";
            // Ids already taken are excluded. The list is inserted as text, so it must be
            // comma-separated ids.
            if (wybraneDoRezerwacji.Trim() != "") zapytanie += " and poj_id not in (" + wybraneDoRezerwacji + ")";
            // tylkoDostepne is appended as written, so it must begin with its own connector such
            // as " and".
            if (chTylkoDostepne.Checked) zapytanie += tylkoDostepne;
            zapytanie += " order by poj_symbol";
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter(zapytanie, conn);
                    da.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                    // Spaces become wildcards, so "abc 12" gives "%abc%12%", matching both words
                    // in that order with anything between. Empty text gives "%%", which lists
                    // every row.
                    da.SelectCommand.Parameters.AddWithValue("@szukaj", "%" + symbol.Text.Trim().Replace(" ", "%") + "%");
                    // The parameter is added even when the query contains no @khid, because an
                    // unused parameter is accepted.
                    da.SelectCommand.Parameters.AddWithValue("@khid", kh_id ?? "");
                    da.Fill(dt);
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // After an error, the grid keeps its previous rows.
                MessageBox.Show("Błąd odczytu kartoteki\r\n" + ex.Message);
                return;
            }
            dgvPojazdy.DataSource = dt;
            // Hidden columns are still bound, so poj_id, poj_khid and poj_zbiornik can still be
            // read from a row.
            dgvPojazdy.Columns["poj_id"].Visible = false;
            dgvPojazdy.Columns["poj_khid"].Visible = false;
            dgvPojazdy.Columns["poj_zbiornik"].Visible = false;
            foreach (string kol in new string[] { "Netto doba", "Brutto doba", "Netto godz.", "Brutto godz.", "Netto m-c", "Brutto m-c", "Kaucja" })
            {
                // These names must match the aliases in the query. Money columns get two decimals
                // and right alignment.
                dgvPojazdy.Columns[kol].DefaultCellStyle.Format = "n2";
                dgvPojazdy.Columns[kol].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            }
            foreach (DataGridViewRow row in dgvPojazdy.Rows)
            {
                if (row.Cells["poj_id"].Value.ToString() == idZaznaczone)
                {
                    // The visible Symbol cell is used because a hidden cell cannot become the
                    // current cell.
                    dgvPojazdy.CurrentCell = row.Cells["Symbol"];
                    break;
                }
            }
        }

        private void wybierz()
        {
            // Nothing happens when the list is empty.
            if (dgvPojazdy.CurrentRow == null) return;
            if (tryb == "pojazdy")
            {
                // In the kartoteka mode, Enter and double-click edit the row and the form stays
                // open.
                btPopraw_Click(null, null);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btSzukaj_Click(object sender, EventArgs e)
        {
            tabela();
        }

        private void symbol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tabela();
                dgvPojazdy.Select();
                // Focus has already moved to the grid, and suppressing the key keeps the Enter
                // from also acting on the text box.
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                dgvPojazdy.Select();
            }
        }

        private void filtr_CheckedChanged(object sender, EventArgs e)
        {
            tabela();
        }

        private void dgvPojazdy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0) wybierz();
        }

        private void dgvPojazdy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking Enter as handled stops the grid moving to the next row before wybierz
                // reads CurrentRow.
                e.Handled = true;
                wybierz();
            }
        }

        private void btWybierz_Click(object sender, EventArgs e)
        {
            // The chosen row stays current in dgvPojazdy after the form closes with OK.
            if (dgvPojazdy.CurrentRow == null) { MessageBox.Show("Zaznacz pozycję"); return; }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btDodajZbiorczo_Click(object sender, EventArgs e)
        {
            // With MultiSelect on, every highlighted row is in SelectedRows, and one row is
            // enough.
            if (dgvPojazdy.SelectedRows.Count == 0) { MessageBox.Show("Zaznacz pozycje"); return; }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            pojazdyAdd pojazdyAdd = new pojazdyAdd();
            pojazdyAdd.dodawanie = true;
            pojazdyAdd.ShowDialog();
            if (pojazdyAdd.DialogResult == DialogResult.OK)
            {
                // The new symbol becomes the search text, so the refreshed list is narrowed to the
                // added entry.
                symbol.Text = pojazdyAdd.textSymbol.Text;
                tabela();
            }
        }

        private void btPopraw_Click(object sender, EventArgs e)
        {
            if (dgvPojazdy.CurrentRow == null) return;
            pojazdyAdd pojazdyAdd = new pojazdyAdd();
            pojazdyAdd.dodawanie = false;
            // The id is taken from the hidden poj_id column.
            pojazdyAdd.id_pojazdu = dgvPojazdy.CurrentRow.Cells["poj_id"].Value.ToString();
            pojazdyAdd.ShowDialog();
            if (pojazdyAdd.DialogResult == DialogResult.OK)
            {
                // tabela keeps this row highlighted, because it is still the current row when the
                // reload starts.
                tabela();
            }
        }

        private void pojazdy_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a normal window's size is stored, so a maximized or minimized size never
            // replaces OknoPojazdy.
            if (this.WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.OknoPojazdy = this.Size;
                Properties.Settings.Default.Save();
            }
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
        /// Builds a top panel with the search box, filters and buttons over a grid that fills the
        /// rest. chKontrahent, chTylkoDostepne, btDodajZbiorczo and textPojId start hidden and are
        /// shown only from code. The grid is read-only, with full-row multi-selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.symbol = new System.Windows.Forms.TextBox();
            this.btSzukaj = new System.Windows.Forms.Button();
            this.chAktywny = new System.Windows.Forms.CheckBox();
            this.chTylkoDostepne = new System.Windows.Forms.CheckBox();
            this.chKontrahent = new System.Windows.Forms.CheckBox();
            this.btDodaj = new System.Windows.Forms.Button();
            this.btPopraw = new System.Windows.Forms.Button();
            this.btDodajZbiorczo = new System.Windows.Forms.Button();
            this.btWybierz = new System.Windows.Forms.Button();
            this.textPojId = new System.Windows.Forms.TextBox();
            this.dgvPojazdy = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPojazdy)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.symbol);
            this.panel1.Controls.Add(this.btSzukaj);
            this.panel1.Controls.Add(this.chAktywny);
            this.panel1.Controls.Add(this.chKontrahent);
            this.panel1.Controls.Add(this.chTylkoDostepne);
            this.panel1.Controls.Add(this.btDodaj);
            this.panel1.Controls.Add(this.btPopraw);
            this.panel1.Controls.Add(this.btDodajZbiorczo);
            this.panel1.Controls.Add(this.btWybierz);
            this.panel1.Controls.Add(this.textPojId);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 62);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Text = "Szukaj:";
            // 
            // symbol
            // 
            this.symbol.BackColor = System.Drawing.Color.Azure;
            this.symbol.Location = new System.Drawing.Point(60, 7);
            this.symbol.Name = "symbol";
            this.symbol.Size = new System.Drawing.Size(220, 20);
            this.symbol.TabIndex = 0;
            this.symbol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.symbol_KeyDown);
            // 
            // btSzukaj
            // 
            this.btSzukaj.Location = new System.Drawing.Point(286, 5);
            this.btSzukaj.Name = "btSzukaj";
            this.btSzukaj.Size = new System.Drawing.Size(75, 23);
            this.btSzukaj.TabIndex = 1;
            this.btSzukaj.Text = "Szukaj";
            this.btSzukaj.UseVisualStyleBackColor = true;
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            // 
            // chAktywny
            // 
            this.chAktywny.AutoSize = true;
            this.chAktywny.Checked = true;
            this.chAktywny.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktywny.ForeColor = System.Drawing.Color.Navy;
            this.chAktywny.Location = new System.Drawing.Point(8, 36);
            this.chAktywny.Name = "chAktywny";
            this.chAktywny.Text = "Tylko aktywne";
            this.chAktywny.CheckedChanged += new System.EventHandler(this.filtr_CheckedChanged);
            // 
            // chKontrahent
            // 
            this.chKontrahent.AutoSize = true;
            this.chKontrahent.ForeColor = System.Drawing.Color.Navy;
            this.chKontrahent.Location = new System.Drawing.Point(120, 36);
            this.chKontrahent.Name = "chKontrahent";
            this.chKontrahent.Text = "Tylko kontrahenta";
            this.chKontrahent.Visible = false;
            this.chKontrahent.CheckedChanged += new System.EventHandler(this.filtr_CheckedChanged);
            // 
            // chTylkoDostepne
            // 
            this.chTylkoDostepne.AutoSize = true;
            this.chTylkoDostepne.ForeColor = System.Drawing.Color.Navy;
            this.chTylkoDostepne.Location = new System.Drawing.Point(250, 36);
            this.chTylkoDostepne.Name = "chTylkoDostepne";
            this.chTylkoDostepne.Text = "Tylko dostępne w terminie rezerwacji";
            this.chTylkoDostepne.Visible = false;
            this.chTylkoDostepne.CheckedChanged += new System.EventHandler(this.filtr_CheckedChanged);
            // 
            // btDodaj
            // 
            this.btDodaj.Location = new System.Drawing.Point(380, 5);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(75, 23);
            this.btDodaj.TabIndex = 2;
            this.btDodaj.Text = "Dodaj";
            this.btDodaj.UseVisualStyleBackColor = true;
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // btPopraw
            // 
            this.btPopraw.Location = new System.Drawing.Point(461, 5);
            this.btPopraw.Name = "btPopraw";
            this.btPopraw.Size = new System.Drawing.Size(75, 23);
            this.btPopraw.TabIndex = 3;
            this.btPopraw.Text = "Popraw";
            this.btPopraw.UseVisualStyleBackColor = true;
            this.btPopraw.Click += new System.EventHandler(this.btPopraw_Click);
            // 
            // btDodajZbiorczo
            // 
            this.btDodajZbiorczo.Location = new System.Drawing.Point(542, 5);
            this.btDodajZbiorczo.Name = "btDodajZbiorczo";
            this.btDodajZbiorczo.Size = new System.Drawing.Size(120, 23);
            this.btDodajZbiorczo.TabIndex = 4;
            this.btDodajZbiorczo.Text = "Dodaj zaznaczone";
            this.btDodajZbiorczo.UseVisualStyleBackColor = true;
            this.btDodajZbiorczo.Visible = false;
            this.btDodajZbiorczo.Click += new System.EventHandler(this.btDodajZbiorczo_Click);
            // 
            // btWybierz
            // 
            this.btWybierz.Location = new System.Drawing.Point(668, 5);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(75, 23);
            this.btWybierz.TabIndex = 5;
            this.btWybierz.Text = "Wybierz";
            this.btWybierz.UseVisualStyleBackColor = true;
            this.btWybierz.Click += new System.EventHandler(this.btWybierz_Click);
            // 
            // textPojId
            // 
            this.textPojId.Location = new System.Drawing.Point(760, 7);
            this.textPojId.Name = "textPojId";
            this.textPojId.Size = new System.Drawing.Size(40, 20);
            this.textPojId.Visible = false;
            // 
            // dgvPojazdy
            // 
            this.dgvPojazdy.AllowUserToAddRows = false;
            this.dgvPojazdy.AllowUserToDeleteRows = false;
            this.dgvPojazdy.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvPojazdy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPojazdy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPojazdy.MultiSelect = true;
            this.dgvPojazdy.Name = "dgvPojazdy";
            this.dgvPojazdy.ReadOnly = true;
            this.dgvPojazdy.RowHeadersVisible = false;
            this.dgvPojazdy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPojazdy.TabIndex = 6;
            this.dgvPojazdy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPojazdy_CellDoubleClick);
            this.dgvPojazdy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPojazdy_KeyDown);
            // 
            // pojazdy
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dgvPojazdy);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "pojazdy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pojazdy";
            this.VisibleChanged += new System.EventHandler(this.pojazdy_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.pojazdy_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPojazdy)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
