/*
 * Runs caller-supplied SQL text and shows the rows in the upper grid. An optional second query
 * fills the lower grid for the current upper row. The caller sets zapytanie, and optionally
 * zapytanie2, before the form is shown. Load collapses the lower pane when zapytanie2 is empty and
 * then runs the main query. Every query goes through odczyt, which opens a fresh connection for
 * each call, and formatuj styles whatever columns come back. The toolbar either reruns the main
 * query or hands the upper grid to csvExport for export.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Wynik zestawienia: tabela z zapytania. Gdy podano zapytanie2, pod spodem są szczegóły
    /// bieżącego wiersza - {zl_id} w zapytanie2 zastępuje kolumna zl_id (albo pierwsza kolumna)
    /// zaznaczonego wiersza. Eksport do CSV.
    /// </summary>
    public class ZestawieniaWynik : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.DataGridView dgvWynik;
        public System.Windows.Forms.DataGridView dgvSzczegoly;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tBtCsv;
        private System.Windows.Forms.ToolStripButton tBtOdswiez;
        private System.Windows.Forms.ToolStripLabel tLbIlosc;

        /// <summary>
        /// Both query texts must be assigned before Load runs. Load reads zapytanie2 only once to
        /// decide the pane layout.
        /// </summary>
        public string zapytanie = "";
        public string zapytanie2 = "";
        string polacz = Properties.Settings.Default.connectString;

        public ZestawieniaWynik()
        {
            InitializeComponent();
        }

        private void ZestawieniaWynik_Load(object sender, EventArgs e)
        {
            splitContainer1.Panel2Collapsed = zapytanie2 == "";
            wczytaj();
        }

        private DataTable odczyt(string sql)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(polacz))
            {
                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                // A timeout of 0 places no time limit on the query, so the UI thread waits for as
                // long as the report takes.
                da.SelectCommand.CommandTimeout = 0;
                // Column names and types come from the result set, and formatuj relies on those
                // types to find numeric columns.
                da.Fill(dt);
                conn.Close();
            }
            return dt;
        }

        private void formatuj(DataGridView dgv)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                // Decimal and double columns get two decimals and right alignment. For example,
                // 1234.5 shows as 1,234.50 under a culture that uses comma group separators.
                if (col.ValueType == typeof(decimal) || col.ValueType == typeof(double))
                {
                    col.DefaultCellStyle.Format = "n2";
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                // Every column ending in _id is hidden, zl_id included. Hidden cells keep their
                // values, so the detail lookup can still read zl_id.
                if (col.Name == "zl_id" || col.Name.EndsWith("_id")) col.Visible = false;
            }
        }

        public void wczytaj()
        {
            try
            {
                // Assigning a new DataSource regenerates the columns, so formatuj must run again
                // after every reload.
                dgvWynik.DataSource = odczyt(zapytanie);
                formatuj(dgvWynik);
                // AllowUserToAddRows is off, so no empty new row is counted in the total.
                tLbIlosc.Text = "Wierszy: " + dgvWynik.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zestawienia\r\n" + ex.Message);
            }
        }

        private void dgvWynik_SelectionChanged(object sender, EventArgs e)
        {
            // Nothing is read without a detail query or a current row. This covers the selection
            // events raised while the first result is bound.
            if (zapytanie2 == "" || dgvWynik.CurrentRow == null) return;
            try
            {
                // With no zl_id column, the first column serves as the key, whatever it holds.
                object klucz = dgvWynik.Columns.Contains("zl_id") ? dgvWynik.CurrentRow.Cells["zl_id"].Value : dgvWynik.CurrentRow.Cells[0].Value;
                long id;
                // TryParse leaves id at 0 for a null or non-numeric key. A key of "A12", for
                // example, sends 0 into the detail query.
                long.TryParse(Convert.ToString(klucz), out id);
                // Because the key passed through long, only digits and an optional minus sign
                // reach the query text.
                dgvSzczegoly.DataSource = odczyt(zapytanie2.Replace("{zl_id}", id.ToString()));
                formatuj(dgvSzczegoly);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zestawienia\r\n" + ex.Message);
            }
        }

        private void tBtCsv_Click(object sender, EventArgs e)
        {
            // Only the upper result grid is exported; the detail grid never is.
            csvExport csv = new csvExport();
            csv.dgv = dgvWynik;
            csv.exportCsv();
        }

        private void tBtOdswiez_Click(object sender, EventArgs e)
        {
            // Refresh reruns zapytanie only. The detail grid is refilled by the selection handler,
            // not here.
            wczytaj();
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
        /// The toolbar is added after the split container, so it docks first at the top and the
        /// split container fills the rest. The horizontal orientation stacks the result above the
        /// detail, with 300 pixels for the upper part.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvWynik = new System.Windows.Forms.DataGridView();
            this.dgvSzczegoly = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tBtCsv = new System.Windows.Forms.ToolStripButton();
            this.tBtOdswiez = new System.Windows.Forms.ToolStripButton();
            this.tLbIlosc = new System.Windows.Forms.ToolStripLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWynik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSzczegoly)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tBtOdswiez, this.tBtCsv, this.tLbIlosc });
            this.toolStrip1.Name = "toolStrip1";
            this.tBtOdswiez.Name = "tBtOdswiez";
            this.tBtOdswiez.Text = "Odśwież";
            this.tBtOdswiez.Click += new System.EventHandler(this.tBtOdswiez_Click);
            this.tBtCsv.Name = "tBtCsv";
            this.tBtCsv.Text = "Eksport CSV";
            this.tBtCsv.Click += new System.EventHandler(this.tBtCsv_Click);
            this.tLbIlosc.Name = "tLbIlosc";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dgvWynik);
            this.splitContainer1.Panel2.Controls.Add(this.dgvSzczegoly);
            this.splitContainer1.Size = new System.Drawing.Size(800, 575);
            this.splitContainer1.SplitterDistance = 300;
            // 
            // dgvWynik
            // 
            this.dgvWynik.AllowUserToAddRows = false;
            this.dgvWynik.AllowUserToDeleteRows = false;
            this.dgvWynik.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvWynik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWynik.Name = "dgvWynik";
            this.dgvWynik.ReadOnly = true;
            this.dgvWynik.RowHeadersVisible = false;
            this.dgvWynik.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWynik.SelectionChanged += new System.EventHandler(this.dgvWynik_SelectionChanged);
            // 
            // dgvSzczegoly
            // 
            this.dgvSzczegoly.AllowUserToAddRows = false;
            this.dgvSzczegoly.AllowUserToDeleteRows = false;
            this.dgvSzczegoly.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvSzczegoly.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSzczegoly.Name = "dgvSzczegoly";
            this.dgvSzczegoly.ReadOnly = true;
            this.dgvSzczegoly.RowHeadersVisible = false;
            // 
            // ZestawieniaWynik
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ZestawieniaWynik";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zestawienie";
            this.Load += new System.EventHandler(this.ZestawieniaWynik_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWynik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSzczegoly)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
