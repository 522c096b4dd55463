/*
 * Lists the rows of nex_email_szablony whose type is E or S in a read-only grid, and edits one row
 * at a time in the fields beside it. Clicking a row copies its cells into the fields and keeps its
 * sz_id in id. Zapisz then updates that row, or inserts a new one when id is "0", and Usuń deletes
 * it. After every save or delete the grid is reloaded and the fields are reset through
 * btNowy_Click.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace program
{
    /// <summary>
    /// Edits the e-mail (E) and SMS (S) reminder templates in nex_email_szablony. A template is
    /// chosen for a customer by the days overdue (sz_dni..sz_dnido), its priority, its status and,
    /// when filled in, the customer symbol (sz_klient). polacz is the connection string.
    /// </summary>
    public partial class szablony : Form
    {
        public string polacz = "";
        /// <summary>
        /// "0" means no stored row is loaded: Zapisz then inserts and Usuń does nothing.
        /// </summary>
        private string id = "0";

        public szablony()
        {
            InitializeComponent();
        }

        private void szablony_Load(object sender, EventArgs e)
        {
            lista();
        }

        void lista()
        {
            // When the connection is closed, SqlDataAdapter.Fill opens it and closes it again
            // itself.
            SqlConnection cn = new SqlConnection(polacz);
            // The bracketed aliases become the column names that dgvSzablony_CellClick looks up. A
            // changed alias must be changed there too.
            SqlDataAdapter adapter = new SqlDataAdapter("select sz_id, sz_typ [Typ], sz_nazwa [Nazwa], sz_status [Aktywny], sz_priorytet [Priorytet], sz_dni [Dni od], sz_dnido [Dni do], sz_klient [Klient], sz_temat, sz_wiadomosc from nex_email_szablony where sz_typ in ('E','S') order by sz_typ, sz_nazwa", cn);
            DataTable dt = new DataTable();
            adapter.Fill(dt);
            dgvSzablony.DataSource = dt;
            // These columns stay in the DataTable and are only hidden, so CellClick can still read
            // the id, subject and body of the clicked row.
            dgvSzablony.Columns["sz_id"].Visible = false;
            dgvSzablony.Columns["sz_temat"].Visible = false;
            dgvSzablony.Columns["sz_wiadomosc"].Visible = false;
        }

        private void dgvSzablony_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (dgvSzablony.CurrentRow == null) return;
            DataGridViewRow r = dgvSzablony.CurrentRow;
            id = r.Cells["sz_id"].Value.ToString();
            cbTyp.Text = r.Cells["Typ"].Value.ToString();
            textNazwa.Text = r.Cells["Nazwa"].Value.ToString();
            // The status is compared as text. A stored "True" in any case, or "1", checks the box;
            // "False", "0" or an empty value clears it.
            chAktywny.Checked = r.Cells["Aktywny"].Value.ToString().ToLower() == "true" || r.Cells["Aktywny"].Value.ToString() == "1";
            // A NULL becomes 0. A stored value outside the control's range (priority 0..9999, days
            // -9999..99999) makes the Value setter throw.
            nrPriorytet.Value = Convert.ToDecimal(r.Cells["Priorytet"].Value == DBNull.Value ? 0 : r.Cells["Priorytet"].Value);
            nrDni.Value = Convert.ToDecimal(r.Cells["Dni od"].Value == DBNull.Value ? 0 : r.Cells["Dni od"].Value);
            nrDniDo.Value = Convert.ToDecimal(r.Cells["Dni do"].Value == DBNull.Value ? 0 : r.Cells["Dni do"].Value);
            textKlient.Text = r.Cells["Klient"].Value.ToString();
            textTemat.Text = r.Cells["sz_temat"].Value.ToString();
            textWiadomosc.Text = r.Cells["sz_wiadomosc"].Value.ToString();
        }

        private void btNowy_Click(object sender, EventArgs e)
        {
            id = "0";
            cbTyp.Text = "E";
            textNazwa.Text = "";
            chAktywny.Checked = true;
            nrPriorytet.Value = 0;
            nrDni.Value = 0;
            // Matches the designer's starting value. With Dni od at 0, a new template covers 0 to
            // 9999 days overdue.
            nrDniDo.Value = 9999;
            textKlient.Text = "";
            textTemat.Text = "";
            textWiadomosc.Text = "";
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            string zapytanie = "update nex_email_szablony set sz_typ=@typ, sz_nazwa=@nazwa, sz_status=@status, sz_priorytet=@priorytet, sz_dni=@dni, sz_dnido=@dnido, sz_klient=@klient, sz_temat=@temat, sz_wiadomosc=@wiadomosc where sz_id=@id";
            // No row is loaded, so the insert query replaces the update query.
            if (id == "0")
            {
                // The new id is one above the largest sz_id among E and S rows, or 1 when there
                // are none. For example, ids 3 and 7 give 8. The sz_inne1..sz_inne4 columns are
                // filled with empty strings.
                zapytanie = "declare @nowe numeric set @nowe = (select ISNULL(MAX(sz_id)+1,1) from nex_email_szablony where sz_typ in ('E','S')) INSERT INTO nex_email_szablony (sz_id, sz_status, sz_typ, sz_priorytet, sz_dni, sz_dnido, sz_nazwa, sz_temat, sz_wiadomosc, sz_inne1, sz_inne2, sz_inne3, sz_inne4, sz_klient) VALUES (@nowe, @status, @typ, @priorytet, @dni, @dnido, @nazwa, @temat, @wiadomosc, '', '', '', '', @klient)";
            }
            SqlConnection cn = new SqlConnection(polacz);
            cn.Open();
            SqlCommand cmd = new SqlCommand(zapytanie, cn);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.Parameters.AddWithValue("@typ", cbTyp.Text);
            cmd.Parameters.AddWithValue("@nazwa", textNazwa.Text.Trim());
            // Written as "True" / "False", the text the reminder queries compare sz_status with.
            cmd.Parameters.AddWithValue("@status", chAktywny.Checked.ToString());
            // The casts drop any fraction. The controls show whole numbers, so the values stored
            // are the ones on screen.
            cmd.Parameters.AddWithValue("@priorytet", (int)nrPriorytet.Value);
            cmd.Parameters.AddWithValue("@dni", (int)nrDni.Value);
            cmd.Parameters.AddWithValue("@dnido", (int)nrDniDo.Value);
            cmd.Parameters.AddWithValue("@klient", textKlient.Text.Trim());
            cmd.Parameters.AddWithValue("@temat", textTemat.Text);
            cmd.Parameters.AddWithValue("@wiadomosc", textWiadomosc.Text);
            cmd.ExecuteNonQuery();
            cn.Close();
            // The grid is reloaded first, then the fields are cleared. This sets id back to "0",
            // so the next Zapisz inserts a new row instead of overwriting this one.
            lista();
            btNowy_Click(null, null);
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            // With no row loaded there is nothing to delete.
            if (id == "0") return;
            SqlConnection cn = new SqlConnection(polacz);
            cn.Open();
            SqlCommand cmd = new SqlCommand("delete from nex_email_szablony where sz_id=@id", cn);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.ExecuteNonQuery();
            cn.Close();
            lista();
            btNowy_Click(null, null);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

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
            this.dgvSzablony = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.cbTyp = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textNazwa = new System.Windows.Forms.TextBox();
            this.chAktywny = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.nrPriorytet = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nrDni = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.nrDniDo = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.textKlient = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textTemat = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textWiadomosc = new System.Windows.Forms.TextBox();
            this.btNowy = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btUsun = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSzablony)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPriorytet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDniDo)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSzablony
            // 
            this.dgvSzablony.AllowUserToAddRows = false;
            this.dgvSzablony.AllowUserToDeleteRows = false;
            this.dgvSzablony.Location = new System.Drawing.Point(12, 12);
            this.dgvSzablony.Name = "dgvSzablony";
            this.dgvSzablony.ReadOnly = true;
            this.dgvSzablony.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSzablony.Size = new System.Drawing.Size(420, 437);
            this.dgvSzablony.TabIndex = 0;
            this.dgvSzablony.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSzablony_CellClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(440, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Typ (E - e-mail, S - SMS):";
            // 
            // cbTyp
            // 
            this.cbTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTyp.Items.AddRange(new object[] {
            "E",
            "S"});
            this.cbTyp.Location = new System.Drawing.Point(580, 12);
            this.cbTyp.Name = "cbTyp";
            this.cbTyp.Size = new System.Drawing.Size(50, 21);
            this.cbTyp.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(440, 42);
            this.label2.Name = "label2";
            this.label2.Text = "Nazwa:";
            // 
            // textNazwa
            // 
            this.textNazwa.Location = new System.Drawing.Point(580, 39);
            this.textNazwa.Name = "textNazwa";
            this.textNazwa.Size = new System.Drawing.Size(290, 20);
            this.textNazwa.TabIndex = 2;
            // 
            // chAktywny
            // 
            this.chAktywny.AutoSize = true;
            this.chAktywny.Checked = true;
            this.chAktywny.Location = new System.Drawing.Point(640, 14);
            this.chAktywny.Name = "chAktywny";
            this.chAktywny.TabIndex = 3;
            this.chAktywny.Text = "Aktywny";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(440, 68);
            this.label3.Name = "label3";
            this.label3.Text = "Priorytet:";
            // 
            // nrPriorytet
            // 
            this.nrPriorytet.Location = new System.Drawing.Point(580, 65);
            this.nrPriorytet.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nrPriorytet.Name = "nrPriorytet";
            this.nrPriorytet.Size = new System.Drawing.Size(70, 20);
            this.nrPriorytet.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(440, 94);
            this.label4.Name = "label4";
            this.label4.Text = "Dni po terminie od:";
            // 
            // nrDni
            // 
            this.nrDni.Location = new System.Drawing.Point(580, 91);
            this.nrDni.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nrDni.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this.nrDni.Name = "nrDni";
            this.nrDni.Size = new System.Drawing.Size(70, 20);
            this.nrDni.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(660, 94);
            this.label5.Name = "label5";
            this.label5.Text = "do:";
            // 
            // nrDniDo
            // 
            this.nrDniDo.Location = new System.Drawing.Point(690, 91);
            this.nrDniDo.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nrDniDo.Minimum = new decimal(new int[] { 9999, 0, 0, -2147483648 });
            this.nrDniDo.Name = "nrDniDo";
            this.nrDniDo.Size = new System.Drawing.Size(70, 20);
            this.nrDniDo.TabIndex = 6;
            this.nrDniDo.Value = new decimal(new int[] { 9999, 0, 0, 0 });
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(440, 120);
            this.label6.Name = "label6";
            this.label6.Text = "Tylko dla klienta (symbol):";
            // 
            // textKlient
            // 
            this.textKlient.Location = new System.Drawing.Point(580, 117);
            this.textKlient.Name = "textKlient";
            this.textKlient.Size = new System.Drawing.Size(180, 20);
            this.textKlient.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(440, 146);
            this.label7.Name = "label7";
            this.label7.Text = "Temat:";
            // 
            // textTemat
            // 
            this.textTemat.Location = new System.Drawing.Point(580, 143);
            this.textTemat.Name = "textTemat";
            this.textTemat.Size = new System.Drawing.Size(290, 20);
            this.textTemat.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(440, 172);
            this.label8.Name = "label8";
            this.label8.Text = "Treść (HTML dla e-mail):";
            // 
            // textWiadomosc
            // 
            this.textWiadomosc.Location = new System.Drawing.Point(443, 190);
            this.textWiadomosc.Multiline = true;
            this.textWiadomosc.Name = "textWiadomosc";
            this.textWiadomosc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textWiadomosc.Size = new System.Drawing.Size(427, 230);
            this.textWiadomosc.TabIndex = 9;
            // 
            // btNowy
            // 
            this.btNowy.Location = new System.Drawing.Point(443, 426);
            this.btNowy.Name = "btNowy";
            this.btNowy.Size = new System.Drawing.Size(75, 23);
            this.btNowy.TabIndex = 10;
            this.btNowy.Text = "Nowy";
            this.btNowy.UseVisualStyleBackColor = true;
            this.btNowy.Click += new System.EventHandler(this.btNowy_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(524, 426);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 11;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btUsun
            // 
            this.btUsun.Location = new System.Drawing.Point(605, 426);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(75, 23);
            this.btUsun.TabIndex = 12;
            this.btUsun.Text = "Usuń";
            this.btUsun.UseVisualStyleBackColor = true;
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // szablony
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 461);
            this.Controls.Add(this.btUsun);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btNowy);
            this.Controls.Add(this.textWiadomosc);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textTemat);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textKlient);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.nrDniDo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nrDni);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nrPriorytet);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chAktywny);
            this.Controls.Add(this.textNazwa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbTyp);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvSzablony);
            this.Name = "szablony";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Szablony wezwań";
            this.Load += new System.EventHandler(this.szablony_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSzablony)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPriorytet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDniDo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvSzablony;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbTyp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textNazwa;
        private System.Windows.Forms.CheckBox chAktywny;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nrPriorytet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nrDni;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nrDniDo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textKlient;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textTemat;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textWiadomosc;
        private System.Windows.Forms.Button btNowy;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btUsun;
    }
}
