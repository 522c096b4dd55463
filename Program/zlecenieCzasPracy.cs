/*
 * Records work time against order id in nex_wyp_ZleceniaCzasPracy. Load fills the worker list from
 * the mechanic table and then calls tabela, which reads the entries, computes hours per entry and
 * shows their total. Start closes the chosen worker's open entry and opens a new one in a single
 * batch, Stop only closes it, and Usuń deletes the selected row. Every write goes through wykonaj,
 * which binds all parameters from the current controls and reloads the grid afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Karta czasu pracy do zlecenia lub dokumentu id (nex_wyp_ZleceniaCzasPracy): wpisy
    /// pracowników z czasem rozpoczęcia i zakończenia, Start i Stop dla wybranego pracownika,
    /// usuwanie wpisu oraz suma godzin.
    /// </summary>
    public class zlecenieCzasPracy : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbPracownik;
        private System.Windows.Forms.ComboBox cbTyp;
        private System.Windows.Forms.Button btStart;
        private System.Windows.Forms.Button btStop;
        private System.Windows.Forms.Button btUsun;
        private System.Windows.Forms.Label laSuma;
        private System.Windows.Forms.DataGridView dgvCzas;

        public string id = "0";
        string polacz = Properties.Settings.Default.connectString;

        public zlecenieCzasPracy()
        {
            InitializeComponent();
        }

        private void zlecenieCzasPracy_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Leaves out mechanics with rezm_del other than 0 and the one row whose joined
                    // surname and first name equal the literal in the query.
                    SqlDataAdapter da = new SqlDataAdapter("select rezm_nazwisko+' '+rezm_imie nazwa from nex_wyp__sl_mechnik where rezm_del=0 and rezm_nazwisko+rezm_imie<>' .......... ..........' order by nazwa", conn);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    cbPracownik.DisplayMember = "nazwa";
                    // The name is both the display and the value, because entries store the
                    // worker's name text rather than an id.
                    cbPracownik.ValueMember = "nazwa";
                    cbPracownik.DataSource = dt;
                }
            }
            catch { }
            // Errors while loading the worker list are ignored, which leaves the list empty, and
            // Start and Stop then ask for a worker. Index 0 selects "Praca", so @typ is never
            // empty.
            cbTyp.SelectedIndex = 0;
            tabela();
        }

        private void tabela()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Hours are whole minutes from start to end divided by 60 and rounded to two
                    // places, and an open entry counts up to the current time. For example, 09:00
                    // to 10:20 is 80 minutes, or 1.33 hours.
                    SqlDataAdapter da = new SqlDataAdapter(@"select zcp_id, zcp_pracownik Pracownik, zcp_typ Typ, zcp_czas_rozpoczecia Rozpoczęcie, zcp_czas_zakonczenia Zakończenie,
 round(convert(float,datediff(minute,zcp_czas_rozpoczecia,isnull(zcp_czas_zakonczenia,getdate())))/60,2) Godziny from nex_wyp_ZleceniaCzasPracy where zcp_zl_id=@id order by zcp_id", conn);
                    da.SelectCommand.Parameters.AddWithValue("@id", id);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    dgvCzas.DataSource = dt;
                    dgvCzas.Columns["zcp_id"].Visible = false;
                    dgvCzas.Columns["Rozpoczęcie"].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
                    dgvCzas.Columns["Zakończenie"].DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
                    dgvCzas.Columns["Godziny"].DefaultCellStyle.Format = "n2";
                    double suma = 0;
                    // The total adds the already rounded per-row values, and an open entry's share
                    // grows with each reload.
                    foreach (DataRow r in dt.Rows) suma += Convert.ToDouble(r["Godziny"]);
                    laSuma.Text = "Razem godzin: " + suma.ToString("n2");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu czasu pracy\r\n" + ex.Message);
            }
        }

        private void wykonaj(string sql)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand(sql, conn);
                    cmd.Parameters.AddWithValue("@id", id);
                    cmd.Parameters.AddWithValue("@pracownik", cbPracownik.Text);
                    cmd.Parameters.AddWithValue("@typ", cbTyp.Text);
                    // Only the delete statement uses @zcp_id, which is "0" when no row is current.
                    cmd.Parameters.AddWithValue("@zcp_id", dgvCzas.CurrentRow == null ? "0" : dgvCzas.CurrentRow.Cells["zcp_id"].Value.ToString());
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The grid is reloaded even after a failed statement.
            tabela();
        }

        private void btStart_Click(object sender, EventArgs e)
        {
            if (cbPracownik.Text == "") { MessageBox.Show("Wybierz pracownika"); return; }
            // The update first closes any open entry for this worker on this order and then
            // inserts a new one, so Start leaves that worker with one open entry. The new id is
            // max(zcp_id)+1 over the whole table.
            wykonaj("update nex_wyp_ZleceniaCzasPracy set zcp_czas_zakonczenia=getdate() where zcp_zl_id=@id and zcp_pracownik=@pracownik and zcp_czas_zakonczenia is null " +
                "insert into nex_wyp_ZleceniaCzasPracy (zcp_id,zcp_zl_id,zcp_pracownik,zcp_typ,zcp_czas_rozpoczecia) values ((select isnull(max(zcp_id),0)+1 from nex_wyp_ZleceniaCzasPracy),@id,@pracownik,@typ,getdate())");
        }

        private void btStop_Click(object sender, EventArgs e)
        {
            if (cbPracownik.Text == "") { MessageBox.Show("Wybierz pracownika"); return; }
            // If the worker has no open entry on this order, nothing changes.
            wykonaj("update nex_wyp_ZleceniaCzasPracy set zcp_czas_zakonczenia=getdate() where zcp_zl_id=@id and zcp_pracownik=@pracownik and zcp_czas_zakonczenia is null");
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (dgvCzas.CurrentRow == null) return;
            // No is the default button, so pressing Enter does not delete.
            if (MessageBox.Show("Usunąć wpis?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            wykonaj("delete from nex_wyp_ZleceniaCzasPracy where zcp_id=@zcp_id");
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbPracownik = new System.Windows.Forms.ComboBox();
            this.cbTyp = new System.Windows.Forms.ComboBox();
            this.btStart = new System.Windows.Forms.Button();
            this.btStop = new System.Windows.Forms.Button();
            this.btUsun = new System.Windows.Forms.Button();
            this.laSuma = new System.Windows.Forms.Label();
            this.dgvCzas = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCzas)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cbPracownik, this.cbTyp, this.btStart, this.btStop, this.btUsun, this.laSuma });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(600, 64);
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Text = "Pracownik:";
            this.cbPracownik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPracownik.Location = new System.Drawing.Point(75, 8);
            this.cbPracownik.Name = "cbPracownik";
            this.cbPracownik.Size = new System.Drawing.Size(180, 21);
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.Items.AddRange(new object[] { "Praca", "Diagnoza", "Dojazd" });
            this.cbTyp.Location = new System.Drawing.Point(261, 8);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(90, 21);
            this.btStart.Location = new System.Drawing.Point(360, 6);
            this.btStart.Size = new System.Drawing.Size(70, 25);
            this.btStart.Text = "Start";
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            this.btStop.Location = new System.Drawing.Point(436, 6);
            this.btStop.Size = new System.Drawing.Size(70, 25);
            this.btStop.Text = "Stop";
            this.btStop.Click += new System.EventHandler(this.btStop_Click);
            this.btUsun.Location = new System.Drawing.Point(512, 6);
            this.btUsun.Size = new System.Drawing.Size(70, 25);
            this.btUsun.Text = "Usuń";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            this.laSuma.AutoSize = true;
            this.laSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.laSuma.Location = new System.Drawing.Point(8, 42);
            this.laSuma.Name = "laSuma";
            this.dgvCzas.AllowUserToAddRows = false;
            this.dgvCzas.AllowUserToDeleteRows = false;
            this.dgvCzas.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvCzas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCzas.Name = "dgvCzas";
            this.dgvCzas.ReadOnly = true;
            this.dgvCzas.RowHeadersVisible = false;
            this.dgvCzas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ClientSize = new System.Drawing.Size(600, 350);
            this.Controls.Add(this.dgvCzas);
            this.Controls.Add(this.panel1);
            this.Name = "zlecenieCzasPracy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Karta czasu pracy";
            this.Load += new System.EventHandler(this.zlecenieCzasPracy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCzas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
