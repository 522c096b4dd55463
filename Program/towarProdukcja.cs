/*
 * Manages the materials of one production order item, identified by zlp_id: it lists them in
 * dgvMaterialy, totals them, loads a recipe, adds stock items with a cost lookup, and issues or
 * detects the RW and PW warehouse documents tied to that item. Materials come either from the
 * caller's materialy table (panel false) or from the database, read together with the item's
 * header data (panel true). Load runs filtry, the data load, podsumowanieMaterialy, the column
 * setup, recepturaWczytaj and czyJestRW, in that order. Every add, edit and delete ends in
 * podsumowanieMaterialy. Its label writes feed the public netto, brutto and koszt fields, which
 * sit beside kosztRw, wartoscPw and materialy as the form's results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Each database call in this class opens its own SqlConnection from connectString. The
    /// programWspolpraca setting picks the mode, and with it the tables and query templates used
    /// throughout: the FIRMA mode, the sl_Magazyn mode, the ModelDanychContainer mode and the
    /// standalone mode. Query templates live in hidden rich text boxes, and their markers are
    /// replaced before the query runs.
    /// </summary>
    public class towarProdukcja : System.Windows.Forms.Form
    {
        /// <summary>
        /// Used to bring the running helper's window to the front.
        /// </summary>
        [DllImport("user32.dll")] static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// The nCmdShow value that shows a window and restores it if it is minimized.
        /// </summary>
        private const int SW_SHOWNORMAL = 1;
        /// <summary>
        /// Computer name plus user name with apostrophes removed. WpfZdrzenie uses it as the key of
        /// this machine and user's event row.
        /// </summary>
        private string nazwakomputera = SystemInformation.ComputerName.ToString().Replace("'", "") + SystemInformation.UserName.ToString().Replace("'", "");
        /// <summary>
        /// Order id. In panel mode Load takes it from the report query. Otherwise it keeps the
        /// value the caller set. It goes into the zl_id column of every new row, and in panel mode
        /// it selects the order's materials.
        /// </summary>
        public string zl_id = "";
        /// <summary>
        /// Product item id of the order item. recepturaWczytaj and the recipe editor look the
        /// recipe up by it. In panel mode Load fills it from zlp_twid.
        /// </summary>
        public string zl_twid = "";
        /// <summary>
        /// Order item key. It filters the grid through bs, goes into MaterialDlaZlpId of new rows,
        /// is the main id sent to the helper, and is the text after "Zlecenie RWp: " or "Zlecenie
        /// PWp: " in the subtitles that czyJestRW and czyJestPW search for. The caller sets it
        /// before Load.
        /// </summary>
        public string zlp_id = "";
        /// <summary>
        /// Sits between materialy and the grid, so the zlp_id filter decides which rows the grid,
        /// the totals and both prints see.
        /// </summary>
        private BindingSource bs = new BindingSource();
        /// <summary>
        /// Status text that filtry applies to cbStatus. In panel mode the report query's Status
        /// replaces it, and czyJestRW and czyJestPW can move the status on again.
        /// </summary>
        public string status = "Otwarte";
        /// <summary>
        /// Warehouse text applied to cbMagazyn right after the list is filled. In panel mode the
        /// query's "z MAG" value replaces it.
        /// </summary>
        public string magSymbol = "";
        /// <summary>
        /// Material rows of the whole order, possibly for several items. Without panel the caller
        /// supplies the table, and it must already have the columns that the grid setup, the totals
        /// and materialPopraw read by name. With panel, Load builds a new table here, so afterwards
        /// the field holds the form's own table.
        /// </summary>
        public DataTable materialy;
        /// <summary>
        /// Order quantity read in panel mode. nrIlosc shows it, and the recipe load multiplies by
        /// nrIlosc.
        /// </summary>
        public decimal iloscProd;

        public towarProdukcja()
        {
            InitializeComponent();
            // Restores the size that FormClosing stored. Setting it after InitializeComponent
            // overrides the designer size, while the form's MinimumSize of 1000 × 610 still
            // applies.
            this.Size = Properties.Settings.Default.OknoZlecenieOknoSkaladniki;
        }
        /// <summary>
        /// Fills the status list for the configured purpose, then the warehouse list. status and
        /// magSymbol are applied only after each list is bound, so that the text can match an
        /// existing item.
        /// </summary>
        private void filtry()
        {
            SqlConnection polaczenieSQL = new SqlConnection(Properties.Settings.Default.connectString);
            polaczenieSQL.Open();
            // Lists only statuses that are not hidden, not deleted, have a name and belong to this
            // purpose, grouped by zlecs_dom and then sorted by name.
            var sql = "select zlecs_id, zlecs_nazwa,zlecs_dom from nex_wyp__sl_zlecstatus where  zlecs_ukryj=0 and zlecs_nazwa<>'' and zlecs_del=0 and zlecs_przeznaczenie=@przeznaczenie  order by zlecs_dom, zlecs_nazwa ";
            
            // These two program variants show the status named "na serwisie" as "SKŁADANE". Only
            // the display text changes, and the id stays the same.
            if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                sql = "select zlecs_id, REPLACE( zlecs_nazwa,'na serwisie','SKŁADANE') zlecs_nazwa,zlecs_dom from nex_wyp__sl_zlecstatus where  zlecs_ukryj=0 and zlecs_nazwa<>'' and zlecs_del=0 and zlecs_przeznaczenie=@przeznaczenie  order by zlecs_dom, zlecs_nazwa ";
            }

            
            SqlDataAdapter filtrDataAdapter = new SqlDataAdapter(sql, polaczenieSQL);
            // ?? "" sends an empty string when the setting is null, so the parameter always
            // carries a value and the query simply matches no purpose.
            filtrDataAdapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
            DataTable filtrTable = new DataTable();
            filtrDataAdapter.Fill(filtrTable);
            cbStatus.ValueMember = "zlecs_id";
            cbStatus.DisplayMember = "zlecs_nazwa";
            // Binding replaces the four items the designer put into cbStatus, so only database
            // statuses can be chosen. DisplayMember and ValueMember are set before the source, so
            // the list shows names from the start.
            cbStatus.DataSource = filtrTable;
            cbStatus.Text = status;
            polaczenieSQL.Close();
            // magazyny may select a warehouse from the stored setting, and the next line then
            // replaces that choice with magSymbol.
            magazyny();
            // This overrides whatever warehouse magazyny selected from the settings.
            cbMagazyn.Text = magSymbol;
            
        }
        /// <summary>
        /// Fills the warehouse list according to the integration mode. Any error is swallowed and
        /// the list is left as it is.
        /// </summary>
        private void magazyny()
        {
            try
            {
                // FIRMA mode: rows of FIRMA fill the warehouse list, with ID_FIRMY as the value
                // and NAZWA as the text. This branch leaves Enabled as it was and has no inner
                // try, so any error while selecting reaches the outer catch.
                if (Properties.Settings.Default.programWspolpraca == "WF-MAG")
                {
                    SqlConnection polaczenieSQL = new SqlConnection(Properties.Settings.Default.connectString);
                    polaczenieSQL.Open();
                    // The using blocks dispose the adapter and then the connection when the branch
                    // ends, which also closes the connection that was opened just before.
                    using (polaczenieSQL)
                    using (SqlDataAdapter magazynyDataAdapter = new SqlDataAdapter("SELECT ID_FIRMY id,NAZWA nazwa FROM FIRMA  ", polaczenieSQL))
                    {
                        DataTable magazynyTable = new DataTable();
                        // A timeout of 0 lets the query run with no time limit. The other branches
                        // do the same.
                        magazynyDataAdapter.SelectCommand.CommandTimeout = 0;
                        magazynyDataAdapter.Fill(magazynyTable);

                        cbMagazyn.ValueMember = "id";
                        cbMagazyn.DisplayMember = "nazwa";
                        cbMagazyn.DataSource = magazynyTable;
                        // Selects the item whose id equals the stored warehouse id setting.
                        cbMagazyn.SelectedValue = Properties.Settings.Default.SubiektMagazyn;
                    }
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // sl_Magazyn mode: warehouses from sl_Magazyn, with mag_Id as the value and
                    // mag_Symbol as the text.
                    cbMagazyn.Enabled = true;
                    SqlConnection polaczenieSQL = new SqlConnection(Properties.Settings.Default.connectString);
                    polaczenieSQL.Open();
                    using (polaczenieSQL)
                    using (SqlDataAdapter magazynyDataAdapter = new SqlDataAdapter("select mag_Id id,mag_Symbol nazwa from sl_Magazyn ", polaczenieSQL))
                    {
                        DataTable magazynyTable = new DataTable();

                        magazynyDataAdapter.SelectCommand.CommandTimeout = 0;
                        magazynyDataAdapter.Fill(magazynyTable);
                        cbMagazyn.ValueMember = "id";
                        cbMagazyn.DisplayMember = "nazwa";
                        cbMagazyn.DataSource = magazynyTable;
                        // Errors from applying the stored id are ignored, and the list stays bound
                        // either way.
                        try
                        {
                            cbMagazyn.SelectedValue = Properties.Settings.Default.SubiektMagazyn;
                        }
                        catch { }
                    }
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    cbMagazyn.Enabled = true;
                    SqlConnection polaczenieSQL = new SqlConnection(Properties.Settings.Default.connectString);
                    polaczenieSQL.Open();
                    // In the standalone mode the list holds the configured order symbol plus every
                    // distinct number series used on orders and documents. UNION removes
                    // duplicates and sorts them by name. Every id is -1, so the selection works
                    // only by text, never by value.
                    using (polaczenieSQL)
                    using (SqlDataAdapter magazynyDataAdapter = new SqlDataAdapter("select -1 id,@symbolZlec nazwa union select distinct -1 id, zl_nrroz from nex_wyp_SerZlecenia union select distinct -1 id, dok_nrroz from nex_wyp_dokumenty order by nazwa  ", polaczenieSQL))
                    {
                        DataTable magazynyTable = new DataTable();

                        // ?? "" keeps a null setting from leaving @symbolZlec without a value.
                        // Because the query always adds this symbol, the Text assignment below can
                        // find it.
                        magazynyDataAdapter.SelectCommand.Parameters.AddWithValue("@symbolZlec", Properties.Settings.Default.ProgramSymbolZlec ?? "");
                        magazynyDataAdapter.SelectCommand.CommandTimeout = 0;
                        magazynyDataAdapter.Fill(magazynyTable);
                        cbMagazyn.ValueMember = "id";
                        cbMagazyn.DisplayMember = "nazwa";
                        cbMagazyn.DataSource = magazynyTable;
                        try
                        {
                            cbMagazyn.Text = Properties.Settings.Default.ProgramSymbolZlec;
                        }
                        catch { cbMagazyn.SelectedItem = 0; }
                    }
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    cbMagazyn.Enabled = true;
                    SqlConnection polaczenieSQL = new SqlConnection(Properties.Settings.Default.connectString);
                    polaczenieSQL.Open();
                    using (polaczenieSQL)
                    using (SqlDataAdapter magazynyDataAdapter = new SqlDataAdapter("SELECT [Id] id,[Symbol] nazwa  FROM [ModelDanychContainer].[Magazyny] ", polaczenieSQL))
                    {
                        DataTable magazynyTable = new DataTable();

                        magazynyDataAdapter.SelectCommand.CommandTimeout = 0;
                        magazynyDataAdapter.Fill(magazynyTable);
                        cbMagazyn.ValueMember = "id";
                        cbMagazyn.DisplayMember = "nazwa";
                        cbMagazyn.DataSource = magazynyTable;
                        try
                        {
                            cbMagazyn.SelectedValue = Properties.Settings.Default.SubiektMagazyn;
                        }
                        catch { }
                    }
                }
                else
                {
                    // With no known integration mode there is no warehouse to choose.
                    cbMagazyn.DataSource = null;
                    cbMagazyn.Enabled = false;
                }
            }
            catch { }
            
        }
        /// <summary>
        /// The order of steps matters. filtry binds the lists before any text is applied to them.
        /// Materials are loaded before recepturaWczytaj checks whether the grid is empty. czyJestRW
        /// runs last, so its lock settings win.
        /// </summary>
        private void towarProdukcja_Load(object sender, EventArgs e)
        {
            filtry();

            // The standalone mode issues no RW or PW, so those buttons and labels are hidden and
            // the warehouse list is locked. czyJestRW and czyJestPW also skip their queries in
            // this mode.
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                cbMagazyn.Enabled = false;
                btRw.Visible = false;
                btPw.Visible = false;
                laRw.Visible = false;
                laPw.Visible = false;
            }

            // Both boxes start from the stored settings. Only btZapisz_Click writes them back.
            chAktualizujKoszt.Checked = Properties.Settings.Default.produkcjaAktualizujKoszt;
            chAktualizujCene.Checked = Properties.Settings.Default.produkcjaAktualizujCene;

            // Without panel, the caller's table is shown through a filter for this item, and rows
            // of other items stay in the table.
            if (panel == false)
            {
                bs.DataSource = materialy;
                bs.Filter = string.Format("materialDlaZlpId = '{0}'", zlp_id);
                // The grid is bound to bs rather than to materialy, so the zlp_id filter also
                // limits what the totals and prints read, since they go through the grid's rows.
                dgvMaterialy.DataSource = bs;
            }
            else
            {
                // Panel mode: the item header, the order data and the materials all come from the
                // database.
                SqlConnection polaczenieSQL = new SqlConnection(Properties.Settings.Default.connectString);
                polaczenieSQL.Open();
                // The quoted marker '<zlp_id>' is replaced first so that the quotes do not end up
                // around the parameter name, which would turn it into a literal string. A bare
                // <zlp_id> is replaced next.
                SqlDataAdapter adapter = new SqlDataAdapter(rRaport.Text.Replace("'<zlp_id>'", "@zlp_id").Replace("<zlp_id>", "@zlp_id"), polaczenieSQL);
                adapter.SelectCommand.Parameters.AddWithValue("@zlp_id", zlp_id ?? "");
                DataTable getRekordy = new DataTable();
                // rRaport's text is a stored query template. Only its zlp_id marker is filled in
                // here.
                adapter.Fill(getRekordy);
                polaczenieSQL.Close();
                // The query must return a row for zlp_id. With none, Rows[0] throws and Load stops
                // here.
                zl_id = getRekordy.Rows[0]["zl_id"].ToString();
                // The report query must return the columns read below: zl_id, zlp_twid, symbol,
                // nazwa, "opis towaru", "opis nasz", "opis ukryty", ilość, Prowadzący, Status,
                // Termin and "z MAG". A missing column makes the indexer throw, which stops Load
                // at that point.
                zl_twid = getRekordy.Rows[0]["zlp_twid"].ToString();
                textTwSymbol.Text = getRekordy.Rows[0]["symbol"].ToString();
                textTwNazwa.Text = getRekordy.Rows[0]["nazwa"].ToString();
                textTwOpis.Text = getRekordy.Rows[0]["opis towaru"].ToString();
                textTwOpisNasz.Text = getRekordy.Rows[0]["opis nasz"].ToString();
                textOpisUkryty.Text = getRekordy.Rows[0]["opis ukryty"].ToString();
                // The value passes through its text form, which Convert.ToDecimal parses with the
                // current culture.
                iloscProd = Convert.ToDecimal(getRekordy.Rows[0]["ilość"].ToString());
                // nrIlosc accepts 0 to 999999999 with three decimals. A negative quantity makes
                // this assignment throw.
                nrIlosc.Value = iloscProd;
                laProwadzacy.Text = "Prowadzący: " + getRekordy.Rows[0]["Prowadzący"].ToString();
                // Replaces the status that filtry set from the status field.
                cbStatus.Text = getRekordy.Rows[0]["Status"].ToString();
                try
                {
                    // Text that does not parse as a date is ignored, and the picker keeps its
                    // current value.
                    dtZlecZamkniecie.Text = getRekordy.Rows[0]["Termin"].ToString();
                }
                catch { }
                // Likewise replaces magSymbol with the warehouse stored on the order.
                cbMagazyn.Text = getRekordy.Rows[0]["z MAG"].ToString();

                // A fresh table replaces whatever the caller put into materialy. The column names
                // are what the grid setup, the totals and materialPopraw look up. The positions
                // are what the positional Rows.Add calls here and in both add handlers depend on.
                materialy = new DataTable();
                // Lp is typed int, so the "1", "2" text given later is converted on insert.
                materialy.Columns.Add("Lp", typeof(int));//0
                materialy.Columns.Add("id", typeof(string));//1
                materialy.Columns.Add("zl_id", typeof(string));//2
                materialy.Columns.Add("tw_id", typeof(int));//3
                materialy.Columns.Add("R", typeof(string));//4
                materialy.Columns.Add("Symbol", typeof(string));//5
                materialy.Columns.Add("Nazwa", typeof(string));//6
                materialy.Columns.Add("Ilość", typeof(double));//7
                materialy.Columns.Add("Cena Netto", typeof(double));//8
                materialy.Columns.Add("Vat", typeof(double));//9
                materialy.Columns.Add("Cena Brutto", typeof(double));//10
                materialy.Columns.Add("Rabat", typeof(double));//11
                materialy.Columns.Add("Cena Netto Po", typeof(double));//12
                materialy.Columns.Add("Cena Brutto Po", typeof(double));//13
                materialy.Columns.Add("Mechanik", typeof(string));//14
                materialy.Columns.Add("Opis nasz", typeof(string));//15
                materialy.Columns.Add("Opis ukryty", typeof(string));//16
                materialy.Columns.Add("Opis towaru", typeof(string));//17
                materialy.Columns.Add("Wartość Netto", typeof(double));//18
                materialy.Columns.Add("Wartość Brutto", typeof(double));//19
                materialy.Columns.Add("Koszt szt.", typeof(double));//20
                materialy.Columns.Add("vatid", typeof(int));//21
                materialy.Columns.Add("MaterialDlaZlpId", typeof(string));//22
                materialy.Columns.Add("Status", typeof(string));//23
                materialy.Columns.Add("Termin", typeof(string));//24
                materialy.Columns.Add("zlp_materialMag", typeof(string));//25


                // The first template is the default. Any mode not listed below keeps it, and the
                // sqlProgram check in the last branch picks that same template.
                string sql = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    sql = rPozycjeWczytajGT.Text.Replace("<where>", " where  zlp_zlid=@zl_id ");
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // The ModelDanychContainer mode uses its own template, and the where marker is
                    // replaced in the same way.
                    sql = rPozycjeWczytajNEXO.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    // The standalone mode's template, with the same where marker.
                    sql = rPozycjeWczytajVeldaniaNEX.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                }
                else
                {
                    string programWspolpraca = AppSettingManager.GetApplicationSettingActual("sqlProgram");
                    if (programWspolpraca == "WF-MAG")
                    {
                        sql = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                    }
                }
                // The item query template is pointed at the material table, so the rows loaded
                // here are materials of the order and not its items.
                sql = sql.Replace("nex_wyp_SerZleceniaPozycje", "nex_wyp_SerZleceniaPozycjeMaterial");
                    

                // Built from the connection string, so Fill opens and closes its own connection.
                SqlDataAdapter za_Adapter = new SqlDataAdapter(sql, Properties.Settings.Default.connectString);
                // zl_id comes from the report row above, so every material of the order is
                // fetched. The bs filter then shows only this item's rows.
                za_Adapter.SelectCommand.Parameters.AddWithValue("@zl_id", zl_id ?? "");
                DataTable za_Table = new DataTable();
                za_Adapter.Fill(za_Table);

                // The grid is bound before the loop so that every row added to materialy appears
                // in dgvMaterialy at once. Lp then counts up as 1, 2, 3. If the binding is moved
                // below the loop, every loaded row gets Lp 1.
                bs.DataSource = materialy;
                bs.Filter = string.Format("materialDlaZlpId = '{0}'", zlp_id);
                dgvMaterialy.DataSource = bs;
                foreach (DataRow dr in za_Table.Rows)
                {
                    // Rows.Count counts only rows that pass the zlp_id filter, so Lp numbers the
                    // visible materials and not the whole table.
                    var LP = dgvMaterialy.Rows.Count + 1;
                    string LP1 = LP.ToString();
                    // Every field is read as text. The template's result must use exactly these
                    // column names, and Rows.Add converts the text back to each column's type.
                    string za_id = dr["zlp_id"].ToString();
                    string za_zlid = dr["zlp_zlid"].ToString();
                    string za_twid = dr["tw_Id"].ToString();
                    string za_rodzaj = dr["zlp_rodzaj"].ToString();
                    string za_symbol = dr["tw_Symbol"].ToString();
                    string za_nazwa = dr["tw_Nazwa"].ToString();
                    string za_ilosc = dr["zlp_ilosc"].ToString();
                    string za_cenaNetto = dr["zlp_cenaNetto"].ToString();
                    string za_vat = dr["zlp_vat"].ToString();
                    string za_cenaBrutto = dr["zlp_cenaBrutto"].ToString();
                    string za_rabat = dr["zlp_rabat"].ToString();
                    string za_cenaNettoPo = dr["zlp_cenaNettoPo"].ToString();
                    string za_cenaBruttoPo = dr["zlp_cenaBruttoPo"].ToString();
                    string za_mechanik = dr["zlp_mechanik"].ToString();
                    string za_opisNasz = dr["zlp_opisNasz"].ToString();
                    string za_opisUkryty = dr["zlp_opisUkryty"].ToString();
                    string za_opisTowaru = dr["tw_Opis"].ToString();
                    string za_wartoscNetto = dr["zlp_wartoscNetto"].ToString();
                    string za_wartoscBrutto = dr["zlp_wartoscBrutto"].ToString();
                    string za_kosztNetto = dr["zlp_kosztNetto"].ToString();
                    string za_vatid = dr["zlp_vatid"].ToString();
                    string za_materialDlaZlpId = dr["zlp_materialDlaZlpId"].ToString();
                    string za_status = dr["zlp_status"].ToString();
                    // SQL Server returns 1900-01-01 for a zero datetime. It is blanked so that an
                    // empty deadline shows as empty.
                    string za_termin = dr["zlp_termin"].ToString().Replace("1900-01-01", "");
                    // A NULL value arrives here as an empty string.
                    string za_materialMag = dr["zlp_materialMag"].ToString();

                    // Positional: the 26 values must follow the column order set up above (see the
                    // index comments). String values are converted to each column's type as they
                    // are added.
                    materialy.Rows.Add(new object[] {
                        LP1, za_id, za_zlid, za_twid, za_rodzaj,
                        za_symbol, za_nazwa, za_ilosc, za_cenaNetto, za_vat, za_cenaBrutto, za_rabat, za_cenaNettoPo,
                        za_cenaBruttoPo, za_mechanik, za_opisNasz, za_opisUkryty, za_opisTowaru, za_wartoscNetto,
                        za_wartoscBrutto, za_kosztNetto, za_vatid, za_materialDlaZlpId
                        ,za_status
                        ,za_termin
                        ,za_materialMag
                    });
                }
            }
            // Runs once after either load path, so the labels, and through them netto, brutto and
            // koszt, match the loaded rows before the user changes anything.
            podsumowanieMaterialy();

            if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                // Only the header text changes. The column name stays Mechanik, so lookups by name
                // still find it.
                dgvMaterialy.Columns["Mechanik"].HeaderText = "Prowadzący";
            }
            // Every column is read-only. Changes go through the Popraw dialog or the add and
            // delete buttons.
            foreach (DataGridViewColumn k in dgvMaterialy.Columns)
            {
                k.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                if (k.Name == "id" || k.Name == "zl_id" || k.Name == "tw_id" || k.Name == "Vat" || k.Name == "vatid" || k.Name == "Koszt szt." || k.Name == "MaterialDlaZlpId" || k.Name == "Status" || k.Name == "Termin" || k.Name == "zlp_materialMag")
                {
                    // Hidden columns stay in the table and in each grid row. podsumowanieMaterialy
                    // still reads the hidden "Koszt szt." cells.
                    k.Visible = false;
                }
                else if (k.Name == "Opis nasz" || k.Name == "Opis ukryty" || k.Name == "Opis towaruNIE" || k.Name == "Mechanik")
                {
                    // Long description and person cells wrap, and the grid's AllCells row sizing
                    // then grows the row height to fit.
                    k.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }

                // The tinted background marks the quantity, discount and gross columns.
                if (k.Name == "Ilość" || k.Name == "Rabat" || k.Name == "Cena Brutto Po" || k.Name == "Wartość Brutto")
                {
                    k.DefaultCellStyle.BackColor = Color.GhostWhite;
                }
                if (k.Name == "Lp")
                {
                    // n0 shows Lp with no decimals.
                    k.DefaultCellStyle.Format = "n0";
                    k.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                else if (k.Name == "Vat" || k.Name == "Rabat" || k.Name == "Cena Netto" || k.Name == "Cena Brutto" || k.Name == "Cena Netto Po" || k.Name == "Cena Brutto Po" || k.Name == "Wartość Netto" || k.Name == "Wartość Brutto" || k.Name == "Koszt szt." || k.Name == "Cena Netto")
                {
                    // Money columns and the VAT multiplier show two decimals.
                    k.DefaultCellStyle.Format = "n2";
                    k.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                else if (k.Name == "Ilość")
                {
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        // Four decimals in the ModelDanychContainer mode and three otherwise. This
                        // matches how quantities are written as text when rows are added or
                        // edited.
                        k.DefaultCellStyle.Format = "n4";
                    }
                    else
                    {
                        k.DefaultCellStyle.Format = "n3";
                    }
                    k.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                k.ReadOnly = true;
            }

            // Saved widths are stored by column index and separated by semicolons (written in
            // FormClosing). A width under 10 hides the column. If an entry is missing or cannot be
            // read, the loop stops and the remaining columns keep their default width.
            string[] szericcol = Properties.Settings.Default.TabelaZlecenieOknoSk.Split(';');
            foreach (DataGridViewColumn col in dgvMaterialy.Columns)
            {
                try
                {
                    // Convert.ToInt16 throws for text outside -32768 to 32767, and an index past
                    // the array end also throws. Both end the loop through the catch.
                    col.Width = Convert.ToInt16(szericcol[col.Index]);
                    if (col.Width < 10)
                    {
                        // A column stored narrower than 10 stays hidden on every later opening,
                        // since FormClosing saves its small width again.
                        col.Visible = false;
                    }

                }
                catch
                {
                    break;
                }
            }
            // Runs after the grid is filled, so the recipe is offered only when this item has no
            // materials yet.
            recepturaWczytaj(zl_twid);
            // Removes the highlight that binding puts on the first row.
            dgvMaterialy.ClearSelection();
            dgvMaterialy.Refresh();
            // czyJestRW also calls czyJestPW, so this one call sets both document labels and the
            // locks.
            czyJestRW();
        }
        /// <summary>
        /// Finds the RW document whose subtitle is "Zlecenie RWp: " plus zlp_id. Exactly one match
        /// shows its number and cost and locks material editing. No match unlocks editing. More
        /// than one match shows an error and locks. A failed query is swallowed, which leaves
        /// kosztRw at 0 and the controls unchanged.
        /// </summary>
        private void czyJestRW()
        {
            // Reset first, so a skipped, failed or ambiguous lookup leaves 0.
            kosztRw = 0;
            if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX")
            {
                try
                {
                    SqlConnection polaczenieSQL = new SqlConnection(Properties.Settings.Default.connectString);
                    DataTable rw = new DataTable();
                    polaczenieSQL.Open();
                    // The subtitle is built in SQL from the fixed prefix and zlp_id. dok_WartMag
                    // is the cost and dok_NrPelny the number shown.
                    var sql = " select dok_WartMag,dok_NrPelny from dok__Dokument where dok_Podtytul='Zlecenie RWp: ' + @zlp_id ";
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        // This mode strips the prefix from the stored subtitle and compares the
                        // rest, while the other query compares the whole subtitle. Both look up
                        // the same key, zlp_id.
                        sql = "SELECT KosztMagazynowyTowarowWydanych, NumerWewnetrzny_PelnaSygnatura  FROM [ModelDanychContainer].[Dokumenty] where replace(Podtytul,'Zlecenie RWp: ','')=@zlp_id";
                    }
                    SqlDataAdapter daRW = new SqlDataAdapter(sql, polaczenieSQL);
                    daRW.SelectCommand.Parameters.AddWithValue("@zlp_id", zlp_id ?? "");
                    daRW.Fill(rw);
                    polaczenieSQL.Close();
                    // Values are read by position, not by name, so both query variants return the
                    // value first and the number second.
                    if (rw.Rows.Count == 1)
                    {
                        // kosztRw keeps the full value. Only the label rounds it to two decimals.
                        kosztRw = Convert.ToDecimal(rw.Rows[0][0].ToString());
                        laRw.Text = rw.Rows[0][1].ToString() + " koszt: " + kosztRw.ToString("n2");
                        btRw.Enabled = false;
                        cbMagazyn.Enabled = false;
                        btRecepturaWczytaj.Enabled = false;
                        btMaterialUsun.Enabled = false;
                        btMaterialJednorazowa.Enabled = false;
                        btMaterialTowarDodaj.Enabled = false;
                        btMaterialPopraw.Enabled = false;
                        // Turning off AllowUserToDeleteRows also blocks deleting with the Delete
                        // key, not just with the button.
                        dgvMaterialy.AllowUserToDeleteRows = false;
                        // RW and PW move the status in a chain: "Otwarte" becomes "Otwarte
                        // SKŁADANE" here, and czyJestPW turns "Otwarte SKŁADANE" into "Wykonane".
                        // czyJestPW runs after this step, so an order that has both documents goes
                        // through both steps in one pass.
                        if (cbStatus.Text == "Otwarte")
                        {
                            cbStatus.Text = "Otwarte SKŁADANE";
                        }
                    }
                    else if (rw.Rows.Count == 0)
                    {
                        // With no RW, the RW button and all material editing are enabled, although
                        // the panel check below can switch editing off again.
                        laRw.Text = "Brak RW";
                        btRw.Enabled = true;
                        cbMagazyn.Enabled = true;
                        btRecepturaWczytaj.Enabled = true;
                        btMaterialUsun.Enabled = true;
                        btMaterialJednorazowa.Enabled = true;
                        btMaterialTowarDodaj.Enabled = true;
                        btMaterialPopraw.Enabled = true;
                        dgvMaterialy.AllowUserToDeleteRows = true;
                    }
                    else if (rw.Rows.Count > 1)
                    {
                        laRw.Text = "Błąd RW";
                        btRw.Enabled = false;
                        cbMagazyn.Enabled = false;
                        btRecepturaWczytaj.Enabled = false;
                        btMaterialUsun.Enabled = false;
                        btMaterialJednorazowa.Enabled = false;
                        btMaterialTowarDodaj.Enabled = false;
                        btMaterialPopraw.Enabled = false;
                        dgvMaterialy.AllowUserToDeleteRows = false;
                    }
                }
                catch { }
            }
            // This runs after the RW status change so that the PW step can see "Otwarte SKŁADANE".
            czyJestPW();

            // The panel flag has the last word over the RW result. Without panel, the RW and PW
            // buttons are always off. With panel, material editing is always off, even when no RW
            // exists.
            if (this.panel == false)
            {
                // Without panel, RW and PW stay off even when no documents exist. Material editing
                // keeps the state set above.
                btRw.Enabled = false;
                btPw.Enabled = false;
                return;
            }
            else
            {

                // With panel, editing is off whatever the RW lookup found, while btRw and btPw
                // keep the states set by the RW and PW results.
                btRecepturaWczytaj.Enabled = false;
                btMaterialUsun.Enabled = false;
                btMaterialJednorazowa.Enabled = false;
                btMaterialTowarDodaj.Enabled = false;
                btMaterialPopraw.Enabled = false;
                dgvMaterialy.AllowUserToDeleteRows = false;
                return;
            }
        }
        /// <summary>
        /// Same lookup as czyJestRW for the PW document with the "Zlecenie PWp: " prefix. Here the
        /// value column holds the document's value, not a cost.
        /// </summary>
        private void czyJestPW()
        {
            // Reset first for the same reason as kosztRw.
            wartoscPw = 0;
            if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX")
            {
                try
                {
                    SqlConnection polaczenieSQL = new SqlConnection(Properties.Settings.Default.connectString);
                    DataTable pw = new DataTable();
                    polaczenieSQL.Open();
                    // The same subtitle match with the PW prefix. dok_WartMag is read here as the
                    // PW value.
                    var sql = " select dok_WartMag,dok_NrPelny from dok__Dokument where dok_Podtytul='Zlecenie PWp: ' + @zlp_id ";
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        sql = "SELECT Wartosc_NettoPoRabacie, NumerWewnetrzny_PelnaSygnatura  FROM [ModelDanychContainer].[Dokumenty] where replace(Podtytul,'Zlecenie PWp: ','')=@zlp_id";
                    }
                    SqlDataAdapter daPW = new SqlDataAdapter(sql, polaczenieSQL);
                    daPW.SelectCommand.Parameters.AddWithValue("@zlp_id", zlp_id ?? "");
                    daPW.Fill(pw);
                    polaczenieSQL.Close();
                    // Exactly one PW shows its number and value and disables the button. The
                    // status moves to "Wykonane" only from "Otwarte SKŁADANE".
                    if (pw.Rows.Count == 1)
                    {
                        wartoscPw = Convert.ToDecimal(pw.Rows[0][0].ToString());
                        laPw.Text = pw.Rows[0][1].ToString() + " wartość: " + wartoscPw.ToString("n2");
                        btPw.Enabled = false;
                        if (cbStatus.Text == "Otwarte SKŁADANE")
                        {
                            cbStatus.Text = "Wykonane";
                        }
                    }
                    else if (pw.Rows.Count == 0)
                    {
                        laPw.Text = "Brak PW";
                        // No PW enables btPw. czyJestRW may still disable it afterwards when panel
                        // is false.
                        btPw.Enabled = true;
                    }
                    else if (pw.Rows.Count > 1)
                    {
                        laPw.Text = "Błąd PW";
                        btPw.Enabled = false;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Recipe lines loaded by recepturaWczytaj and read by btRecepturaWczytaj_Click. Each load
        /// replaces the whole table.
        /// </summary>
        DataTable dtReceptura = new DataTable();
        /// <summary>
        /// Gate for both cost lookups in btMaterialTowarDodaj_Click. It starts as true.
        /// </summary>
        bool liczFifo = true;
        /// <summary>
        /// Loads the recipe lines for a product. The column order symbol, ilosc, twzp_twid matters,
        /// because btRecepturaWczytaj_Click reads dr[1] and dr[2] by position. An empty recipe only
        /// relabels the button.
        /// </summary>
        private void recepturaWczytaj(string idTowaru)
        {
            // A fresh table on every call, so lines of an earlier product never remain.
            dtReceptura = new DataTable();
            SqlConnection polaczenieSQL = new SqlConnection(Properties.Settings.Default.connectString);
            polaczenieSQL.Open();
            // Ordered by twzp_lp, so recipe lines are added to the materials in their stored
            // order.
            SqlDataAdapter ZBPdataAdapter = new SqlDataAdapter(" select twzp_symbol symbol,twzp_ilosc ilosc, twzp_twid  from nex_wyp__towaryZestawyPozycje where twzp_twzid= @idTowaru order by twzp_lp ", polaczenieSQL);
            ZBPdataAdapter.SelectCommand.Parameters.AddWithValue("@idTowaru", idTowaru ?? "");
            ZBPdataAdapter.Fill(dtReceptura);
            polaczenieSQL.Close();
            // An empty recipe leaves the grid and its materials untouched.
            if (dtReceptura.Rows.Count == 0)
            {
                btRecepturaWczytaj.Text = "Brak receptury";
                return;
            }
            else
            {
                btRecepturaWczytaj.Text = "Receptura - wczytaj";
                // The count covers visible rows only, so materials of other items in the table do
                // not stop the offer.
                if (dgvMaterialy.Rows.Count == 0)
                {
                    // Called during Load, before the form is visible. Show makes the window appear
                    // before the question is asked.
                    this.Show();
                    if (MessageBox.Show("Wczytać recepturę? ", "Znaleziono recepturę.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Passing null sender and arguments is enough, because the handler reads
                        // neither.
                        btRecepturaWczytaj_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Works out which deliveries still make up the free stock of one item and shows them in
        /// dgvFifo, oldest first. Any failure is swallowed, and dgvFifo keeps the DataSource the
        /// caller set, which is null. Callers detect "no result" when reading dgvFifo.Rows[0]
        /// throws.
        /// </summary>
        private void fifo(decimal ileSprzedac, decimal ewidencyjna, string towar)
        {
            try
            {
                DataTable stanyData = new DataTable();
                SqlConnection polaczenieSQL = new SqlConnection(Properties.Settings.Default.connectString);
                polaczenieSQL.Open();
                // The "select 0 union all" keeps the inner SUM of dispositions from being NULL
                // when an item has none, so stock minus dispositions is still a number. With no
                // v_stan row at all, @stan is NULL, the conversion below throws, and nothing is
                // shown.
                SqlDataAdapter stanyAdapter = new SqlDataAdapter(
                      " declare @towar int set @towar = @towarId"
                    + " declare @magazyn varchar(10) set @magazyn = @symbolZlec "
                    + "  declare @stan money set @stan= (select sum(st_stan)-(  select sum(dyspozycja) dyspozycja from ( select 0 dyspozycja "
                   + " union all "
                    + " select ISNULL( dy_ilosc,0) from nex_wyp_dyspozycje where dy_twid=st_twId and dy_mag=@magazyn)as dy) Stan  from v_stan where st_mag=@magazyn and  st_twId=@towar group by st_twId,st_mag)  "
                    + "declare @dostawy money set @dostawy=0 "
                    + "declare @proc money set @proc = 0 "
                    + "select @stan stan,@dostawy dostawy,@proc procent ", polaczenieSQL);
                // The id is sent as text and assigned to an int variable in SQL, so a non-numeric
                // id fails there, and the catch leaves dgvFifo empty.
                stanyAdapter.SelectCommand.Parameters.AddWithValue("@towarId", towar ?? "");
                // The warehouse is the ProgramSymbolZlec setting, not the cbMagazyn choice.
                stanyAdapter.SelectCommand.Parameters.AddWithValue("@symbolZlec", Properties.Settings.Default.ProgramSymbolZlec ?? "");
                stanyAdapter.Fill(stanyData);
                // STAN is the free stock: summed stock of the item in that warehouse minus its
                // dispositions there.
                Decimal STAN = Convert.ToDecimal(stanyData.Rows[0]["stan"].ToString());

                // With the stock guard setting on, a request larger than the free stock shows
                // nothing. The only caller asks for 1 unit, so only free stock below 1 stops here.
                if (Properties.Settings.Default.programUzytkownikPilnujStan && STAN < ileSprzedac)
                {
                    // The connection has no using block, so it is closed by hand before this early
                    // return.
                    polaczenieSQL.Close();
                    return;
                }

                DataTable fifoData = new DataTable();
                // Deliveries with a positive quantity, newest first. The walk below depends on
                // this order: stock on hand is taken to be the newest deliveries.
                SqlDataAdapter fifoAdapter = new SqlDataAdapter(
                      " declare @towar int set @towar = @towarId"
                    + " declare @magazyn varchar(10) set @magazyn = @symbolZlec "
                    + "  select ru_dokdataOtrzymania dok_dataOtrzymania, ru_dokmnem+ ru_doknrpelny dok_nrpelny, ru_doknrOryginalu dok_nrOryginalu, ru_doknr nr, ru_twid id, "
                    + " ru_ilosc ilosc ,ru_fifo dokp_cenaNettopo , ru_dokmag mag  from v_ruchtowaru where ru_ilosc>0 and ru_dokmag=@magazyn and ru_twid=@towar order by dok_dataOtrzymania desc ,ru_doknr desc ,ru_dokpid desc", polaczenieSQL);
                fifoAdapter.SelectCommand.Parameters.AddWithValue("@towarId", towar ?? "");
                fifoAdapter.SelectCommand.Parameters.AddWithValue("@symbolZlec", Properties.Settings.Default.ProgramSymbolZlec ?? "");
                fifoAdapter.Fill(fifoData);
                // Closed once both queries have run. The walk below uses only the filled tables.
                polaczenieSQL.Close();
                Decimal suma;
                suma = 0;
                DataTable dt = new DataTable();
                // Result columns. ewidencyjna repeats the price that was passed in on every row,
                // so the caller can compare it with cena in the same row.
                dt.Columns.Add("lp", typeof(double));
                dt.Columns.Add("data", typeof(string));
                dt.Columns.Add("nrDok", typeof(string));
                dt.Columns.Add("nrOr", typeof(string));
                dt.Columns.Add("ilosc", typeof(double));
                dt.Columns.Add("cena", typeof(double));
                dt.Columns.Add("ewidencyjna", typeof(double));

                double LP = 0;
                // Worked example: STAN 12, deliveries newest first 5, 4, 10. The running sums are
                // 5 and 9, so those rows are kept whole. At 19 the sum passes 12, so only 10 + (12
                // - 19) = 3 units of the third delivery are kept and the walk stops. The kept
                // quantities always add up to STAN.
                foreach (DataRow row in fifoData.Rows)
                {
                    // Lp 1 is the newest delivery, and higher numbers are older deliveries.
                    LP += 1;
                    // suma is the running total of delivered quantity, counted newest first.
                    suma += Convert.ToDecimal(row["ilosc"].ToString());
                    if (suma < STAN)
                    {
                        // A delivery is kept whole while the running total is still below STAN.
                        dt.Rows.Add(LP, row["dok_dataotrzymania"].ToString(), row["dok_nrpelny"].ToString(), row["dok_nroryginalu"].ToString(), Convert.ToDecimal(row["ilosc"].ToString()), Convert.ToDecimal(row["dokp_cenaNettopo"].ToString()), ewidencyjna);
                    }
                    else if (suma >= STAN)
                    {
                        // The last delivery is cut to the part that still fits within STAN. When
                        // the sum lands exactly on STAN the row is kept whole.
                        dt.Rows.Add(LP, row["dok_dataotrzymania"].ToString(), row["dok_nrpelny"].ToString(), row["dok_nroryginalu"].ToString(), Convert.ToDecimal(row["ilosc"].ToString()) + (STAN - suma), Convert.ToDecimal(row["dokp_cenaNettopo"].ToString()), ewidencyjna);
                        break;
                    }
                }
                dt.DefaultView.Sort = "lp desc";
                // Drops rows with zero or negative quantity, which occur when STAN is 0 or less.
                // If every row drops, CopyToDataTable throws on the empty sequence and the catch
                // leaves dgvFifo empty.
                DataTable sorteddt = dt.AsEnumerable().Where(r => r.Field<double>("ilosc") > 0).CopyToDataTable();
                // Highest lp first puts the oldest kept delivery in row 0, which is the row the
                // caller reads as the FIFO price. In the example that is the delivery with 3 units
                // left.
                sorteddt.DefaultView.Sort = "lp desc";
                // dgvFifo is hidden in the designer. It carries the result to
                // btMaterialTowarDodaj_Click, which reads row 0.
                dgvFifo.DataSource = sorteddt;
                dgvFifo.Columns["lp"].HeaderText = "Lp.";
                dgvFifo.Columns["data"].HeaderText = "Data";
                dgvFifo.Columns["nrDok"].HeaderText = "Nr dok.";
                dgvFifo.Columns["ilosc"].HeaderText = "Ilość";
                dgvFifo.Columns["cena"].HeaderText = "Cena zakupu";
                dgvFifo.Columns["ewidencyjna"].HeaderText = "Cena ewidencyjna";
                // Quantity shows three decimals, and both prices show two.
                dgvFifo.Columns["ilosc"].DefaultCellStyle.Format = "n3";
                dgvFifo.Columns["cena"].DefaultCellStyle.Format = "n2";
                dgvFifo.Columns["ewidencyjna"].DefaultCellStyle.Format = "n2";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds each recipe line through the normal stock picker. Quantity is the amount per unit
        /// times the order quantity, so 0.25 × 8 gives 2.
        /// </summary>
        private void btRecepturaWczytaj_Click(object sender, EventArgs e)
        {
            // The button stays clickable when no recipe exists, so this check answers the click.
            if (dtReceptura.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Brak receptury.");
                return;
            }


            // Each row built from a recipe line gets an id from the clock, and that id changes at
            // most once per second. The one-second pause keeps consecutive recipe rows from
            // getting the same id.
            foreach (DataRow dr in dtReceptura.Rows)
            {
                Thread.Sleep(1000);
                // The recipe line's item id is passed to the picker in the "#id:" form.
                recepturaSymbol = "#id:" + dr[2].ToString();
                recepturaIlosc = Convert.ToDecimal(dr[1].ToString())*nrIlosc.Value;
                // Each call opens the stock picker with recepturaSymbol filled in, then the item
                // dialog with the recipe quantity. A picker closed without OK adds nothing for
                // that line, and the loop moves on.
                btMaterialTowarDodaj_Click(null, null);
                dgvMaterialy.Refresh();
            }
            // Reset so that later manual adds open the picker without recipe values.
            recepturaSymbol = "";
            recepturaIlosc = 1;
            // Shown after the loop even if some lines were skipped. It states the current order
            // quantity and product name.
            System.Windows.Forms.MessageBox.Show("Wczytano recepturę na:\r\n" + nrIlosc.Value.ToString() + " x " + textTwNazwa.Text);
        }
        /// <summary>
        /// Non-empty only while the recipe loop runs. btMaterialTowarDodaj_Click passes it to the
        /// picker and treats a non-empty value as recipe mode for the item dialog.
        /// </summary>
        string recepturaSymbol = "";
        /// <summary>
        /// Quantity for the current recipe line. It goes back to 1 after the loop.
        /// </summary>
        decimal recepturaIlosc = 1;
        /// <summary>
        /// Lets the user pick a stock item, looks up its unit cost, then asks for quantity and
        /// price. If the dialog returns Yes, the row is added and the picker opens again for the
        /// next item.
        /// </summary>
        private void btMaterialTowarDodaj_Click(object sender, EventArgs e)
        {
            // The picker receives the selected warehouse both as text and as value, plus the
            // recipe symbol.
            Towary towarSerwis = new Towary();
            towarSerwis.ZleceniaSymbol = cbMagazyn.Text;
            // Convert.ToString turns a null selection into an empty string. In the standalone mode
            // every value is -1, so magId is "-1" there.
            towarSerwis.magId = Convert.ToString(cbMagazyn.SelectedValue);
            towarSerwis.magSymbol = cbMagazyn.Text;
            towarSerwis.recepturaSymbol = recepturaSymbol;
            towarSerwis.Size = Properties.Settings.Default.OknoTowary;
            towarSerwis.ShowDialog();

            // Any result other than OK skips straight to the totals at the end, so nothing is
            // added.
            if (towarSerwis.DialogResult == DialogResult.OK)
            {
                TowarWstaw towarSerwisWstaw = new TowarWstaw();
                // The picker's current row must have the columns tw_id, R, Symbol, Nazwa, Opis,
                // vat, tw_vatid, Brutto and kalkulacyjna.
                towarSerwisWstaw.textTwId.Text = towarSerwis.dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
                towarSerwisWstaw.textRodzaj.Text = towarSerwis.dgvKH.CurrentRow.Cells["R"].Value.ToString();
                towarSerwisWstaw.textTwSymbol.Text = towarSerwis.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
                towarSerwisWstaw.textTwNazwa.Text = towarSerwis.dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString();
                towarSerwisWstaw.textTwOpis.Text = towarSerwis.dgvKH.CurrentRow.Cells["Opis"].Value.ToString();
                // Formatted cell text is parsed back, so the VAT multiplier and prices arrive as
                // the picker displays them.
                towarSerwisWstaw.vat.Value = Convert.ToDecimal(towarSerwis.dgvKH.CurrentRow.Cells["vat"].FormattedValue.ToString());
                towarSerwisWstaw.textTwVatId.Text = towarSerwis.dgvKH.CurrentRow.Cells["tw_vatid"].FormattedValue.ToString();
                // Brutto is the gross price before discount. kalkulacyjna is the unit cost that
                // later becomes "Koszt szt.".
                towarSerwisWstaw.cenaBezRabatu.Value = Convert.ToDecimal(towarSerwis.dgvKH.CurrentRow.Cells["Brutto"].FormattedValue.ToString());
                towarSerwisWstaw.Kalkulacyjna.Value = Convert.ToDecimal(towarSerwis.dgvKH.CurrentRow.Cells["kalkulacyjna"].FormattedValue.ToString());
                // Cleared so a result left from an earlier item cannot be read as this item's FIFO
                // price.
                dgvFifo.DataSource = null;
                dgvFifo.Refresh();
                
                // Standalone mode, goods only: the cost becomes the price of the oldest delivery
                // still in stock when it differs from the item's kalkulacyjna price.
                if (Properties.Settings.Default.programStandard == false && liczFifo == true)
                {
                    if (towarSerwis.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T" && Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        try
                        {
                            // Asks for 1 unit. Only the delivery list is needed here, not a sale
                            // of the real quantity.
                            fifo(1, Convert.ToDecimal(towarSerwis.dgvKH.CurrentRow.Cells["kalkulacyjna"].FormattedValue.ToString()), towarSerwisWstaw.textTwId.Text);
                            // The inner try separates "no delivery found" from other errors.
                            try
                            {
                                // Both sides are compared as two-decimal text, so prices that
                                // round to the same cent count as equal and no tooltip appears.
                                if (Convert.ToDecimal(this.dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString()) != Convert.ToDecimal(this.dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString()))
                                {
                                    this.toolTip1.ToolTipTitle = "Zmiana kosztu";
                                    this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
                                    this.toolTip1.Show("Zmieniono koszt pozycji na koszt z najstarszej istniejącej dostawy\r\n" +
                            "Było (ewidencyjna): " + dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString() + "\r\n" +
                            "Zmieniono na: " + dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString(), btMaterialTowarDodaj, btMaterialTowarDodaj.Width, 00, 5000);
                                    // The dialog's cost takes the FIFO price. When the two match,
                                    // it keeps kalkulacyjna.
                                    towarSerwisWstaw.Kalkulacyjna.Value = Convert.ToDecimal(this.dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString());
                                    // label2 in the dialog tells the user the cost came from FIFO.
                                    towarSerwisWstaw.label2.Text = "Cena z FIFO:";

                                }
                            }
                            catch (Exception)
                            {
                                // Reached when dgvFifo has no rows, which is how fifo reports that
                                // it found nothing.
                                this.toolTip1.ToolTipTitle = "Błąd kolejki FIFO";
                                this.toolTip1.ToolTipIcon = ToolTipIcon.Error;
                                this.toolTip1.Show("Nie istnieją dostawy",
                        btMaterialTowarDodaj, btMaterialTowarDodaj.Width, 00, 5000);
                            }
                        }
                        catch (Exception w)
                        {
                            // Errors outside the row read end here, such as a failed price parse
                            // before fifo runs. The cost then stays at kalkulacyjna.
                            MessageBox.Show("Błąd fifo: " + w.Message);
                        }
                    }
                }

                if (Properties.Settings.Default.programStandard == false && liczFifo == true)
                {
                    if (towarSerwis.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T")
                    {
                        // This block covers only the two external modes and the block above covers
                        // only the standalone mode, so at most one cost lookup runs for a row.
                        if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT"  || Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                        {
                            try
                            {
                                // A separate connection just for this lookup.
                                SqlConnection polaczenieSQL = new SqlConnection(Properties.Settings.Default.connectString);
                                DataTable rejestr = new DataTable();
                                // Otwarcie połączenia z bazą danych
                                polaczenieSQL.Open();

                                // The warehouse id and item id are substituted into the stored
                                // query text as plain text in place of the <mag_id> and <tw_id>
                                // markers.
                                var sql = rFifoGT.Text.Replace("<mag_id>",cbMagazyn.SelectedValue.ToString()).Replace("<tw_id>",towarSerwisWstaw.textTwId.Text);
                                // The ModelDanychContainer mode uses rFifoNexo instead. Both
                                // templates use the same two markers.
                                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                                {
                                    sql = rFifoNexo.Text.Replace("<mag_id>", cbMagazyn.SelectedValue.ToString()).Replace("<tw_id>", towarSerwisWstaw.textTwId.Text);
                                }                                

                                // The command takes no parameters, because the markers were
                                // already filled into the text.
                                SqlDataAdapter da = new SqlDataAdapter(sql, polaczenieSQL);
                                // Wypełnienie arkusza danymi
                                da.Fill(rejestr);
                                // Zamknięcie połączenia z bazą danych
                                polaczenieSQL.Close();
                                // Only the first row's mr_Cena is used. With no rows, or on any
                                // error, the cost stays at the picker's kalkulacyjna value.
                                if (rejestr.Rows.Count > 0)
                                {
                                    // mr_Cena is read by name, so both templates must return that
                                    // column.
                                    towarSerwisWstaw.Kalkulacyjna.Value = Convert.ToDecimal(rejestr.Rows[0]["mr_Cena"].ToString());
                                    towarSerwisWstaw.label2.Text = "Cena z FIFO:";
                                }
                            }
                            catch
                            {

                            }

                        }
                    }



                }

                towarSerwisWstaw.textTwSymbol.Text = towarSerwis.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
                // In recipe mode the quantity is filled in from the recipe line and the dialog is
                // switched to automat.
                if (recepturaSymbol!="")
                {
                    // The recipe quantity is the amount per unit times the order quantity, as
                    // computed in btRecepturaWczytaj_Click.
                    towarSerwisWstaw.ilosc.Value = recepturaIlosc;
                    towarSerwisWstaw.automat = true;
                }
                towarSerwisWstaw.ShowDialog();
                // OK adds the row. Yes adds it and then opens the picker again.
                if (towarSerwisWstaw.DialogResult == DialogResult.OK  || towarSerwisWstaw.DialogResult == DialogResult.Yes )
                {
                    // Lp counts visible rows, so it continues this item's numbering.
                    var LP = dgvMaterialy.Rows.Count + 1;
                    string LP1 = LP.ToString();
                    // The id is built from the clock, down to the millisecond.
                    string za_id = DateTime.Now.ToString("yyMMddHHmmssfff");
                    string za_zlid = zl_id;
                    string za_twid = towarSerwisWstaw.textTwId.Text;
                    string za_rodzaj = towarSerwisWstaw.textRodzaj.Text;
                    string za_symbol = towarSerwisWstaw.textTwSymbol.Text;
                    string za_nazwa = towarSerwisWstaw.textTwNazwa.Text;
                    // The VAT multiplier is stored as text with two decimals, and Rows.Add
                    // converts it back to double.
                    string za_vat = towarSerwisWstaw.vat.Value.ToString("n2");
                    string za_ilosc="";
                    // Quantity precision follows the grid column format: four decimals in the
                    // ModelDanychContainer mode, three otherwise.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        za_ilosc = towarSerwisWstaw.ilosc.Value.ToString("n4");
                    }
                    else
                    {
                        za_ilosc = towarSerwisWstaw.ilosc.Value.ToString("n3");
                    }
                    // vat holds a multiplier, not a percentage. Gross 123.00 / 1.23 gives net
                    // 100.00.
                    string za_cenaNetto = (towarSerwisWstaw.cenaBezRabatu.Value / towarSerwisWstaw.vat.Value).ToString("n2");
                    string za_vatid = towarSerwisWstaw.textTwVatId.Text;
                    string za_cenaBrutto = towarSerwisWstaw.cenaBezRabatu.Value.ToString("n2");
                    string za_rabat = towarSerwisWstaw.rabat.Value.ToString("n2");
                    // Net price after discount, again the gross price divided by the multiplier.
                    string za_cenaNettoPo = (towarSerwisWstaw.cenaPoRabacie.Value / towarSerwisWstaw.vat.Value).ToString("n2");
                    string za_cenaBruttoPo = towarSerwisWstaw.cenaPoRabacie.Value.ToString("n2");
                    string za_mechanik = towarSerwisWstaw.cbmechanik.Text;
                    string za_opisNasz = towarSerwisWstaw.textTwOpisNasz.Text;
                    string za_opisUkryty = towarSerwisWstaw.textOpisUkryty.Text;
                    string za_opisTowaru = towarSerwisWstaw.textTwOpis.Text;
                    // The net value is taken from the gross price already rounded to two decimals.
                    // For example, 12.30 × 3 / 1.23 = 30.00.
                    string wartoscNetto = (Convert.ToDecimal(za_cenaBruttoPo) * towarSerwisWstaw.ilosc.Value / towarSerwisWstaw.vat.Value).ToString("n2");
                    // Gross value is the rounded gross price times the quantity. For example,
                    // 12.30 × 3 = 36.90.
                    string za_wartoscBrutto = (Convert.ToDecimal(za_cenaBruttoPo) * towarSerwisWstaw.ilosc.Value).ToString("n2");
                    // Unit cost: kalkulacyjna, or the FIFO price when one of the lookups above
                    // replaced it.
                    string za_kosztNetto = towarSerwisWstaw.Kalkulacyjna.Value.ToString("n2");
                    string za_materialDlaZlpId = zlp_id;
                    // Only 23 values are given. Status, Termin and zlp_materialMag stay null for
                    // rows added in this window.
                    materialy.Rows.Add(new object[] {
                        LP1, za_id, za_zlid, za_twid, za_rodzaj,
                        za_symbol, za_nazwa, za_ilosc, za_cenaNetto, za_vat, za_cenaBrutto, za_rabat, za_cenaNettoPo,
                        za_cenaBruttoPo, za_mechanik, za_opisNasz, za_opisUkryty, za_opisTowaru, wartoscNetto,
                        za_wartoscBrutto, za_kosztNetto, za_vatid, za_materialDlaZlpId
                    });
                    materialy.Select();
                    if (towarSerwisWstaw.DialogResult == DialogResult.Yes)
                    {
                        // The next pick runs inside this call, and each nested call recomputes the
                        // totals as it returns.
                        btMaterialTowarDodaj_Click(null, null);
                    }
                }
            }
            // Runs on every path, including a picker closed without OK.
            podsumowanieMaterialy();
        }
        /// <summary>
        /// Totals the rows the grid shows, so only materials of this item count. Rows with an empty
        /// name are skipped. Kind "T" counts as goods, and every other kind, including the one-off
        /// "J", counts as services. Example: a goods row worth 100 net with cost 60 × 1, plus a
        /// service worth 50 net with cost 0, gives total 150, cost 60 and profit 90.
        /// </summary>
        private void podsumowanieMaterialy()
        {
            Decimal towaryNetto;
            towaryNetto = 0;
            Decimal towaryBrutto;
            towaryBrutto = 0;
            Decimal uslugiNetto;
            uslugiNetto = 0;
            Decimal uslugiBrutto;
            uslugiBrutto = 0;
            Decimal razemNetto;
            razemNetto = 0;
            Decimal razemBrutto;
            razemBrutto = 0;
            Decimal koszt;
            koszt = 0;


            // dgvMaterialy.Rows holds only the rows that pass the bs filter.
            foreach (DataGridViewRow z in this.dgvMaterialy.Rows)
            {
                //warunek aby dodać do podsumowania
                if (z.Cells["nazwa"].FormattedValue.ToString() != "")
                {

                    // Cost is unit cost times quantity for every counted row, goods and services
                    // alike.
                    koszt = koszt + Convert.ToDecimal(z.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(z.Cells["ilość"].FormattedValue.ToString());

                    // Goods and services are split only here, and both kinds go into the combined
                    // totals below.
                    if (z.Cells["R"].Value.ToString() == "T")
                    {
                        towaryNetto = towaryNetto + Convert.ToDecimal(z.Cells["Wartość netto"].FormattedValue.ToString());
                        towaryBrutto = towaryBrutto + Convert.ToDecimal(z.Cells["Wartość brutto"].FormattedValue.ToString());
                    }
                    else
                    {
                        uslugiNetto = uslugiNetto + Convert.ToDecimal(z.Cells["Wartość netto"].FormattedValue.ToString());
                        uslugiBrutto = uslugiBrutto + Convert.ToDecimal(z.Cells["Wartość brutto"].FormattedValue.ToString());
                    }
                }
            }

            // The combined totals are the sums of the two kinds.
            razemNetto = towaryNetto + uslugiNetto;
            razemBrutto = towaryBrutto + uslugiBrutto;

            // Setting these labels fires their TextChanged handlers, which copy the totals into
            // the public netto, brutto and koszt fields that the caller reads.
            lTowaryNettoMaterial.Text = towaryNetto.ToString("n2");
            lTowaryBruttoMaterial.Text = towaryBrutto.ToString("n2");
            lUslugiNettoMaterial.Text = uslugiNetto.ToString("n2");
            lUslugiBruttoMaterial.Text = uslugiBrutto.ToString("n2");
            lRazemNettoMaterial.Text = razemNetto.ToString("n2");
            lRazemBruttoMaterial.Text = razemBrutto.ToString("n2");
            lKosztNettoMaterial.Text = koszt.ToString("n2");
            // Profit is only displayed. No handler copies it, or the goods and services labels,
            // into a field.
            lZyskNettoMaterial.Text = (razemNetto - koszt).ToString("n2");
        }
        /// <summary>
        /// Adds a one-off service row of kind "J" with item id "0", a VAT multiplier of 1.23 and
        /// zero price and cost. Name and description can be edited.
        /// </summary>
        private void btMaterialJednorazowa_Click(object sender, EventArgs e)
        {
            TowarWstaw towarSerwisWstaw = new TowarWstaw();
            towarSerwisWstaw.textTwId.Text = "0";
            towarSerwisWstaw.textRodzaj.Text = "J";
            towarSerwisWstaw.textTwSymbol.Text = "Usługa jednorazowa";
            // Convert.ToDecimal parses with the current culture, so "1,23" reads as 1.23 only
            // where the comma is the decimal separator.
            towarSerwisWstaw.vat.Value = Convert.ToDecimal("1,23");
            towarSerwisWstaw.textTwVatId.Text = "1000";
            towarSerwisWstaw.cenaBezRabatu.Value = 0;
            towarSerwisWstaw.Kalkulacyjna.Value = 0;
            // Name and description are made editable here, as materialPopraw does for kind "J"
            // rows.
            towarSerwisWstaw.textTwOpis.ReadOnly = false;
            towarSerwisWstaw.textTwNazwa.ReadOnly = false;
            towarSerwisWstaw.ShowDialog();
            if (towarSerwisWstaw.DialogResult == DialogResult.OK || towarSerwisWstaw.DialogResult == DialogResult.Yes)
            {
                var LP = dgvMaterialy.Rows.Count + 1;
                string LP1 = LP.ToString();
                string za_id = DateTime.Now.ToString("yyMMddHHmmssfff");
                string za_zlid = zl_id;
                string za_twid = towarSerwisWstaw.textTwId.Text;
                string za_rodzaj = towarSerwisWstaw.textRodzaj.Text;
                string za_symbol = towarSerwisWstaw.textTwSymbol.Text;
                string za_nazwa = towarSerwisWstaw.textTwNazwa.Text;
                string za_vat = towarSerwisWstaw.vat.Value.ToString("n2");
                // Always three decimals here, unlike the stock path, which uses four in the
                // ModelDanychContainer mode.
                string za_ilosc = towarSerwisWstaw.ilosc.Value.ToString("n3");
                string za_cenaNetto = (towarSerwisWstaw.cenaBezRabatu.Value / towarSerwisWstaw.vat.Value).ToString("n2");
                string za_cenaBrutto = towarSerwisWstaw.cenaBezRabatu.Value.ToString("n2");
                string za_rabat = towarSerwisWstaw.rabat.Value.ToString("n2");
                string za_cenaNettoPo = (towarSerwisWstaw.cenaPoRabacie.Value / towarSerwisWstaw.vat.Value).ToString("n2");
                string za_cenaBruttoPo = towarSerwisWstaw.cenaPoRabacie.Value.ToString("n2");
                string za_mechanik = towarSerwisWstaw.cbmechanik.Text;
                string za_opisNasz = towarSerwisWstaw.textTwOpisNasz.Text;
                string za_opisUkryty = towarSerwisWstaw.textOpisUkryty.Text;
                string za_opisTowaru = towarSerwisWstaw.textTwOpis.Text;
                string wartoscNetto = (Convert.ToDecimal(za_cenaBruttoPo) * towarSerwisWstaw.ilosc.Value / towarSerwisWstaw.vat.Value).ToString("n2");
                string za_wartoscBrutto = (Convert.ToDecimal(za_cenaBruttoPo) * towarSerwisWstaw.ilosc.Value).ToString("n2");
                string za_kosztNetto = towarSerwisWstaw.Kalkulacyjna.Value.ToString("n2");
                string za_vatid = towarSerwisWstaw.textTwVatId.Text.ToString();
                string za_materialDlaZlpId = zlp_id;
                // Stays true unless a duplicate prompt is answered No.
                bool mozna = true;
                // Each row with the same symbol asks again, and one No is enough to block the add.
                // Kind "J" rows are added without asking.
                foreach (DataGridViewRow pozycja in dgvMaterialy.Rows)
                {
                    if (pozycja.Cells["Symbol"].Value.ToString() == za_symbol && za_rodzaj != "J")
                    {
                        if (System.Windows.Forms.MessageBox.Show("Towar istnieje w zleceniu czy dodać?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            mozna = false;
                        }
                    }

                }


                // A blocked row is not added, but Yes still opens the stock picker below.
                if (mozna)
                {
                    materialy.Rows.Add(new object[] {
                         LP1, za_id, za_zlid, za_twid, za_rodzaj,
                        za_symbol, za_nazwa, za_ilosc, za_cenaNetto, za_vat, za_cenaBrutto, za_rabat, za_cenaNettoPo,
                        za_cenaBruttoPo, za_mechanik, za_opisNasz, za_opisUkryty, za_opisTowaru, wartoscNetto,
                        za_wartoscBrutto, za_kosztNetto, za_vatid, za_materialDlaZlpId
                    });
                    // Moves focus to the grid.
                    dgvMaterialy.Select();
                }
                // Yes continues with the stock picker, not with another one-off service.
                if (towarSerwisWstaw.DialogResult == DialogResult.Yes)
                {
                    btMaterialTowarDodaj_Click(null, null);
                }
            }
            podsumowanieMaterialy();
        }
        private void btMaterialPopraw_Click(object sender, EventArgs e)
        {
            // With no current row, CurrentRow is null. The resulting exception is caught and the
            // click does nothing.
            try
            {
                if (dgvMaterialy.CurrentRow.Index < 0)
                {
                    return;
                }
                else
                {
                    // materialPopraw runs inside this try, so its own exceptions are also
                    // swallowed by the catch below.
                    materialPopraw();
                }
            }
            catch { return; }
        }
        /// <summary>
        /// Fills the item dialog from the current row and writes the result back to the same row.
        /// Name and description can be edited only for one-off rows of kind "J".
        /// </summary>
        private void materialPopraw()
        {
            TowarWstaw towarSerwisWstaw = new TowarWstaw();
            // Every field is copied as display text, so numbers arrive with the grid's formatting,
            // and the dialog's controls parse them.
            towarSerwisWstaw.textTwSymbol.Text = dgvMaterialy.CurrentRow.Cells["Symbol"].FormattedValue.ToString();
            towarSerwisWstaw.textTwId.Text = dgvMaterialy.CurrentRow.Cells["tw_id"].FormattedValue.ToString();
            towarSerwisWstaw.textRodzaj.Text = dgvMaterialy.CurrentRow.Cells["R"].FormattedValue.ToString();
            towarSerwisWstaw.textTwNazwa.Text = dgvMaterialy.CurrentRow.Cells["Nazwa"].FormattedValue.ToString();
            towarSerwisWstaw.textTwOpis.Text = dgvMaterialy.CurrentRow.Cells["Opis towaru"].FormattedValue.ToString();
            towarSerwisWstaw.textTwOpisNasz.Text = dgvMaterialy.CurrentRow.Cells["Opis nasz"].FormattedValue.ToString();
            towarSerwisWstaw.textOpisUkryty.Text = dgvMaterialy.CurrentRow.Cells["Opis ukryty"].FormattedValue.ToString();
            // Passes the row's Mechanik text to the dialog.
            towarSerwisWstaw.mechanikWybor = dgvMaterialy.CurrentRow.Cells["Mechanik"].FormattedValue.ToString();
            // Cost, VAT multiplier, quantity, price and discount are set through each control's
            // Text, not its Value.
            towarSerwisWstaw.Kalkulacyjna.Text = dgvMaterialy.CurrentRow.Cells["Koszt szt."].FormattedValue.ToString();
            towarSerwisWstaw.vat.Text = dgvMaterialy.CurrentRow.Cells["vat"].FormattedValue.ToString();
            towarSerwisWstaw.textTwVatId.Text = dgvMaterialy.CurrentRow.Cells["vatid"].FormattedValue.ToString();
            towarSerwisWstaw.ilosc.Text = dgvMaterialy.CurrentRow.Cells["ilość"].FormattedValue.ToString();
            towarSerwisWstaw.cenaBezRabatu.Text = dgvMaterialy.CurrentRow.Cells["cena brutto"].FormattedValue.ToString();
            towarSerwisWstaw.rabat.Text = dgvMaterialy.CurrentRow.Cells["rabat"].FormattedValue.ToString();
            if (dgvMaterialy.CurrentRow.Cells["R"].Value.ToString() == "J")	
            {
                towarSerwisWstaw.textTwNazwa.ReadOnly = false;
                towarSerwisWstaw.textTwOpis.ReadOnly = false;
            }
            towarSerwisWstaw.ShowDialog();
            if (towarSerwisWstaw.DialogResult == DialogResult.OK || towarSerwisWstaw.DialogResult == DialogResult.Yes)
            {
                // Cell writes go through bs into the bound materialy row, so the table changes
                // together with the grid.
                dgvMaterialy.CurrentRow.Cells["tw_id"].Value = towarSerwisWstaw.textTwId.Text;
                dgvMaterialy.CurrentRow.Cells["R"].Value = towarSerwisWstaw.textRodzaj.Text;
                dgvMaterialy.CurrentRow.Cells["Symbol"].Value = towarSerwisWstaw.textTwSymbol.Text;
                dgvMaterialy.CurrentRow.Cells["nazwa"].Value = towarSerwisWstaw.textTwNazwa.Text;                
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // The non-breaking space is removed because number formatting can insert it as
                    // the group separator. For example, "1 234,56" becomes "1234,56" before the
                    // cell converts it.
                    dgvMaterialy.CurrentRow.Cells["ilość"].Value = towarSerwisWstaw.ilosc.Value.ToString("n4").Replace("\u00A0", "");
                }
                else
                {
                    dgvMaterialy.CurrentRow.Cells["ilość"].Value = towarSerwisWstaw.ilosc.Value.ToString("n3").Replace("\u00A0", "");
                }
                // Recomputed from the dialog's gross price and multiplier, as when a row is added.
                dgvMaterialy.CurrentRow.Cells["cena netto"].Value = (towarSerwisWstaw.cenaBezRabatu.Value / towarSerwisWstaw.vat.Value).ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["vat"].Value = towarSerwisWstaw.vat.Value.ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["cena brutto"].Value = (towarSerwisWstaw.cenaBezRabatu.Value).ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["rabat"].Value = (towarSerwisWstaw.rabat.Value).ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["cena netto po"].Value = (towarSerwisWstaw.cenaPoRabacie.Value / towarSerwisWstaw.vat.Value).ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["cena brutto po"].Value = (towarSerwisWstaw.cenaPoRabacie.Value).ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["mechanik"].Value = towarSerwisWstaw.cbmechanik.Text;
                dgvMaterialy.CurrentRow.Cells["opis nasz"].Value = towarSerwisWstaw.textTwOpisNasz.Text;
                dgvMaterialy.CurrentRow.Cells["opis ukryty"].Value = towarSerwisWstaw.textOpisUkryty.Text;
                dgvMaterialy.CurrentRow.Cells["opis towaru"].Value = towarSerwisWstaw.textTwOpis.Text;
                // Same rounding as on add: the price is rounded to two decimals first, then
                // multiplied by the quantity.
                dgvMaterialy.CurrentRow.Cells["wartość netto"].Value = (Convert.ToDecimal(towarSerwisWstaw.cenaPoRabacie.Value.ToString("n2")) * towarSerwisWstaw.ilosc.Value / towarSerwisWstaw.vat.Value).ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["wartość brutto"].Value = (Convert.ToDecimal(towarSerwisWstaw.cenaPoRabacie.Value.ToString("n2")) * towarSerwisWstaw.ilosc.Value).ToString("n2").Replace("\u00A0", "");
                dgvMaterialy.CurrentRow.Cells["vatid"].Value = towarSerwisWstaw.textTwVatId.Text;
                dgvMaterialy.CurrentRow.Cells["koszt szt."].Value = towarSerwisWstaw.Kalkulacyjna.Value.ToString("n2").Replace("\u00A0", "");
                // Commits the edited row so the table no longer holds it as changed.
                materialy.AcceptChanges();
            }
            // Runs even when the dialog is cancelled.
            podsumowanieMaterialy();
        }
        private void btMaterialUsun_Click(object sender, EventArgs e)
        {
            // Same handling when there is no current row: the click does nothing.
            try
            {
                if (dgvMaterialy.CurrentRow.Index < 0)
                {
                    return;
                }
            }
            catch { return; }
            // No is the default button, so pressing Enter does not delete.
            if (System.Windows.Forms.MessageBox.Show("Usunąć: " + dgvMaterialy.CurrentRow.Cells["Symbol"].FormattedValue.ToString() + "?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Removing a row raises RowsRemoved, which also recalculates the totals.
                dgvMaterialy.Rows.RemoveAt(dgvMaterialy.CurrentRow.Index);
            }
            // Totals are recomputed even when the answer is No.
            podsumowanieMaterialy();
        }

        private void towarProdukcja_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        /// <summary>
        /// Saves the window size and the column widths. Widths are saved in column index order,
        /// which matches how Load reads them. The trailing semicolon is trimmed so that Split gives
        /// exactly one entry per column.
        /// </summary>
        private void towarProdukcja_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stored in memory here. The Save call below writes it out only when the widths are
            // saved too.
            Properties.Settings.Default.OknoZlecenieOknoSkaladniki = this.Size;
            // A grid with fewer than two columns was never bound. Saving then would overwrite the
            // stored widths.
            if (this.dgvMaterialy.Columns.Count >= 2)
            {

                try
                {
                    string szerokoscKolumn = "";
                    foreach (DataGridViewColumn col in dgvMaterialy.Columns)
                    {
                        // Each width is followed by a semicolon, for example "40;120;80;".
                        szerokoscKolumn += col.Width.ToString() + ";";
                    }
                    szerokoscKolumn = szerokoscKolumn.TrimEnd(';');
                    Properties.Settings.Default.TabelaZlecenieOknoSk = szerokoscKolumn;

                    // Errors while saving are ignored, so closing is never blocked.
                    Properties.Settings.Default.Save();
                }
                catch { }
            }
        }
        /// <summary>
        /// The two checkbox settings are saved only here. Closing the window any other way leaves
        /// the stored values unchanged. OK tells the caller to read the public totals.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.produkcjaAktualizujCene = chAktualizujCene.Checked;
            Properties.Settings.Default.produkcjaAktualizujKoszt = chAktualizujKoszt.Checked;
            Properties.Settings.Default.Save();
            
            // Closing triggers FormClosing, which stores the size and the column widths.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void dgvMaterialy_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A double-click on any cell opens the edit dialog for the current row.
            this.btMaterialPopraw_Click(null, null);

        }
        /// <summary>
        /// Public state shared with the caller. panel must be set before Load. false means
        /// materials come from the caller's materialy table and stay editable. true means
        /// everything is loaded from the database by zlp_id and material editing is off.
        /// </summary>
        public decimal netto;
        /// <summary>
        /// Gross total, copied from lRazemBruttoMaterial by its TextChanged handler.
        /// </summary>
        public decimal brutto;
        /// <summary>
        /// Cost total, copied from lKosztNettoMaterial by its TextChanged handler.
        /// </summary>
        public decimal koszt;
        public bool panel;
        /// <summary>
        /// Set by czyJestRW: the RW cost when exactly one RW exists, otherwise 0.
        /// </summary>
        public decimal kosztRw;
        /// <summary>
        /// Set by czyJestPW: the PW value when exactly one PW exists, otherwise 0.
        /// </summary>
        public decimal wartoscPw;

        /// <summary>
        /// Parses the label back into a number. If parsing fails, the field keeps its previous
        /// value.
        /// </summary>
        private void lKosztNettoMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                koszt = Convert.ToDecimal(this.lKosztNettoMaterial.Text);
            }
            catch { }
        }
        private void lRazemNettoMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same parsing for the net total. The label holds "n2" output, which parses back
                // with the same culture.
                netto = Convert.ToDecimal(this.lRazemNettoMaterial.Text);
            }
            catch { }
        }
        /// <summary>
        /// Opens the recipe editor for this product, read-only in panel mode. On OK the recipe is
        /// reloaded, which can offer to load it again if the grid is empty.
        /// </summary>
        private void btReceptura_Click(object sender, EventArgs e)
        {
            try
            {
                towaryZestawyAdd receptura = new towaryZestawyAdd();
                receptura.symbol.Text = this.textTwSymbol.Text;
                receptura.nazwa.Text = this.textTwNazwa.Text;
                receptura.opis.Text = this.textTwOpis.Text;
                // The recipe belongs to the product item zl_twid.
                receptura.zestId = this.zl_twid;
                receptura.rodzaj = "receptura";
                if (this.panel == true)
                {
                    // In panel mode the recipe can still be viewed. Only saving is off.
                    receptura.btZapisz.Enabled = false;
                }
                receptura.ShowDialog();
                if (receptura.DialogResult == DialogResult.OK)
                {
                    // Reloaded so the button label and dtReceptura match the saved recipe.
                    this.recepturaWczytaj(this.zl_twid);
                }
            }
            catch { }

        }

        /// <summary>
        /// Keeps the totals current when rows are deleted with the Delete key as well as with the
        /// button.
        /// </summary>
        private void dgvMaterialy_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            podsumowanieMaterialy();
        }

        /// <summary>
        /// The print grid is bound to the same source, so its columns line up with dgvMaterialy by
        /// index. Visibility, format, alignment, wrap and width are copied for each column. Columns
        /// hidden on screen stay hidden in print.
        /// </summary>
        private void btDrukuj_Click(object sender, EventArgs e)
        {
            Drukuj drukuj = new Drukuj();
            // nadTabela is HTML placed above the table: ordered quantity, deadline, status, the
            // leader label text, symbol and name.
            drukuj.nadTabela = " <class=\"zawartoscT\"><P ALIGN=left class = \"txt8\" >Ilość zamówiona: "+this.nrIlosc.Value.ToString("n3") + "<br>Termin wykonania: " + dtZlecZamkniecie.Text + " / Status: " + this.cbStatus.Text + " / " + this.laProwadzacy.Text + "<br>Symbol: " + this.textTwSymbol.Text + " Nazwa: " + this.textTwNazwa.Text + " <br><br></P>";                
            drukuj.rodzajWydruku = "Tabela Zlecenie Produkcyjne";
            // Sharing the data source means the print shows the same filtered rows.
            drukuj.dgvNaglowek.DataSource = this.dgvMaterialy.DataSource;
            if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                drukuj.dgvNaglowek.Columns["Mechanik"].HeaderText = "Prowadzący";
            }
            foreach (DataGridViewColumn k in dgvMaterialy.Columns)
            {
                // Column positions match because both grids generate their columns from the same
                // source in the same order.
                drukuj.dgvNaglowek.Columns[k.Index].Visible = k.Visible;
                drukuj.dgvNaglowek.Columns[k.Index].DefaultCellStyle.Format = k.DefaultCellStyle.Format;
                drukuj.dgvNaglowek.Columns[k.Index].DefaultCellStyle.Alignment = k.DefaultCellStyle.Alignment;
                drukuj.dgvNaglowek.Columns[k.Index].DefaultCellStyle.WrapMode = k.DefaultCellStyle.WrapMode;
                drukuj.dgvNaglowek.Columns[k.Index].Width = k.Width;
                if (k.Width < 10)
                {
                    drukuj.dgvNaglowek.Columns[k.Index].Visible = false;
                }

            }
            drukuj.ShowDialog();
        }
        private void btDrukujKrotkie_Click(object sender, EventArgs e)
        {
            Drukuj drukuj = new Drukuj();
            // Same header block as the full print.
            drukuj.nadTabela = " <class=\"zawartoscT\"><P ALIGN=left class = \"txt8\" >Ilość zamówiona: " + this.nrIlosc.Value.ToString("n3") + "<br>Termin wykonania: " + dtZlecZamkniecie.Text + " / Status: " + this.cbStatus.Text + " / " + this.laProwadzacy.Text + "<br>Symbol: " + this.textTwSymbol.Text + " Nazwa: " + this.textTwNazwa.Text + " <br><br></P>";
            drukuj.rodzajWydruku = "Tabela Zlecenie Produkcyjne";
            drukuj.dgvNaglowek.DataSource = this.dgvMaterialy.DataSource;
            if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                drukuj.dgvNaglowek.Columns["Mechanik"].HeaderText = "Prowadzący";
            }
            foreach (DataGridViewColumn k in dgvMaterialy.Columns)
            {
                drukuj.dgvNaglowek.Columns[k.Index].Visible = k.Visible;
                drukuj.dgvNaglowek.Columns[k.Index].DefaultCellStyle.Format = k.DefaultCellStyle.Format;
                drukuj.dgvNaglowek.Columns[k.Index].DefaultCellStyle.Alignment = k.DefaultCellStyle.Alignment;
                drukuj.dgvNaglowek.Columns[k.Index].DefaultCellStyle.WrapMode = k.DefaultCellStyle.WrapMode;
                drukuj.dgvNaglowek.Columns[k.Index].Width = k.Width;
                // The short print keeps only Lp, R, Nazwa, Ilość, "Prowadzący" and every column
                // whose header contains "Opis". "Prowadzący" exists only in the Optyk and
                // Produkcja variants. Elsewhere the Mechanik column drops out of the short print.
                if (k.HeaderText != "Lp" && k.HeaderText != "R" && k.HeaderText != "Nazwa" && k.HeaderText != "Ilość" && k.HeaderText != "Prowadzący"&&!k.HeaderText.Contains("Opis"))
                {
                    drukuj.dgvNaglowek.Columns[k.Index].Visible = false;
                }
                // Narrow columns are hidden, as in the full print.
                if (k.Width < 10)
                {
                    drukuj.dgvNaglowek.Columns[k.Index].Visible = false;
                }
            }
            drukuj.ShowDialog();
        }
        /// <summary>
        /// Searches only the current user's session for the helper process. If found, it brings
        /// that window up and returns true. Any error counts as "not running", so the caller starts
        /// a new copy.
        /// </summary>
        private bool WpfCzyUruchomiony()
        {
            try
            {
                // Only processes in this session are checked, so a helper run by another user is
                // ignored.
                foreach (Process proc in Process.GetProcesses().Where(p => p.SessionId == Process.GetCurrentProcess().SessionId))
                {
                    if (proc.ProcessName == "nexo004wpf")
                    {
                        // The result of ShowWindow is ignored. Finding the process alone makes the
                        // method return true.
                        ShowWindow(proc.MainWindowHandle, SW_SHOWNORMAL);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Leaves one pending event for the running helper. Rows are keyed by computer name plus
        /// user name, so an older event from the same machine and user is replaced. The delay is
        /// always stored as "0", whatever value is passed.
        /// </summary>
        private void WpfZdrzenie(string nexo_connect,
            string nexo_sqlSerwer,
            string nexo_sqlBaza,
            string nexo_sqlLogowanie,
            string nexo_sqlLogin,
            string nexo_sqlHaslo,
            string nexo_subiektLogin,
            string nexo_subiektHaslo,
            string nexo_program,
            string nexo_zdarzenie,
            string nexo_idGlowne,
            string nexo_subiektOddzial,
            string nexo_subiektMagazyn,
            string nexo_przeznaczenie,
            string nexo_dfOpoznienie,
            string nexo_utrzymujPolaczenie)
        {
            try
            {
                SqlConnection polaczenieSQL = new SqlConnection(Properties.Settings.Default.connectString);
                // Delete and insert run as one batch, so after a successful run the key holds
                // exactly one row.
                SqlCommand komenda = new SqlCommand(@"
delete from nex_wyp_nexoZdarzenia where nexo_user=@nexo_user

INSERT INTO [nex_wyp_nexoZdarzenia]
           ([nexo_user]
           ,[nexo_connect]
           ,[nexo_sqlSerwer]
           ,[nexo_sqlBaza]
           ,[nexo_sqlLogowanie]
           ,[nexo_sqlLogin]
           ,[nexo_sqlHaslo]
           ,[nexo_subiektLogin]
           ,[nexo_subiektHaslo]
           ,[nexo_program]
           ,[nexo_zdarzenie]
           ,[nexo_idGlowne]
           ,[nexo_subiektOddzial]
           ,[nexo_subiektMagazyn]
           ,[nexo_przeznaczenie]
           ,[nexo_dfOpoznienie]
           ,[nexo_utrzymujPolaczenie])
     VALUES
           (@nexo_user
           ,@nexo_connect
           ,@nexo_sqlSerwer
           ,@nexo_sqlBaza
           ,@nexo_sqlLogowanie
           ,@nexo_sqlLogin
           ,@nexo_sqlHaslo
           ,@nexo_subiektLogin
           ,@nexo_subiektHaslo
           ,@nexo_program
           ,@nexo_zdarzenie
           ,@nexo_idGlowne
           ,@nexo_subiektOddzial
           ,@nexo_subiektMagazyn
           ,@nexo_przeznaczenie
           ,@nexo_dfOpoznienie
           ,@nexo_utrzymujPolaczenie)", polaczenieSQL);
                // The key is the computer-plus-user text, not one of the parameters.
                komenda.Parameters.AddWithValue("@nexo_user", nazwakomputera ?? "");
                komenda.Parameters.AddWithValue("@nexo_connect", nexo_connect ?? "");
                komenda.Parameters.AddWithValue("@nexo_sqlSerwer", nexo_sqlSerwer ?? "");
                komenda.Parameters.AddWithValue("@nexo_sqlBaza", nexo_sqlBaza ?? "");
                komenda.Parameters.AddWithValue("@nexo_sqlLogowanie", nexo_sqlLogowanie ?? "");
                komenda.Parameters.AddWithValue("@nexo_sqlLogin", nexo_sqlLogin ?? "");
                komenda.Parameters.AddWithValue("@nexo_sqlHaslo", nexo_sqlHaslo ?? "");
                komenda.Parameters.AddWithValue("@nexo_subiektLogin", nexo_subiektLogin ?? "");
                komenda.Parameters.AddWithValue("@nexo_subiektHaslo", nexo_subiektHaslo ?? "");
                komenda.Parameters.AddWithValue("@nexo_program", nexo_program ?? "");
                komenda.Parameters.AddWithValue("@nexo_zdarzenie", nexo_zdarzenie ?? "");
                komenda.Parameters.AddWithValue("@nexo_idGlowne", nexo_idGlowne ?? "");
                komenda.Parameters.AddWithValue("@nexo_subiektOddzial", nexo_subiektOddzial ?? "");
                komenda.Parameters.AddWithValue("@nexo_subiektMagazyn", nexo_subiektMagazyn ?? "");
                komenda.Parameters.AddWithValue("@nexo_przeznaczenie", nexo_przeznaczenie ?? "");
                komenda.Parameters.AddWithValue("@nexo_dfOpoznienie", "0");
                komenda.Parameters.AddWithValue("@nexo_utrzymujPolaczenie", nexo_utrzymujPolaczenie ?? "");
                try
                {
                    // If opening fails, ExecuteNonQuery throws on the closed connection, and the
                    // outer handler shows the error message.
                    polaczenieSQL.Open();
                }
                catch { }
                // If Open failed, this throws and the outer catch shows the message.
                komenda.ExecuteNonQuery();
                try
                {
                    // Errors on close are ignored.
                    polaczenieSQL.Close();
                }
                catch { }
            }
            catch
            {
                MessageBox.Show("Błąd dodania zdarzenia do NEXO");
            }
        }
        /// <summary>
        /// In the ModelDanychContainer mode, a helper that is already running gets an event row.
        /// Otherwise a helper is started with the same values as command-line arguments. In the
        /// other external mode a document dialog issues the RWp. Afterwards the RW state is read
        /// again, and once btRw is disabled the close box is removed, so the window can be left
        /// only through Zapisz.
        /// </summary>
        private void btRw_Click(object sender, EventArgs e)
        {
            try
            {
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    bool runningNEXO = false;
                    // The running-helper check is made only when the setting later sent as
                    // nexo_utrzymujPolaczenie is on. Otherwise a new helper is always started.
                    if (Properties.Settings.Default.SubiektUruchamianie)
                    {
                        runningNEXO = WpfCzyUruchomiony();
                    }
                    if (runningNEXO)
                    {
                        // Event values: connection data, logins, program, the event name
                        // "zlecenieDokumentRWp", zlp_id as main id, branch, the warehouse list
                        // text, purpose, delay and that setting as 1 or 0.
                        WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"),
                            AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo,
                            Properties.Settings.Default.programWybrany, "zlecenieDokumentRWp", zlp_id, Properties.Settings.Default.SubiektOdzialSymbol,
                            cbMagazyn.Text.ToString(), Properties.Settings.Default.programWybranyPrzeznaczenie,
                            Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                        // The message box holds this handler until the user confirms, so the RW
                        // check at the end runs after the work in the helper.
                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }

                    //Otwieranie NEXO
                    if (!runningNEXO)
                    {
                        try
                        {
                            string parametryUruchomienia = "";
                            // Sixteen quoted arguments in the same order as the WpfZdrzenie
                            // parameters, without the user key. Unlike the event path, the delay
                            // argument here is the configured DfCzasOpoznienia.
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.connectString + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.programWybrany + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"zlecenieDokumentRWp\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + zlp_id + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + cbMagazyn.Text.ToString() + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";

                            // The helper lives in a subfolder of the startup folder, and that
                            // subfolder is also its working directory.
                            string path = System.Windows.Forms.Application.StartupPath + "\\nexo\\nexo004wpf.exe";

                            Process process = new Process();
                            // Configure the process using the StartInfo properties.
                            process.StartInfo.Arguments = parametryUruchomienia;
                            process.StartInfo.FileName = path;
                            process.StartInfo.WorkingDirectory = Path.GetDirectoryName(path);
                            // Each argument is wrapped in quotes, so a value containing spaces
                            // still arrives as one argument.
                            process.Start();
                            // When the setting is off, the UI blocks until the helper exits. When
                            // it is on, a message box holds the flow until the user confirms.
                            if (!Properties.Settings.Default.SubiektUruchamianie)
                            {
                                process.WaitForExit();// Waits here for the process to exit.
                            }
                            else
                            {
                                // With the setting on, the helper keeps running, so the user
                                // confirms here instead of the handler waiting for the process to
                                // exit.
                                MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                            }
                           
                        }
                        catch
                        {
                            // Any failure while building the arguments or starting the process
                            // ends here with the install message.
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                        }
                    }
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // sl_Magazyn mode: the document dialog gets the item key, the warehouse list
                    // text and the kind.
                    WystawianieDokumentow wystawDokumenty = new WystawianieDokumentow();
                    wystawDokumenty.rodzajWydruku = "Zlecenie produkcyjne - RW";
                    wystawDokumenty.id = this.zlp_id;
                    wystawDokumenty.RWpMag = cbMagazyn.Text;
                    // The kind text also appears in the subtitle prefix that czyJestRW searches
                    // for.
                    wystawDokumenty.rodzajDokumentuZewnetrznego = "RWp";
                    wystawDokumenty.ShowDialog();
                }
            }
            catch
            {
                // Any other error shows this tooltip next to laProwadzacy.
                ToolTip toolTipAktualizuj = new ToolTip();
                toolTipAktualizuj.ToolTipIcon = ToolTipIcon.Warning;
                toolTipAktualizuj.ToolTipTitle = "Zaznacz zlecenie";
                toolTipAktualizuj.Show("\r\nProszę zaznaczyć zlecenie", this.laProwadzacy, 50, 50, 3000);
            }
            // RW and PW are read again after the document work, so labels, locks and status are
            // current.
            czyJestRW();
            if (btRw.Enabled == false)
            {
                // Without panel, czyJestRW always disables btRw, so there every click removes the
                // close box.
                this.ControlBox = false;
            }

        }

        /// <summary>
        /// Same flow as btRw_Click for the PWp. Here the warehouse comes from the stored
        /// SubiektMagazynSymbol setting, not from the list. czyJestRW is called because it also
        /// refreshes the PW state.
        /// </summary>
        private void btPw_Click(object sender, EventArgs e)
        {
            try
            {
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    bool runningNEXO = false;
                    if (Properties.Settings.Default.SubiektUruchamianie)
                    {
                        runningNEXO = WpfCzyUruchomiony();
                    }
                    if (runningNEXO)
                    {
                        // The same event with "zlecenieDokumentPWp", and the stored warehouse
                        // symbol setting instead of the list text.
                        WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"),
                            AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo,
                            Properties.Settings.Default.programWybrany, "zlecenieDokumentPWp", zlp_id, Properties.Settings.Default.SubiektOdzialSymbol,
                            Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie,
                            Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }

                    //Otwieranie NEXO
                    if (!runningNEXO)
                    {
                        try
                        {
                            string parametryUruchomienia = "";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.connectString + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.programWybrany + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"zlecenieDokumentPWp\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + zlp_id + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                            // The stored symbol replaces the list text in the command-line
                            // arguments too.
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                            parametryUruchomienia = parametryUruchomienia + " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";

                            string path = System.Windows.Forms.Application.StartupPath + "\\nexo\\nexo004wpf.exe";

                            Process process = new Process();
                            // Configure the process using the StartInfo properties.
                            process.StartInfo.Arguments = parametryUruchomienia;
                            process.StartInfo.FileName = path;
                            process.StartInfo.WorkingDirectory = Path.GetDirectoryName(path);
                            process.Start();
                            if (!Properties.Settings.Default.SubiektUruchamianie)
                            {
                                process.WaitForExit();// Waits here for the process to exit.
                            }
                            else
                            {
                                MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                        }
                    }
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    WystawianieDokumentow wystawDokumenty = new WystawianieDokumentow();
                    wystawDokumenty.rodzajWydruku = "Zlecenie produkcyjne - PW";
                    wystawDokumenty.id = this.zlp_id;
                    // This dialog still receives the list text as RWpMag. Only the helper path
                    // uses the stored symbol.
                    wystawDokumenty.RWpMag = cbMagazyn.Text;
                    wystawDokumenty.rodzajDokumentuZewnetrznego = "PWp";
                    wystawDokumenty.ShowDialog();
                }
            }
            catch
            {
                ToolTip toolTipAktualizuj = new ToolTip();
                toolTipAktualizuj.ToolTipIcon = ToolTipIcon.Warning;
                toolTipAktualizuj.ToolTipTitle = "Zaznacz zlecenie";
                toolTipAktualizuj.Show("\r\nProszę zaznaczyć zlecenie", this.laProwadzacy, 50, 50, 3000);
            }
            // Re-reads both documents, so the PW label and status reflect the new PW.
            czyJestRW();
            if (btPw.Enabled == false)
            {
                // Same close-box rule as btRw_Click, keyed here on btPw.
                this.ControlBox = false;
            }
        }

        private void dgvMaterialy_ColumnSortModeChanged(object sender, DataGridViewColumnEventArgs e)
        {
        }

        private void dgvMaterialy_Sorted(object sender, EventArgs e)
        {
            // Sorting changes only the order of rows, so the recomputed totals come out the same.
            podsumowanieMaterialy();
        }

        private void lRazemBruttoMaterial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same parsing for the gross total.
                brutto = Convert.ToDecimal(this.lRazemBruttoMaterial.Text);
            }
            catch { }
        }

        /// <summary>
        /// components holds toolTip1, so disposing it also disposes the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a four-row layout: item header and document controls, then totals and material
        /// buttons, then the materials grid, then the print and save buttons. The six hidden rich
        /// text boxes are never shown. Their Text, loaded from the form's resources, serves as the
        /// query templates whose markers are replaced at run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(towarProdukcja));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvMaterialy = new System.Windows.Forms.DataGridView();
            this.panel10 = new System.Windows.Forms.Panel();
            this.chAktualizujCene = new System.Windows.Forms.CheckBox();
            this.lKosztNettoMaterial = new System.Windows.Forms.Label();
            this.chAktualizujKoszt = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lZyskNettoMaterial = new System.Windows.Forms.Label();
            this.lUslugiNettoMaterial = new System.Windows.Forms.Label();
            this.lUslugiBruttoMaterial = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.btMaterialUsun = new System.Windows.Forms.Button();
            this.btMaterialTowarDodaj = new System.Windows.Forms.Button();
            this.btMaterialJednorazowa = new System.Windows.Forms.Button();
            this.btMaterialPopraw = new System.Windows.Forms.Button();
            this.lRazemNettoMaterial = new System.Windows.Forms.Label();
            this.lRazemBruttoMaterial = new System.Windows.Forms.Label();
            this.lTowaryNettoMaterial = new System.Windows.Forms.Label();
            this.lTowaryBruttoMaterial = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btDrukuj = new System.Windows.Forms.Button();
            this.btDrukujKrotkie = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rFifoNexo = new System.Windows.Forms.RichTextBox();
            this.rRaport = new System.Windows.Forms.RichTextBox();
            this.rPozycjeWczytajVeldaniaNEX = new System.Windows.Forms.RichTextBox();
            this.rPozycjeWczytajNEXO = new System.Windows.Forms.RichTextBox();
            this.rPozycjeWczytajGT = new System.Windows.Forms.RichTextBox();
            this.rFifoGT = new System.Windows.Forms.RichTextBox();
            this.laPw = new System.Windows.Forms.Label();
            this.laRw = new System.Windows.Forms.Label();
            this.btPw = new System.Windows.Forms.Button();
            this.btRw = new System.Windows.Forms.Button();
            this.laProwadzacy = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.nrIlosc = new System.Windows.Forms.NumericUpDown();
            this.cbMagazyn = new System.Windows.Forms.ComboBox();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dtZlecZamkniecie = new System.Windows.Forms.DateTimePicker();
            this.btRecepturaWczytaj = new System.Windows.Forms.Button();
            this.btReceptura = new System.Windows.Forms.Button();
            this.dgvFifo = new System.Windows.Forms.DataGridView();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textTwOpisNasz = new System.Windows.Forms.TextBox();
            this.textOpisUkryty = new System.Windows.Forms.TextBox();
            this.textTwOpis = new System.Windows.Forms.TextBox();
            this.textTwNazwa = new System.Windows.Forms.TextBox();
            this.textTwSymbol = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterialy)).BeginInit();
            this.panel10.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFifo)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.dgvMaterialy, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.panel10, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.panel1, 0, 3);
            this.tableLayoutPanel5.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 4;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 183F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(984, 572);
            this.tableLayoutPanel5.TabIndex = 1;
            // 
            // dgvMaterialy
            // 
            this.dgvMaterialy.AllowUserToAddRows = false;
            this.dgvMaterialy.AllowUserToOrderColumns = true;
            this.dgvMaterialy.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMaterialy.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMaterialy.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMaterialy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMaterialy.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMaterialy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaterialy.Location = new System.Drawing.Point(3, 233);
            this.dgvMaterialy.Name = "dgvMaterialy";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMaterialy.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMaterialy.RowHeadersVisible = false;
            this.dgvMaterialy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaterialy.Size = new System.Drawing.Size(978, 263);
            this.dgvMaterialy.TabIndex = 2;
            this.dgvMaterialy.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMaterialy_CellMouseDoubleClick);
            this.dgvMaterialy.ColumnSortModeChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvMaterialy_ColumnSortModeChanged);
            this.dgvMaterialy.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvMaterialy_RowsRemoved);
            this.dgvMaterialy.Sorted += new System.EventHandler(this.dgvMaterialy_Sorted);
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.chAktualizujCene);
            this.panel10.Controls.Add(this.lKosztNettoMaterial);
            this.panel10.Controls.Add(this.chAktualizujKoszt);
            this.panel10.Controls.Add(this.label20);
            this.panel10.Controls.Add(this.lZyskNettoMaterial);
            this.panel10.Controls.Add(this.lUslugiNettoMaterial);
            this.panel10.Controls.Add(this.lUslugiBruttoMaterial);
            this.panel10.Controls.Add(this.label72);
            this.panel10.Controls.Add(this.btMaterialUsun);
            this.panel10.Controls.Add(this.btMaterialTowarDodaj);
            this.panel10.Controls.Add(this.btMaterialJednorazowa);
            this.panel10.Controls.Add(this.btMaterialPopraw);
            this.panel10.Controls.Add(this.lRazemNettoMaterial);
            this.panel10.Controls.Add(this.lRazemBruttoMaterial);
            this.panel10.Controls.Add(this.lTowaryNettoMaterial);
            this.panel10.Controls.Add(this.lTowaryBruttoMaterial);
            this.panel10.Controls.Add(this.label55);
            this.panel10.Controls.Add(this.label73);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(3, 186);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(978, 41);
            this.panel10.TabIndex = 4;
            // 
            // chAktualizujCene
            // 
            this.chAktualizujCene.AutoSize = true;
            this.chAktualizujCene.Location = new System.Drawing.Point(821, 2);
            this.chAktualizujCene.Name = "chAktualizujCene";
            this.chAktualizujCene.Size = new System.Drawing.Size(151, 17);
            this.chAktualizujCene.TabIndex = 56;
            this.chAktualizujCene.Text = "Aktualizuj cenę po zmianie";
            this.chAktualizujCene.UseVisualStyleBackColor = true;
            // 
            // lKosztNettoMaterial
            // 
            this.lKosztNettoMaterial.AutoSize = true;
            this.lKosztNettoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lKosztNettoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lKosztNettoMaterial.Location = new System.Drawing.Point(689, 20);
            this.lKosztNettoMaterial.MaximumSize = new System.Drawing.Size(64, 13);
            this.lKosztNettoMaterial.MinimumSize = new System.Drawing.Size(64, 13);
            this.lKosztNettoMaterial.Name = "lKosztNettoMaterial";
            this.lKosztNettoMaterial.Size = new System.Drawing.Size(64, 13);
            this.lKosztNettoMaterial.TabIndex = 90;
            this.lKosztNettoMaterial.Text = "9999999,99";
            this.lKosztNettoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lKosztNettoMaterial.TextChanged += new System.EventHandler(this.lKosztNettoMaterial_TextChanged);
            // 
            // chAktualizujKoszt
            // 
            this.chAktualizujKoszt.AutoSize = true;
            this.chAktualizujKoszt.Location = new System.Drawing.Point(821, 19);
            this.chAktualizujKoszt.Name = "chAktualizujKoszt";
            this.chAktualizujKoszt.Size = new System.Drawing.Size(152, 17);
            this.chAktualizujKoszt.TabIndex = 55;
            this.chAktualizujKoszt.Text = "Aktualizuj koszt po zmianie";
            this.chAktualizujKoszt.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(616, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 88;
            this.label20.Text = "Koszt / Zysk:";
            // 
            // lZyskNettoMaterial
            // 
            this.lZyskNettoMaterial.AutoSize = true;
            this.lZyskNettoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lZyskNettoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lZyskNettoMaterial.Location = new System.Drawing.Point(751, 20);
            this.lZyskNettoMaterial.MaximumSize = new System.Drawing.Size(64, 13);
            this.lZyskNettoMaterial.MinimumSize = new System.Drawing.Size(64, 13);
            this.lZyskNettoMaterial.Name = "lZyskNettoMaterial";
            this.lZyskNettoMaterial.Size = new System.Drawing.Size(64, 13);
            this.lZyskNettoMaterial.TabIndex = 89;
            this.lZyskNettoMaterial.Text = "9999999,99";
            this.lZyskNettoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lUslugiNettoMaterial
            // 
            this.lUslugiNettoMaterial.AutoSize = true;
            this.lUslugiNettoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUslugiNettoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lUslugiNettoMaterial.Location = new System.Drawing.Point(474, 20);
            this.lUslugiNettoMaterial.MaximumSize = new System.Drawing.Size(74, 13);
            this.lUslugiNettoMaterial.MinimumSize = new System.Drawing.Size(74, 13);
            this.lUslugiNettoMaterial.Name = "lUslugiNettoMaterial";
            this.lUslugiNettoMaterial.Size = new System.Drawing.Size(74, 13);
            this.lUslugiNettoMaterial.TabIndex = 85;
            this.lUslugiNettoMaterial.Text = "9999999,99";
            this.lUslugiNettoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lUslugiBruttoMaterial
            // 
            this.lUslugiBruttoMaterial.AutoSize = true;
            this.lUslugiBruttoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lUslugiBruttoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lUslugiBruttoMaterial.Location = new System.Drawing.Point(536, 20);
            this.lUslugiBruttoMaterial.MaximumSize = new System.Drawing.Size(74, 13);
            this.lUslugiBruttoMaterial.MinimumSize = new System.Drawing.Size(74, 13);
            this.lUslugiBruttoMaterial.Name = "lUslugiBruttoMaterial";
            this.lUslugiBruttoMaterial.Size = new System.Drawing.Size(74, 13);
            this.lUslugiBruttoMaterial.TabIndex = 84;
            this.lUslugiBruttoMaterial.Text = "9999999,99";
            this.lUslugiBruttoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label72.ForeColor = System.Drawing.Color.Navy;
            this.label72.Location = new System.Drawing.Point(433, 20);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(41, 13);
            this.label72.TabIndex = 80;
            this.label72.Text = "Usługi:";
            // 
            // btMaterialUsun
            // 
            this.btMaterialUsun.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.btMaterialUsun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaterialUsun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaterialUsun.Location = new System.Drawing.Point(256, 3);
            this.btMaterialUsun.Name = "btMaterialUsun";
            this.btMaterialUsun.Size = new System.Drawing.Size(62, 30);
            this.btMaterialUsun.TabIndex = 78;
            this.btMaterialUsun.Text = "Usuń";
            this.btMaterialUsun.UseVisualStyleBackColor = false;
            this.btMaterialUsun.Click += new System.EventHandler(this.btMaterialUsun_Click);
            // 
            // btMaterialTowarDodaj
            // 
            this.btMaterialTowarDodaj.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.btMaterialTowarDodaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaterialTowarDodaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaterialTowarDodaj.Location = new System.Drawing.Point(3, 3);
            this.btMaterialTowarDodaj.Name = "btMaterialTowarDodaj";
            this.btMaterialTowarDodaj.Size = new System.Drawing.Size(62, 30);
            this.btMaterialTowarDodaj.TabIndex = 75;
            this.btMaterialTowarDodaj.Text = "Magazyn";
            this.btMaterialTowarDodaj.UseVisualStyleBackColor = false;
            this.btMaterialTowarDodaj.Click += new System.EventHandler(this.btMaterialTowarDodaj_Click);
            // 
            // btMaterialJednorazowa
            // 
            this.btMaterialJednorazowa.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.btMaterialJednorazowa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaterialJednorazowa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaterialJednorazowa.Location = new System.Drawing.Point(71, 3);
            this.btMaterialJednorazowa.Name = "btMaterialJednorazowa";
            this.btMaterialJednorazowa.Size = new System.Drawing.Size(111, 30);
            this.btMaterialJednorazowa.TabIndex = 76;
            this.btMaterialJednorazowa.Text = "Usł. jednorazowa";
            this.btMaterialJednorazowa.UseVisualStyleBackColor = false;
            this.btMaterialJednorazowa.Click += new System.EventHandler(this.btMaterialJednorazowa_Click);
            // 
            // btMaterialPopraw
            // 
            this.btMaterialPopraw.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btMaterialPopraw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btMaterialPopraw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btMaterialPopraw.Location = new System.Drawing.Point(188, 3);
            this.btMaterialPopraw.Name = "btMaterialPopraw";
            this.btMaterialPopraw.Size = new System.Drawing.Size(62, 30);
            this.btMaterialPopraw.TabIndex = 77;
            this.btMaterialPopraw.Text = "Popraw";
            this.btMaterialPopraw.UseVisualStyleBackColor = false;
            this.btMaterialPopraw.Click += new System.EventHandler(this.btMaterialPopraw_Click);
            // 
            // lRazemNettoMaterial
            // 
            this.lRazemNettoMaterial.AutoSize = true;
            this.lRazemNettoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRazemNettoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lRazemNettoMaterial.Location = new System.Drawing.Point(679, 3);
            this.lRazemNettoMaterial.MaximumSize = new System.Drawing.Size(74, 13);
            this.lRazemNettoMaterial.MinimumSize = new System.Drawing.Size(74, 13);
            this.lRazemNettoMaterial.Name = "lRazemNettoMaterial";
            this.lRazemNettoMaterial.Size = new System.Drawing.Size(74, 13);
            this.lRazemNettoMaterial.TabIndex = 87;
            this.lRazemNettoMaterial.Text = "9999999,99";
            this.lRazemNettoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lRazemNettoMaterial.TextChanged += new System.EventHandler(this.lRazemNettoMaterial_TextChanged);
            // 
            // lRazemBruttoMaterial
            // 
            this.lRazemBruttoMaterial.AutoSize = true;
            this.lRazemBruttoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lRazemBruttoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lRazemBruttoMaterial.Location = new System.Drawing.Point(741, 3);
            this.lRazemBruttoMaterial.MaximumSize = new System.Drawing.Size(74, 13);
            this.lRazemBruttoMaterial.MinimumSize = new System.Drawing.Size(74, 13);
            this.lRazemBruttoMaterial.Name = "lRazemBruttoMaterial";
            this.lRazemBruttoMaterial.Size = new System.Drawing.Size(74, 13);
            this.lRazemBruttoMaterial.TabIndex = 86;
            this.lRazemBruttoMaterial.Text = "9999999,99";
            this.lRazemBruttoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lRazemBruttoMaterial.TextChanged += new System.EventHandler(this.lRazemBruttoMaterial_TextChanged);
            // 
            // lTowaryNettoMaterial
            // 
            this.lTowaryNettoMaterial.AutoSize = true;
            this.lTowaryNettoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTowaryNettoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lTowaryNettoMaterial.Location = new System.Drawing.Point(474, 3);
            this.lTowaryNettoMaterial.MaximumSize = new System.Drawing.Size(74, 13);
            this.lTowaryNettoMaterial.MinimumSize = new System.Drawing.Size(74, 13);
            this.lTowaryNettoMaterial.Name = "lTowaryNettoMaterial";
            this.lTowaryNettoMaterial.Size = new System.Drawing.Size(74, 13);
            this.lTowaryNettoMaterial.TabIndex = 83;
            this.lTowaryNettoMaterial.Text = "9999999,99";
            this.lTowaryNettoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lTowaryBruttoMaterial
            // 
            this.lTowaryBruttoMaterial.AutoSize = true;
            this.lTowaryBruttoMaterial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lTowaryBruttoMaterial.ForeColor = System.Drawing.Color.Navy;
            this.lTowaryBruttoMaterial.Location = new System.Drawing.Point(536, 3);
            this.lTowaryBruttoMaterial.MaximumSize = new System.Drawing.Size(74, 13);
            this.lTowaryBruttoMaterial.MinimumSize = new System.Drawing.Size(74, 13);
            this.lTowaryBruttoMaterial.Name = "lTowaryBruttoMaterial";
            this.lTowaryBruttoMaterial.Size = new System.Drawing.Size(74, 13);
            this.lTowaryBruttoMaterial.TabIndex = 82;
            this.lTowaryBruttoMaterial.Text = "9999999,99";
            this.lTowaryBruttoMaterial.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label55.ForeColor = System.Drawing.Color.Navy;
            this.label55.Location = new System.Drawing.Point(616, 3);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(43, 13);
            this.label55.TabIndex = 81;
            this.label55.Text = "Razem:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label73.ForeColor = System.Drawing.Color.Navy;
            this.label73.Location = new System.Drawing.Point(433, 3);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(45, 13);
            this.label73.TabIndex = 79;
            this.label73.Text = "Towary:";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btDrukuj);
            this.panel1.Controls.Add(this.btDrukujKrotkie);
            this.panel1.Controls.Add(this.btZapisz);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 502);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(978, 67);
            this.panel1.TabIndex = 5;
            // 
            // btDrukuj
            // 
            this.btDrukuj.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.btDrukuj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDrukuj.Image = global::Program.Properties.Resources.drukujA;
            this.btDrukuj.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btDrukuj.Location = new System.Drawing.Point(8, 3);
            this.btDrukuj.Name = "btDrukuj";
            this.btDrukuj.Size = new System.Drawing.Size(97, 57);
            this.btDrukuj.TabIndex = 119;
            this.btDrukuj.Text = "Drukuj pełne";
            this.btDrukuj.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btDrukuj.UseVisualStyleBackColor = false;
            this.btDrukuj.Click += new System.EventHandler(this.btDrukuj_Click);
            // 
            // btDrukujKrotkie
            // 
            this.btDrukujKrotkie.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.btDrukujKrotkie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btDrukujKrotkie.Image = global::Program.Properties.Resources.drukujA_podglad;
            this.btDrukujKrotkie.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btDrukujKrotkie.Location = new System.Drawing.Point(111, 3);
            this.btDrukujKrotkie.Name = "btDrukujKrotkie";
            this.btDrukujKrotkie.Size = new System.Drawing.Size(97, 57);
            this.btDrukujKrotkie.TabIndex = 120;
            this.btDrukujKrotkie.Text = "Drukuj skrócone";
            this.btDrukujKrotkie.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btDrukujKrotkie.UseVisualStyleBackColor = false;
            this.btDrukujKrotkie.Click += new System.EventHandler(this.btDrukujKrotkie_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.btZapisz.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btZapisz.Image = global::Program.Properties.Resources.ok32_32;
            this.btZapisz.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btZapisz.Location = new System.Drawing.Point(214, 3);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(97, 57);
            this.btZapisz.TabIndex = 76;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btZapisz.UseVisualStyleBackColor = false;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.rFifoNexo);
            this.panel2.Controls.Add(this.rRaport);
            this.panel2.Controls.Add(this.rPozycjeWczytajVeldaniaNEX);
            this.panel2.Controls.Add(this.rPozycjeWczytajNEXO);
            this.panel2.Controls.Add(this.rPozycjeWczytajGT);
            this.panel2.Controls.Add(this.rFifoGT);
            this.panel2.Controls.Add(this.laPw);
            this.panel2.Controls.Add(this.laRw);
            this.panel2.Controls.Add(this.btPw);
            this.panel2.Controls.Add(this.btRw);
            this.panel2.Controls.Add(this.laProwadzacy);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Controls.Add(this.nrIlosc);
            this.panel2.Controls.Add(this.cbMagazyn);
            this.panel2.Controls.Add(this.cbStatus);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.dtZlecZamkniecie);
            this.panel2.Controls.Add(this.btRecepturaWczytaj);
            this.panel2.Controls.Add(this.btReceptura);
            this.panel2.Controls.Add(this.dgvFifo);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.textTwOpisNasz);
            this.panel2.Controls.Add(this.textOpisUkryty);
            this.panel2.Controls.Add(this.textTwOpis);
            this.panel2.Controls.Add(this.textTwNazwa);
            this.panel2.Controls.Add(this.textTwSymbol);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(978, 177);
            this.panel2.TabIndex = 6;
            // 
            // rFifoNexo
            // 
            this.rFifoNexo.Location = new System.Drawing.Point(710, 66);
            this.rFifoNexo.Name = "rFifoNexo";
            this.rFifoNexo.Size = new System.Drawing.Size(105, 52);
            this.rFifoNexo.TabIndex = 131;
            this.rFifoNexo.Text = resources.GetString("rFifoNexo.Text");
            this.rFifoNexo.Visible = false;
            // 
            // rRaport
            // 
            this.rRaport.Location = new System.Drawing.Point(730, 89);
            this.rRaport.Name = "rRaport";
            this.rRaport.Size = new System.Drawing.Size(100, 62);
            this.rRaport.TabIndex = 130;
            this.rRaport.Text = resources.GetString("rRaport.Text");
            this.rRaport.Visible = false;
            // 
            // rPozycjeWczytajVeldaniaNEX
            // 
            this.rPozycjeWczytajVeldaniaNEX.Location = new System.Drawing.Point(851, 83);
            this.rPozycjeWczytajVeldaniaNEX.Name = "rPozycjeWczytajVeldaniaNEX";
            this.rPozycjeWczytajVeldaniaNEX.Size = new System.Drawing.Size(117, 30);
            this.rPozycjeWczytajVeldaniaNEX.TabIndex = 129;
            this.rPozycjeWczytajVeldaniaNEX.Text = resources.GetString("rPozycjeWczytajVeldaniaNEX.Text");
            this.rPozycjeWczytajVeldaniaNEX.Visible = false;
            // 
            // rPozycjeWczytajNEXO
            // 
            this.rPozycjeWczytajNEXO.Location = new System.Drawing.Point(851, 47);
            this.rPozycjeWczytajNEXO.Name = "rPozycjeWczytajNEXO";
            this.rPozycjeWczytajNEXO.Size = new System.Drawing.Size(117, 30);
            this.rPozycjeWczytajNEXO.TabIndex = 128;
            this.rPozycjeWczytajNEXO.Text = resources.GetString("rPozycjeWczytajNEXO.Text");
            this.rPozycjeWczytajNEXO.Visible = false;
            // 
            // rPozycjeWczytajGT
            // 
            this.rPozycjeWczytajGT.Location = new System.Drawing.Point(851, 5);
            this.rPozycjeWczytajGT.Name = "rPozycjeWczytajGT";
            this.rPozycjeWczytajGT.Size = new System.Drawing.Size(117, 30);
            this.rPozycjeWczytajGT.TabIndex = 127;
            this.rPozycjeWczytajGT.Text = resources.GetString("rPozycjeWczytajGT.Text");
            this.rPozycjeWczytajGT.Visible = false;
            // 
            // rFifoGT
            // 
            this.rFifoGT.Location = new System.Drawing.Point(710, 5);
            this.rFifoGT.Name = "rFifoGT";
            this.rFifoGT.Size = new System.Drawing.Size(105, 52);
            this.rFifoGT.TabIndex = 126;
            this.rFifoGT.Text = resources.GetString("rFifoGT.Text");
            this.rFifoGT.Visible = false;
            // 
            // laPw
            // 
            this.laPw.AutoSize = true;
            this.laPw.ForeColor = System.Drawing.Color.Navy;
            this.laPw.Location = new System.Drawing.Point(653, 38);
            this.laPw.Name = "laPw";
            this.laPw.Size = new System.Drawing.Size(50, 13);
            this.laPw.TabIndex = 125;
            this.laPw.Text = "Brak PW";
            // 
            // laRw
            // 
            this.laRw.AutoSize = true;
            this.laRw.ForeColor = System.Drawing.Color.Navy;
            this.laRw.Location = new System.Drawing.Point(653, 11);
            this.laRw.Name = "laRw";
            this.laRw.Size = new System.Drawing.Size(51, 13);
            this.laRw.TabIndex = 124;
            this.laRw.Text = "Brak RW";
            // 
            // btPw
            // 
            this.btPw.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.btPw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPw.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btPw.Location = new System.Drawing.Point(539, 34);
            this.btPw.Name = "btPw";
            this.btPw.Size = new System.Drawing.Size(108, 23);
            this.btPw.TabIndex = 123;
            this.btPw.Text = "Wypisz PW";
            this.btPw.UseVisualStyleBackColor = false;
            this.btPw.Click += new System.EventHandler(this.btPw_Click);
            // 
            // btRw
            // 
            this.btRw.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.btRw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRw.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btRw.Location = new System.Drawing.Point(539, 3);
            this.btRw.Name = "btRw";
            this.btRw.Size = new System.Drawing.Size(108, 23);
            this.btRw.TabIndex = 122;
            this.btRw.Text = "Wypisz RW";
            this.btRw.UseVisualStyleBackColor = false;
            this.btRw.Click += new System.EventHandler(this.btRw_Click);
            // 
            // laProwadzacy
            // 
            this.laProwadzacy.AutoSize = true;
            this.laProwadzacy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.laProwadzacy.ForeColor = System.Drawing.Color.Navy;
            this.laProwadzacy.Location = new System.Drawing.Point(3, 158);
            this.laProwadzacy.Name = "laProwadzacy";
            this.laProwadzacy.Size = new System.Drawing.Size(68, 13);
            this.laProwadzacy.TabIndex = 121;
            this.laProwadzacy.Text = "Prowadzący:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(234, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 105;
            this.label8.Text = "Ilość:";
            // 
            // nrIlosc
            // 
            this.nrIlosc.DecimalPlaces = 3;
            this.nrIlosc.Enabled = false;
            this.nrIlosc.Location = new System.Drawing.Point(272, 34);
            this.nrIlosc.Maximum = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.nrIlosc.Name = "nrIlosc";
            this.nrIlosc.Size = new System.Drawing.Size(66, 20);
            this.nrIlosc.TabIndex = 104;
            this.nrIlosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbMagazyn
            // 
            this.cbMagazyn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMagazyn.FormattingEnabled = true;
            this.cbMagazyn.Location = new System.Drawing.Point(151, 7);
            this.cbMagazyn.Name = "cbMagazyn";
            this.cbMagazyn.Size = new System.Drawing.Size(80, 21);
            this.cbMagazyn.TabIndex = 103;
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbStatus.ForeColor = System.Drawing.Color.Navy;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Items.AddRange(new object[] {
            "Przyjęte",
            "W trakcie realizacji",
            "Produkcyjne własne",
            "Zrealizowane"});
            this.cbStatus.Location = new System.Drawing.Point(272, 7);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(185, 21);
            this.cbStatus.TabIndex = 96;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(234, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 95;
            this.label7.Text = "Status:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(3, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 94;
            this.label6.Text = "Termin:";
            // 
            // dtZlecZamkniecie
            // 
            this.dtZlecZamkniecie.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtZlecZamkniecie.Location = new System.Drawing.Point(53, 7);
            this.dtZlecZamkniecie.Name = "dtZlecZamkniecie";
            this.dtZlecZamkniecie.Size = new System.Drawing.Size(92, 20);
            this.dtZlecZamkniecie.TabIndex = 93;
            // 
            // btRecepturaWczytaj
            // 
            this.btRecepturaWczytaj.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.btRecepturaWczytaj.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRecepturaWczytaj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRecepturaWczytaj.Location = new System.Drawing.Point(344, 33);
            this.btRecepturaWczytaj.Name = "btRecepturaWczytaj";
            this.btRecepturaWczytaj.Size = new System.Drawing.Size(113, 23);
            this.btRecepturaWczytaj.TabIndex = 92;
            this.btRecepturaWczytaj.Text = "Receptura wczytaj";
            this.btRecepturaWczytaj.UseVisualStyleBackColor = false;
            this.btRecepturaWczytaj.Click += new System.EventHandler(this.btRecepturaWczytaj_Click);
            // 
            // btReceptura
            // 
            this.btReceptura.BackColor = System.Drawing.Color.FromArgb(194, 217, 240);
            this.btReceptura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btReceptura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btReceptura.Location = new System.Drawing.Point(463, 34);
            this.btReceptura.Name = "btReceptura";
            this.btReceptura.Size = new System.Drawing.Size(68, 23);
            this.btReceptura.TabIndex = 91;
            this.btReceptura.Text = "Receptura";
            this.btReceptura.UseVisualStyleBackColor = false;
            this.btReceptura.Click += new System.EventHandler(this.btReceptura_Click);
            // 
            // dgvFifo
            // 
            this.dgvFifo.AllowUserToAddRows = false;
            this.dgvFifo.AllowUserToDeleteRows = false;
            this.dgvFifo.BackgroundColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFifo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFifo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFifo.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvFifo.Location = new System.Drawing.Point(53, 94);
            this.dgvFifo.Name = "dgvFifo";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFifo.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvFifo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFifo.Size = new System.Drawing.Size(383, 42);
            this.dgvFifo.TabIndex = 77;
            this.dgvFifo.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(3, 94);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 13);
            this.label5.TabIndex = 54;
            this.label5.Text = "Opis:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(3, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 53;
            this.label4.Text = "Nazwa";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(3, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 52;
            this.label2.Text = "Symbol:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(716, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 51;
            this.label1.Text = "Opis ukryty:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(463, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 13);
            this.label3.TabIndex = 50;
            this.label3.Text = "Opis nasz do pozycji:";
            // 
            // textTwOpisNasz
            // 
            this.textTwOpisNasz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTwOpisNasz.Location = new System.Drawing.Point(463, 89);
            this.textTwOpisNasz.MaxLength = 500;
            this.textTwOpisNasz.Multiline = true;
            this.textTwOpisNasz.Name = "textTwOpisNasz";
            this.textTwOpisNasz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textTwOpisNasz.Size = new System.Drawing.Size(250, 66);
            this.textTwOpisNasz.TabIndex = 47;
            // 
            // textOpisUkryty
            // 
            this.textOpisUkryty.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textOpisUkryty.Location = new System.Drawing.Point(719, 89);
            this.textOpisUkryty.MaxLength = 500;
            this.textOpisUkryty.Multiline = true;
            this.textOpisUkryty.Name = "textOpisUkryty";
            this.textOpisUkryty.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textOpisUkryty.Size = new System.Drawing.Size(253, 66);
            this.textOpisUkryty.TabIndex = 49;
            // 
            // textTwOpis
            // 
            this.textTwOpis.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.textTwOpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTwOpis.Location = new System.Drawing.Point(53, 89);
            this.textTwOpis.Multiline = true;
            this.textTwOpis.Name = "textTwOpis";
            this.textTwOpis.ReadOnly = true;
            this.textTwOpis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textTwOpis.Size = new System.Drawing.Size(404, 66);
            this.textTwOpis.TabIndex = 40;
            // 
            // textTwNazwa
            // 
            this.textTwNazwa.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.textTwNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTwNazwa.Location = new System.Drawing.Point(53, 61);
            this.textTwNazwa.Name = "textTwNazwa";
            this.textTwNazwa.ReadOnly = true;
            this.textTwNazwa.Size = new System.Drawing.Size(404, 22);
            this.textTwNazwa.TabIndex = 39;
            // 
            // textTwSymbol
            // 
            this.textTwSymbol.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.textTwSymbol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textTwSymbol.Location = new System.Drawing.Point(53, 33);
            this.textTwSymbol.Name = "textTwSymbol";
            this.textTwSymbol.ReadOnly = true;
            this.textTwSymbol.Size = new System.Drawing.Size(178, 22);
            this.textTwSymbol.TabIndex = 38;
            // 
            // towarProdukcja
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(217, 231, 247);
            this.ClientSize = new System.Drawing.Size(984, 572);
            this.Controls.Add(this.tableLayoutPanel5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1000, 610);
            this.Name = "towarProdukcja";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Produkcja";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.towarProdukcja_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.towarProdukcja_FormClosed);
            this.Load += new System.EventHandler(this.towarProdukcja_Load);
            this.tableLayoutPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterialy)).EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFifo)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label lKosztNettoMaterial;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lZyskNettoMaterial;
        private System.Windows.Forms.Label lUslugiNettoMaterial;
        private System.Windows.Forms.Label lUslugiBruttoMaterial;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Button btMaterialUsun;
        private System.Windows.Forms.Button btMaterialTowarDodaj;
        private System.Windows.Forms.Button btMaterialJednorazowa;
        private System.Windows.Forms.Button btMaterialPopraw;
        private System.Windows.Forms.Label lRazemNettoMaterial;
        private System.Windows.Forms.Label lRazemBruttoMaterial;
        private System.Windows.Forms.Label lTowaryNettoMaterial;
        private System.Windows.Forms.Label lTowaryBruttoMaterial;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.TextBox textTwOpis;
        public System.Windows.Forms.TextBox textTwNazwa;
        public System.Windows.Forms.TextBox textTwSymbol;
        public System.Windows.Forms.TextBox textTwOpisNasz;
        public System.Windows.Forms.TextBox textOpisUkryty;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chAktualizujCene;
        private System.Windows.Forms.CheckBox chAktualizujKoszt;
        /// <summary>
        /// Hidden grid that receives the result of fifo.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvFifo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btRecepturaWczytaj;
        private System.Windows.Forms.Button btReceptura;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.DateTimePicker dtZlecZamkniecie;
        /// <summary>
        /// Public, so code outside the form can read the chosen status.
        /// </summary>
        public System.Windows.Forms.ComboBox cbStatus;
        public System.Windows.Forms.ComboBox cbMagazyn;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Disabled in the designer, so the order quantity is display-only.
        /// </summary>
        public System.Windows.Forms.NumericUpDown nrIlosc;
        public System.Windows.Forms.Button btDrukuj;
        public System.Windows.Forms.Button btDrukujKrotkie;
        public System.Windows.Forms.Label laProwadzacy;
        public System.Windows.Forms.Button btPw;
        public System.Windows.Forms.Button btRw;
        private System.Windows.Forms.Label laPw;
        private System.Windows.Forms.Label laRw;
        /// <summary>
        /// Cost lookup template for the sl_Magazyn mode. Its &lt;mag_id&gt; and &lt;tw_id&gt;
        /// markers are replaced before it runs.
        /// </summary>
        private System.Windows.Forms.RichTextBox rFifoGT;
        private System.Windows.Forms.RichTextBox rPozycjeWczytajVeldaniaNEX;
        private System.Windows.Forms.RichTextBox rPozycjeWczytajNEXO;
        private System.Windows.Forms.RichTextBox rPozycjeWczytajGT;
        /// <summary>
        /// Template for the panel-mode item query, with a &lt;zlp_id&gt; marker.
        /// </summary>
        private System.Windows.Forms.RichTextBox rRaport;
        /// <summary>
        /// Public, so code outside the form can read the material rows as shown.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvMaterialy;
        /// <summary>
        /// Cost lookup template for the ModelDanychContainer mode, with the same markers as
        /// rFifoGT.
        /// </summary>
        private System.Windows.Forms.RichTextBox rFifoNexo;
    }
}
