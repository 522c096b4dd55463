/*
 * Builds a cash, bank or card ledger for the current branch over a chosen period, using
 * nex_wyp_rozliczenia. ro_typ and ro_typNazwa pick the register and must be set by the caller
 * before Load. tabela reads the opening balance and the rows of the period, totals them, and fills
 * the grid and the summary label. Adding or editing an entry opens fvRozliczKp modally and reloads
 * the report only when it returns OK.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Raport kasowy, bankowy lub kart płatniczych (ro_typ 100, 200, 300) oddziału za okres:
    /// stan początkowy, przychody, rozchody i stan końcowy z nex_wyp_rozliczenia; wpłata i wypłata
    /// dodają dokument fvRozliczKp, dwuklik go poprawia. btMpp (raport bankowy) dodaje wpłatę w
    /// mechanizmie podzielonej płatności.
    /// </summary>
    public class RaportKasa : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtOd;
        private System.Windows.Forms.DateTimePicker dtDo;
        private System.Windows.Forms.Button btSzukaj;
        private System.Windows.Forms.Button btWplata;
        private System.Windows.Forms.Button btWyplata;
        public System.Windows.Forms.Button btMpp;
        private System.Windows.Forms.Label laStan;
        private System.Windows.Forms.DataGridView dgvRaport;

        /// <summary>
        /// Register code matched against ro_typ in both queries and passed on to new documents. The
        /// first report runs in Load, so this must be set before the form is shown.
        /// </summary>
        public string ro_typ = "100";
        public string ro_typNazwa = "Gotówka";
        string polacz = Properties.Settings.Default.connectString;

        public RaportKasa()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The default period runs from the first of the current month to today. On the 17th, for
        /// example, it covers the 1st through the 17th.
        /// </summary>
        private void RaportKasa_Load(object sender, EventArgs e)
        {
            dtOd.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtDo.Value = DateTime.Today;
            tabela();
        }

        private void tabela()
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Opening balance is the signed sum of all entries dated before the start,
                    // with ro_kierunek 1 for income and -1 for expense. isnull gives 0 when there
                    // are none. Example: 500 in and 120 out earlier gives 380.
                    SqlCommand bo = new SqlCommand("select isnull(sum(ro_splata*ro_kierunek),0) from nex_wyp_rozliczenia where ro_typ=@typ and ro_nrRoz=@oddzial and ro_data<@od", conn);
                    bo.Parameters.AddWithValue("@typ", ro_typ);
                    bo.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec ?? "");
                    bo.Parameters.AddWithValue("@od", dtOd.Value.Date);
                    decimal stanPoczatkowy = Convert.ToDecimal(bo.ExecuteScalar());
                    // Each row's amount goes into Przychód or Rozchód by its direction, and the
                    // other column gets 0. between includes both dates.
                    SqlDataAdapter da = new SqlDataAdapter(@"select ro_id, ro_data Data, ro_nrpelny Numer, ro_kierunek, ro_tytulem Tytułem,
 case when ro_kierunek=1 then ro_splata else 0 end Przychód, case when ro_kierunek=-1 then ro_splata else 0 end Rozchód, ro_wystawil Wystawił, ro_uwagi Uwagi
 from nex_wyp_rozliczenia where ro_typ=@typ and ro_nrRoz=@oddzial and ro_data between @od and @do order by ro_data, ro_id", conn);
                    da.SelectCommand.Parameters.AddWithValue("@typ", ro_typ);
                    da.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@od", dtOd.Value.Date);
                    da.SelectCommand.Parameters.AddWithValue("@do", dtDo.Value.Date);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    decimal przychod = 0, rozchod = 0;
                    foreach (DataRow r in dt.Rows)
                    {
                        przychod += Convert.ToDecimal(r["Przychód"]);
                        rozchod += Convert.ToDecimal(r["Rozchód"]);
                        // Puts a document symbol from fvRozliczKp.symbolDokumentu, chosen by
                        // register and direction, in front of each number. This changes only the
                        // in-memory table shown in the grid.
                        r["Numer"] = fvRozliczKp.symbolDokumentu(ro_typ, r["ro_kierunek"].ToString()) + " " + r["Numer"].ToString();
                    }
                    dgvRaport.DataSource = dt;
                    dgvRaport.Columns["ro_id"].Visible = false;
                    dgvRaport.Columns["ro_kierunek"].Visible = false;
                    dgvRaport.Columns["Przychód"].DefaultCellStyle.Format = "n2";
                    dgvRaport.Columns["Rozchód"].DefaultCellStyle.Format = "n2";
                    // Closing balance is opening plus income minus expense, for example 380 +
                    // 1,000 − 250 = 1,130.
                    laStan.Text = "Stan początkowy: " + stanPoczatkowy.ToString("n2") + "   Przychody: " + przychod.ToString("n2") + "   Rozchody: " + rozchod.ToString("n2") + "   Stan końcowy: " + (stanPoczatkowy + przychod - rozchod).ToString("n2");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd raportu\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Opens a new document in the current register with direction "1" for a payment in or "-1"
        /// for a payment out, and optional remarks filled in. The report reloads only when the
        /// dialog returns OK.
        /// </summary>
        private void dokument(string kierunek, string uwagi)
        {
            fvRozliczKp kp = new fvRozliczKp();
            kp.ro_typ = ro_typ;
            kp.ro_typNazwa = ro_typNazwa;
            kp.ro_kierunek = kierunek;
            kp.textUwagi.Text = uwagi;
            kp.ShowDialog();
            if (kp.DialogResult == DialogResult.OK) tabela();
        }

        private void btWplata_Click(object sender, EventArgs e) { dokument("1", ""); }

        private void btWyplata_Click(object sender, EventArgs e) { dokument("-1", ""); }

        /// <summary>
        /// Adds an income entry with the split-payment text already in its remarks. The button
        /// starts hidden, so the caller must make it visible, for example for the bank register.
        /// </summary>
        private void btMpp_Click(object sender, EventArgs e) { dokument("1", "MPP - mechanizm podzielonej płatności"); }

        private void btSzukaj_Click(object sender, EventArgs e) { tabela(); }

        private void dgvRaport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a header gives RowIndex -1 and is ignored. The row to edit is found
            // through the hidden ro_id column of the current row.
            if (e.RowIndex < 0) return;
            fvRozliczKp kp = new fvRozliczKp();
            kp.Text = "Edycja";
            kp.roId = dgvRaport.CurrentRow.Cells["ro_id"].Value.ToString();
            kp.ShowDialog();
            if (kp.DialogResult == DialogResult.OK) tabela();
        }

        private void RaportKasa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The size is saved only in the Normal state, so a maximized or minimized window never
            // overwrites the stored size. Save writes the setting to disk right away.
            if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.OknoRaportKasowy = this.Size;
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
            this.label2 = new System.Windows.Forms.Label();
            this.dtOd = new System.Windows.Forms.DateTimePicker();
            this.dtDo = new System.Windows.Forms.DateTimePicker();
            this.btSzukaj = new System.Windows.Forms.Button();
            this.btWplata = new System.Windows.Forms.Button();
            this.btWyplata = new System.Windows.Forms.Button();
            this.btMpp = new System.Windows.Forms.Button();
            this.laStan = new System.Windows.Forms.Label();
            this.dgvRaport = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRaport)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtOd);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtDo);
            this.panel1.Controls.Add(this.btSzukaj);
            this.panel1.Controls.Add(this.btWplata);
            this.panel1.Controls.Add(this.btWyplata);
            this.panel1.Controls.Add(this.btMpp);
            this.panel1.Controls.Add(this.laStan);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(800, 64);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Text = "Od:";
            this.dtOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtOd.Location = new System.Drawing.Point(36, 8);
            this.dtOd.Size = new System.Drawing.Size(100, 20);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(144, 11);
            this.label2.Text = "Do:";
            this.dtDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDo.Location = new System.Drawing.Point(172, 8);
            this.dtDo.Size = new System.Drawing.Size(100, 20);
            this.btSzukaj.Location = new System.Drawing.Point(280, 6);
            this.btSzukaj.Size = new System.Drawing.Size(80, 25);
            this.btSzukaj.Text = "Pokaż";
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            this.btWplata.Location = new System.Drawing.Point(380, 6);
            this.btWplata.Size = new System.Drawing.Size(90, 25);
            this.btWplata.Text = "Wpłata";
            this.btWplata.Click += new System.EventHandler(this.btWplata_Click);
            this.btWyplata.Location = new System.Drawing.Point(476, 6);
            this.btWyplata.Size = new System.Drawing.Size(90, 25);
            this.btWyplata.Text = "Wypłata";
            this.btWyplata.Click += new System.EventHandler(this.btWyplata_Click);
            this.btMpp.Location = new System.Drawing.Point(572, 6);
            this.btMpp.Name = "btMpp";
            this.btMpp.Size = new System.Drawing.Size(90, 25);
            this.btMpp.Text = "Wpłata MPP";
            this.btMpp.Visible = false;
            this.btMpp.Click += new System.EventHandler(this.btMpp_Click);
            this.laStan.AutoSize = true;
            this.laStan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.laStan.Location = new System.Drawing.Point(8, 40);
            this.laStan.Name = "laStan";
            this.dgvRaport.AllowUserToAddRows = false;
            this.dgvRaport.AllowUserToDeleteRows = false;
            this.dgvRaport.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvRaport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRaport.Name = "dgvRaport";
            this.dgvRaport.ReadOnly = true;
            this.dgvRaport.RowHeadersVisible = false;
            this.dgvRaport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRaport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRaport_CellDoubleClick);
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgvRaport);
            this.Controls.Add(this.panel1);
            this.Name = "RaportKasa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raport kasowy";
            this.Load += new System.EventHandler(this.RaportKasa_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RaportKasa_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRaport)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
