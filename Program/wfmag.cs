/*
 * Picks a company and one of its warehouses from the external stock tables in the program database
 * and saves them as two application settings. Load binds the company list with an extra first row
 * of id 0, selects the saved company and fills its warehouses. Choosing another company by hand
 * reloads the warehouses, and Zapisz validates and stores the pair. Synchronizuj opens the import
 * dialog modally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Ustawienia współpracy z WF-MAG: firma (FIRMA) i jej magazyn (MAGAZYN) z bazy programu.
    /// Firma 0 wyłącza współpracę. "Synchronizuj" pobiera artykuły i kontrahentów
    /// (wfmagSynchronizacja).
    /// </summary>
    public class wfmag : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ComboBox cbFirma;
        public System.Windows.Forms.ComboBox cbMagazyn;
        private System.Windows.Forms.Button btSynchronizuj;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        string polacz = Properties.Settings.Default.connectString;

        public wfmag()
        {
            InitializeComponent();
        }

        private void wfmag_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter("SELECT ID_FIRMY id, NAZWA nazwa FROM FIRMA order by NAZWA", conn);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    // The id 0 row is inserted at index 0 after the fill and serves as the "no
                    // cooperation" choice. It is the row selected by default once the table is
                    // bound.
                    DataRow brak = dt.NewRow();
                    brak["id"] = 0;
                    brak["nazwa"] = " brak współpracy";
                    dt.Rows.InsertAt(brak, 0);
                    cbFirma.ValueMember = "id";
                    cbFirma.DisplayMember = "nazwa";
                    cbFirma.DataSource = dt;
                    // Ids are compared as strings because the column value and the setting need
                    // not share a type. For example, a saved 3 selects the row with ID_FIRMY 3;
                    // with no match, the first row stays selected.
                    foreach (DataRow r in dt.Rows) if (r["id"].ToString() == Properties.Settings.Default.wfmagPodmiot.ToString()) cbFirma.SelectedValue = r["id"];
                }
            }
            catch (Exception ex)
            {
                // On failure the combo gets no data source, so SelectedValue stays null and
                // magazyny below leaves the warehouse list empty.
                MessageBox.Show("Brak tabel WF-MAG w bazie programu\r\n" + ex.Message);
            }
            magazyny();
            // Because the box is a drop-down list, a saved symbol that is not in the refreshed
            // list leaves nothing selected.
            cbMagazyn.Text = Properties.Settings.Default.wfmagMagazyn;
        }

        private void magazyny()
        {
            // Clearing first means a failed query, which the empty catch swallows, leaves the list
            // empty rather than showing the previous company's warehouses.
            cbMagazyn.Items.Clear();
            if (cbFirma.SelectedValue == null) return;
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("select SYMBOL from MAGAZYN where ID_FIRMY=@firma order by SYMBOL", conn);
                    cmd.Parameters.AddWithValue("@firma", cbFirma.SelectedValue);
                    using (SqlDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read()) cbMagazyn.Items.Add(r[0].ToString());
                    }
                    conn.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user's choice, not on the programmatic
        /// selection in Load, so Load's own call is not repeated.
        /// </summary>
        private void cbFirma_SelectionChangeCommitted(object sender, EventArgs e)
        {
            magazyny();
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Example: the "no cooperation" row gives 0, which stores an empty warehouse and needs
            // none. A real company, say id 3, with no warehouse picked stops here with a message.
            int firma = cbFirma.SelectedValue == null ? 0 : Convert.ToInt32(cbFirma.SelectedValue);
            if (firma > 0 && cbMagazyn.Text.Trim() == "") { MessageBox.Show("Wybierz magazyn WF-Maga"); return; }
            Properties.Settings.Default.wfmagPodmiot = firma;
            Properties.Settings.Default.wfmagMagazyn = firma > 0 ? cbMagazyn.Text.Trim() : "";
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btSynchronizuj_Click(object sender, EventArgs e)
        {
            new wfmagSynchronizacja().ShowDialog();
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

        private void InitializeComponent()
        {
            System.Windows.Forms.Label laFirma = new System.Windows.Forms.Label();
            System.Windows.Forms.Label laMagazyn = new System.Windows.Forms.Label();
            this.cbFirma = new System.Windows.Forms.ComboBox();
            this.cbMagazyn = new System.Windows.Forms.ComboBox();
            this.btSynchronizuj = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            laFirma.AutoSize = true;
            laFirma.ForeColor = System.Drawing.Color.Navy;
            laFirma.Location = new System.Drawing.Point(12, 15);
            laFirma.Text = "Firma:";
            this.cbFirma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFirma.Location = new System.Drawing.Point(90, 12);
            this.cbFirma.Name = "cbFirma";
            this.cbFirma.Size = new System.Drawing.Size(250, 21);
            this.cbFirma.SelectionChangeCommitted += new System.EventHandler(this.cbFirma_SelectionChangeCommitted);
            laMagazyn.AutoSize = true;
            laMagazyn.ForeColor = System.Drawing.Color.Navy;
            laMagazyn.Location = new System.Drawing.Point(12, 41);
            laMagazyn.Text = "Magazyn:";
            this.cbMagazyn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMagazyn.Location = new System.Drawing.Point(90, 38);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(250, 21);
            this.btSynchronizuj.Location = new System.Drawing.Point(12, 72);
            this.btSynchronizuj.Size = new System.Drawing.Size(100, 25);
            this.btSynchronizuj.Text = "Synchronizuj";
            this.btSynchronizuj.Click += new System.EventHandler(this.btSynchronizuj_Click);
            this.btZapisz.Location = new System.Drawing.Point(164, 72);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(255, 72);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { laFirma, this.cbFirma, laMagazyn, this.cbMagazyn, this.btSynchronizuj, this.btZapisz, this.btAnuluj });
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(354, 108);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "wfmag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Współpraca z WF-Mag";
            this.Load += new System.EventHandler(this.wfmag_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
