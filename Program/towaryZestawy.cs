/*
 * The form lists set records from nex_wyp__towaryZestawy whose type is "zestaw" or empty, and
 * reloads that list after every change. Adding and editing both open towaryZestawyAdd as a modal
 * dialog. For an edit, its fields are first filled from the selected grid row. Deleting asks for
 * confirmation and then removes the positions and the header in one command. Every database call
 * opens its own short-lived connection and reports errors in a message box instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Zestawy towarowe (nex_wyp__towaryZestawy, rodzaj "zestaw"): lista z dodawaniem, poprawą w
    /// oknie towaryZestawyAdd i usuwaniem zestawu z jego pozycjami.
    /// </summary>
    public class towaryZestawy : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tBtDodaj;
        private System.Windows.Forms.ToolStripButton tBtPopraw;
        private System.Windows.Forms.ToolStripButton tBtUsun;
        public System.Windows.Forms.DataGridView dgvZestawy;

        /// <summary>
        /// Read once when the form is constructed. Each query builds a new SqlConnection from it.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;

        public towaryZestawy()
        {
            InitializeComponent();
        }

        private void towaryZestawy_Load(object sender, EventArgs e)
        {
            tabela();
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each call. isnull maps rows with no twz_rodzaj to
        /// "zestaw", so legacy rows still appear. The column aliases become the grid headers and
        /// the cell names used by the edit and delete handlers. If the query fails, the grid keeps
        /// its previous contents.
        /// </summary>
        private void tabela()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter("select twz_id, twz_symbol Symbol, twz_nazwa Nazwa, twz_opis Opis, twz_kodkreskowy [Kod kreskowy], twz_del Aktywny from nex_wyp__towaryZestawy where isnull(twz_rodzaj,'zestaw')='zestaw' order by twz_symbol", conn);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    dgvZestawy.DataSource = dt;
                    // This must follow the DataSource assignment, because the twz_id column exists
                    // only after binding. The column stays hidden but remains available for
                    // editing and deleting.
                    dgvZestawy.Columns["twz_id"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu zestawów\r\n" + ex.Message);
            }
        }

        private void tBtDodaj_Click(object sender, EventArgs e)
        {
            towaryZestawyAdd form = new towaryZestawyAdd();
            form.ShowDialog();
            // Reloads only on OK, so a cancelled dialog leaves the grid as it was.
            if (form.DialogResult == DialogResult.OK) tabela();
        }

        private void tBtPopraw_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid is empty or no row is current.
            if (dgvZestawy.CurrentRow == null) return;
            towaryZestawyAdd form = new towaryZestawyAdd();
            form.nowy = false;
            form.zestId = dgvZestawy.CurrentRow.Cells["twz_id"].Value.ToString();
            form.symbol.Text = dgvZestawy.CurrentRow.Cells["Symbol"].Value.ToString();
            form.nazwa.Text = dgvZestawy.CurrentRow.Cells["Nazwa"].Value.ToString();
            form.opis.Text = dgvZestawy.CurrentRow.Cells["Opis"].Value.ToString();
            form.textKodKreskowy.Text = dgvZestawy.CurrentRow.Cells["Kod kreskowy"].Value.ToString();
            // The checkbox is checked unless the twz_del text is "False" or "0". For example, a
            // bit value of true gives "True" and the box is checked, and a DBNull value gives ""
            // and the box is also checked.
            form.chAktywny.Checked = dgvZestawy.CurrentRow.Cells["Aktywny"].Value.ToString() != "False" && dgvZestawy.CurrentRow.Cells["Aktywny"].Value.ToString() != "0";
            form.ShowDialog();
            if (form.DialogResult == DialogResult.OK) tabela();
        }

        private void dgvZestawy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header row, so that double-click is ignored. Other rows
            // reuse the edit handler.
            if (e.RowIndex >= 0) tBtPopraw_Click(null, null);
        }

        private void tBtUsun_Click(object sender, EventArgs e)
        {
            if (dgvZestawy.CurrentRow == null) return;
            // Button2 makes No the default, so pressing Enter does not delete.
            if (MessageBox.Show("Usunąć zestaw " + dgvZestawy.CurrentRow.Cells["Symbol"].Value.ToString() + "?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Positions are deleted before the header, and both statements use the same
                    // @id in one batch.
                    SqlCommand cmd = new SqlCommand("delete from nex_wyp__towaryZestawyPozycje where twzp_twzid=@id delete from nex_wyp__towaryZestawy where twz_id=@id", conn);
                    cmd.Parameters.AddWithValue("@id", dgvZestawy.CurrentRow.Cells["twz_id"].Value);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd usuwania\r\n" + ex.Message);
            }
            // Runs even after a failed delete, so the grid shows what the database actually holds.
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

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tBtDodaj = new System.Windows.Forms.ToolStripButton();
            this.tBtPopraw = new System.Windows.Forms.ToolStripButton();
            this.tBtUsun = new System.Windows.Forms.ToolStripButton();
            this.dgvZestawy = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZestawy)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tBtDodaj, this.tBtPopraw, this.tBtUsun });
            this.tBtDodaj.Text = "Dodaj";
            this.tBtDodaj.Click += new System.EventHandler(this.tBtDodaj_Click);
            this.tBtPopraw.Text = "Popraw";
            this.tBtPopraw.Click += new System.EventHandler(this.tBtPopraw_Click);
            this.tBtUsun.Text = "Usuń";
            this.tBtUsun.Click += new System.EventHandler(this.tBtUsun_Click);
            this.dgvZestawy.AllowUserToAddRows = false;
            this.dgvZestawy.AllowUserToDeleteRows = false;
            this.dgvZestawy.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvZestawy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZestawy.Name = "dgvZestawy";
            this.dgvZestawy.ReadOnly = true;
            this.dgvZestawy.RowHeadersVisible = false;
            this.dgvZestawy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZestawy.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZestawy_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(650, 400);
            this.Controls.Add(this.dgvZestawy);
            this.Controls.Add(this.toolStrip1);
            this.Name = "towaryZestawy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zestawy towarowe";
            this.Load += new System.EventHandler(this.towaryZestawy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZestawy)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
