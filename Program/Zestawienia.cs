/*
 * Lists saved report definitions for the selected program and runs the chosen one in a result
 * window. On load, the date range defaults to the first day of the current month through today,
 * and the grid is filled from the definitions table. Pressing Pokaż, or double-clicking a row,
 * takes the hidden query text from the current row. The date range and two settings values are
 * substituted into it, and ZestawieniaWynik is shown modally. The display name and the query
 * travel together in one bound DataTable, so the grid is the only store of the definitions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Zestawienia wyników i analizy: lista zapisanych zapytań z nex_wyp_Zestawienia dla
    /// wybranego modułu. W treści {dataOd}, {dataDo} (yyyyMMdd), {oddzial} i {przeznaczenie} są
    /// zastępowane wybranymi wartościami, wynik pokazuje ZestawieniaWynik.
    /// </summary>
    public class Zestawienia : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker dtOd;
        public System.Windows.Forms.DateTimePicker dtDo;
        private System.Windows.Forms.Button btPokaz;
        public System.Windows.Forms.DataGridView dgvZestawienia;

        /// <summary>
        /// The connection string is read once when the form is constructed and is used only by the
        /// load query.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;

        public Zestawienia()
        {
            InitializeComponent();
        }

        private void Zestawienia_Load(object sender, EventArgs e)
        {
            // The range starts on the 1st of the current month. On the 17th, for example, it runs
            // from the 1st to the 17th.
            dtOd.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtDo.Value = DateTime.Today;
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // Rows marked deleted or with an empty name are skipped. A definition with an
                    // empty program applies to every program; otherwise the program must match.
                    // The name is aliased to Zestawienie, and the click handler and column setup
                    // look it up by that alias.
                    SqlDataAdapter da = new SqlDataAdapter("select zlz_id, zlz_nazwa Zestawienie, zlz_tresc from nex_wyp_Zestawienia where isnull(zlz_del,0)=0 and isnull(zlz_nazwa,'')<>'' and (isnull(zlz_program,'')='' or zlz_program=@program) order by zlz_nazwa", conn);
                    // A null setting is sent as an empty string, so only definitions with no
                    // program match then.
                    da.SelectCommand.Parameters.AddWithValue("@program", Properties.Settings.Default.programWybrany ?? "");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    dgvZestawienia.DataSource = dt;
                    // Hiding the id and query columns keeps them in the bound table, so the click
                    // handler can still read zlz_tresc from the current row.
                    dgvZestawienia.Columns["zlz_id"].Visible = false;
                    dgvZestawienia.Columns["zlz_tresc"].Visible = false;
                    dgvZestawienia.Columns["Zestawienie"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing column, only shows the message and leaves the
                // grid as it was.
                MessageBox.Show("Błąd odczytu zestawień\r\n" + ex.Message);
            }
        }

        private void btPokaz_Click(object sender, EventArgs e)
        {
            // An empty list has no current row, so nothing can run.
            if (dgvZestawienia.CurrentRow == null) { MessageBox.Show("Zaznacz zestawienie"); return; }
            ZestawieniaWynik wynik = new ZestawieniaWynik();
            wynik.Text = dgvZestawienia.CurrentRow.Cells["Zestawienie"].Value.ToString() + " " + dtOd.Value.ToShortDateString() + " - " + dtDo.Value.ToShortDateString();
            wynik.Size = Properties.Settings.Default.OknoZestawieniaWynik;
            // Dates are inserted as eight digits (yyyyMMdd). Single quotes in the two settings
            // values are doubled, so the values stay inside a quoted string literal in the query
            // text. zapytanie2 is not set here, so the result window opens without its detail
            // pane.
            wynik.zapytanie = dgvZestawienia.CurrentRow.Cells["zlz_tresc"].Value.ToString()
                .Replace("{dataOd}", dtOd.Value.ToString("yyyyMMdd"))
                .Replace("{dataDo}", dtDo.Value.ToString("yyyyMMdd"))
                .Replace("{oddzial}", (Properties.Settings.Default.ProgramSymbolZlec ?? "").Replace("'", "''"))
                .Replace("{przeznaczenie}", (Properties.Settings.Default.programWybranyPrzeznaczenie ?? "").Replace("'", "''"));
            wynik.ShowDialog();
        }

        private void dgvZestawienia_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row index -1 and are ignored. The click handler is reused with
            // null arguments because it reads only the grid and pickers.
            if (e.RowIndex >= 0) btPokaz_Click(null, null);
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
        /// The grid is added before the panel, so the Top-docked panel is laid out first and the
        /// Fill-docked grid takes the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtOd = new System.Windows.Forms.DateTimePicker();
            this.dtDo = new System.Windows.Forms.DateTimePicker();
            this.btPokaz = new System.Windows.Forms.Button();
            this.dgvZestawienia = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZestawienia)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.dtOd);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dtDo);
            this.panel1.Controls.Add(this.btPokaz);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 38);
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Text = "Od:";
            this.dtOd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtOd.Location = new System.Drawing.Point(40, 9);
            this.dtOd.Name = "dtOd";
            this.dtOd.Size = new System.Drawing.Size(100, 20);
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(150, 12);
            this.label2.Text = "Do:";
            this.dtDo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDo.Location = new System.Drawing.Point(182, 9);
            this.dtDo.Name = "dtDo";
            this.dtDo.Size = new System.Drawing.Size(100, 20);
            this.btPokaz.Location = new System.Drawing.Point(300, 7);
            this.btPokaz.Name = "btPokaz";
            this.btPokaz.Size = new System.Drawing.Size(95, 25);
            this.btPokaz.Text = "Pokaż";
            this.btPokaz.UseVisualStyleBackColor = true;
            this.btPokaz.Click += new System.EventHandler(this.btPokaz_Click);
            // 
            // dgvZestawienia
            // 
            this.dgvZestawienia.AllowUserToAddRows = false;
            this.dgvZestawienia.AllowUserToDeleteRows = false;
            this.dgvZestawienia.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvZestawienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvZestawienia.Name = "dgvZestawienia";
            this.dgvZestawienia.ReadOnly = true;
            this.dgvZestawienia.RowHeadersVisible = false;
            this.dgvZestawienia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvZestawienia.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvZestawienia_CellDoubleClick);
            // 
            // Zestawienia
            // 
            this.ClientSize = new System.Drawing.Size(500, 450);
            this.Controls.Add(this.dgvZestawienia);
            this.Controls.Add(this.panel1);
            this.Name = "Zestawienia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zestawienia wyników i analizy";
            this.Load += new System.EventHandler(this.Zestawienia_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZestawienia)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
