/*
 * Shows the line items of one order, read from nex_wyp_SerZleceniaPozycje joined with its order
 * header, and exports them to CSV. The caller sets idZlecenia before the form loads. The load
 * handler queries once, puts the order number into the toolbar label and binds the rows to the
 * grid, and the toolbar button hands the grid to csvExport.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Karta produktów zlecenia idZlecenia: towary i usługi zlecenia z ilością, numerem seryjnym i
    /// opisem, z eksportem do CSV.
    /// </summary>
    public class zlecenieBB : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tBtCsv;
        private System.Windows.Forms.ToolStripLabel tLbZlecenie;
        public System.Windows.Forms.DataGridView dgvProdukty;

        public string idZlecenia = "0";

        public zlecenieBB()
        {
            InitializeComponent();
        }

        private void zlecenieBB_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Properties.Settings.Default.connectString))
                {
                    conn.Open();
                    // Items of kind 'J' show a fixed label instead of their symbol. zl_nrpelny
                    // repeats on every row and is read only to fill the toolbar label.
                    SqlDataAdapter da = new SqlDataAdapter(@"select zl_nrpelny, zlp_lp Lp, case when zlp_rodzaj='J' then 'Usługa jednorazowa' else zlp_Symbol end Symbol, zlp_Nazwa Nazwa, zlp_ilosc Ilość,
 zlp_numerseryjny [Numer seryjny], zlp_opisNasz Opis, zlp_mechanik Wykonał from nex_wyp_SerZleceniaPozycje inner join nex_wyp_SerZlecenia on zl_id=zlp_zlid where zlp_zlid=@id order by zlp_lp", conn);
                    da.SelectCommand.Parameters.AddWithValue("@id", idZlecenia);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    // When there are no rows the label keeps its empty text.
                    if (dt.Rows.Count > 0) tLbZlecenie.Text = "Zlecenie: " + dt.Rows[0]["zl_nrpelny"].ToString();
                    dgvProdukty.DataSource = dt;
                    // The column is hidden from view but remains in the bound table.
                    dgvProdukty.Columns["zl_nrpelny"].Visible = false;
                    // "n3" shows three decimals with group separators, for example 1234.5 as
                    // 1,234.500 in an English culture.
                    dgvProdukty.Columns["Ilość"].DefaultCellStyle.Format = "n3";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu zlecenia\r\n" + ex.Message);
            }
        }

        private void tBtCsv_Click(object sender, EventArgs e)
        {
            csvExport csv = new csvExport();
            // The exporter receives the grid control itself rather than the DataTable.
            csv.dgv = dgvProdukty;
            csv.exportCsv();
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tBtCsv = new System.Windows.Forms.ToolStripButton();
            this.tLbZlecenie = new System.Windows.Forms.ToolStripLabel();
            this.dgvProdukty = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdukty)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tBtCsv, this.tLbZlecenie });
            this.tBtCsv.Text = "Eksport CSV";
            this.tBtCsv.Click += new System.EventHandler(this.tBtCsv_Click);
            this.dgvProdukty.AllowUserToAddRows = false;
            this.dgvProdukty.AllowUserToDeleteRows = false;
            this.dgvProdukty.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvProdukty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProdukty.Name = "dgvProdukty";
            this.dgvProdukty.ReadOnly = true;
            this.dgvProdukty.RowHeadersVisible = false;
            this.ClientSize = new System.Drawing.Size(750, 400);
            this.Controls.Add(this.dgvProdukty);
            this.Controls.Add(this.toolStrip1);
            this.Name = "zlecenieBB";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Karta produktów";
            this.Load += new System.EventHandler(this.zlecenieBB_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdukty)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
