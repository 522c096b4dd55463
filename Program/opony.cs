/*
 * Shows stored-tyre orders from SQL Server in a read-only grid, filtered by a search box, a "Bez
 * wydanych" checkbox and the przeznaczenie setting. Every refresh goes through tabela, whether it
 * comes from Load, the search button, Enter, the checkbox or a saved edit. tabela rebuilds the
 * query, rebinds the grid and can make one order current by its id. Adding and editing both open
 * oponyZlecenieAdd, and only an OK result triggers a reload.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Przechowalnia opon: lista zleceń przechowania (nex_wyp_SerOpony) z wyszukiwaniem po
    /// numerze, kliencie, pojeździe i miejscu, filtrem "bez wydanych" (status inny niż 3 -
    /// wydane) oraz dodawaniem i poprawą zlecenia w oknie oponyZlecenieAdd.
    /// </summary>
    public class opony : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textSzukaj;
        public System.Windows.Forms.CheckBox chBezWydanych;
        private System.Windows.Forms.Button btSzukaj;
        private System.Windows.Forms.Button btDodaj;
        private System.Windows.Forms.Button btPopraw;
        public System.Windows.Forms.DataGridView dgvOpony;

        /// <summary>
        /// Read once when the window is created.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;

        public opony()
        {
            InitializeComponent();
        }

        private void opony_Load(object sender, EventArgs e)
        {
            tabela("");
        }

        /// <summary>
        /// Reloads the whole list. idZaznacz is the zlo_id text to make current afterwards, and ""
        /// leaves the grid's default selection.
        /// </summary>
        private void tabela(string idZaznacz)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Number, customer, plate and location are joined with spaces and each null is
                    // replaced by "". One LIKE pattern therefore searches all four, and a null
                    // column cannot make the whole string null.
                    string sql = @"select zlo_id, zlo_nrpelny Numer, opos_nazwa Status, zlo_dataod [Od], zlo_datado [Do], zlo_khnazwa Klient, zlo_khTelefon Telefon,
 poj_nrrej [Nr rej.], poj_marka Marka, poj_model Model, zlo_lokalizacja Miejsce, zlo_uwagi Uwagi
 from nex_wyp_SerOpony left join nex_wyp__sl_opoStatus on zlo_status=opos_id left join nex_wyp_pojazdy on zlo_pojid=poj_id
 where zlo_przeznaczenie=@przeznaczenie and isnull(zlo_nrpelny,'')+' '+isnull(zlo_khnazwa,'')+' '+isnull(poj_nrrej,'')+' '+isnull(zlo_lokalizacja,'') like @szukaj";
                    // Status 3 is excluded; a null status counts as 0 and stays in the list.
                    if (chBezWydanych.Checked) sql += " and isnull(zlo_status,0)<>3";
                    sql += " order by zlo_id desc";
                    SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                    da.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                    // Spaces become wildcards, so "WX 12" is sent as "%WX%12%" and matches both
                    // words in that order with anything between. An empty box gives "%%", which
                    // matches every row.
                    da.SelectCommand.Parameters.AddWithValue("@szukaj", "%" + textSzukaj.Text.Trim().Replace(" ", "%") + "%");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    dgvOpony.DataSource = dt;
                    // Hidden but kept in the table, because reselection and editing read it.
                    dgvOpony.Columns["zlo_id"].Visible = false;
                    foreach (DataGridViewRow r in dgvOpony.Rows)
                        if (r.Cells["zlo_id"].Value.ToString() == idZaznacz) dgvOpony.CurrentCell = r.Cells["Numer"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu przechowalni\r\n" + ex.Message);
            }
        }

        private void btSzukaj_Click(object sender, EventArgs e) { tabela(""); }

        private void textSzukaj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) { tabela(""); e.SuppressKeyPress = true; }
        }

        private void chBezWydanych_CheckedChanged(object sender, EventArgs e) { tabela(""); }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            oponyZlecenieAdd okno = new oponyZlecenieAdd();
            okno.ShowDialog();
            // The saved order becomes current only if the dialog's zlo_Id text equals that row's
            // zlo_id.
            if (okno.DialogResult == DialogResult.OK) tabela(okno.zlo_Id);
        }

        private void btPopraw_Click(object sender, EventArgs e)
        {
            if (dgvOpony.CurrentRow == null) return;
            oponyZlecenieAdd okno = new oponyZlecenieAdd();
            okno.dodawanie = false;
            // Edit mode and the record id are set before ShowDialog, while the dialog's Load has
            // not yet run.
            okno.zlo_Id = dgvOpony.CurrentRow.Cells["zlo_id"].Value.ToString();
            okno.ShowDialog();
            if (okno.DialogResult == DialogResult.OK) tabela(okno.zlo_Id);
        }

        private void dgvOpony_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row. The handler ignores its arguments, so nulls are
            // passed.
            if (e.RowIndex >= 0) btPopraw_Click(null, null);
        }

        private void opony_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Size is saved only in the normal state, so a maximized or minimized size is never
            // stored.
            if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.OknoOponyWielkosc = this.Size;
                Properties.Settings.Default.Save();
            }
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
            this.label1 = new System.Windows.Forms.Label();
            this.textSzukaj = new System.Windows.Forms.TextBox();
            this.chBezWydanych = new System.Windows.Forms.CheckBox();
            this.btSzukaj = new System.Windows.Forms.Button();
            this.btDodaj = new System.Windows.Forms.Button();
            this.btPopraw = new System.Windows.Forms.Button();
            this.dgvOpony = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpony)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.textSzukaj, this.btSzukaj, this.chBezWydanych, this.btDodaj, this.btPopraw });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(900, 36);
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Text = "Szukaj:";
            this.textSzukaj.Location = new System.Drawing.Point(60, 8);
            this.textSzukaj.Name = "textSzukaj";
            this.textSzukaj.Size = new System.Drawing.Size(200, 20);
            this.textSzukaj.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textSzukaj_KeyDown);
            this.btSzukaj.Location = new System.Drawing.Point(266, 6);
            this.btSzukaj.Size = new System.Drawing.Size(75, 25);
            this.btSzukaj.Text = "Szukaj";
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            this.chBezWydanych.AutoSize = true;
            this.chBezWydanych.Checked = true;
            this.chBezWydanych.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBezWydanych.Location = new System.Drawing.Point(350, 10);
            this.chBezWydanych.Name = "chBezWydanych";
            this.chBezWydanych.Text = "Bez wydanych";
            this.chBezWydanych.CheckedChanged += new System.EventHandler(this.chBezWydanych_CheckedChanged);
            this.btDodaj.Location = new System.Drawing.Point(470, 6);
            this.btDodaj.Size = new System.Drawing.Size(75, 25);
            this.btDodaj.Text = "Dodaj";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            this.btPopraw.Location = new System.Drawing.Point(551, 6);
            this.btPopraw.Size = new System.Drawing.Size(75, 25);
            this.btPopraw.Text = "Popraw";
            this.btPopraw.Click += new System.EventHandler(this.btPopraw_Click);
            this.dgvOpony.AllowUserToAddRows = false;
            this.dgvOpony.AllowUserToDeleteRows = false;
            this.dgvOpony.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvOpony.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOpony.Name = "dgvOpony";
            this.dgvOpony.ReadOnly = true;
            this.dgvOpony.RowHeadersVisible = false;
            this.dgvOpony.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOpony.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOpony_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dgvOpony);
            this.Controls.Add(this.panel1);
            this.Name = "opony";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przechowalnia opon";
            this.Load += new System.EventHandler(this.opony_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.opony_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpony)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
