/*
 * Shows every permission from nex_wyp_Uprawnienia for one user, each with a Dostęp check box, and
 * saves the cleared boxes as that user's denials. Load works out Dostęp as 1 or 0 in SQL. It
 * copies the rows into a table whose Dostęp column is bool, so the grid draws check boxes, and
 * binds that table. The two buttons tick or clear every box through ustawWszystkie. Zapisz removes
 * all of the user's rows and, in one transaction, inserts one 'false' row for each cleared box.
 * Only denials are ever stored, so a permission with no row counts as granted.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Uprawnienia użytkownika idHandlowiec: lista z nex_wyp_Uprawnienia z polem "Dostęp";
    /// odebrane uprawnienia zapisują się w nex_wyp_UprawnieniaUser z up_wartosc 'false', które
    /// czyta uprawnieniaWczytaj po zalogowaniu.
    /// </summary>
    public class slownikUprawnienia : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btWszystkie;
        private System.Windows.Forms.Button btZadne;
        private System.Windows.Forms.Button btZapisz;
        public System.Windows.Forms.DataGridView dgvUprawnienia;

        public string idHandlowiec = "0";
        string polacz = Properties.Settings.Default.connectString;

        public slownikUprawnienia()
        {
            InitializeComponent();
        }

        private void slownikUprawnienia_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // The EXISTS test gives 0 only when the user has a 'false' row for that
                    // permission. Every other case, including no row at all, gives 1, so a newly
                    // added permission starts out granted for everyone.
                    SqlDataAdapter da = new SqlDataAdapter("select upr_id Kod, upr_nazwa Uprawnienie, case when exists (select 1 from nex_wyp_UprawnieniaUser where up_hid=@hid and up_uprid=upr_id and up_wartosc='false') then 0 else 1 end Dostęp from nex_wyp_Uprawnienia order by upr_id", conn);
                    da.SelectCommand.Parameters.AddWithValue("@hid", idHandlowiec);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    // Clone copies only the columns. A column's DataType can be changed only while
                    // the table holds no data, so the type is switched to bool first and the rows
                    // are copied after.
                    DataTable lista = dt.Clone();
                    lista.Columns["Dostęp"].DataType = typeof(bool);
                    // The SQL value 1 becomes true and 0 becomes false. For example, a permission
                    // with a stored 'false' row arrives as 0 and shows as a cleared box.
                    foreach (DataRow r in dt.Rows) lista.Rows.Add(r["Kod"], r["Uprawnienie"], r["Dostęp"].ToString() == "1");
                    dgvUprawnienia.DataSource = lista;
                    // Code and name are fixed, so Dostęp is the only column the user can change.
                    dgvUprawnienia.Columns["Kod"].ReadOnly = true;
                    dgvUprawnienia.Columns["Uprawnienie"].ReadOnly = true;
                    dgvUprawnienia.Columns["Uprawnienie"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu uprawnień\r\n" + ex.Message);
            }
        }

        private void ustawWszystkie(bool dostep)
        {
            // Commits a check box that is still in edit mode, so its pending value does not
            // overwrite the value the loop sets.
            dgvUprawnienia.EndEdit();
            foreach (DataGridViewRow r in dgvUprawnienia.Rows) r.Cells["Dostęp"].Value = dostep;
        }

        private void btWszystkie_Click(object sender, EventArgs e) { ustawWszystkie(true); }

        private void btZadne_Click(object sender, EventArgs e) { ustawWszystkie(false); }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // A box the user has just clicked but not left yet is committed here, before the rows
            // are read for saving.
            dgvUprawnienia.EndEdit();
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // The delete and all the inserts share this transaction. If any step throws,
                    // Commit is never reached and the user's stored rows stay as they were.
                    SqlTransaction tr = conn.BeginTransaction();
                    SqlCommand usun = new SqlCommand("delete from nex_wyp_UprawnieniaUser where up_hid=@hid", conn, tr);
                    usun.Parameters.AddWithValue("@hid", idHandlowiec);
                    usun.ExecuteNonQuery();
                    foreach (DataGridViewRow r in dgvUprawnienia.Rows)
                    {
                        // Checked boxes are skipped, so only cleared ones get a row.
                        if (Convert.ToBoolean(r.Cells["Dostęp"].Value)) continue;
                        SqlCommand cmd = new SqlCommand("insert into nex_wyp_UprawnieniaUser (up_hid,up_uprid,up_wartosc) values (@hid,@uprid,'false')", conn, tr);
                        cmd.Parameters.AddWithValue("@hid", idHandlowiec);
                        cmd.Parameters.AddWithValue("@uprid", r.Cells["Kod"].Value);
                        cmd.ExecuteNonQuery();
                    }
                    tr.Commit();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu uprawnień\r\n" + ex.Message);
                return;
            }
            // The logged-in user's permissions were read at login, so a change to them shows only
            // after logging in again.
            if (idHandlowiec == Properties.Settings.Default.programUzytkownikId) MessageBox.Show("Zmiany uprawnień zalogowanego użytkownika działają po ponownym zalogowaniu.");
            DialogResult = DialogResult.OK;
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
            this.btWszystkie = new System.Windows.Forms.Button();
            this.btZadne = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.dgvUprawnienia = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUprawnienia)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btWszystkie, this.btZadne, this.btZapisz });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(600, 36);
            this.btWszystkie.Location = new System.Drawing.Point(8, 6);
            this.btWszystkie.Size = new System.Drawing.Size(110, 25);
            this.btWszystkie.Text = "Zaznacz wszystkie";
            this.btWszystkie.Click += new System.EventHandler(this.btWszystkie_Click);
            this.btZadne.Location = new System.Drawing.Point(124, 6);
            this.btZadne.Size = new System.Drawing.Size(110, 25);
            this.btZadne.Text = "Odznacz wszystkie";
            this.btZadne.Click += new System.EventHandler(this.btZadne_Click);
            this.btZapisz.Location = new System.Drawing.Point(500, 6);
            this.btZapisz.Size = new System.Drawing.Size(90, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.dgvUprawnienia.AllowUserToAddRows = false;
            this.dgvUprawnienia.AllowUserToDeleteRows = false;
            this.dgvUprawnienia.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvUprawnienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUprawnienia.Name = "dgvUprawnienia";
            this.dgvUprawnienia.RowHeadersVisible = false;
            this.ClientSize = new System.Drawing.Size(600, 500);
            this.Controls.Add(this.dgvUprawnienia);
            this.Controls.Add(this.panel1);
            this.Name = "slownikUprawnienia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Uprawnienia";
            this.Load += new System.EventHandler(this.slownikUprawnienia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUprawnienia)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
