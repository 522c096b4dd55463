/*
 * Lists advance payments (ro_zadatek 1, ro_kierunek 1) in one of two modes, chosen by
 * dodawanieZadatkow before ShowDialog. In selection mode, tabela loads the contractor's payments
 * not tied to an existing document, and the user ticks rows. przelicz then writes the capped total
 * and the id list into hidden labels that the caller reads after OK. In adding mode, every payment
 * of zlecenieSerwisoweId is listed and counted, and btDodaj_Click opens fvRozliczKp to insert a
 * new one and then reloads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Zadatki kontrahenta. Przy wystawianiu dokumentu: lista nierozliczonych zadatków khid do
    /// zaznaczenia; po OK laZadatkiRozlicz ma zaznaczoną sumę (najwyżej maxKwota), a laID
    /// identyfikatory ro_id rozdzielone przecinkami. dodawanieZadatkow: zadatki zlecenia,
    /// rezerwacji lub dokumentu zlecenieSerwisoweId - lista i dodawanie nowych (KP, BP, KA+).
    /// </summary>
    public class fvZadatki : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label laOpis;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label laZadatkiRozlicz;
        public System.Windows.Forms.Label laID;
        private System.Windows.Forms.ComboBox cbTyp;
        private System.Windows.Forms.Button btDodaj;
        public System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.DataGridView dgvZadatki;

        public string khid = "0";
        /// <summary>
        /// Upper limit for the selected total; in adding mode the unpaid remainder is passed on to
        /// fvRozliczKp. 0 means no cap.
        /// </summary>
        public decimal maxKwota = 0;
        public bool dodawanieZadatkow = false;
        public string zlecenieSerwisoweId = "0";
        public string zlecenieSerwisoweNrPelny = "";
        string polacz = Properties.Settings.Default.connectString;

        public fvZadatki()
        {
            InitializeComponent();
        }

        private void fvZadatki_Load(object sender, EventArgs e)
        {
            cbTyp.Visible = dodawanieZadatkow;
            btDodaj.Visible = dodawanieZadatkow;
            // Index 0 is Gotówka. An item must be selected because btDodaj_Click maps the index to
            // a payment type.
            cbTyp.SelectedIndex = 0;
            laOpis.Text = dodawanieZadatkow ? zlecenieSerwisoweNrPelny : "Zaznacz zadatki do rozliczenia (do " + maxKwota.ToString("n2") + ")";
            tabela();
        }

        private void tabela()
        {
            string sql = "select ro_id, ro_nrpelny Numer, ro_data Data, ro_typNazwa [Płatność], ro_splata Kwota, ro_tytulem Tytułem from nex_wyp_rozliczenia where ro_zadatek=1 and ro_kierunek=1 ";
            // Selection mode keeps only rows whose ro_dokid matches no document, which includes
            // rows with ro_dokid 0.
            sql += dodawanieZadatkow ? "and ro_zlid=@id order by ro_id" : "and ro_khid=@id and ro_dokid not in (select dok_id from nex_wyp_dokumenty) order by ro_id";
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                    da.SelectCommand.Parameters.AddWithValue("@id", dodawanieZadatkow ? zlecenieSerwisoweId : khid);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    // The tick column exists only in the local table. It is placed first and set
                    // to false for every row, so przelicz can convert it without meeting DBNull.
                    dt.Columns.Add("Rozlicz", typeof(bool)).SetOrdinal(0);
                    foreach (DataRow r in dt.Rows) r["Rozlicz"] = false;
                    dgvZadatki.DataSource = dt;
                    dgvZadatki.Columns["ro_id"].Visible = false;
                    dgvZadatki.Columns["Rozlicz"].Visible = !dodawanieZadatkow;
                    dgvZadatki.Columns["Kwota"].DefaultCellStyle.Format = "n2";
                    // Everything except the tick column is read-only, and the grid writes nothing
                    // back to the database.
                    foreach (DataGridViewColumn c in dgvZadatki.Columns) c.ReadOnly = c.Name != "Rozlicz";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu zadatków\r\n" + ex.Message);
            }
            // Called even after a failed load, so the labels always reflect what the grid
            // currently shows.
            przelicz();
        }

        private void przelicz()
        {
            // Counts ticked rows, or every row in adding mode. For example, ticked 300 and 500
            // with maxKwota 600 give 600.00, while the id list keeps both ids. No counted rows
            // give total 0 and id "0".
            decimal suma = 0;
            string id = "";
            foreach (DataGridViewRow r in dgvZadatki.Rows)
            {
                if (dodawanieZadatkow || Convert.ToBoolean(r.Cells["Rozlicz"].Value))
                {
                    suma += Convert.ToDecimal(r.Cells["Kwota"].Value);
                    id += (id == "" ? "" : ",") + r.Cells["ro_id"].Value.ToString();
                }
            }
            if (!dodawanieZadatkow && maxKwota > 0 && suma > maxKwota) suma = maxKwota;
            // Formatted with the current culture's decimal separator; btDodaj_Click parses it back
            // with Convert.ToDecimal under the same culture.
            laZadatkiRozlicz.Text = suma.ToString("0.00");
            laID.Text = id == "" ? "0" : id;
            label1.Text = (dodawanieZadatkow ? "Wpłacono: " : "Do rozliczenia: ") + suma.ToString("n2");
        }

        private void dgvZadatki_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which has no value to count.
            if (e.RowIndex >= 0) przelicz();
        }

        private void dgvZadatki_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Commits a checkbox click at once, so CellValueChanged and therefore przelicz fire
            // without leaving the cell.
            if (dgvZadatki.IsCurrentCellDirty) dgvZadatki.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            fvRozliczKp kp = new fvRozliczKp();
            kp.ro_typ = cbTyp.SelectedIndex == 1 ? "200" : cbTyp.SelectedIndex == 2 ? "300" : "100";
            kp.ro_typNazwa = cbTyp.SelectedIndex == 1 ? "Przelew" : cbTyp.SelectedIndex == 2 ? "Karta" : "Gotówka";
            kp.ro_kierunek = "1";
            kp.zadatek = true;
            kp.khId = khid;
            kp.zlId = zlecenieSerwisoweId;
            kp.tytulem = zlecenieSerwisoweNrPelny;
            decimal wplacono = Convert.ToDecimal(laZadatkiRozlicz.Text);
            // Remaining limit: maxKwota 1000 with 400 already paid gives 600. When nothing
            // remains, 0 is passed, which fvRozliczKp reads as no limit.
            kp.maxKwota = maxKwota - wplacono > 0 ? maxKwota - wplacono : 0;
            kp.ShowDialog();
            if (kp.DialogResult == DialogResult.OK) tabela();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Recomputed before the check so that a pending tick is counted; laID "0" means
            // nothing was counted.
            przelicz();
            if (laID.Text == "0") { MessageBox.Show("Zaznacz zadatki"); return; }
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.laOpis = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.laZadatkiRozlicz = new System.Windows.Forms.Label();
            this.laID = new System.Windows.Forms.Label();
            this.cbTyp = new System.Windows.Forms.ComboBox();
            this.btDodaj = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.dgvZadatki = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZadatki)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.laOpis);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbTyp);
            this.panel1.Controls.Add(this.btDodaj);
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Controls.Add(this.btAnuluj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(600, 64);
            this.laOpis.AutoSize = true;
            this.laOpis.ForeColor = System.Drawing.Color.Navy;
            this.laOpis.Location = new System.Drawing.Point(8, 8);
            this.laOpis.Name = "laOpis";
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(8, 38);
            this.label1.Name = "label1";
            this.laZadatkiRozlicz.Name = "laZadatkiRozlicz";
            this.laZadatkiRozlicz.Text = "0";
            this.laZadatkiRozlicz.Visible = false;
            this.laID.Name = "laID";
            this.laID.Text = "0";
            this.laID.Visible = false;
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.Items.AddRange(new object[] { "Gotówka", "Przelew", "Karta" });
            this.cbTyp.Location = new System.Drawing.Point(220, 34);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(90, 21);
            this.btDodaj.Location = new System.Drawing.Point(316, 32);
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(100, 25);
            this.btDodaj.Text = "Dodaj zadatek";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            this.btOk.Location = new System.Drawing.Point(422, 32);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(80, 25);
            this.btOk.Text = "Rozlicz";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btAnuluj.Location = new System.Drawing.Point(508, 32);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(80, 25);
            this.btAnuluj.Text = "Zamknij";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.dgvZadatki.AllowUserToAddRows = false;
            this.dgvZadatki.AllowUserToDeleteRows = false;
            this.dgvZadatki.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvZadatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZadatki.Name = "dgvZadatki";
            this.dgvZadatki.RowHeadersVisible = false;
            this.dgvZadatki.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZadatki_CellValueChanged);
            this.dgvZadatki.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvZadatki_CurrentCellDirtyStateChanged);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.dgvZadatki);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.laZadatkiRozlicz);
            this.Controls.Add(this.laID);
            this.Name = "fvZadatki";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zadatki";
            this.Load += new System.EventHandler(this.fvZadatki_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZadatki)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
