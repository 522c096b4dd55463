/*
 * Loads one employee's commission settings from SQL Server, lets the user edit them in two grids,
 * and writes them back. Load fills the employee and group combo boxes, reads the base goods and
 * services percentages, and fills towaryTabela and grupyTabela, which are bound to dgvTowary and
 * dgvGrupy. The "sqlProgram" application setting picks the query text for the product and group
 * tables. Both grids share wartoscPrzed so that an edit outside 0 to 99 can be put back.
 * dodajProwizje saves the grids for pracId, or copies them to the employee chosen in cbMechanik.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    public partial class menadzerWylkuczeniaTowary : Form
    {
        public string pracId = "-1";
        /// <summary>
        /// Product override rows in column order tw_id, LP, Symbol, Nazwa, Prowizja.
        /// btTowaryDodaj_Click appends rows in exactly this order.
        /// </summary>
        DataTable towaryTabela = new DataTable();
        /// <summary>
        /// Group override rows in column order LP, Grupa, Prowizja. btGrupaDodaj_Click appends rows
        /// in this order.
        /// </summary>
        DataTable grupyTabela = new DataTable();
        /// <summary>
        /// Formatted text of a cell when its edit began. Both CellBeginEdit handlers set it, and
        /// both CellEndEdit handlers read it to restore a rejected value.
        /// </summary>
        string wartoscPrzed = "";
        public menadzerWylkuczeniaTowary()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Scans every row of programUprawnieniaTabela and returns false as soon as a row's upr_id
        /// equals the given string. It returns true when no row matches, or when reading the table
        /// throws. btTowaryDodaj_Click treats false as "no permission".
        /// </summary>
        Boolean uprawnieniaOdczt(string uprawnienie)
        {
            try
            {
                foreach (DataRow ww in Properties.Settings.Default.programUprawnieniaTabela.Rows)
                {

                    if (((DataRow)ww)["upr_id"].ToString() == uprawnienie)
                        return false;
                }

                return true;
            }
            catch (Exception e4)
            {
                return true;
            }
        }
        /// <summary>
        /// Runs five queries in order on one open connection: other employees, groups, the
        /// employee's own row, product overrides, then group overrides. It closes the connection at
        /// the end.
        /// </summary>
        private void menadzerWylkuczeniaTowary_Load(object sender, EventArgs e)
        {
            SqlConnection cnn = new SqlConnection(Properties.Settings.Default.connectString);//łączymy się z źródłem danych
            cnn.Open();
            // Prepends a ' Wybierz' row with id '-1'. Its leading space makes it sort first by
            // nazwa. Deleted employees, id 1 and the edited employee are left out, so a copy
            // target can never be pracId itself.
            SqlDataAdapter dataAdapter = new SqlDataAdapter("select '-1' id,' Wybierz'nazwa union all select rezm_id id, rezm_nazwisko+' '+rezm_imie nazwa from nex_wyp__sl_mechnik where rezm_del=0 and rezm_id not in (1,@pracId) order by nazwa", cnn);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@pracId", pracId);
            DataTable dataTable01 = new DataTable();
            dataAdapter.Fill(dataTable01);
            cbMechanik.ValueMember = "id";
            cbMechanik.DisplayMember = "nazwa";
            cbMechanik.DataSource = dataTable01;


            // The default group list has a placeholder with id 0. The two branches below swap in
            // other tables for the other sqlProgram values. In the standalone branch every real
            // group gets id 1, and an empty or null group name shows as 'Brak'. Only cbgrupa.Text
            // is used later, so the equal ids do not matter.
            string txtSql = "select * from (select 0 id,' Wybierz' Nazwa union all select grt_Id,grt_Nazwa  from sl_GrupaTw)as gg order by nazwa";
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                txtSql = "select 0 id,' Wybierz'nazwa union all SELECT  [Id] ,[Nazwa] FROM [ModelDanychContainer].GrupyAsortymentu order by nazwa ";
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                txtSql = "select 0 id,' Wybierz'nazwa union all SELECT  1 id , case when tw_grupa='' then 'Brak' else isnull(tw_grupa,'Brak') end   nazwa FROM nex_wyp__towary group by tw_grupa order by id, nazwa  ";

            SqlDataAdapter dataAdapterC = new SqlDataAdapter(txtSql, cnn);
            DataTable dsC = new DataTable();
            dataAdapterC.Fill(dsC);
            cbgrupa.ValueMember = "id";
            cbgrupa.DisplayMember = "nazwa";
            cbgrupa.DataSource = dsC;

            SqlDataAdapter tabelaOperacja2 = new SqlDataAdapter("select * from nex_wyp__sl_mechnik where rezm_id=@pracId", cnn);
            tabelaOperacja2.SelectCommand.Parameters.AddWithValue("@pracId", pracId);
            DataTable przelicznik = new DataTable();
            tabelaOperacja2.Fill(przelicznik);
            // Rows[0] expects the employee row to exist. Assigning a NumericUpDown Value outside
            // its 0 to 99 range, set in the designer, throws ArgumentOutOfRangeException.
            nrTowary.Value = Convert.ToDecimal(przelicznik.Rows[0]["rezm_prowizjaT"].ToString());
            nrUslugi.Value = Convert.ToDecimal(przelicznik.Rows[0]["rezm_prowizjaU"].ToString());

            //zestawienie towarów w tabeli
            SqlDataAdapter dataAdapterT = new SqlDataAdapter(@"SELECT tw_id,ROW_NUMBER() OVER(ORDER BY tw_symbol) LP, tw_symbol Symbol, tw_nazwa Nazwa,wyk_prowizja Prowizja FROM nex_wyp_MenWylkuczeniaTowary inner join tw__Towar on wyk_twId=tw_id where wyk_mechId =@pracId  order by tw_symbol", cnn);
            // The inner join drops group rows, whose wyk_twId is NULL. ROW_NUMBER numbers the
            // remaining rows 1..n in symbol order for LP.
            dataAdapterT.SelectCommand.Parameters.AddWithValue("@pracId", pracId);
            // Only the product table differs between the three sources. The selected columns keep
            // the same names and order, so Prowizja is always column index 4, which
            // dgvTowary_CellEndEdit relies on.
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                dataAdapterT.SelectCommand.CommandText = @"SELECT tw.id tw_id,ROW_NUMBER() OVER(ORDER BY tw.symbol) LP, tw.Symbol Symbol, tw.Nazwa Nazwa,wyk_prowizja Prowizja FROM nex_wyp_MenWylkuczeniaTowary inner join ModelDanychContainer.Asortymenty tw on wyk_twId=tw.Id where wyk_mechId =@pracId  order by tw.Symbol";
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                dataAdapterT.SelectCommand.CommandText = @"SELECT tw_id,ROW_NUMBER() OVER(ORDER BY tw_symbol) LP, tw_symbol Symbol, tw_nazwa Nazwa,wyk_prowizja Prowizja FROM nex_wyp_MenWylkuczeniaTowary inner join nex_wyp__towary on wyk_twId=tw_id where wyk_mechId =@pracId  order by tw_symbol";

            // Fills the field table that later handlers append to. Load runs once, so nothing is
            // loaded twice.
            dataAdapterT.Fill(towaryTabela);
            dgvTowary.DataSource = towaryTabela;

            //formatowanie tabeli 
            foreach (DataGridViewColumn c in dgvTowary.Columns)
            {

                // With sorting off, rows keep the loaded order and LP stays sequential. New rows
                // then get the next LP at the bottom.
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                c.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            // tw_id stays in the grid but hidden, because the duplicate check and the save both
            // read it from the row.
            dgvTowary.Columns["tw_id"].Visible = false;


            dgvTowary.Columns["LP"].Width = 25;
            dgvTowary.Columns["LP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvTowary.Columns["LP"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomRight;
            dgvTowary.Columns["Symbol"].Width = 100;
            dgvTowary.Columns["Nazwa"].Width = 250;
            dgvTowary.Columns["Prowizja"].Width = 80;
            // n0 shows whole percentages. FormattedValue, which the end-edit check parses, uses
            // this format too.
            dgvTowary.Columns["Prowizja"].DefaultCellStyle.Format = "n0";
            dgvTowary.Columns["Prowizja"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

            // Only Prowizja stays editable. CurrentCellChanged starts an edit only on cells that
            // are not read-only.
            dgvTowary.Columns["LP"].ReadOnly = true;
            dgvTowary.Columns["Symbol"].ReadOnly = true;
            dgvTowary.Columns["Nazwa"].ReadOnly = true;

            //zestawienie grup w tabeli
             SqlDataAdapter dataAdapterG = new SqlDataAdapter(@"SELECT ROW_NUMBER() OVER(ORDER BY wyk_Grupa) LP, wyk_Grupa Grupa,wyk_prowizja Prowizja FROM nex_wyp_MenWylkuczeniaTowary where wyk_mechId =@pracId and wyk_Grupa is not null  order by wyk_Grupa",cnn);
            // Only rows with a group name are group overrides. The three texts are identical, and
            // Prowizja ends up at column index 2 for dgvGrupy_CellEndEdit.
            dataAdapterG.SelectCommand.Parameters.AddWithValue("@pracId", pracId);
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                dataAdapterG.SelectCommand.CommandText = @"SELECT ROW_NUMBER() OVER(ORDER BY wyk_Grupa) LP, wyk_Grupa Grupa,wyk_prowizja Prowizja FROM nex_wyp_MenWylkuczeniaTowary where wyk_mechId =@pracId and wyk_Grupa is not null  order by wyk_Grupa";
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                dataAdapterG.SelectCommand.CommandText = @"SELECT ROW_NUMBER() OVER(ORDER BY wyk_Grupa) LP, wyk_Grupa Grupa,wyk_prowizja Prowizja FROM nex_wyp_MenWylkuczeniaTowary where wyk_mechId =@pracId and wyk_Grupa is not null  order by wyk_Grupa";


            dataAdapterG.Fill(grupyTabela);
            dgvGrupy.DataSource = grupyTabela;

            //formatowanie tabeli 
            foreach (DataGridViewColumn c in dgvGrupy.Columns)
            {

                c.SortMode = DataGridViewColumnSortMode.NotSortable;
                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                c.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }

            dgvGrupy.Columns["LP"].Width = 25;
            dgvGrupy.Columns["LP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvGrupy.Columns["LP"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomRight;
            dgvGrupy.Columns["Grupa"].Width = 250;
            dgvGrupy.Columns["Prowizja"].Width = 80;
            dgvGrupy.Columns["Prowizja"].DefaultCellStyle.Format = "n0";
            dgvGrupy.Columns["Prowizja"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

            // Grupa is read-only, so in this grid only Prowizja can be edited.
            dgvGrupy.Columns["LP"].ReadOnly = true;
            dgvGrupy.Columns["Grupa"].ReadOnly = true;
            cnn.Close();
        }

        /// <summary>
        /// Index 4 is Prowizja. Text that does not parse, or a value above 99 or below 0, brings up
        /// a message and puts back the text captured when the edit began. For example, typing 150
        /// when the cell held 5 brings back 5.
        /// </summary>
        private void dgvTowary_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
             if (e.ColumnIndex == 4)
            {
                decimal prowizja;
                if (!decimal.TryParse(dgvTowary.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString(), out prowizja) || prowizja > 99 || prowizja < 0)
                {
                    MessageBox.Show("Zakres od 0 do 99 procent");

                    dgvTowary.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = wartoscPrzed;
                    dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(4, 0));
                }
            }
        }

        private void dgvTowary_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// When the grid itself has focus, marking Enter handled stops the grid's default move to
        /// the next row.
        /// </summary>
        private void dgvTowary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Any editable cell that becomes current enters edit mode with its text selected. While
        /// the grid is rebinding or empty, CurrentCell can be null, and the empty catch absorbs
        /// that exception.
        /// </summary>
        private void dgvTowary_CurrentCellChanged(object sender, EventArgs e)
        {

            try
            {
                if (!dgvTowary.CurrentCell.ReadOnly)
                    dgvTowary.BeginEdit(true);
            }
            catch

            {
            }
        }

        /// <summary>
        /// Captured before the editor opens, so the value can be restored if dgvTowary_CellEndEdit
        /// rejects the input.
        /// </summary>
        private void dgvTowary_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            wartoscPrzed = dgvTowary.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString();
        }

        /// <summary>
        /// Same capture for the group grid, read by dgvGrupy_CellEndEdit.
        /// </summary>
        private void dgvGrupy_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            wartoscPrzed = dgvGrupy.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString();
        }

        /// <summary>
        /// Index 2 is Prowizja in the group grid. The 0 to 99 check and the restore work the same
        /// way as in dgvTowary_CellEndEdit.
        /// </summary>
        private void dgvGrupy_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2)
            {
                decimal prowizja;
                if (!decimal.TryParse(dgvGrupy.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString(), out prowizja) || prowizja > 99 || prowizja < 0)
                {
                    MessageBox.Show("Zakres od 0 do 99 procent");

                    dgvGrupy.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = wartoscPrzed;
                    dgvGrupy_CellClick(dgvGrupy,new DataGridViewCellEventArgs(2,0));
                }
            }

        }

        private void dgvGrupy_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvGrupy_CurrentCellChanged(object sender, EventArgs e)
        {

            try
            {
                if (!dgvGrupy.CurrentCell.ReadOnly)
                    dgvGrupy.BeginEdit(true);
            }
            catch

            {
            }
        }

        /// <summary>
        /// Suppresses the grid's Enter handling in the same way as dgvTowary_KeyDown.
        /// </summary>
        private void dgvGrupy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// The placeholder is detected by its text, including the leading space, so this string
        /// must match the one in the group queries.
        /// </summary>
        private void btGrupaDodaj_Click(object sender, EventArgs e)
        {
            if (cbgrupa.Text == " Wybierz")
            {
                toolTip1.ToolTipTitle = "Błąd";
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                toolTip1.Show("\r\nWypierz grupę ", cbgrupa, cbgrupa.Width, 0, 5000);
                return;
            }
            
            // A duplicate is a row whose Grupa text equals the selected name exactly. A group is
            // therefore added at most once per employee.
            foreach (DataGridViewRow dr in dgvGrupy.Rows)
            {
                if(dr.Cells["Grupa"].Value.ToString() == cbgrupa.Text)
                {
                    toolTip1.ToolTipTitle = "Błąd";
                    toolTip1.ToolTipIcon = ToolTipIcon.Error;
                    toolTip1.Show("Grupa już istnieje w tabeli ", cbgrupa, cbgrupa.Width, 0, 2000);
                    return;
                }
            }
            // AllowUserToAddRows is off, so Rows.Count counts data rows only. With 3 rows, the new
            // LP is 4. The new row starts at zero percent.
            grupyTabela.Rows.Add(new object[] { (dgvGrupy.Rows.Count+1), cbgrupa.Text.ToString(), "0,00"});
            dgvGrupy.Select();
            // Setting the current cell to the new Prowizja fires CurrentCellChanged, which opens
            // the editor right away.
            dgvGrupy.CurrentCell = dgvGrupy.Rows[dgvGrupy.Rows.Count - 1].Cells["Prowizja"];

        }

        private void btTowaryDodaj_Click(object sender, EventArgs e)
        {
            // False from uprawnieniaOdczt means the permission id was found in the table, and the
            // add is refused.
            if (uprawnieniaOdczt("000000") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //towary wybór
            Towary towary = new Towary();
            // The product picker is sized from saved settings. On OK, the product comes from its
            // dgvKH current row.
            towary.Size = Properties.Settings.Default.OknoTowary;
            towary.ShowDialog();
            if (towary.DialogResult == DialogResult.OK)
            {
                foreach (DataGridViewRow dr in dgvTowary.Rows)
                {
                    // Duplicates are detected by tw_id text, not by symbol or name.
                    if(dr.Cells["tw_id"].Value.ToString() == towary.dgvKH.CurrentRow.Cells["tw_id"].Value.ToString())
                    {
                        toolTip1.ToolTipTitle = "Błąd";
                        toolTip1.ToolTipIcon = ToolTipIcon.Error;
                        toolTip1.Show("Towar już istnieje w tabeli ", btTowaryDodaj, btTowaryDodaj.Width, 0, 2000);
                        return;
                    }
                }
                // Values follow towaryTabela's column order: tw_id, LP, Symbol, Nazwa, Prowizja.
                towaryTabela.Rows.Add(new object[] { towary.dgvKH.CurrentRow.Cells["tw_id"].Value.ToString(), (dgvTowary.Rows.Count + 1), towary.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString(), towary.dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString(), "0,00" });
                dgvTowary.Select();
                dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count-1].Cells["Prowizja"];
            }
        }

        /// <summary>
        /// Saves to the edited employee. dodajProwizje closes the form on success because the
        /// target equals pracId.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            dodajProwizje(pracId);
        }

        /// <summary>
        /// Builds one batch from the grids, not from the database. The batch updates the target's
        /// base percentages, deletes all of the target's override rows, then inserts one row per
        /// product and per group. A copy therefore replaces the target's previous overrides with
        /// the current, possibly unsaved, grid contents.
        /// </summary>
        private void dodajProwizje(String pracownik)
        {
            SqlConnection cnn = new SqlConnection(Properties.Settings.Default.connectString);
            cnn.Open();
            try
            {
                string txtSQL = @" begin transaction begin try ";
                txtSQL += "\r\n";
                // Both base percentages are written as whole numbers formatted with n0. Only the
                // employee id goes in as a parameter.
                txtSQL += @" update [nex_wyp__sl_mechnik] set [rezm_prowizjaT]=" + nrTowary.Value.ToString("n0") + ", [rezm_prowizjaU]=" + nrUslugi.Value.ToString("n0") + " where [rezm_id] =@pracownik";
                txtSQL += "\r\n";
                txtSQL += @" delete from [nex_wyp_MenWylkuczeniaTowary] where [wyk_mechId]=@pracownik";
                txtSQL += "\r\n";

                // Product rows store a NULL group, and group rows below store a NULL product. This
                // matches the 'is not null' filter used when groups are loaded.
                foreach(DataGridViewRow dr in dgvTowary.Rows)
                {
                    txtSQL += @" INSERT INTO [nex_wyp_MenWylkuczeniaTowary]
           ([wyk_mechId]
           ,[wyk_twId]
           ,[wyk_Grupa]
           ,[wyk_prowizja])
     VALUES
           (<wyk_mechId>
           ,<wyk_twId>
           ,<wyk_Grupa>
           ,<wyk_prowizja>)"
                        .Replace("<wyk_mechId>", "@pracownik")
                        .Replace("<wyk_twId>", dr.Cells["tw_id"].Value.ToString().Replace("'", "''"))
                        .Replace("<wyk_Grupa>", "NULL")
                        .Replace("<wyk_prowizja>", Convert.ToDecimal(dr.Cells["Prowizja"].Value.ToString()).ToString("n0").Replace(",", ".").Replace("\xA0", ""))
                        + "\r\n";

                }
                // Group names are quoted, with apostrophes doubled, so a name such as Men's
                // becomes 'Men''s'. Each percentage is rounded to a whole number by n0, so 7.6 is
                // written as 8. Commas and non-breaking spaces are then removed from the digits.
                foreach (DataGridViewRow dr in dgvGrupy.Rows)
                {
                    txtSQL += @" INSERT INTO [nex_wyp_MenWylkuczeniaTowary]
           ([wyk_mechId]
           ,[wyk_twId]
           ,[wyk_Grupa]
           ,[wyk_prowizja])
     VALUES
           (<wyk_mechId>
           ,<wyk_twId>
           ,'<wyk_Grupa>'
           ,<wyk_prowizja>)"
                        .Replace("<wyk_mechId>", "@pracownik")
                        .Replace("<wyk_twId>", "NULL")
                        .Replace("<wyk_Grupa>", dr.Cells["Grupa"].Value.ToString().Replace("'", "''"))
                        .Replace("<wyk_prowizja>", Convert.ToDecimal(dr.Cells["Prowizja"].Value.ToString()).ToString("n0").Replace(",", ".").Replace("\xA0", ""))
                        + "\r\n";

                }

                // In CATCH, rollback and return end the batch before COMMIT. An error handled
                // there is raised again after the rollback, so it reaches the code here as an exception.
                txtSQL += @" end try     begin catch     rollback transaction    declare @blad nvarchar(4000)    set @blad = ERROR_MESSAGE()    raiserror(@blad, 16, 1)    return     end catch  commit transaction ";
                SqlCommand cmd = new SqlCommand(txtSQL, cnn);
                // One parameter covers every @pracownik in the batch, including the copy target.
                cmd.Parameters.AddWithValue("@pracownik", pracownik);
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // On failure the message is shown and the form stays open with the grid contents
                // unchanged.
                MessageBox.Show("Błąd zapisu: " + ex.Message);
                cnn.Close();
                return;
            }
            cnn.Close();
            // cbMechanik never lists pracId, so only a save closes the form. A copy stays open and
            // shows a confirmation tooltip.
            if (pracId == pracownik)
            {
                this.Close();
                return;
            }

            toolTip1.ToolTipTitle = "Wykonane";
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.Show("Skopiowano", cbMechanik, cbMechanik.Width, 0, 2000);
            
            
        }

        /// <summary>
        /// Closes without writing anything. Only dodajProwizje writes to the database, so grid
        /// edits are discarded.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btKopiuj_Click(object sender, EventArgs e)
        {
            // Checks for the ' Wybierz' placeholder by text, in the same way as
            // btGrupaDodaj_Click.
            if (cbMechanik.Text == " Wybierz")
            {
                toolTip1.ToolTipTitle = "Błąd";
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                toolTip1.Show("Wybierz pracownika z listy", cbMechanik, cbMechanik.Width, 0, 2000);
                return;
            }
            // SelectedValue is the id column of the employee list built in Load.
            dodajProwizje(cbMechanik.SelectedValue.ToString());
        }

        private void btTowarDrukuj_Click(object sender, EventArgs e)
        {
            Drukuj drukuj = new Drukuj();
            drukuj.rodzajWydruku = "Tabela";
            // The print header holds the group box text and both base percentages, formatted as
            // whole numbers in HTML.
            drukuj.nadTabela = "<P ALIGN=left class = \"txt8\" >" + groupBox1.Text +"<br>Prowizja towary: "+nrTowary.Value.ToString("n0")+"%<br>Prowizja usługi: "+ nrUslugi.Value.ToString("n0") + "%</P>";
            {
            // The print grid shares dgvTowary's DataTable. Settings are then copied column by
            // column by index, so its columns must come out in the same order as dgvTowary's.
            drukuj.dgvNaglowek.DataSource = dgvTowary.DataSource;
            foreach (DataGridViewColumn dc in dgvTowary.Columns)
            {
                drukuj.dgvNaglowek.Columns[dc.Index].Visible = dc.Visible;
                drukuj.dgvNaglowek.Columns[dc.Index].HeaderCell.Style.Alignment = dc.HeaderCell.Style.Alignment;
                drukuj.dgvNaglowek.Columns[dc.Index].HeaderText = dc.HeaderText;
                drukuj.dgvNaglowek.Columns[dc.Index].DefaultCellStyle.Format = dc.DefaultCellStyle.Format;
                drukuj.dgvNaglowek.Columns[dc.Index].DefaultCellStyle.Alignment = dc.DefaultCellStyle.Alignment;
                drukuj.dgvNaglowek.Columns[dc.Index].DefaultCellStyle.WrapMode = dc.DefaultCellStyle.WrapMode;
                drukuj.dgvNaglowek.Columns[dc.Index].Width = dc.Width;
                // Columns narrower than 10 pixels are hidden in print, in addition to those
                // already hidden.
                if (dc.Width<10)
                    drukuj.dgvNaglowek.Columns[dc.Index].Visible = false;
            }





        }
        // Opens the print window only after the data source and column settings are in place.
        drukuj.ShowDialog();
        }

        /// <summary>
        /// Prints the group grid with the same header as btTowarDrukuj_Click, including both base
        /// percentages.
        /// </summary>
        private void btGrupaDrukuj_Click(object sender, EventArgs e)
        {

            Drukuj drukuj = new Drukuj();
            drukuj.rodzajWydruku = "Tabela";
            drukuj.nadTabela = "<P ALIGN=left class = \"txt8\" >" + groupBox1.Text + "<br>Prowizja towary: " + nrTowary.Value.ToString("n0") + "%<br>Prowizja usługi: " + nrUslugi.Value.ToString("n0") + "%</P>";
            {
                // The print grid shares grupyTabela, and column settings are matched by index in
                // the same way as for products.
                drukuj.dgvNaglowek.DataSource = dgvGrupy.DataSource;
                foreach (DataGridViewColumn dc in dgvGrupy.Columns)
                {
                    drukuj.dgvNaglowek.Columns[dc.Index].Visible = dc.Visible;
                    drukuj.dgvNaglowek.Columns[dc.Index].HeaderCell.Style.Alignment = dc.HeaderCell.Style.Alignment;
                    drukuj.dgvNaglowek.Columns[dc.Index].HeaderText = dc.HeaderText;
                    drukuj.dgvNaglowek.Columns[dc.Index].DefaultCellStyle.Format = dc.DefaultCellStyle.Format;
                    drukuj.dgvNaglowek.Columns[dc.Index].DefaultCellStyle.Alignment = dc.DefaultCellStyle.Alignment;
                    drukuj.dgvNaglowek.Columns[dc.Index].DefaultCellStyle.WrapMode = dc.DefaultCellStyle.WrapMode;
                    drukuj.dgvNaglowek.Columns[dc.Index].Width = dc.Width;
                    // The same 10-pixel width rule hides very narrow columns in print.
                    if (dc.Width < 10)
                        drukuj.dgvNaglowek.Columns[dc.Index].Visible = false;
                }





            }
            // Opens the print window only after the data source and column settings are in place.
            drukuj.ShowDialog();
        }
    }
}
