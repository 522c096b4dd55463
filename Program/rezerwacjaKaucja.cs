/*
 * Shows the deposit ledger for reservation zlId and records new deposit payments or refunds.
 * tabela reads the nex_wyp_rozliczenia rows with ro_zadatek=0, binds them to the grid and sums
 * their signed amounts into saldo. Both buttons take their amount from that saldo and pass it to
 * an fvRozliczKp dialog. An OK result from that dialog calls tabela again, so saldo stays current.
 * The caller sets zlId, khId and tytulem before showing the form, because Load reads zlId at once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Kaucja do rezerwacji zlId: lista wpłat i zwrotów (nex_wyp_rozliczenia, ro_zadatek=0),
    /// przyjęcie kaucji (KP/BP/KA+) i jej zwrot (KW/BW/KA-) przez dokument fvRozliczKp.
    /// </summary>
    public class rezerwacjaKaucja : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown nrKaucja;
        private System.Windows.Forms.ComboBox cbTyp;
        private System.Windows.Forms.Button btPrzyjmij;
        private System.Windows.Forms.Button btZwroc;
        private System.Windows.Forms.Label laSaldo;
        private System.Windows.Forms.DataGridView dgvKaucja;

        public string khId = "0";
        public string zlId = "0";
        public string tytulem = "";
        string polacz = Properties.Settings.Default.connectString;
        /// <summary>
        /// Sum of the signed Kwota column from the last tabela call; both buttons rely on it, so it
        /// is only as fresh as the latest reload.
        /// </summary>
        decimal saldo = 0;

        public rezerwacjaKaucja()
        {
            InitializeComponent();
        }

        private void rezerwacjaKaucja_Load(object sender, EventArgs e)
        {
            // Selecting Gotówka up front gives dokument a defined combo index.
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
                    // Kwota is ro_splata times ro_kierunek, and dokument hands fvRozliczKp a
                    // ro_kierunek of "1" or "-1", so a 500 payment and a 200 refund read as 500
                    // and -200 and sum to a saldo of 300.
                    SqlDataAdapter da = new SqlDataAdapter("select ro_id, ro_nrpelny Numer, ro_data Data, ro_typNazwa [Płatność], ro_splata*ro_kierunek Kwota, ro_tytulem Tytułem from nex_wyp_rozliczenia where ro_zadatek=0 and ro_zlid=@zlid order by ro_id", conn);
                    da.SelectCommand.Parameters.AddWithValue("@zlid", zlId);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    dgvKaucja.DataSource = dt;
                    dgvKaucja.Columns["ro_id"].Visible = false;
                    dgvKaucja.Columns["Kwota"].DefaultCellStyle.Format = "n2";
                    // Reset before summing so a reload doesn't add onto the previous total.
                    saldo = 0;
                    foreach (DataRow r in dt.Rows) saldo += Convert.ToDecimal(r["Kwota"]);
                    laSaldo.Text = "Wpłacona kaucja: " + saldo.ToString("n2");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu kaucji\r\n" + ex.Message);
            }
        }

        private void dokument(string kierunek, decimal kwota)
        {
            fvRozliczKp kp = new fvRozliczKp();
            // Index 1 maps to 200/Przelew, 2 to 300/Karta, and any other index, including the
            // default 0, to 100/Gotówka.
            kp.ro_typ = cbTyp.SelectedIndex == 1 ? "200" : cbTyp.SelectedIndex == 2 ? "300" : "100";
            kp.ro_typNazwa = cbTyp.SelectedIndex == 1 ? "Przelew" : cbTyp.SelectedIndex == 2 ? "Karta" : "Gotówka";
            kp.ro_kierunek = kierunek;
            kp.khId = khId;
            kp.zlId = zlId;
            kp.tytulem = (kierunek == "1" ? "" : "Zwrot: ") + tytulem;
            // Negative amounts become 0, e.g. a target of 1000 with 1200 already paid gives -200
            // and opens the dialog at 0.
            kp.nrKwota.Value = kwota > 0 ? kwota : 0;
            kp.ShowDialog();
            if (kp.DialogResult == DialogResult.OK) tabela();
        }

        private void btPrzyjmij_Click(object sender, EventArgs e)
        {
            // Only the shortfall is requested: a target of 1000 with a saldo of 300 opens the
            // dialog at 700.
            dokument("1", nrKaucja.Value - saldo);
        }

        private void btZwroc_Click(object sender, EventArgs e)
        {
            if (saldo <= 0) { MessageBox.Show("Brak wpłaconej kaucji"); return; }
            // The refund dialog starts at the whole paid balance.
            dokument("-1", saldo);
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
            this.nrKaucja = new System.Windows.Forms.NumericUpDown();
            this.cbTyp = new System.Windows.Forms.ComboBox();
            this.btPrzyjmij = new System.Windows.Forms.Button();
            this.btZwroc = new System.Windows.Forms.Button();
            this.laSaldo = new System.Windows.Forms.Label();
            this.dgvKaucja = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.nrKaucja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKaucja)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.nrKaucja);
            this.panel1.Controls.Add(this.cbTyp);
            this.panel1.Controls.Add(this.btPrzyjmij);
            this.panel1.Controls.Add(this.btZwroc);
            this.panel1.Controls.Add(this.laSaldo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(560, 64);
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Text = "Kaucja:";
            this.nrKaucja.DecimalPlaces = 2;
            this.nrKaucja.Location = new System.Drawing.Point(60, 8);
            this.nrKaucja.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrKaucja.Name = "nrKaucja";
            this.nrKaucja.Size = new System.Drawing.Size(100, 20);
            this.nrKaucja.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.Items.AddRange(new object[] { "Gotówka", "Przelew", "Karta" });
            this.cbTyp.Location = new System.Drawing.Point(170, 7);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(90, 21);
            this.btPrzyjmij.Location = new System.Drawing.Point(270, 5);
            this.btPrzyjmij.Name = "btPrzyjmij";
            this.btPrzyjmij.Size = new System.Drawing.Size(120, 25);
            this.btPrzyjmij.Text = "Przyjmij kaucję";
            this.btPrzyjmij.Click += new System.EventHandler(this.btPrzyjmij_Click);
            this.btZwroc.Location = new System.Drawing.Point(396, 5);
            this.btZwroc.Name = "btZwroc";
            this.btZwroc.Size = new System.Drawing.Size(120, 25);
            this.btZwroc.Text = "Zwróć kaucję";
            this.btZwroc.Click += new System.EventHandler(this.btZwroc_Click);
            this.laSaldo.AutoSize = true;
            this.laSaldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.laSaldo.Location = new System.Drawing.Point(8, 40);
            this.laSaldo.Name = "laSaldo";
            this.dgvKaucja.AllowUserToAddRows = false;
            this.dgvKaucja.AllowUserToDeleteRows = false;
            this.dgvKaucja.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvKaucja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvKaucja.Name = "dgvKaucja";
            this.dgvKaucja.ReadOnly = true;
            this.dgvKaucja.RowHeadersVisible = false;
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Controls.Add(this.dgvKaucja);
            this.Controls.Add(this.panel1);
            this.Name = "rezerwacjaKaucja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kaucja";
            this.Load += new System.EventHandler(this.rezerwacjaKaucja_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nrKaucja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKaucja)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
