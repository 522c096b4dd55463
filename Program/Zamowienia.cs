/*
 * Shows order headers and their items from SQL Server and lets the user pick items to add. On load
 * the upper grid is filled by a query chosen by the sqlProgram setting. Clicking a header row runs
 * a second query for that row's items into the lower grid. The add button copies ticked item rows
 * into the public towary table and closes the form. Column widths for both grids are stored in
 * settings as semicolon-separated lists and reapplied after each fill, and the window size is
 * saved when a resize ends.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    public partial class Zamowienia : Form
    {
        private readonly string polacz = Properties.Settings.Default.connectString;
        public DataTable towary = new DataTable();
        /// <summary>
        /// Copied into the second field of every row that btDodaj_Click adds to towary; the empty
        /// default is kept if nothing sets it first.
        /// </summary>
        public string zl_id = "";

        /// <summary>
        /// The zlec argument is not used; the form depends on zl_id and on towary's columns, which
        /// must be defined before the add button is pressed.
        /// </summary>
        public Zamowienia(Zlecenie zlec)
        {
            InitializeComponent();
        }

        private void Towary_Load(object sender, EventArgs e)
        {
            var cn = new SqlConnection(polacz);
            cn.Open();
            // Default query; it is replaced when sqlProgram matches one of the two recognized
            // values, and the parameter below is added only for the second of them.
            var sql = "select adr_NIP from adr__Ewid where adr_TypAdresu =8";
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                sql = rNexo.Text;

            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                sql = "SELECT [NIP]  FROM FIRMA where [ID_FIRMY]=@firma";

            var da = new SqlDataAdapter(sql, cn);
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                da.SelectCommand.Parameters.AddWithValue("@firma",
                    AppSettingManager.GetApplicationSettingActual("WfMagFirma"));
            var dt = new DataTable();
            da.Fill(dt);
            // The grid is bound only after Fill has loaded all rows, so the connection can be
            // closed first.
            cn.Close();
            dgvZamowienia.RowHeadersVisible = false;
            dgvZamowienia.DataSource = dt;

            foreach (DataGridViewColumn c in dgvZamowienia.Columns)
            {
                // Hides these columns when the query returns them; names that are absent are
                // ignored.
                if (c.Name == "tw_id" || c.Name == "vat" || c.Name == "Kalkulacyjna"
                    || c.Name == "Bazowa" || c.Name == "MAG")
                    c.Visible = false;
                if (c.Name == "Netto" || c.Name == "Brutto")
                {
                    // Two decimals for money columns, three for the quantity column Stan.
                    c.DefaultCellStyle.Format = "n2";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (c.Name == "Stan")
                {
                    c.DefaultCellStyle.Format = "n3";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }

            // Widths are applied by column position. With a saved "120;80" and four columns,
            // columns 0 and 1 get 120 and 80, then index 2 is out of range and the loop stops,
            // leaving the rest at their default width. An empty setting splits to one empty
            // string, which fails on the first column.
            string[] wartosc = Properties.Settings.Default.TabelaZamowienia.Split(';');
            foreach (DataGridViewColumn field in dgvZamowienia.Columns)
                try
                {
                    field.Width = Convert.ToInt16(wartosc[field.Index]);
                }
                catch
                {
                    break;
                }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            Towary_Load(null, null);
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void label6_Click(object sender, EventArgs e)
        {
            // Widths are saved only when a grid has at least two columns, so an unfilled grid does
            // not overwrite the stored list. Widths 100, 80 and 60 are stored as "100;80;60", the
            // format Towary_Load and dgvZamowienia_CellClick split.
            if (dgvZamowienia.Columns.Count >= 2)
                try
                {
                    var tabela = "";
                    foreach (DataGridViewColumn field in dgvZamowienia.Columns)
                        tabela = tabela + field.Width + ";";
                    tabela = tabela.TrimEnd(';');
                    Properties.Settings.Default.TabelaZamowienia = tabela;
                    Properties.Settings.Default.Save();
                }
                catch
                {
                }

            if (dgvZamowieniaPozycje.Columns.Count >= 2)
                try
                {
                    var tabela = "";
                    foreach (DataGridViewColumn field in dgvZamowieniaPozycje.Columns)
                        tabela = tabela + field.Width + ";";
                    tabela = tabela.TrimEnd(';');
                    Properties.Settings.Default.TabelaZamowieniaPozycje = tabela;
                    Properties.Settings.Default.Save();
                }
                catch
                {
                }
        }

        private void Towary_ResizeEnd(object sender, EventArgs e)
        {
            // Size is stored only after the user finishes resizing, not on every intermediate
            // change.
            Properties.Settings.Default.OknoZamowienia = Size;
            Properties.Settings.Default.Save();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void dgvKH_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btDodaj_Click(object sender, EventArgs e)
        {
            if (btDodaj.Text == "Dodaj do zlecenia")
            {
                var ilosc = 0;
                // Reads the lower grid's Wybierz column; a checked cell converts to the string
                // "True".
                foreach (DataGridViewRow r in dgvZamowieniaPozycje.Rows)
                    if (r.Cells["Wybierz"].Value.ToString() == "True")
                    {
                        // The id is the current time formatted as a 15-digit number plus the count
                        // of rows already added in this click, so rows from one click differ: if
                        // the clock gives N, three ticked rows get N, N+1 and N+2.
                        var id = (Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssfff")) + ilosc).ToString();
                        var zl_ID = zl_id;
                        var status = "0";
                        var towar = r.Cells["tw_id"].Value.ToString();
                        var Symbol = r.Cells["symbol"].Value.ToString();
                        var nazwa = r.Cells["nazwa"].Value.ToString();
                        var ile = r.Cells["wykonać"].Value.ToString();

                        var netto = r.Cells["netto"].Value.ToString();
                        var vat = r.Cells["vat"].Value.ToString();
                        var kalkulacyjna = r.Cells["Kalkulacyjna"].Value.ToString();

                        var zam = r.Cells["numer"].Value.ToString();
                        var poz_id = r.Cells["poz_id"].Value.ToString();
                        var magId = r.Cells["magid"].Value.ToString();
                        var mag = r.Cells["magsymbol"].Value.ToString();
                        var kh = r.Cells["kontrahent"].Value.ToString();
                        // The 15 values are added by position, so towary must have 15 columns in
                        // this order; the table starts with none.
                        towary.Rows.Add(id, zl_ID, status, towar, Symbol, nazwa, ile, netto, vat, kalkulacyjna, zam,
                            poz_id, magId, mag, kh);
                        ilosc++;
                    }

                // With no ticked rows the form stays open and towary is unchanged.
                if (ilosc == 0)
                {
                    MessageBox.Show("Zaznacz towary do zlecenia");
                    return;
                }

                Close();
            }
        }

        private void dgvZamowienia_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Toggles the upper grid's Wybierz cell; only a value printing as "False" becomes
            // true, any other value becomes false.
            if (dgvZamowienia.CurrentRow.Cells["Wybierz"].Value.ToString() == "False")
                dgvZamowienia.CurrentRow.Cells["Wybierz"].Value = true;
            else
                dgvZamowienia.CurrentRow.Cells["Wybierz"].Value = false;
        }

        private void dgvZamowienia_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var cn = new SqlConnection(polacz);
            cn.Open();
            // Same query selection as Towary_Load, but the first recognized program uses the item
            // query with its filter placeholder swapped for a dok_id condition.
            var sql = "select adr_NIP from adr__Ewid where adr_TypAdresu =8";
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                sql = rNexoPozycje.Text.Replace("{@filtr@}", " and dok_id=@dok_id ");
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                sql = "SELECT [NIP]  FROM FIRMA where [ID_FIRMY]=@firma";
            var da = new SqlDataAdapter(sql, cn);
            // Binds dok_id from the header row under the cursor, so the item grid always follows
            // the clicked order.
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                da.SelectCommand.Parameters.AddWithValue("@dok_id",
                    dgvZamowienia.CurrentRow.Cells["dok_id"].Value.ToString());
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                da.SelectCommand.Parameters.AddWithValue("@firma",
                    AppSettingManager.GetApplicationSettingActual("WfMagFirma"));
            var dt = new DataTable();
            da.Fill(dt);
            cn.Close();
            dgvZamowieniaPozycje.RowHeadersVisible = false;
            dgvZamowieniaPozycje.DataSource = dt;

            foreach (DataGridViewColumn c in dgvZamowieniaPozycje.Columns)
            {
                // Hides header-level columns repeated on each item row, plus identifiers and price
                // columns not shown to the user.
                if (c.Name == "dok_id" || c.Name == "poz_id" || c.Name == "tw_id" || c.Name == "nr"
                    || c.Name == "Data wystawienia" || c.Name == "Termin realizacji" || c.Name == "Numer"
                    || c.Name == "Kontrahent" || c.Name == "Wystawił" || c.Name == "VAT" || c.Name == "Kalkulacyjna" ||
                    c.Name == "Bazowa" || c.Name == "magId")
                    c.Visible = false;
                if (c.Name == "Netto" || c.Name == "Brutto")
                {
                    c.DefaultCellStyle.Format = "n2";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (c.Name == "Stan")
                {
                    c.DefaultCellStyle.Format = "n3";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }

            // Same width restore as the upper grid, using the separate TabelaZamowieniaPozycje
            // list saved by label6_Click.
            string[] wartosc = Properties.Settings.Default.TabelaZamowieniaPozycje.Split(';');
            foreach (DataGridViewColumn field in dgvZamowieniaPozycje.Columns)
                try
                {
                    field.Width = Convert.ToInt16(wartosc[field.Index]);
                }
                catch
                {
                    break;
                }
        }
    }
}
