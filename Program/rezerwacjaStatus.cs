/*
 * Lets the user pick a new status for reservation idRezerwacji and writes it to the database. On
 * Load the combo is filled from the status dictionary rows that match the current przeznaczenie
 * setting, and the reservation's current rez_status is preselected. Zapisz writes the chosen id to
 * the reservation and to every row whose rez_idOjca points at it. DialogResult becomes OK only
 * after a successful write, so the caller can refresh in just that case.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Zmiana statusu rezerwacji idRezerwacji (i jej pozycji dodatkowych) na status ze słownika
    /// nex_wyp__sl_rezstatus.
    /// </summary>
    public class rezerwacjaStatus : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cbStatus;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// Set by the caller before showing; both the preselect query and the update use it.
        /// </summary>
        public string idRezerwacji = "0";
        string polacz = Properties.Settings.Default.connectString;

        public rezerwacjaStatus()
        {
            InitializeComponent();
        }

        private void rezerwacjaStatus_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Entries with an empty name or a nonzero rezs_del are skipped, and the list
                    // is ordered by rezs_kolejnosc, then by name.
                    SqlDataAdapter da = new SqlDataAdapter("select rezs_id id, rezs_nazwa nazwa from nex_wyp__sl_rezstatus where rezs_nazwa<>'' and rezs_del=0 and rezs_przeznaczenie=@przeznaczenie order by rezs_kolejnosc, rezs_nazwa", conn);
                    // A null setting is sent as an empty string, since a null parameter value
                    // would leave @przeznaczenie unsupplied.
                    da.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // ValueMember and DisplayMember are set before DataSource so the binding picks
                    // them up at once.
                    cbStatus.ValueMember = "id";
                    cbStatus.DisplayMember = "nazwa";
                    cbStatus.DataSource = dt;
                    SqlCommand obecny = new SqlCommand("select rez_status from nex_wyp__rezerwacje where rez_id=@id", conn);
                    obecny.Parameters.AddWithValue("@id", idRezerwacji);
                    object status = obecny.ExecuteScalar();
                    conn.Close();
                    // Nothing is preselected when the reservation is missing or its status is
                    // NULL.
                    if (status != null && status != DBNull.Value) cbStatus.SelectedValue = status;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu statusów\r\n" + ex.Message);
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the filtered list came back empty or nothing is chosen.
            if (cbStatus.SelectedValue == null) { MessageBox.Show("Wybierz status"); return; }
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("update nex_wyp__rezerwacje set rez_status=@status where rez_id=@id or rez_idOjca=@id", conn);
                    cmd.Parameters.AddWithValue("@status", cbStatus.SelectedValue);
                    cmd.Parameters.AddWithValue("@id", idRezerwacji);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd zapisu statusu\r\n" + ex.Message);
                // After a failed write the form stays open, so the user can retry or cancel.
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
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
            this.label1 = new System.Windows.Forms.Label();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Status:";
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Location = new System.Drawing.Point(70, 12);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(220, 21);
            this.btZapisz.Location = new System.Drawing.Point(114, 46);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(205, 46);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.AcceptButton = this.btZapisz;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(304, 82);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.cbStatus, this.btZapisz, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "rezerwacjaStatus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Status rezerwacji";
            this.Load += new System.EventHandler(this.rezerwacjaStatus_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
