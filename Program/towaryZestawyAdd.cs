/*
 * Edits a product set or recipe: a header (symbol, name, description, barcode, active flag) and a
 * grid of positions, each one a product with a quantity and gross price. On load, the positions
 * stored under zestId are read into the in-memory table towary, which is bound to dgvZestawy.
 * Adding opens the Towary picker and copies its current row into that table. Removing deletes the
 * current grid row. Saving first checks symbol and barcode uniqueness. It then sends one SQL batch
 * in a transaction that deletes the stored header and positions for zestId and inserts them again
 * from the hidden template text boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;

namespace Program
{
    /// <summary>
    /// Callers set the public fields zestId and rodzaj before showing the form, because
    /// towaryZestawyAdd_Load reads both. A caller can read DialogResult OK after a successful save.
    /// </summary>
    public class towaryZestawyAdd : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox symbol;
        public System.Windows.Forms.TextBox nazwa;
        public System.Windows.Forms.TextBox opis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DataGridView dgvZestawy;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button brDodaj;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btUsun;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.RichTextBox rPozycjeDodaj;
        private System.Windows.Forms.RichTextBox rZestawNaglowek;
        public System.Windows.Forms.CheckBox chAktywny;
        public System.Windows.Forms.TextBox textKodKreskowy;
        private System.Windows.Forms.Label label4;

        public bool nowy = true;
        /// <summary>
        /// A new form gets a 15-digit number built from the creation time, so each new set has its
        /// own id. The value is pasted unquoted into every query as a numeric key, so it must stay
        /// digits only.
        /// </summary>
        public string zestId = System.DateTime.Now.ToString("yyMMddHHmmssfff");
        string polacz;
        /// <summary>
        /// Columns are added in towaryZestawyAdd_Load. wczytaj and brDodaj_Click add rows as object
        /// arrays in the same order, so adding or reordering a column means changing both array
        /// builders too.
        /// </summary>
        DataTable towary = new DataTable();
        /// <summary>
        /// Only the value "receptura" changes the form. The value is also written verbatim into
        /// twz_rodzaj on save.
        /// </summary>
        public string rodzaj = "zestaw";
        public towaryZestawyAdd()
        {
            InitializeComponent();
            polacz = Properties.Settings.Default.connectString;
        }

        /// <summary>
        /// The columns must exist before wczytaj fills rows and before the grid is bound. The
        /// column formatting that follows can only be applied after binding, because the grid
        /// creates its columns from the table at that point.
        /// </summary>
        private void towaryZestawyAdd_Load(object sender, EventArgs e)
        {
            towary.Columns.Add("Lp", typeof(int));
            towary.Columns.Add("twzp_twzid", typeof(string));
            towary.Columns.Add("twzp_twid", typeof(string));
            towary.Columns.Add("R", typeof(string));
            towary.Columns.Add("Symbol", typeof(string));
            towary.Columns.Add("Nazwa", typeof(string));
            towary.Columns.Add("Opis", typeof(string));
            towary.Columns.Add("Ilość", typeof(double));
            towary.Columns.Add("Cena Brutto", typeof(double));
            wczytaj(zestId);
            dgvZestawy.DataSource = towary;
            dgvZestawy.Columns["twzp_twzid"].Visible = false;
            dgvZestawy.Columns["twzp_twid"].Visible = false;
            dgvZestawy.Columns["Opis"].Visible = false;
            dgvZestawy.Columns["Lp"].Width = 25;
            dgvZestawy.Columns["Lp"].DefaultCellStyle.Format = "n0";
            dgvZestawy.Columns["Lp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvZestawy.Columns["Ilość"].Width = 80;
            // With the NEXO setting, quantities show 4 decimals. Every other setting shows 3.
            if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {
                dgvZestawy.Columns["Ilość"].DefaultCellStyle.Format = "n4";
                dgvZestawy.Columns["Ilość"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            }
            else
            {

                dgvZestawy.Columns["Ilość"].DefaultCellStyle.Format = "n3";
                dgvZestawy.Columns["Ilość"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            }
            dgvZestawy.Columns["R"].Width = 25;
            dgvZestawy.Columns["Symbol"].Width = 100;
            dgvZestawy.Columns["Cena Brutto"].Width = 80;
            dgvZestawy.Columns["Cena Brutto"].DefaultCellStyle.Format = "n2";
            dgvZestawy.Columns["Cena Brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

            // Only Ilość and Cena Brutto remain editable in the grid. The others come from the
            // product picker or the database.
            dgvZestawy.Columns["Lp"].ReadOnly = true;
            dgvZestawy.Columns["R"].ReadOnly = true;
            dgvZestawy.Columns["Symbol"].ReadOnly = true;
            dgvZestawy.Columns["Nazwa"].ReadOnly = true;
            dgvZestawy.Columns["Opis"].ReadOnly = true;
            // In recipe mode the header can't be edited, the item is forced active, and price and
            // barcode are hidden. The barcode is cleared so the barcode uniqueness check in
            // btZapisz_Click is skipped and an empty barcode is stored.
            if (rodzaj == "receptura")
            {
                this.Text = "Edycja receptury";
                symbol.ReadOnly = true;
                nazwa.ReadOnly = true;
                opis.ReadOnly = true;
                chAktywny.Checked = true;
                chAktywny.Visible = false;
                dgvZestawy.Columns["Cena Brutto"].Visible = false;
                label4.Visible = false;
                textKodKreskowy.Text = "";
                textKodKreskowy.Visible = false;
            }
        }

        /// <summary>
        /// Rows come back ordered by twzp_lp, but Lp is renumbered 1..n in that order, so gaps in
        /// stored numbers disappear. With no stored rows, such as a new timestamp id, the table
        /// stays empty.
        /// </summary>
        private void wczytaj(string Id)
        {
            using (SqlConnection cnn = new SqlConnection(Properties.Settings.Default.connectString))
            {
                cnn.Open();
                SqlDataAdapter da = new SqlDataAdapter("SELECT [twzp_lp],[twzp_twzid],[twzp_twid],[twzp_rodzaj],[twzp_symbol],[twzp_nazwa],[twzp_opis],[twzp_ilosc],[twzp_cenaB]  FROM [nex_wyp__towaryZestawyPozycje] where twzp_twzid=" + Id + " order by twzp_lp", cnn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                cnn.Close();
                int lp = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    string twzp_lp = lp.ToString();
                    string twzp_twzid = dr["twzp_twzid"].ToString();
                    string twzp_twid = dr["twzp_twid"].ToString();
                    string twzp_rodzaj = dr["twzp_rodzaj"].ToString();
                    string twzp_symbol = dr["twzp_symbol"].ToString();
                    string twzp_nazwa = dr["twzp_nazwa"].ToString();
                    string twzp_opis = dr["twzp_opis"].ToString();
                    string twzp_ilosc = dr["twzp_ilosc"].ToString();
                    string twzp_cenaB = dr["twzp_cenaB"].ToString();
                    towary.Rows.Add(new object[] { twzp_lp, twzp_twzid, twzp_twid, twzp_rodzaj, twzp_symbol, twzp_nazwa, twzp_opis, twzp_ilosc, twzp_cenaB });
                    lp++;
                }
            }
        }

       

        /// <summary>
        /// The local variable towary (the picker form) hides the field of the same name. That is
        /// why the DataTable is reached through this.towary here.
        /// </summary>
        private void brDodaj_Click(object sender, EventArgs e)
        {
            Towary towary = new Towary();
            towary.ShowDialog();
            if (towary.DialogResult==System.Windows.Forms.DialogResult.OK)
            {
                // The next Lp is one past the current row count. For example, with 3 rows the new
                // row gets 4. After a removal, numbers can repeat until save renumbers them.
                string twzp_lp = (this.towary.Rows.Count + 1).ToString();
                string twzp_twzid = zestId;
                // Values come from the picker's current row at the moment it closed with OK, read
                // through FormattedValue. The price is therefore the picker's displayed text.
                string twzp_twid = towary.dgvKH.CurrentRow.Cells["tw_id"].FormattedValue.ToString();
                string twzp_rodzaj = towary.dgvKH.CurrentRow.Cells["R"].FormattedValue.ToString();
                string twzp_symbol = towary.dgvKH.CurrentRow.Cells["Symbol"].FormattedValue.ToString();
                string twzp_nazwa = towary.dgvKH.CurrentRow.Cells["Nazwa"].FormattedValue.ToString();
                string twzp_opis = towary.dgvKH.CurrentRow.Cells["Opis"].FormattedValue.ToString();
                // Each newly added item starts with quantity one. The user then edits it in the
                // grid.
                string twzp_ilosc = "1,000";
                string twzp_cenaB = towary.dgvKH.CurrentRow.Cells["Brutto"].FormattedValue.ToString();

                this.towary.Rows.Add(new object[] { twzp_lp, twzp_twzid, twzp_twid, twzp_rodzaj, twzp_symbol, twzp_nazwa, twzp_opis, twzp_ilosc, twzp_cenaB });
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still being edited, so its value is in the table before the
            // rows are read below.
            dgvZestawy.EndEdit();
            if (symbol.Text.Trim() == "")
            {
                MessageBox.Show("Podaj symbol zestawu");
                return;
            }
            if (nazwa.Text.Trim() == "")
            {
                MessageBox.Show("Podaj nazwę zestawu");
                return;
            }
            string query;
            using (SqlConnection cnn = new SqlConnection(Properties.Settings.Default.connectString))
            {
                cnn.Open();
                // The set's own id is excluded, so re-saving an existing set under its current
                // symbol is not reported as a duplicate.
                SqlDataAdapter da = new SqlDataAdapter("SELECT *  FROM [nex_wyp__towaryZestawy] where twz_symbol='" + symbol.Text.Trim().Replace("'", "''") + "' and twz_id <> " + zestId, cnn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                cnn.Close();
                if (dt.Rows.Count > 0)
                {
                    MessageBox.Show("Istnieje zestaw o takim symbolu");
                    return;
                }
                if (textKodKreskowy.Text.Trim() != "")
                {
                    string query2="";
                    // The barcode must not be used by another set or by any product in the
                    // configured program's own tables. With a setting that matches none of the
                    // three branches, query2 stays empty and the check is skipped.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        
                         query2 = @"select twz_id from [nex_wyp__towaryZestawy] where twz_kodkreskowy = '{kodkreskowy}'  and twz_id <> {twz_id}
  union all
  select tw_id from tw__Towar where tw_PodstKodKresk='{kodkreskowy}'
  union all
  select kk_IdTowar from  tw_KodKreskowy where kk_Kod ='{kodkreskowy}'"
    .Replace("{kodkreskowy}", textKodKreskowy.Text.Trim().Replace("'", "''"))
    .Replace("{twz_id}", zestId);
                    }
                    else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                         query2 = @"select twz_id from [nex_wyp__towaryZestawy] where twz_kodkreskowy = '{kodkreskowy}'  and twz_id <> {twz_id}
  union all
  select tw_id from nex_wyp__towary where tw_kodKreskowy1='{kodkreskowy}'"
    .Replace("{kodkreskowy}", textKodKreskowy.Text.Trim().Replace("'", "''"))
    .Replace("{twz_id}", zestId);
                    }
                    else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        query2 = @"select twz_id from [nex_wyp__towaryZestawy] where twz_kodkreskowy = '{kodkreskowy}'  and twz_id <> {twz_id}
  union all
   SELECT Asortyment.id 
 FROM [ModelDanychContainer].[Asortymenty] Asortyment   
 inner join [ModelDanychContainer].[JednostkiMiarAsortymentow] jm on Asortyment.Id=jm.Asortyment_Id   
left join [ModelDanychContainer].KodyKreskowe ean on ean.JednostkaMiaryAsortymentuZKodemPodstawowym_Id =jm.id    
  where ean.kod='{kodkreskowy}'"
    .Replace("{kodkreskowy}", textKodKreskowy.Text.Trim().Replace("'", "''"))
    .Replace("{twz_id}", zestId);
                    }
                    // SqlDataAdapter.Fill opens a closed connection and closes it again
                    // afterwards. The connection is therefore closed here and has to be opened
                    // again before the save batch.
                    if (query2!="")
                    {
                        SqlDataAdapter da2= new SqlDataAdapter(query2, cnn);
                        dt = new DataTable();
                        da2.Fill(dt);
                        cnn.Close();
                        if (dt.Rows.Count > 0)
                        {
                            MessageBox.Show("Istnieje zestaw lub towar o takim kodzie kreskowym");
                            return;
                        }
                    }                        
                }

                // The whole save is one text batch. Every statement is followed by an @@ERROR test
                // that rolls back and returns, so a failure partway leaves the old set untouched.
                query = "begin transaction  ";
                cnn.Open();
                try
                {
                    
                    // Saving replaces the whole set: old positions and the old header are deleted,
                    // then inserted again. This is why new and existing sets share one path.
                    query += " delete from [nex_wyp__towaryZestawyPozycje] where [twzp_twzid]=" + zestId + " IF @@ERROR <> 0     BEGIN         ROLLBACK TRANSACTION     RETURN     END ";
                    query += " delete from [nex_wyp__towaryZestawy] where [twz_id]=" + zestId + " IF @@ERROR <> 0     BEGIN         ROLLBACK TRANSACTION     RETURN     END ";
                    // The hidden header template is filled by placeholder replacement. Text values
                    // are quoted and their apostrophes doubled. twz_del gets 1 when the checkbox
                    // is checked and 0 otherwise.
                    query += " " + rZestawNaglowek.Text
                        .Replace("<twz_id>", zestId)
                        .Replace("<twz_symbol>", "'" + symbol.Text.Trim().ToString().Replace("'", "''") + "'")
                        .Replace("<twz_nazwa>", "'" + nazwa.Text.Trim().ToString().Replace("'", "''") + "'")
                        .Replace("<twz_opis>", "'" + opis.Text.Trim().ToString().Replace("'", "''") + "'")
                        .Replace("<twz_del>", chAktywny.Checked.ToString().Replace("True", "1").Replace("False", "0"))
                        .Replace("<twz_rodzaj>", "'" + rodzaj + "'")
                        .Replace("<twz_kodkreskowy>", "'" + textKodKreskowy.Text.Trim().Replace("'", "''") + "'") + " IF @@ERROR <> 0     BEGIN         ROLLBACK TRANSACTION     RETURN     END ";



                    // Rows are written in grid order with twzp_lp = row index + 1, so after
                    // removals the stored numbers are consecutive again. twzp_twzid comes from
                    // each row: loaded rows keep their stored id, while rows added here carry
                    // zestId.
                    foreach (DataGridViewRow dgvRow in dgvZestawy.Rows)
                    {

                        string opis = "";
                        // The description is cut to 200 characters. This is measured after
                        // apostrophes are doubled, so each apostrophe counts twice.
                        if (dgvRow.Cells["Opis"].Value.ToString().Replace("'", "''").Length>200)
                        {
                            opis = dgvRow.Cells["Opis"].Value.ToString().Replace("'", "''").Substring(0, 200);
                        } else
                        {
                            opis = dgvRow.Cells["Opis"].Value.ToString().Replace("'", "''");
                        }
                        query += " " + rPozycjeDodaj.Text                            
                            .Replace("<twzp_lp>", (dgvRow.Index+1).ToString())
                            .Replace("<twzp_twzid>", dgvRow.Cells["twzp_twzid"].Value.ToString())
                            .Replace("<twzp_twid>", dgvRow.Cells["twzp_twid"].Value.ToString())
                            .Replace("<twzp_rodzaj>", "'" + dgvRow.Cells["R"].Value.ToString().Replace("'", "''") + "'")
                            .Replace("<twzp_symbol>", "'" + dgvRow.Cells["Symbol"].Value.ToString().Replace("'", "''") + "'")
                            .Replace("<twzp_nazwa>", "'" + dgvRow.Cells["Nazwa"].Value.ToString().Replace("'", "''") + "'")
                            .Replace("<twzp_opis>", "'" + opis + "'")
                            .Replace("<twzp_ilosc>", dgvRow.Cells["Ilość"].Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            .Replace("<twzp_cenaB>", dgvRow.Cells["Cena Brutto"].Value.ToString().Replace(",", ".").Replace("\u00A0", ""))
                            + " IF @@ERROR <> 0     BEGIN         ROLLBACK TRANSACTION     RETURN     END ";
                    }
                    query += " COMMIT TRANSACTION  ";
                    SqlCommand command = new SqlCommand(query, cnn);
                    // Success sets DialogResult to OK and closes the form. Any exception is shown
                    // in a message box and the form stays open with its data.
                    command.ExecuteNonQuery();

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                catch (Exception dd)
                {
                    MessageBox.Show("Błąd zapisu:\r\n" + dd.Message);
                }
            }
        }

        private void btUsun_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null on an empty grid. The resulting exception is caught, so
                // clicking remove then does nothing.
                if (dgvZestawy.CurrentRow.Index < 0) { return; }
            }
            catch
            {
                return;
            }
            if (MessageBox.Show("Usunąć: " + dgvZestawy.CurrentRow.Cells["Symbol"].FormattedValue.ToString() + "?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
            == DialogResult.Yes)
            {
                // The grid is bound to towary, so removing the grid row also removes the DataRow.
                // Nothing reaches the database until save.
                dgvZestawy.Rows.RemoveAt(dgvZestawy.CurrentRow.Index);
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // The form closes without saving. A form shown with ShowDialog then reports Cancel
            // rather than OK.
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
        /// rPozycjeDodaj and rZestawNaglowek are hidden. They hold the SQL templates, loaded from
        /// resources, that btZapisz_Click fills with its placeholders.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(towaryZestawyAdd));
            this.label1 = new System.Windows.Forms.Label();
            this.symbol = new System.Windows.Forms.TextBox();
            this.nazwa = new System.Windows.Forms.TextBox();
            this.opis = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chAktywny = new System.Windows.Forms.CheckBox();
            this.dgvZestawy = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.brDodaj = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btUsun = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btZapisz = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.rPozycjeDodaj = new System.Windows.Forms.RichTextBox();
            this.rZestawNaglowek = new System.Windows.Forms.RichTextBox();
            this.textKodKreskowy = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvZestawy)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(7, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Symbol:";
            // 
            // symbol
            // 
            this.symbol.BackColor = System.Drawing.Color.Azure;
            this.symbol.Location = new System.Drawing.Point(90, 12);
            this.symbol.MaxLength = 20;
            this.symbol.Name = "symbol";
            this.symbol.Size = new System.Drawing.Size(190, 20);
            this.symbol.TabIndex = 9;
            // 
            // nazwa
            // 
            this.nazwa.BackColor = System.Drawing.Color.Azure;
            this.nazwa.Location = new System.Drawing.Point(90, 38);
            this.nazwa.MaxLength = 50;
            this.nazwa.Name = "nazwa";
            this.nazwa.Size = new System.Drawing.Size(345, 20);
            this.nazwa.TabIndex = 10;
            // 
            // opis
            // 
            this.opis.BackColor = System.Drawing.Color.Azure;
            this.opis.Location = new System.Drawing.Point(90, 64);
            this.opis.MaxLength = 255;
            this.opis.Multiline = true;
            this.opis.Name = "opis";
            this.opis.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.opis.Size = new System.Drawing.Size(417, 88);
            this.opis.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(7, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Nazwa:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(7, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Opis:";
            // 
            // chAktywny
            // 
            this.chAktywny.AutoSize = true;
            this.chAktywny.Checked = true;
            this.chAktywny.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chAktywny.ForeColor = System.Drawing.Color.Navy;
            this.chAktywny.Location = new System.Drawing.Point(441, 41);
            this.chAktywny.Name = "chAktywny";
            this.chAktywny.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chAktywny.Size = new System.Drawing.Size(66, 17);
            this.chAktywny.TabIndex = 199;
            this.chAktywny.Text = "Aktywny";
            this.chAktywny.UseVisualStyleBackColor = true;
            // 
            // dgvZestawy
            // 
            this.dgvZestawy.AllowUserToAddRows = false;
            this.dgvZestawy.AllowUserToDeleteRows = false;
            this.dgvZestawy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvZestawy.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvZestawy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvZestawy.Location = new System.Drawing.Point(10, 225);
            this.dgvZestawy.Name = "dgvZestawy";
            this.dgvZestawy.RowHeadersVisible = false;
            this.dgvZestawy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvZestawy.Size = new System.Drawing.Size(762, 258);
            this.dgvZestawy.TabIndex = 200;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.brDodaj);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btUsun);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Location = new System.Drawing.Point(10, 158);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 61);
            this.groupBox1.TabIndex = 201;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pozycje zestawu towarowego";
            // 
            // brDodaj
            // 
            this.brDodaj.BackgroundImage = global::Program.Properties.Resources.image013;
            this.brDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.brDodaj.Location = new System.Drawing.Point(6, 16);
            this.brDodaj.Name = "brDodaj";
            this.brDodaj.Size = new System.Drawing.Size(30, 30);
            this.brDodaj.TabIndex = 15;
            this.brDodaj.UseVisualStyleBackColor = true;
            this.brDodaj.Click += new System.EventHandler(this.brDodaj_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(7, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 139;
            this.label7.Text = "Dodaj";
            // 
            // btUsun
            // 
            this.btUsun.BackgroundImage = global::Program.Properties.Resources.image015;
            this.btUsun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUsun.Location = new System.Drawing.Point(42, 16);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(30, 30);
            this.btUsun.TabIndex = 138;
            this.btUsun.UseVisualStyleBackColor = true;
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(44, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(27, 12);
            this.label9.TabIndex = 141;
            this.label9.Text = "Usuń";
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok15_16;
            this.btZapisz.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btZapisz.Location = new System.Drawing.Point(636, 489);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 203;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Location = new System.Drawing.Point(717, 489);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(55, 23);
            this.button8.TabIndex = 202;
            this.button8.Text = "Anuluj";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // rPozycjeDodaj
            // 
            this.rPozycjeDodaj.Location = new System.Drawing.Point(636, 4);
            this.rPozycjeDodaj.Name = "rPozycjeDodaj";
            this.rPozycjeDodaj.Size = new System.Drawing.Size(117, 97);
            this.rPozycjeDodaj.TabIndex = 204;
            this.rPozycjeDodaj.Text = resources.GetString("rPozycjeDodaj.Text");
            this.rPozycjeDodaj.Visible = false;
            // 
            // rZestawNaglowek
            // 
            this.rZestawNaglowek.Location = new System.Drawing.Point(636, 107);
            this.rZestawNaglowek.Name = "rZestawNaglowek";
            this.rZestawNaglowek.Size = new System.Drawing.Size(117, 97);
            this.rZestawNaglowek.TabIndex = 205;
            this.rZestawNaglowek.Text = resources.GetString("rZestawNaglowek.Text");
            this.rZestawNaglowek.Visible = false;
            // 
            // textKodKreskowy
            // 
            this.textKodKreskowy.BackColor = System.Drawing.Color.Azure;
            this.textKodKreskowy.Location = new System.Drawing.Point(369, 12);
            this.textKodKreskowy.MaxLength = 20;
            this.textKodKreskowy.Name = "textKodKreskowy";
            this.textKodKreskowy.Size = new System.Drawing.Size(138, 20);
            this.textKodKreskowy.TabIndex = 206;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(286, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 207;
            this.label4.Text = "Kod kreskowy:";
            // 
            // towaryZestawyAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(217, 231, 247);
            this.ClientSize = new System.Drawing.Size(784, 519);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textKodKreskowy);
            this.Controls.Add(this.rZestawNaglowek);
            this.Controls.Add(this.rPozycjeDodaj);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dgvZestawy);
            this.Controls.Add(this.chAktywny);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.symbol);
            this.Controls.Add(this.nazwa);
            this.Controls.Add(this.opis);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "towaryZestawyAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edycja zestawu towarowego";
            this.Load += new System.EventHandler(this.towaryZestawyAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvZestawy)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
