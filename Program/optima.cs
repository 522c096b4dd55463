/*
 * Edits the optima* entries of the application settings and lets the user pick a warehouse read
 * from CDN.Magazyny. On load, the text boxes are filled from the settings, and the warehouse list
 * is read through connectString. If that read throws, the combo is disabled and the rest of the
 * form still works. Zapisz requires an operator whenever a podmiot is given, then writes every
 * value and saves the settings. An empty podmiot also clears the stored warehouse. Synchronizuj
 * opens optimaSynchronizacja modally, whether or not the values were saved.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Ustawienia współpracy z Comarch Optima: podmiot (firma Optimy), katalog programu,
    /// operator i hasło dla dodatku wystawiającego dokumenty oraz magazyn z tabeli
    /// CDN.Magazyny. Pusty podmiot wyłącza współpracę. "Synchronizuj" pobiera towary i
    /// kontrahentów (optimaSynchronizacja).
    /// </summary>
    public class optima : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox textPodmiot;
        public System.Windows.Forms.TextBox textKatalog;
        public System.Windows.Forms.TextBox textOperator;
        public System.Windows.Forms.TextBox textHaslo;
        public System.Windows.Forms.ComboBox cbMagazyn;
        private System.Windows.Forms.Button btKatalog;
        private System.Windows.Forms.Button btSynchronizuj;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// Read once, when the form is constructed, so a later change to the setting reaches only
        /// new instances.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;

        public optima()
        {
            InitializeComponent();
        }

        private void optima_Load(object sender, EventArgs e)
        {
            textPodmiot.Text = Properties.Settings.Default.optimaPodmiot;
            textKatalog.Text = Properties.Settings.Default.optimaKatalog;
            textOperator.Text = Properties.Settings.Default.optimaOperator;
            textHaslo.Text = Properties.Settings.Default.optimaHaslo;
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // The aliases id and symbol must match the ValueMember and DisplayMember set
                    // below.
                    SqlDataAdapter da = new SqlDataAdapter("select Mag_MagId id, Mag_Symbol symbol from CDN.Magazyny order by Mag_Symbol", conn);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    cbMagazyn.ValueMember = "id";
                    cbMagazyn.DisplayMember = "symbol";
                    cbMagazyn.DataSource = dt;
                    // Ids are compared as text because the id column type comes from the database.
                    // With no match, for example a stored 0, the selection given by the binding is
                    // kept.
                    foreach (DataRow r in dt.Rows) if (r["id"].ToString() == Properties.Settings.Default.optimaMagazynId.ToString()) cbMagazyn.SelectedValue = r["id"];
                }
            }
            catch
            {
                // If the read fails, the combo stays unbound and disabled. SelectedValue is then
                // null, so Zapisz stores warehouse 0 and an empty symbol.
                cbMagazyn.Enabled = false;
            }
        }

        private void btKatalog_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            // Browsing starts at the typed path, and cancelling leaves the text unchanged.
            fb.SelectedPath = textKatalog.Text;
            if (fb.ShowDialog() == DialogResult.OK) textKatalog.Text = fb.SelectedPath;
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // An operator is required only when a podmiot is filled in. With an empty podmiot, an
            // empty operator is accepted.
            if (textPodmiot.Text.Trim() != "" && textOperator.Text.Trim() == "") { MessageBox.Show("Wypełnij operatora Optimy"); return; }
            Properties.Settings.Default.optimaPodmiot = textPodmiot.Text.Trim();
            Properties.Settings.Default.optimaKatalog = textKatalog.Text.Trim();
            Properties.Settings.Default.optimaOperator = textOperator.Text.Trim();
            // The password is stored as typed, without Trim, so leading and trailing spaces are
            // kept.
            Properties.Settings.Default.optimaHaslo = textHaslo.Text;
            // Id and symbol are reset together, to 0 and "", when no warehouse is selected or the
            // podmiot is empty, which keeps the pair consistent. Otherwise the combo's Text gives
            // the shown symbol.
            Properties.Settings.Default.optimaMagazynId = cbMagazyn.SelectedValue == null || textPodmiot.Text.Trim() == "" ? 0 : Convert.ToInt32(cbMagazyn.SelectedValue);
            Properties.Settings.Default.optimaMagazynSymbol = cbMagazyn.SelectedValue == null || textPodmiot.Text.Trim() == "" ? "" : cbMagazyn.Text;
            Properties.Settings.Default.Save();
            // Setting DialogResult gives the caller OK from ShowDialog, while Anuluj gives Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btSynchronizuj_Click(object sender, EventArgs e)
        {
            // Opens modally, so this form waits until synchronisation is closed.
            new optimaSynchronizacja().ShowDialog();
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

        /// <summary>
        /// Creates a navy label at x 12 and a 200-pixel text box at x 110 on row y, adds both to
        /// the form and returns the box. The label sits 3 pixels lower so its text lines up with
        /// the box; row 38, for example, puts the label at 41.
        /// </summary>
        private System.Windows.Forms.TextBox pole(string opis, int y)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.ForeColor = System.Drawing.Color.Navy;
            l.Location = new System.Drawing.Point(12, y + 3);
            l.Text = opis;
            System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
            t.Location = new System.Drawing.Point(110, y);
            t.Size = new System.Drawing.Size(200, 20);
            this.Controls.Add(l);
            this.Controls.Add(t);
            return t;
        }

        /// <summary>
        /// Builds the dialog in code: four pole rows at y 12, 38, 64 and 90, the warehouse row at
        /// 116 and the buttons at 152. Anuluj is also the CancelButton, so Esc closes the dialog
        /// with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.textPodmiot = pole("Podmiot:", 12);
            this.textKatalog = pole("Katalog Optimy:", 38);
            this.btKatalog = new System.Windows.Forms.Button();
            this.btKatalog.Location = new System.Drawing.Point(316, 37);
            this.btKatalog.Size = new System.Drawing.Size(30, 23);
            this.btKatalog.Text = "...";
            this.btKatalog.Click += new System.EventHandler(this.btKatalog_Click);
            this.Controls.Add(this.btKatalog);
            this.textOperator = pole("Operator:", 64);
            this.textHaslo = pole("Hasło:", 90);
            this.textHaslo.PasswordChar = '*';
            System.Windows.Forms.Label laMagazyn = new System.Windows.Forms.Label();
            laMagazyn.AutoSize = true;
            laMagazyn.ForeColor = System.Drawing.Color.Navy;
            laMagazyn.Location = new System.Drawing.Point(12, 119);
            laMagazyn.Text = "Magazyn:";
            this.Controls.Add(laMagazyn);
            this.cbMagazyn = new System.Windows.Forms.ComboBox();
            this.cbMagazyn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMagazyn.Location = new System.Drawing.Point(110, 116);
            this.cbMagazyn.Size = new System.Drawing.Size(200, 21);
            this.Controls.Add(this.cbMagazyn);
            this.btSynchronizuj = new System.Windows.Forms.Button();
            this.btSynchronizuj.Location = new System.Drawing.Point(12, 152);
            this.btSynchronizuj.Size = new System.Drawing.Size(100, 25);
            this.btSynchronizuj.Text = "Synchronizuj";
            this.btSynchronizuj.Click += new System.EventHandler(this.btSynchronizuj_Click);
            this.btZapisz = new System.Windows.Forms.Button();
            this.btZapisz.Location = new System.Drawing.Point(170, 152);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btAnuluj.Location = new System.Drawing.Point(261, 152);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.Controls.Add(this.btSynchronizuj);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(360, 188);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "optima";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Współpraca z Optima";
            this.Load += new System.EventHandler(this.optima_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
