/*
 * Lists stored description entries from nex_wyp_zgloszeniaopis for one cel and lets the user add,
 * edit and delete them. The caller sets serwis before the form loads, and cel then picks "serwis"
 * or "klient" for both the read and the insert. Every change goes through wykonaj, which binds the
 * text box, cel and the selected row's id as parameters and then reloads the grid through tabela.
 * Selecting a row copies its text into the text box, so Popraw rewrites the selected entry with
 * the edited text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Słownik gotowych opisów zgłoszeń (nex_wyp_zgloszeniaopis): serwis=false - zgłoszenia
    /// klienta (zwz_cel 'klient'), serwis=true - opisy serwisu ('serwis'). Dodawanie, poprawa i
    /// usuwanie opisu.
    /// </summary>
    public class zgloszenia : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textOpis;
        private System.Windows.Forms.Button btDodaj;
        private System.Windows.Forms.Button btPopraw;
        private System.Windows.Forms.Button btUsun;
        private System.Windows.Forms.DataGridView dgvZgloszenia;

        /// <summary>
        /// Set this before the form is shown, because zgloszenia_Load reads it for the title and
        /// through cel for the query.
        /// </summary>
        public bool serwis = false;
        string polacz = Properties.Settings.Default.connectString;

        public zgloszenia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives the zwz_cel value for the current mode; for example, serwis=true yields "serwis".
        /// </summary>
        private string cel { get { return serwis ? "serwis" : "klient"; } }

        private void zgloszenia_Load(object sender, EventArgs e)
        {
            this.Text = serwis ? "Opisy serwisu" : "Zgłoszenia klienta";
            tabela();
        }

        private void tabela()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Rows with a null zwz_cel appear in both modes. The alias Opis is the column
                    // name that the grid setup and SelectionChanged look up.
                    SqlDataAdapter da = new SqlDataAdapter("select zwz_id, zwz_opis Opis from nex_wyp_zgloszeniaopis where (zwz_cel is null or zwz_cel=@cel) order by zwz_opis", conn);
                    da.SelectCommand.Parameters.AddWithValue("@cel", cel);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    dgvZgloszenia.DataSource = dt;
                    // The id column is hidden but stays in the row, and wykonaj reads it from the
                    // current row's cell.
                    dgvZgloszenia.Columns["zwz_id"].Visible = false;
                    dgvZgloszenia.Columns["Opis"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu\r\n" + ex.Message);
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
                    // All three parameters are bound for every statement, and each statement
                    // references only the ones it needs.
                    cmd.Parameters.AddWithValue("@opis", textOpis.Text.Trim());
                    cmd.Parameters.AddWithValue("@cel", cel);
                    // Without a current row the id is "0", but Popraw and Usuń already return
                    // before reaching here in that case.
                    cmd.Parameters.AddWithValue("@id", dgvZgloszenia.CurrentRow == null ? "0" : dgvZgloszenia.CurrentRow.Cells["zwz_id"].Value.ToString());
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The grid is reloaded even after a failed statement, so it always shows what the
            // database holds.
            tabela();
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            if (textOpis.Text.Trim() == "") { MessageBox.Show("Wpisz opis"); return; }
            // The new id is max(zwz_id)+1, computed inside the insert, and is 1 on an empty table;
            // for example, existing ids 1, 2 and 5 give 6. The row is tagged with the current cel.
            wykonaj("insert into nex_wyp_zgloszeniaopis (zwz_id,zwz_cel,zwz_opis) values ((select isnull(max(zwz_id),0)+1 from nex_wyp_zgloszeniaopis),@cel,@opis)");
            // This runs after wykonaj has already reloaded the grid.
            textOpis.Text = "";
        }

        private void btPopraw_Click(object sender, EventArgs e)
        {
            if (dgvZgloszenia.CurrentRow == null || textOpis.Text.Trim() == "") return;
            // Only the text changes, and the entry's zwz_cel is left as it was.
            wykonaj("update nex_wyp_zgloszeniaopis set zwz_opis=@opis where zwz_id=@id");
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            if (dgvZgloszenia.CurrentRow == null) return;
            // No is the default button, so pressing Enter does not delete.
            if (MessageBox.Show("Usunąć opis?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            wykonaj("delete from nex_wyp_zgloszeniaopis where zwz_id=@id");
        }

        private void dgvZgloszenia_SelectionChanged(object sender, EventArgs e)
        {
            // Copies the selected description into the box so Popraw starts from the current text.
            if (dgvZgloszenia.CurrentRow != null) textOpis.Text = dgvZgloszenia.CurrentRow.Cells["Opis"].Value.ToString();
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
            this.textOpis = new System.Windows.Forms.TextBox();
            this.btDodaj = new System.Windows.Forms.Button();
            this.btPopraw = new System.Windows.Forms.Button();
            this.btUsun = new System.Windows.Forms.Button();
            this.dgvZgloszenia = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZgloszenia)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.textOpis, this.btDodaj, this.btPopraw, this.btUsun });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(500, 36);
            this.textOpis.Location = new System.Drawing.Point(8, 8);
            this.textOpis.MaxLength = 500;
            this.textOpis.Name = "textOpis";
            this.textOpis.Size = new System.Drawing.Size(250, 20);
            this.btDodaj.Location = new System.Drawing.Point(264, 6);
            this.btDodaj.Size = new System.Drawing.Size(75, 25);
            this.btDodaj.Text = "Dodaj";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            this.btPopraw.Location = new System.Drawing.Point(341, 6);
            this.btPopraw.Size = new System.Drawing.Size(75, 25);
            this.btPopraw.Text = "Popraw";
            this.btPopraw.Click += new System.EventHandler(this.btPopraw_Click);
            this.btUsun.Location = new System.Drawing.Point(418, 6);
            this.btUsun.Size = new System.Drawing.Size(75, 25);
            this.btUsun.Text = "Usuń";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            this.dgvZgloszenia.AllowUserToAddRows = false;
            this.dgvZgloszenia.AllowUserToDeleteRows = false;
            this.dgvZgloszenia.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvZgloszenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZgloszenia.Name = "dgvZgloszenia";
            this.dgvZgloszenia.ReadOnly = true;
            this.dgvZgloszenia.RowHeadersVisible = false;
            this.dgvZgloszenia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZgloszenia.SelectionChanged += new System.EventHandler(this.dgvZgloszenia_SelectionChanged);
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.dgvZgloszenia);
            this.Controls.Add(this.panel1);
            this.Name = "zgloszenia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zgłoszenia";
            this.Load += new System.EventHandler(this.zgloszenia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZgloszenia)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
