/*
 * Edits the settings enovaBaza, enovaPodmiot, enovaOperator and enovaMagazynId. Load copies the
 * saved values into the controls and, when a database name is set, quietly reads that database's
 * warehouses. The "..." buttons list the databases on the program's server and the dbo.Magazyny
 * rows of the chosen database. Zapisz validates the input, saves the settings and closes with OK,
 * while Synchronizuj only opens enovaSynchronizacja modally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Ustawienia współpracy z programem enova: baza enova na serwerze programu, podmiot,
    /// operator i magazyn (z tabeli Magazyny w bazie enova). Pusta baza wyłącza współpracę.
    /// "Synchronizuj" pobiera towary i kontrahentów (enovaSynchronizacja).
    /// </summary>
    public class enova : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ComboBox cbBaza;
        public System.Windows.Forms.TextBox textPodmiot;
        public System.Windows.Forms.TextBox textOperator;
        public System.Windows.Forms.ComboBox cbMagazyn;
        private System.Windows.Forms.Button btBazy;
        private System.Windows.Forms.Button btMagazyny;
        private System.Windows.Forms.Button btSynchronizuj;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        string polacz = Properties.Settings.Default.connectString;

        public enova()
        {
            InitializeComponent();
        }

        private void enova_Load(object sender, EventArgs e)
        {
            cbBaza.Text = Properties.Settings.Default.enovaBaza;
            textPodmiot.Text = Properties.Settings.Default.enovaPodmiot;
            textOperator.Text = Properties.Settings.Default.enovaOperator;
            // The saved id is kept in Tag because the combo has no items yet; btMagazyny_Click
            // selects the matching row once the list is loaded.
            cbMagazyn.Tag = Properties.Settings.Default.enovaMagazynId.ToString();
            // Called with a null sender, so a failure during Load shows no message.
            if (cbBaza.Text != "") btMagazyny_Click(null, null);
        }

        private void btBazy_Click(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Lists every database on the program's server except the four system ones.
                    SqlDataAdapter da = new SqlDataAdapter("select name from sys.databases where name not in ('master','tempdb','model','msdb') order by name", conn);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    // Keeps the current name across the refill of Items, so listing databases does
                    // not change the chosen one.
                    string baza = cbBaza.Text;
                    cbBaza.Items.Clear();
                    foreach (DataRow r in dt.Rows) cbBaza.Items.Add(r[0].ToString());
                    cbBaza.Text = baza;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu baz\r\n" + ex.Message);
            }
        }

        private void btMagazyny_Click(object sender, EventArgs e)
        {
            if (cbBaza.Text.Trim() == "") return;
            try
            {
                // Reuses the server and login of the program's connection string and swaps only
                // the database.
                SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(polacz);
                cs.InitialCatalog = cbBaza.Text.Trim();
                using (SqlConnection conn = new SqlConnection(cs.ConnectionString))
                {
                    conn.Open();
                    // ID is aliased to id, and the display text joins Symbol and Nazwa, so symbol
                    // "A" and name "B" show as "A - B".
                    SqlDataAdapter da = new SqlDataAdapter("select ID id, Symbol+' - '+Nazwa nazwa from dbo.Magazyny order by Symbol", conn);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    cbMagazyn.ValueMember = "id";
                    cbMagazyn.DisplayMember = "nazwa";
                    cbMagazyn.DataSource = dt;
                    // Compares ids as strings because Tag holds text; when nothing matches, the
                    // combo keeps the item it selected when it was bound.
                    foreach (DataRow r in dt.Rows) if (r["id"].ToString() == Convert.ToString(cbMagazyn.Tag)) cbMagazyn.SelectedValue = r["id"];
                }
            }
            catch (Exception ex)
            {
                if (sender != null) MessageBox.Show("Błąd odczytu magazynów enova\r\n" + ex.Message);
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // An operator is required only when a database is chosen.
            if (cbBaza.Text.Trim() != "" && textOperator.Text.Trim() == "") { MessageBox.Show("Wypełnij operatora enova"); return; }
            Properties.Settings.Default.enovaBaza = cbBaza.Text.Trim();
            // With an empty database, podmiot is saved empty and the warehouse id as 0, while the
            // operator is still saved as typed.
            Properties.Settings.Default.enovaPodmiot = cbBaza.Text.Trim() == "" ? "" : textPodmiot.Text.Trim();
            Properties.Settings.Default.enovaOperator = textOperator.Text.Trim();
            // A null SelectedValue, which happens when no warehouse list was loaded, is saved as
            // 0.
            Properties.Settings.Default.enovaMagazynId = cbMagazyn.SelectedValue == null || cbBaza.Text.Trim() == "" ? 0 : Convert.ToInt32(cbMagazyn.SelectedValue);
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btSynchronizuj_Click(object sender, EventArgs e)
        {
            new enovaSynchronizacja().ShowDialog();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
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

        private void etykieta(string tekst, int y)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.ForeColor = System.Drawing.Color.Navy;
            l.Location = new System.Drawing.Point(12, y + 3);
            l.Text = tekst;
            this.Controls.Add(l);
        }

        private void InitializeComponent()
        {
            this.cbBaza = new System.Windows.Forms.ComboBox();
            this.textPodmiot = new System.Windows.Forms.TextBox();
            this.textOperator = new System.Windows.Forms.TextBox();
            this.cbMagazyn = new System.Windows.Forms.ComboBox();
            this.btBazy = new System.Windows.Forms.Button();
            this.btMagazyny = new System.Windows.Forms.Button();
            this.btSynchronizuj = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            etykieta("Baza enova:", 12);
            this.cbBaza.Location = new System.Drawing.Point(110, 12);
            this.cbBaza.Name = "cbBaza";
            this.cbBaza.Size = new System.Drawing.Size(200, 21);
            this.btBazy.Location = new System.Drawing.Point(316, 11);
            this.btBazy.Size = new System.Drawing.Size(30, 23);
            this.btBazy.Text = "...";
            this.btBazy.Click += new System.EventHandler(this.btBazy_Click);
            etykieta("Podmiot:", 40);
            this.textPodmiot.Location = new System.Drawing.Point(110, 40);
            this.textPodmiot.Name = "textPodmiot";
            this.textPodmiot.Size = new System.Drawing.Size(200, 20);
            etykieta("Operator:", 66);
            this.textOperator.Location = new System.Drawing.Point(110, 66);
            this.textOperator.Name = "textOperator";
            this.textOperator.Size = new System.Drawing.Size(200, 20);
            etykieta("Magazyn:", 92);
            this.cbMagazyn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMagazyn.Location = new System.Drawing.Point(110, 92);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(200, 21);
            this.btMagazyny.Location = new System.Drawing.Point(316, 91);
            this.btMagazyny.Size = new System.Drawing.Size(30, 23);
            this.btMagazyny.Text = "...";
            this.btMagazyny.Click += new System.EventHandler(this.btMagazyny_Click);
            this.btSynchronizuj.Location = new System.Drawing.Point(12, 128);
            this.btSynchronizuj.Size = new System.Drawing.Size(100, 25);
            this.btSynchronizuj.Text = "Synchronizuj";
            this.btSynchronizuj.Click += new System.EventHandler(this.btSynchronizuj_Click);
            this.btZapisz.Location = new System.Drawing.Point(170, 128);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(261, 128);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.cbBaza, this.btBazy, this.textPodmiot, this.textOperator, this.cbMagazyn, this.btMagazyny, this.btSynchronizuj, this.btZapisz, this.btAnuluj });
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(360, 164);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "enova";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Współpraca z enova";
            this.Load += new System.EventHandler(this.enova_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
