/*
 * Shows the files attached to one record in a read-only grid, reading them from
 * nex_wyp_pojazdyFoto by pojf_rodzaj and pojf_idpoj. The caller sets rodzajKartoteki, idKartoteki
 * and, optionally, nazwa and opis before showing the form, and Load then runs tabela. Adding and
 * editing both go through a bibliotekaDodaj dialog, and the grid is reloaded only when that dialog
 * returns OK. Opening passes the hidden pojf_id to biblioteka.odczytajPlik, and deleting removes
 * the row by pojf_id after a confirmation.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Pliki dołączone do kartoteki idKartoteki rodzaju rodzajKartoteki (nex_wyp_pojazdyFoto):
    /// lista, otwarcie (biblioteka.odczytajPlik), dodanie i poprawa (bibliotekaDodaj, z nazwa i
    /// opis jako podpowiedzią nowego pliku) oraz usunięcie.
    /// </summary>
    public class bibliotekaPliki : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tBtDodaj;
        private System.Windows.Forms.ToolStripButton tBtPopraw;
        private System.Windows.Forms.ToolStripButton tBtOtworz;
        private System.Windows.Forms.ToolStripButton tBtUsun;
        public System.Windows.Forms.DataGridView dgvPliki;

        /// <summary>
        /// rodzajKartoteki and idKartoteki must be set before Load because tabela filters on them;
        /// with the "0" default, the query selects rows whose pojf_idpoj is 0.
        /// </summary>
        public string rodzajKartoteki = "";
        public string idKartoteki = "0";
        /// <summary>
        /// When nazwa is not empty it titles the window, and together with opis it prefills the
        /// name and description of a newly added file.
        /// </summary>
        public string nazwa = "";
        public string opis = "";
        string polacz = Properties.Settings.Default.connectString;

        public bibliotekaPliki()
        {
            InitializeComponent();
        }

        private void bibliotekaPliki_Load(object sender, EventArgs e)
        {
            if (nazwa != "") this.Text = "Pliki: " + nazwa;
            tabela();
        }

        /// <summary>
        /// Rebinds the grid to a new DataTable on every call, using only rows whose pojf_del is 0
        /// or null, sorted by name.
        /// </summary>
        private void tabela()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter("select pojf_id, pojf_nazwa Nazwa, pojf_opis Opis, pojf_plik Plik, pojf_kategoria Kategoria, pojf_dodano Dodano from nex_wyp_pojazdyFoto where pojf_rodzaj=@rodzaj and pojf_idpoj=@id and isnull(pojf_del,0)=0 order by pojf_nazwa", conn);
                    da.SelectCommand.Parameters.AddWithValue("@rodzaj", rodzajKartoteki);
                    da.SelectCommand.Parameters.AddWithValue("@id", idKartoteki);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    dgvPliki.DataSource = dt;
                    // The id column stays in the table and is only hidden, because editing,
                    // opening and deleting all read it from the current row.
                    dgvPliki.Columns["pojf_id"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                // If the read fails, the grid keeps whatever it showed before.
                MessageBox.Show("Błąd odczytu plików\r\n" + ex.Message);
            }
        }

        private void tBtDodaj_Click(object sender, EventArgs e)
        {
            bibliotekaDodaj b = new bibliotekaDodaj();
            b.idKartoteki = idKartoteki;
            b.typKartoteki = rodzajKartoteki;
            b.textFotonazwa.Text = nazwa;
            b.textFotoopis.Text = opis;
            b.ShowDialog();
            // Any result other than OK leaves the grid untouched.
            if (b.DialogResult == DialogResult.OK) tabela();
        }

        private void tBtPopraw_Click(object sender, EventArgs e)
        {
            if (dgvPliki.CurrentRow == null) return;
            bibliotekaDodaj b = new bibliotekaDodaj();
            // Editing passes the row's id as idZdjecia and fills the dialog from the visible
            // columns; idKartoteki and typKartoteki are not set on this path, and the Plik value
            // goes to both the path box and the label.
            b.idZdjecia = dgvPliki.CurrentRow.Cells["pojf_id"].Value.ToString();
            b.textfotosciezka.Text = dgvPliki.CurrentRow.Cells["Plik"].Value.ToString();
            b.laPlik.Text = dgvPliki.CurrentRow.Cells["Plik"].Value.ToString();
            b.textFotonazwa.Text = dgvPliki.CurrentRow.Cells["Nazwa"].Value.ToString();
            b.textFotoopis.Text = dgvPliki.CurrentRow.Cells["Opis"].Value.ToString();
            b.cbKategoria.Text = dgvPliki.CurrentRow.Cells["Kategoria"].Value.ToString();
            b.ShowDialog();
            if (b.DialogResult == DialogResult.OK) tabela();
        }

        private void tBtOtworz_Click(object sender, EventArgs e)
        {
            if (dgvPliki.CurrentRow == null) return;
            // Opening relies on pojf_id alone; the Plik column is not used here.
            new biblioteka().odczytajPlik(dgvPliki.CurrentRow.Cells["pojf_id"].Value.ToString());
        }

        private void dgvPliki_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so double-clicking a column header opens
            // nothing.
            if (e.RowIndex >= 0) tBtOtworz_Click(null, null);
        }

        private void tBtUsun_Click(object sender, EventArgs e)
        {
            if (dgvPliki.CurrentRow == null) return;
            // The default button is No (Button2), so pressing Enter alone does not delete.
            if (MessageBox.Show("Usunąć plik?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("delete from nex_wyp_pojazdyFoto where pojf_id=@id", conn);
                    // The cell value is passed as is, and AddWithValue infers the SQL parameter
                    // type from that value.
                    cmd.Parameters.AddWithValue("@id", dgvPliki.CurrentRow.Cells["pojf_id"].Value);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd usuwania\r\n" + ex.Message);
            }
            // Runs after the try block even when the delete failed, so the grid is reloaded after
            // every confirmed attempt.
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
            this.tBtOtworz = new System.Windows.Forms.ToolStripButton();
            this.tBtUsun = new System.Windows.Forms.ToolStripButton();
            this.dgvPliki = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPliki)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tBtDodaj, this.tBtPopraw, this.tBtOtworz, this.tBtUsun });
            this.tBtDodaj.Text = "Dodaj";
            this.tBtDodaj.Click += new System.EventHandler(this.tBtDodaj_Click);
            this.tBtPopraw.Text = "Popraw";
            this.tBtPopraw.Click += new System.EventHandler(this.tBtPopraw_Click);
            this.tBtOtworz.Text = "Otwórz";
            this.tBtOtworz.Click += new System.EventHandler(this.tBtOtworz_Click);
            this.tBtUsun.Text = "Usuń";
            this.tBtUsun.Click += new System.EventHandler(this.tBtUsun_Click);
            this.dgvPliki.AllowUserToAddRows = false;
            this.dgvPliki.AllowUserToDeleteRows = false;
            this.dgvPliki.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvPliki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPliki.Name = "dgvPliki";
            this.dgvPliki.ReadOnly = true;
            this.dgvPliki.RowHeadersVisible = false;
            this.dgvPliki.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPliki.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPliki_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(650, 350);
            this.Controls.Add(this.dgvPliki);
            this.Controls.Add(this.toolStrip1);
            this.Name = "bibliotekaPliki";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pliki";
            this.Load += new System.EventHandler(this.bibliotekaPliki_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPliki)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
