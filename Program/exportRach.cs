/*
 * Form that lists the branch's sales documents for a date range in a grid and writes the grid's
 * table to a semicolon-separated file. Pokaż queries the local database and binds the result.
 * Eksport reuses the bound table and loads it first only when nothing is bound yet, so the
 * exported rows are the ones last shown.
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
    /// Eksport do księgowości: dokumenty sprzedaży oddziału z wybranego okresu (numer, data,
    /// kontrahent, NIP, netto, VAT, brutto, forma płatności) zapisane do pliku CSV w kodowaniu
    /// Windows-1250, który przyjmują programy księgowe.
    /// </summary>
    public class exportRach : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker dtOd;
        public System.Windows.Forms.DateTimePicker dtDo;
        private System.Windows.Forms.Button btPokaz;
        private System.Windows.Forms.Button btEksport;
        public System.Windows.Forms.DataGridView dgvDokumenty;
        private System.Windows.Forms.Panel panel1;

        string polacz = Properties.Settings.Default.connectString;

        /// <summary>
        /// Defaults to the whole previous month: opened on any day of month M, Od is the first day
        /// of M-1 and Do is the last day of M-1.
        /// </summary>
        public exportRach()
        {
            InitializeComponent();
            dtOd.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
            dtDo.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
        }

        private void btPokaz_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter(@"select dok_mnem+' '+dok_nrpelny Numer, dok_dataWystawienia Data, kh_nazwapelna Kontrahent, kh_nip NIP,
 dok_wartoscNetto Netto, dok_wartoscBrutto-dok_wartoscNetto VAT, dok_wartoscBrutto Brutto, dok_zaplaconoForma Płatność
 from nex_wyp_dokumenty left join nex_wyp__kontrahenci on kh_id=dok_khid
 where dok_dataWystawienia>=@od and dok_dataWystawienia<@do and dok_nrroz=@oddzial and dok_typ<2000 order by dok_dataWystawienia, dok_nr", conn);
                    // The upper bound is the day after Do with a strict less-than, so documents
                    // issued at any time on the Do day are included.
                    da.SelectCommand.Parameters.AddWithValue("@od", dtOd.Value.Date);
                    da.SelectCommand.Parameters.AddWithValue("@do", dtDo.Value.Date.AddDays(1));
                    // Only documents with dok_nrroz equal to the ProgramSymbolZlec setting and
                    // dok_typ below 2000 are listed.
                    da.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec ?? "");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    dgvDokumenty.DataSource = dt;
                    // The grid shows amounts to two decimals; the file formats them separately.
                    foreach (string k in new string[] { "Netto", "VAT", "Brutto" }) dgvDokumenty.Columns[k].DefaultCellStyle.Format = "n2";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu dokumentów\r\n" + ex.Message);
            }
        }

        private void btEksport_Click(object sender, EventArgs e)
        {
            // Null sender and arguments are enough because btPokaz_Click uses neither; if that
            // query fails, DataSource stays null and the no-documents message follows.
            if (dgvDokumenty.DataSource == null) btPokaz_Click(null, null);
            DataTable dt = dgvDokumenty.DataSource as DataTable;
            if (dt == null || dt.Rows.Count == 0) { MessageBox.Show("Brak dokumentów w okresie"); return; }
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "CSV(*.csv)|*.csv";
            dlg.FileName = "sprzedaz_" + dtOd.Value.ToString("yyyyMMdd") + "_" + dtDo.Value.ToString("yyyyMMdd") + ".csv";
            if (dlg.ShowDialog() != DialogResult.OK) return;
            StringBuilder sb = new StringBuilder();
            foreach (DataColumn c in dt.Columns) sb.Append(c.ColumnName + ";");
            sb.Append("\r\n");
            foreach (DataRow r in dt.Rows)
            {
                foreach (DataColumn c in dt.Columns)
                {
                    // Dates are written as yyyy-MM-dd and decimals as 0.00 with the current
                    // culture's decimal separator; other values use ToString, so DBNull becomes an
                    // empty field.
                    string w = r[c] is DateTime ? ((DateTime)r[c]).ToString("yyyy-MM-dd") : r[c] is decimal ? ((decimal)r[c]).ToString("0.00") : r[c].ToString();
                    // Semicolons inside a value become commas and CRLF becomes a space, keeping
                    // each value in its field and each document on one line; every line, header
                    // included, ends with a trailing semicolon.
                    sb.Append(w.Replace(";", ",").Replace("\r\n", " ") + ";");
                }
                sb.Append("\r\n");
            }
            try
            {
                File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.GetEncoding("Windows-1250"));
                MessageBox.Show("Zapisano " + dt.Rows.Count.ToString() + " dokumentów w:\r\n" + dlg.FileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu pliku\r\n" + ex.Message);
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtOd = new System.Windows.Forms.DateTimePicker();
            this.dtDo = new System.Windows.Forms.DateTimePicker();
            this.btPokaz = new System.Windows.Forms.Button();
            this.btEksport = new System.Windows.Forms.Button();
            this.dgvDokumenty = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDokumenty)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.dtOd, this.label2, this.dtDo, this.btPokaz, this.btEksport });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(750, 38);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Text = "Od:";
            this.dtOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtOd.Location = new System.Drawing.Point(36, 9);
            this.dtOd.Name = "dtOd";
            this.dtOd.Size = new System.Drawing.Size(100, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(144, 12);
            this.label2.Text = "Do:";
            this.dtDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDo.Location = new System.Drawing.Point(172, 9);
            this.dtDo.Name = "dtDo";
            this.dtDo.Size = new System.Drawing.Size(100, 20);
            this.btPokaz.Location = new System.Drawing.Point(284, 7);
            this.btPokaz.Size = new System.Drawing.Size(85, 25);
            this.btPokaz.Text = "Pokaż";
            this.btPokaz.Click += new System.EventHandler(this.btPokaz_Click);
            this.btEksport.Location = new System.Drawing.Point(375, 7);
            this.btEksport.Size = new System.Drawing.Size(110, 25);
            this.btEksport.Text = "Eksportuj do pliku";
            this.btEksport.Click += new System.EventHandler(this.btEksport_Click);
            this.dgvDokumenty.AllowUserToAddRows = false;
            this.dgvDokumenty.AllowUserToDeleteRows = false;
            this.dgvDokumenty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvDokumenty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDokumenty.Name = "dgvDokumenty";
            this.dgvDokumenty.ReadOnly = true;
            this.dgvDokumenty.RowHeadersVisible = false;
            this.ClientSize = new System.Drawing.Size(750, 450);
            this.Controls.Add(this.dgvDokumenty);
            this.Controls.Add(this.panel1);
            this.Name = "exportRach";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eksport do księgowości";
            ((System.ComponentModel.ISupportInitialize)(this.dgvDokumenty)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
