/*
 * Shows production-order items in the top grid and the materials of the current item's order in
 * the bottom grid. tabela builds the item query, and odczyt runs it, along with every other read,
 * using one fixed parameter set. The grid's SelectionChanged event reloads the materials. The
 * status buttons write the new status to every selected item and then call tabela again, which
 * rebuilds the grid and its row colours. Setting zlecenieId before showing the form limits the
 * view to one order instead of the date range.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Panel produkcji: wyroby zleceń produkcyjnych otwartych w okresie dtDataOd-dtDataDo (albo
    /// tylko zlecenia zlecenieId) z terminem i statusem pozycji; status zmienia się przyciskami
    /// "W realizacji" i "Wykonane", a pod spodem są materiały zaznaczonego zlecenia.
    /// </summary>
    public class produkcjaPanel : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.DateTimePicker dtDataOd;
        public System.Windows.Forms.DateTimePicker dtDataDo;
        private System.Windows.Forms.Button btSzukaj;
        private System.Windows.Forms.Button btWRealizacji;
        private System.Windows.Forms.Button btWykonane;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.DataGridView dgvWyroby;
        private System.Windows.Forms.DataGridView dgvMaterialy;

        public string zlecenieId = "";
        /// <summary>
        /// The connection string is read once, when the form is constructed.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;

        public produkcjaPanel()
        {
            InitializeComponent();
        }

        private void produkcjaPanel_Load(object sender, EventArgs e)
        {
            tabela();
        }

        private DataTable odczyt(string sql, string id)
        {
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(polacz))
            {
                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(sql, conn);
                da.SelectCommand.Parameters.AddWithValue("@od", dtDataOd.Value.Date);
                // The upper bound is midnight after the chosen end day and is compared with <, so
                // the whole end day counts. For example, day 1 to day 3 covers day 1 00:00 up to,
                // but not including, day 4 00:00.
                da.SelectCommand.Parameters.AddWithValue("@do", dtDataDo.Value.Date.AddDays(1));
                // An empty id is sent as "0".
                da.SelectCommand.Parameters.AddWithValue("@id", id == "" ? "0" : id);
                da.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                da.Fill(dt);
                conn.Close();
            }
            return dt;
        }

        private void tabela()
        {
            string sql = @"select zlp_id, zl_id, zl_nrpelny Zlecenie, zl_kontrahentNazwa Klient, zlp_termin Termin, zlp_Symbol Symbol, zlp_Nazwa Nazwa, zlp_ilosc Ilość, isnull(zlp_status,'') Status, zlp_mechanik Wykonuje
 from nex_wyp_SerZleceniaPozycje inner join nex_wyp_SerZlecenia on zl_id=zlp_zlid where zl_program='Produkcja' and zl_przeznaczenie=@przeznaczenie ";
            // A non-empty zlecenieId replaces the date filter entirely.
            sql += zlecenieId != "" ? " and zl_id=@id" : " and zl_dataOtwarcia>=@od and zl_dataOtwarcia<@do";
            sql += " order by zl_id, zlp_lp";
            try
            {
                dgvWyroby.DataSource = odczyt(sql, zlecenieId);
                // The column names hidden and formatted here are the aliases in the select above,
                // so renaming one means changing both.
                dgvWyroby.Columns["zlp_id"].Visible = false;
                dgvWyroby.Columns["zl_id"].Visible = false;
                dgvWyroby.Columns["Ilość"].DefaultCellStyle.Format = "n3";
                foreach (DataGridViewRow r in dgvWyroby.Rows)
                {
                    // isnull turns a null status into empty text, so ToString is safe. Only the
                    // two exact status texts get colours.
                    if (r.Cells["Status"].Value.ToString() == "Wykonane") r.DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                    else if (r.Cells["Status"].Value.ToString() == "W realizacji") r.DefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd odczytu produkcji\r\n" + ex.Message);
            }
        }

        private void dgvWyroby_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvWyroby.CurrentRow == null) return;
            try
            {
                // Materials are matched on the order id of the current row, not its item id, so
                // all items of one order show the same list. Read errors are ignored, and the grid
                // keeps its previous contents.
                dgvMaterialy.DataSource = odczyt("select zlp_Symbol Symbol, zlp_Nazwa Nazwa, zlp_ilosc Ilość, zlp_materialMag Magazyn from nex_wyp_SerZleceniaPozycjeMaterial where zlp_zlid=@id order by zlp_lp", dgvWyroby.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch { }
        }

        private void status(string nowy)
        {
            if (dgvWyroby.CurrentRow == null) return;
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // All selected rows are updated over one connection. If one update fails, the
                    // earlier updates stay written and the remaining rows are skipped.
                    foreach (DataGridViewRow r in dgvWyroby.SelectedRows)
                    {
                        SqlCommand cmd = new SqlCommand("update nex_wyp_SerZleceniaPozycje set zlp_status=@status where zlp_id=@id", conn);
                        cmd.Parameters.AddWithValue("@status", nowy);
                        cmd.Parameters.AddWithValue("@id", r.Cells["zlp_id"].Value);
                        cmd.ExecuteNonQuery();
                    }
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The grid is reloaded even after an error, so it shows what the database actually
            // holds.
            tabela();
        }

        private void btWRealizacji_Click(object sender, EventArgs e) { status("W realizacji"); }

        private void btWykonane_Click(object sender, EventArgs e) { status("Wykonane"); }

        private void btSzukaj_Click(object sender, EventArgs e) { tabela(); }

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
            this.dtDataOd = new System.Windows.Forms.DateTimePicker();
            this.dtDataDo = new System.Windows.Forms.DateTimePicker();
            this.btSzukaj = new System.Windows.Forms.Button();
            this.btWRealizacji = new System.Windows.Forms.Button();
            this.btWykonane = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvWyroby = new System.Windows.Forms.DataGridView();
            this.dgvMaterialy = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWyroby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterialy)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.dtDataOd, this.dtDataDo, this.btSzukaj, this.btWRealizacji, this.btWykonane });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(900, 36);
            this.dtDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataOd.Location = new System.Drawing.Point(8, 8);
            this.dtDataOd.Name = "dtDataOd";
            this.dtDataOd.Size = new System.Drawing.Size(100, 20);
            this.dtDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDataDo.Location = new System.Drawing.Point(114, 8);
            this.dtDataDo.Name = "dtDataDo";
            this.dtDataDo.Size = new System.Drawing.Size(100, 20);
            this.btSzukaj.Location = new System.Drawing.Point(220, 6);
            this.btSzukaj.Size = new System.Drawing.Size(80, 25);
            this.btSzukaj.Text = "Pokaż";
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            this.btWRealizacji.Location = new System.Drawing.Point(320, 6);
            this.btWRealizacji.Size = new System.Drawing.Size(100, 25);
            this.btWRealizacji.Text = "W realizacji";
            this.btWRealizacji.Click += new System.EventHandler(this.btWRealizacji_Click);
            this.btWykonane.Location = new System.Drawing.Point(426, 6);
            this.btWykonane.Size = new System.Drawing.Size(100, 25);
            this.btWykonane.Text = "Wykonane";
            this.btWykonane.Click += new System.EventHandler(this.btWykonane_Click);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.dgvWyroby);
            this.splitContainer1.Panel2.Controls.Add(this.dgvMaterialy);
            this.splitContainer1.Size = new System.Drawing.Size(900, 464);
            this.splitContainer1.SplitterDistance = 300;
            this.dgvWyroby.AllowUserToAddRows = false;
            this.dgvWyroby.AllowUserToDeleteRows = false;
            this.dgvWyroby.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvWyroby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWyroby.Name = "dgvWyroby";
            this.dgvWyroby.ReadOnly = true;
            this.dgvWyroby.RowHeadersVisible = false;
            this.dgvWyroby.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWyroby.SelectionChanged += new System.EventHandler(this.dgvWyroby_SelectionChanged);
            this.dgvMaterialy.AllowUserToAddRows = false;
            this.dgvMaterialy.AllowUserToDeleteRows = false;
            this.dgvMaterialy.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvMaterialy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaterialy.Name = "dgvMaterialy";
            this.dgvMaterialy.ReadOnly = true;
            this.dgvMaterialy.RowHeadersVisible = false;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "produkcjaPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Panel produkcji";
            this.Load += new System.EventHandler(this.produkcjaPanel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWyroby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterialy)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
