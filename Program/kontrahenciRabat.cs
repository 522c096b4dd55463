/*
 * Edits one contractor's discounts: a goods and a services percentage in nex_wyp_rabaty, and
 * per-item gross prices and discounts in nex_wyp__KantrahenciCena. Load fills the spin boxes and
 * the grid for khid. The add and remove buttons change only the grid's DataTable. Zapisz rewrites
 * everything for khid in one transaction, so nothing reaches the database before then.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Rabaty kontrahenta khid: procent na towary i na usługi (dwa wiersze nex_wyp_rabaty,
    /// czytane przez dokumenty w kolejności Towary, Usługi) oraz ceny indywidualne towarów
    /// (nex_wyp__KantrahenciCena) z dodawaniem z kartoteki i usuwaniem.
    /// </summary>
    public class kontrahenciRabat : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown nrTowary;
        public System.Windows.Forms.NumericUpDown nrUslugi;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btTowarDodaj;
        private System.Windows.Forms.Button btTowarUsun;
        public System.Windows.Forms.DataGridView dgvCeny;

        /// <summary>
        /// Contractor id used by every query; it must be set before the form loads, otherwise reads
        /// and saves go to "0".
        /// </summary>
        public string khid = "0";
        string polacz = Properties.Settings.Default.connectString;

        public kontrahenciRabat()
        {
            InitializeComponent();
        }

        private void kontrahenciRabat_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Ordering by rab_ogolny then rab_grupa fixes the row order that the
                    // assignments below rely on: both rows written by Zapisz have rab_ogolny 'T',
                    // and 'Towary' sorts before 'Usługi', so row 0 is goods and row 1 is services.
                    SqlDataAdapter da = new SqlDataAdapter("select * from nex_wyp_rabaty where rab_khid=@khid order by rab_ogolny, rab_grupa", conn);
                    da.SelectCommand.Parameters.AddWithValue("@khid", khid);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    // With fewer than two rows the spin boxes keep 0; a stored value outside the
                    // default 0–100 range makes the Value setter throw, which ends in the catch
                    // below.
                    if (dt.Rows.Count > 1)
                    {
                        nrTowary.Value = Convert.ToDecimal(dt.Rows[0]["rab_wartosc"]);
                        nrUslugi.Value = Convert.ToDecimal(dt.Rows[1]["rab_wartosc"]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu rabatów\r\n" + ex.Message);
            }
            // Called outside the try, so the price list still loads when the discounts could not
            // be read.
            ceny();
        }

        private void ceny()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // The column aliases become grid column names that the formatting lines,
                    // Zapisz and the add button look up by name, so renaming one means renaming it
                    // everywhere.
                    SqlDataAdapter da = new SqlDataAdapter("select khc_twid tw_id, tw_symbol Symbol, tw_nazwa Nazwa, khc_cenaB [Cena brutto], khc_rabat [Rab.] from nex_wyp__KantrahenciCena inner join nex_wyp__towary on khc_twid=tw_id where khc_khid=@khid order by tw_symbol", conn);
                    da.SelectCommand.Parameters.AddWithValue("@khid", khid);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    dgvCeny.DataSource = dt;
                    dgvCeny.Columns["tw_id"].Visible = false;
                    dgvCeny.Columns["Symbol"].ReadOnly = true;
                    dgvCeny.Columns["Nazwa"].ReadOnly = true;
                    dgvCeny.Columns["Cena brutto"].DefaultCellStyle.Format = "n2";
                    dgvCeny.Columns["Rab."].DefaultCellStyle.Format = "n2";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu cen\r\n" + ex.Message);
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so its value is in the row before the loop reads
            // it.
            dgvCeny.EndEdit();
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlTransaction tr = conn.BeginTransaction();
                    // Delete-then-insert replaces both discount rows and every per-item price, so
                    // the grid is the complete new set and a row removed from it is deleted here.
                    SqlCommand cmd = new SqlCommand(@"delete from nex_wyp_rabaty where rab_khid=@khid
 insert into nex_wyp_rabaty (rab_khid,rab_ogolny,rab_grupa,rab_wartosc) values (@khid,'T','Towary',@towary)
 insert into nex_wyp_rabaty (rab_khid,rab_ogolny,rab_grupa,rab_wartosc) values (@khid,'T','Usługi',@uslugi)
 delete from nex_wyp__KantrahenciCena where khc_khid=@khid", conn, tr);
                    cmd.Parameters.AddWithValue("@khid", khid);
                    cmd.Parameters.AddWithValue("@towary", nrTowary.Value);
                    cmd.Parameters.AddWithValue("@uslugi", nrUslugi.Value);
                    cmd.ExecuteNonQuery();
                    foreach (DataGridViewRow r in dgvCeny.Rows)
                    {
                        SqlCommand c = new SqlCommand("insert into nex_wyp__KantrahenciCena (khc_khid,khc_twid,khc_cenaB,khc_rabat) values (@khid,@twid,@cena,@rabat)", conn, tr);
                        c.Parameters.AddWithValue("@khid", khid);
                        c.Parameters.AddWithValue("@twid", r.Cells["tw_id"].Value);
                        c.Parameters.AddWithValue("@cena", r.Cells["Cena brutto"].Value == DBNull.Value ? 0 : r.Cells["Cena brutto"].Value);
                        c.Parameters.AddWithValue("@rabat", r.Cells["Rab."].Value == DBNull.Value ? 0 : r.Cells["Rab."].Value);
                        c.ExecuteNonQuery();
                    }
                    // If any statement throws before Commit, the uncommitted transaction is rolled
                    // back when the using block disposes the connection, and the old data stays.
                    tr.Commit();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu rabatów\r\n" + ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btTowarDodaj_Click(object sender, EventArgs e)
        {
            Towary towary = new Towary();
            towary.Size = Properties.Settings.Default.OknoTowary;
            towary.ShowDialog();
            // Only the current row of the picker's dgvKH grid is taken, and only when the picker
            // closes with OK.
            if (towary.DialogResult != DialogResult.OK) return;
            DataTable dt = (DataTable)dgvCeny.DataSource;
            string twid = towary.dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
            // An item already on the list, matched by tw_id as text, is silently ignored, so each
            // item appears at most once.
            foreach (DataRow r in dt.Rows) if (r["tw_id"].ToString() == twid) return;
            decimal cena = 0;
            // A missing or non-numeric Brutto leaves the price at 0.
            try { cena = Convert.ToDecimal(towary.dgvKH.CurrentRow.Cells["Brutto"].Value); } catch { }
            // Values follow the query's column order tw_id, Symbol, Nazwa, Cena brutto, Rab., and
            // the discount starts at 0.
            dt.Rows.Add(Convert.ToInt64(twid), towary.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString(), towary.dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString(), cena, 0);
        }

        private void btTowarUsun_Click(object sender, EventArgs e)
        {
            // Removes the row from the bound table only; the database changes on Zapisz.
            if (dgvCeny.CurrentRow != null) dgvCeny.Rows.Remove(dgvCeny.CurrentRow);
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
            this.label2 = new System.Windows.Forms.Label();
            this.nrTowary = new System.Windows.Forms.NumericUpDown();
            this.nrUslugi = new System.Windows.Forms.NumericUpDown();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btTowarDodaj = new System.Windows.Forms.Button();
            this.btTowarUsun = new System.Windows.Forms.Button();
            this.dgvCeny = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.nrTowary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrUslugi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCeny)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.nrTowary, this.label2, this.nrUslugi, this.btZapisz, this.btTowarDodaj, this.btTowarUsun });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(560, 70);
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Text = "Rabat na towary %:";
            this.nrTowary.DecimalPlaces = 2;
            this.nrTowary.Location = new System.Drawing.Point(120, 8);
            this.nrTowary.Name = "nrTowary";
            this.nrTowary.Size = new System.Drawing.Size(70, 20);
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(8, 39);
            this.label2.Text = "Rabat na usługi %:";
            this.nrUslugi.DecimalPlaces = 2;
            this.nrUslugi.Location = new System.Drawing.Point(120, 36);
            this.nrUslugi.Name = "nrUslugi";
            this.nrUslugi.Size = new System.Drawing.Size(70, 20);
            this.btTowarDodaj.Location = new System.Drawing.Point(220, 34);
            this.btTowarDodaj.Size = new System.Drawing.Size(110, 25);
            this.btTowarDodaj.Text = "Dodaj cenę towaru";
            this.btTowarDodaj.Click += new System.EventHandler(this.btTowarDodaj_Click);
            this.btTowarUsun.Location = new System.Drawing.Point(336, 34);
            this.btTowarUsun.Size = new System.Drawing.Size(110, 25);
            this.btTowarUsun.Text = "Usuń cenę towaru";
            this.btTowarUsun.Click += new System.EventHandler(this.btTowarUsun_Click);
            this.btZapisz.Location = new System.Drawing.Point(466, 6);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.dgvCeny.AllowUserToAddRows = false;
            this.dgvCeny.AllowUserToDeleteRows = false;
            this.dgvCeny.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvCeny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCeny.Name = "dgvCeny";
            this.dgvCeny.RowHeadersVisible = false;
            this.ClientSize = new System.Drawing.Size(560, 350);
            this.Controls.Add(this.dgvCeny);
            this.Controls.Add(this.panel1);
            this.Name = "kontrahenciRabat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rabaty kontrahenta";
            this.Load += new System.EventHandler(this.kontrahenciRabat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nrTowary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrUslugi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCeny)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
