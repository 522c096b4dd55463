/*
 * Fills the sales document window when it opens. It builds the goods and materials tables, applies
 * saved styling and column widths, and then follows one of several paths depending on whether an
 * existing document is being viewed or a new one is being added. An existing document is read
 * through its header and positions queries and may be duplicated with fresh ids and shifted dates.
 * A new document may be built from an order, from one or more earlier documents, or from a rental
 * contract. Header values pass through the first row of dgvNaglowek, each position goes through
 * dodajTowarRowsAdd into the goods table, and the shared flags wczytuje, liczFifo and dodawanie
 * steer how added rows are handled, so the order in which they are set matters. Permissions,
 * discounts, receivables and stock dispositions are applied last.
 */
using MySql.Data.MySqlClient;
using Program.Properties;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    public partial class fv : Form
    {
        /// <summary>
        /// Adds one named parameter to the adapter's select command. AddWithValue infers the SQL
        /// type from the .NET value, so ids passed here as strings are sent as text parameters and
        /// the database converts them where the column is numeric.
        /// </summary>
        private static void parametrZapytania(SqlDataAdapter adapter, string nazwa, object wartosc)
        {
            // A null value becomes DBNull, so the parameter is still sent with a value. Both
            // @zl_id and @dok_id are added to every header and position query, even though each
            // query text refers to only one of them.
            adapter.SelectCommand.Parameters.AddWithValue(nazwa, wartosc ?? DBNull.Value);
        }

        /// <summary>
        /// Reads the class fields dok_typ, dok_id, zl_id, zl_idy, dodawanie and the zeZlecenia,
        /// zZamowienia and zUmowy flags, so these must be set before the form loads. The method
        /// runs top to bottom once: shared setup, then either the viewing path or the adding path
        /// (and in duplication both), then a common tail of permissions and dispositions.
        /// </summary>
        private void fv_Load(object sender, EventArgs e)
        {
            // The list height follows the window height.
            cbWczytajDane.DropDownHeight = Height - 230;
            // Only the vehicle button's label changes in this program variant; the rest of the
            // window keeps its designed texts.
            if (Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                btPojazd.Text = "Urządzenie";
            }
            // The vehicle id passed in is shown first. When an existing document or a contract is
            // loaded, the stored vehicle id overwrites it further down.
            textPojId.Text = pojId;
            // New documents default to no recurrence. An existing document replaces this with its
            // stored dok_cykliczna value, which then decides how duplication shifts the dates.
            cbCykliczna.Text = "Nigdy";
            // The markup group is placed at a fixed spot here but stays as designed for
            // visibility; only the purchase and receipt types make it visible below.
            gbNarzut.Location = new Point(731, 83);
            // This is only the initial text of the list; choosing an item from it is handled
            // elsewhere.
            cbWczytajDane.Text = "Wczytaj z pliku wymiany";



            // "0" means no list of ids was passed, so the single zl_id is used. This way the split
            // of zl_idy when building from documents always has at least one id.
            if (zl_idy == "0")
            {
                // For example, a zl_idy of "0" with a zl_id of "42" becomes "42", so the document
                // path splits it into the one-element list {"42"}.
                zl_idy = zl_id;
            }

            // The connection object is only created here, not opened, and its connect timeout is
            // five seconds.
            connwww = new MySqlConnection("server=mysql.example;database=app_database;uid=app_user;password=PASSWORD_PLACEHOLDER; connectiontimeout = 5");

            // Each checkbox starts from its own saved preference, so the user's last choices carry
            // over between windows.
            chPublikujWww.Checked = Settings.Default.OknoSprzedazPublikujNaWww;
            chKolejnyParagon.Checked = Settings.Default.OknoSprzedazFVKolejnyParagon;
            chResztaMala.Checked = Settings.Default.OknoSprzedazFVResztaMala;
            chPlatnoscWybor.Checked = Settings.Default.OknoSprzedazFVPlatnoscWybor;
            chDrukuj.Checked = Settings.Default.OknoSprzedazFVDrukujPoZapisie;
            chInstynktIlosc.Checked = Settings.Default.OknoSprzedazFVInstynktIlosc;
            chInstynktIloscInnaSzt.Checked = Settings.Default.OknoSprzedazFVInstynktIloscInnaSzt;
            // The discount and payment lists start on fixed default texts; an existing or copied
            // document later overwrites the payment form with its stored value.
            cbRabatNanies.Text = "Udziel rabatu";
            cbPlatnosc.Text = "Gotówka";
            chAutomatOdbiorca.Checked = Settings.Default.OknoSprzedazFVAutomatOdbiorca;

            // Runs before the grid tables get their columns.
            filtry();

            // The document symbol defaults to the saved program symbol; an existing document
            // overwrites it with its stored dok_nrroz, and the adding path sets it again from the
            // setting.
            textSymbolZlec.Text = Settings.Default.ProgramSymbolZlec;
            //grid do sprzedaży'------------------------------
            towary.Columns.Add("Lp", typeof(int));
            // Both ids are kept as text because new ids are built as clock strings and source ids
            // come from queries; tw_id, by contrast, is typed as an int.
            towary.Columns.Add("id", typeof(string));
            towary.Columns.Add("zl_id", typeof(string));
            towary.Columns.Add("tw_id", typeof(int));
            // R holds the position kind passed as rodzaj, for example "J" for the one-off service
            // lines built from contracts.
            towary.Columns.Add("R", typeof(string));
            towary.Columns.Add("Mat.", typeof(string));
            towary.Columns.Add("Symbol", typeof(string));
            towary.Columns.Add("Nazwa", typeof(string));
            // Quantity and the money columns are doubles. The "n2" and "n3" formats set below
            // change only what is displayed, not the stored values.
            towary.Columns.Add("Ilość", typeof(double));
            towary.Columns.Add("Cena Netto", typeof(double));
            // "Vat" holds the numeric rate and is hidden. It differs from "VAT " only by the
            // trailing space, which is a separate visible column holding the rate symbol text.
            towary.Columns.Add("Vat", typeof(double));
            towary.Columns.Add("VAT ", typeof(string));
            // Gross and net prices are stored both before and after discount, so the discount and
            // both price pairs must agree when a row is recalculated.
            towary.Columns.Add("Cena Brutto", typeof(double));
            towary.Columns.Add("Rabat", typeof(double));
            towary.Columns.Add("Cena Netto Po", typeof(double));
            towary.Columns.Add("Cena Brutto Po", typeof(double));
            // The person column is renamed in two program variants near the end of this method;
            // its name stays "Mechanik" for every lookup.
            towary.Columns.Add("Mechanik", typeof(string));
            towary.Columns.Add("Opis nasz", typeof(string));
            towary.Columns.Add("Opis ukryty", typeof(string));
            towary.Columns.Add("Opis towaru", typeof(string));
            towary.Columns.Add("Wartość Netto", typeof(double));
            towary.Columns.Add("Wartość Brutto", typeof(double));
            // Unit cost is hidden. For duplicated documents it is refreshed from the product
            // register before the rows get new ids.
            towary.Columns.Add("Koszt szt.", typeof(double));
            // vatid is the numeric VAT id. The contract lines use 1000 whenever the source id is
            // missing or not positive.
            towary.Columns.Add("vatid", typeof(int));
            // The material link and the parent id are text. For corrections built from documents,
            // the parent receives the source position id before the row is renumbered.
            towary.Columns.Add("dokp_materialDlaZlpId", typeof(string));
            towary.Columns.Add("dokp_IdOjca", typeof(string));


            // Copy runs before any rows exist, so the materials table gets the same columns and
            // starts empty. The formatting loops below rely on both grids having the same column
            // names.
            materialy = towary.Copy();

            // Binding creates the grid columns from the table columns, so the styling loops below
            // must run after these two assignments or they would find no columns.
            dgvTowary.DataSource = towary;
            dgvMaterialy.DataSource = materialy;
            // Mono's grids raise no RowsAdded for the rows added to their bound tables (Windows does): under Mono the tables' views raise it
            if (Type.GetType("Mono.Runtime") != null) towary.DefaultView.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) dgvTowary_RowsAdded(dgvTowary, new DataGridViewRowsAddedEventArgs(e.NewIndex, 1)); };
            // The same bridge is used for the materials grid, so its rows-added handler also runs
            // once for each row added to materialy under Mono.
            if (Type.GetType("Mono.Runtime") != null) materialy.DefaultView.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) dgvMaterialy_RowsAdded(dgvMaterialy, new DataGridViewRowsAddedEventArgs(e.NewIndex, 1)); };
            // A stored font that cannot be applied is ignored, and both grids keep the designer
            // font.
            try
            {
                dgvTowary.DefaultCellStyle.Font = Settings.Default.TabelaSprzedazTwCzcionka;
                dgvMaterialy.DefaultCellStyle.Font = Settings.Default.TabelaSprzedazTwCzcionka;
            }
            catch { }
            // Filled further down from the saved width list and shared by both width loops.
            string[] szerokosci;
            // Styling is chosen purely by column name, so renaming a column in the table needs the
            // same change here, in the width loop and in the permission block at the end.
            foreach (DataGridViewColumn kol in dgvTowary.Columns)
            {
                // Every column starts top-left; the numeric columns below switch to top-right
                // alignment.
                kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

                // Ids, VAT rate, cost, the material flag and link columns stay in the table for
                // saving but are never shown.
                if (kol.Name == "id" || kol.Name == "zl_id" || kol.Name == "tw_id" || kol.Name == "Vat" || kol.Name == "vatid" || kol.Name == "Koszt szt." || kol.Name == "Mat." || kol.Name == "dokp_materialDlaZlpId" || kol.Name == "dokp_IdOjca")
                {
                    // Hidden columns still hold their values in the table, so the code that reads
                    // them by name keeps working.
                    kol.Visible = false;
                }
                if (kol.Name == "Opis nasz" || kol.Name == "Opis ukryty" || kol.Name == "Opis towaruNIE" || kol.Name == "Mechanik")
                {
                    // Wrapping lets the long free-text columns grow in height instead of being cut
                    // off.
                    kol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                if (kol.Name == "Ilość" || kol.Name == "Rabat" || kol.Name == "Cena Brutto Po" || kol.Name == "Wartość Brutto")
                {
                    // The same four columns are also exempt from hiding in the width loop below,
                    // whatever width is saved for them.
                    kol.DefaultCellStyle.BackColor = Color.GhostWhite;
                }
                if (kol.Name == "Lp")
                {
                    // Lp is shown as a whole number with no decimals.
                    kol.DefaultCellStyle.Format = "n0";
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                if (kol.Name == "Vat" || kol.Name == "Rabat" || kol.Name == "Cena Netto" || kol.Name == "Cena Brutto" || kol.Name == "Cena Netto Po" || kol.Name == "Cena Brutto Po" || kol.Name == "Wartość Netto" || kol.Name == "Wartość Brutto" || kol.Name == "Koszt szt." || kol.Name == "Cena Netto")
                {
                    // Two decimals with the current culture's separators; for example, 1234.5
                    // shows as "1,234.50" under an English culture.
                    kol.DefaultCellStyle.Format = "n2";
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                else if (kol.Name == "Ilość")
                {
                    // Quantities show three decimals, so 1.5 is displayed as "1.500" with the
                    // current culture's separator.
                    kol.DefaultCellStyle.Format = "n3";
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                // Only quantity, prices, discount and the two descriptions can be edited in goods;
                // the materials grid is fully read-only.
                if (kol.Name == "Ilość" || kol.Name == "Cena Netto" || kol.Name == "Cena Brutto" || kol.Name == "Rabat" || kol.Name == "Cena Netto Po" || kol.Name == "Cena Brutto Po" || kol.Name == "Opis nasz" || kol.Name == "Opis ukryty")
                {
                    // These are the columns a user may type into in the goods grid. The permission
                    // checks at the end can make some of them read-only again.
                    kol.ReadOnly = false;
                }
                else
                {
                    // Every column not listed above, including the values computed from the
                    // editable ones, is locked.
                    kol.ReadOnly = true;
                }
            }

            //- materialy
            foreach (DataGridViewColumn kol in dgvMaterialy.Columns)
            {
                // The materials grid gets the same display rules as goods, column by column; only
                // the editing rule differs.
                kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

                if (kol.Name == "id" || kol.Name == "zl_id" || kol.Name == "tw_id" || kol.Name == "Vat" || kol.Name == "vatid" || kol.Name == "Koszt szt." || kol.Name == "Mat." || kol.Name == "dokp_materialDlaZlpId" || kol.Name == "dokp_IdOjca")
                {
                    kol.Visible = false;
                }
                if (kol.Name == "Opis nasz" || kol.Name == "Opis ukryty" || kol.Name == "Opis towaruNIE" || kol.Name == "Mechanik")
                {
                    kol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                if (kol.Name == "Ilość" || kol.Name == "Rabat" || kol.Name == "Cena Brutto Po" || kol.Name == "Wartość Brutto")
                {
                    kol.DefaultCellStyle.BackColor = Color.GhostWhite;
                }
                if (kol.Name == "Lp")
                {
                    kol.DefaultCellStyle.Format = "n0";
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                if (kol.Name == "Vat" || kol.Name == "Rabat" || kol.Name == "Cena Netto" || kol.Name == "Cena Brutto" || kol.Name == "Cena Netto Po" || kol.Name == "Cena Brutto Po" || kol.Name == "Wartość Netto" || kol.Name == "Wartość Brutto" || kol.Name == "Koszt szt." || kol.Name == "Cena Netto")
                {
                    kol.DefaultCellStyle.Format = "n2";
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                else if (kol.Name == "Ilość")
                {
                    kol.DefaultCellStyle.Format = "n3";
                    kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }

                // Locks every column, whatever its name.
                kol.ReadOnly = true;
            }


            // Saved widths are matched to columns by position, so the order of the Add calls above
            // must match the saved list. A width under 7 hides the column, except for the key
            // columns listed.
            szerokosci = Settings.Default.TabelaFVTw.Split(';');

            // Each entry is parsed as a 16-bit integer, so a width above 32767 or text that is not
            // a number throws just like a missing entry.
            foreach (DataGridViewColumn szer in dgvTowary.Columns)
            {
                try
                {
                    // For example, a saved list of ten widths sizes the first ten goods columns,
                    // and the eleventh lookup throws, leaving the rest at the grid's default
                    // width.
                    szer.Width = Convert.ToInt16(szerokosci[szer.Index]);

                    // For example, a saved width of 5 hides "Opis nasz" but only narrows "Nazwa",
                    // which is one of the exempt columns.
                    if (Convert.ToInt16(szerokosci[szer.Index]) < 7 && szer.Name != "Nazwa" && szer.Name != "Symbol" && szer.Name != "Ilość" && szer.Name != "Rabat" && szer.Name != "Cena Brutto Po" && szer.Name != "Wartość Brutto")
                    {
                        szer.Visible = false;
                    }
                }
                catch
                {

                    // The first missing or invalid width ends the loop for goods, while the
                    // materials loop skips it and carries on.
                    break;
                }
            }
            // Materials reuse the goods width list, matched by the same positions, since both
            // tables were built with the same column order.
            foreach (DataGridViewColumn szer in dgvMaterialy.Columns)
            {
                try
                {
                    // A failed entry here skips only that column, so a gap in the list does not
                    // stop later materials columns from being sized.
                    szer.Width = Convert.ToInt16(szerokosci[szer.Index]);

                    if (Convert.ToInt16(szerokosci[szer.Index]) < 7 && szer.Name != "Nazwa" && szer.Name != "Symbol" && szer.Name != "Ilość" && szer.Name != "Rabat" && szer.Name != "Cena Brutto Po" && szer.Name != "Wartość Brutto")
                    {
                        szer.Visible = false;
                    }
                }
                catch
                {
                }
            }

            // Clearing the selection leaves no row highlighted when the window opens; Refresh
            // repaints with the new styles and widths.
            dgvMaterialy.ClearSelection();
            dgvMaterialy.Refresh();
            dgvTowary.ClearSelection();
            dgvTowary.Refresh();

            // The default for calculating from net depends on the document type; margin invoices
            // lock it off and warehouse documents force it on.
            if (dok_typ == "10" || dok_typ == "2010" || dok_typ == "20") { chLiczOdNettoZawsze.Checked = Settings.Default.OknoSprzedazLiczOdNetto10; chLiczOdNetto.Checked = Settings.Default.OknoSprzedazLiczOdNetto10; }
            else if (dok_typ == "14") { chLiczOdNettoZawsze.Checked = Settings.Default.OknoSprzedazLiczOdNetto10; chLiczOdNettoZawsze.Enabled = false; chLiczOdNetto.Checked = false; chLiczOdNetto.Enabled = false; }
            else if (dok_typ == "15") { chLiczOdNettoZawsze.Checked = Settings.Default.OknoSprzedazLiczOdNetto15; chLiczOdNetto.Checked = Settings.Default.OknoSprzedazLiczOdNetto15; }
            else if (dok_typ == "19") { chLiczOdNettoZawsze.Checked = Settings.Default.OknoSprzedazLiczOdNetto19; chLiczOdNetto.Checked = Settings.Default.OknoSprzedazLiczOdNetto19; }
            else if (dok_typ == "1010" || dok_typ == "2510" || dok_typ == "1020") { chLiczOdNettoZawsze.Checked = Settings.Default.OknoSprzedazLiczOdNetto1010; chLiczOdNetto.Checked = Settings.Default.OknoSprzedazLiczOdNetto1010; }
            else if (dok_typ == "501" || dok_typ == "1501" || dok_typ == "502" || dok_typ == "1502") { chLiczOdNetto.Checked = true; chLiczOdNettoZawsze.Checked = true; }
            else { chLiczOdNetto.Checked = false; chLiczOdNettoZawsze.Checked = false; }


            // At this point discounts are loaded only for these sales types; the other paths load
            // them again once the customer is known.
            if (dok_typ == "10" || dok_typ == "2010" || dok_typ == "15" || dok_typ == "19" || dok_typ == "20") { wczytajRabaty(textKhId.Text); }

            // The status list is filled for the type known before loading; the viewing path fills
            // it again once the stored dok_typ is applied.
            statusyLista();
            // The JPK table is loaded before any document is read, so the later GTU checks can use
            // it.
            wczytajTabeleJPK();
            // GTU automation starts on. Existing and copied documents then replace it with their
            // stored dok_JpkGTU flag.
            chJpkGtuAutomat.Checked = true;
            // Viewing path: everything up to the closing brace reads a stored document by dok_id.
            // Duplication later in this branch switches dodawanie to true, so the adding path runs
            // afterwards as well.
            if (!dodawanie)//przegladanie sprzedaży
            {
                // Unless duplicating, FIFO calculation is turned off and the loading flag set
                // while stored positions are added. FIFO is turned back on once they are in.
                if (!Settings.Default.PowielaniePozycji)
                {
                    liczFifo = false;
                    wczytuje = true;
                }
                // One connection serves the header and positions queries and, when duplicating,
                // the per-row cost lookups.
                SqlConnection connec = new SqlConnection(polacz);
                connec.Open();
                // The default header query is the GT one. NEXO and VeldaniaNEX swap the template,
                // and VeldaniaNEX filters by dok_id instead of zl_id. The GT and NEXO templates
                // name a document's id zl_id, so the edited document's dok_id goes in as @zl_id.
                string zapytanie = rNaglowekWczytajGT.Text + " where zl_id=@zl_id";
                // The setting is compared as exact text, so any other value keeps the default
                // template.
                if (Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    zapytanie = rNaglowekWczytajGT.Text + " where zl_id=@zl_id";
                }
                else if (Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    zapytanie = rNaglowekWczytajNEXO.Text + " where zl_id=@zl_id";
                }
                else if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    zapytanie = rNaglowekFvWczytajVeldaniaNEX.Text + " where dok_id=@dok_id";
                }
                else if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                {
                    // Checked last, and it reads a different settings source from the branches
                    // above; it chooses the same template as the default.
                    zapytanie = rNaglowekWczytajGT.Text + " where zl_id=@zl_id";
                }
                // The same two parameters are bound whichever template was chosen; the query text
                // decides which one is used.
                SqlDataAdapter zNaglowekWczytaj = new SqlDataAdapter(zapytanie, connec);
                parametrZapytania(zNaglowekWczytaj, "@zl_id", dok_id);
                parametrZapytania(zNaglowekWczytaj, "@dok_id", dok_id);
                DataTable Nagl = new DataTable();
                zNaglowekWczytaj.Fill(Nagl);
                // Binding the table to dgvNaglowek lets the rest of the method read header values
                // by column name through each cell's FormattedValue.
                dgvNaglowek.DataSource = Nagl;
                // Every read of Rows[0] assumes the header query returned at least one row; an
                // empty result throws here.
                if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "10" || dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "2010" || dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "20")
                {
                    // Unlike the block that ran before loading, only the "always" box is set here;
                    // the per-document box follows the stored dok_odNetto just below. Type 14 is
                    // the exception and locks both boxes.
                    chLiczOdNettoZawsze.Checked = Settings.Default.OknoSprzedazLiczOdNetto10;
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "14")
                {
                    chLiczOdNettoZawsze.Checked = Settings.Default.OknoSprzedazLiczOdNetto10;
                    chLiczOdNettoZawsze.Enabled = false;
                    chLiczOdNetto.Checked = false;
                    chLiczOdNetto.Enabled = false;
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "15" || dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "2015")
                {
                    // Type 2015 shares the receipt setting here, although before loading it fell
                    // into the branch that clears both boxes.
                    chLiczOdNettoZawsze.Checked = Settings.Default.OknoSprzedazLiczOdNetto15;
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "19")
                {
                    chLiczOdNettoZawsze.Checked = Settings.Default.OknoSprzedazLiczOdNetto19;
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1010" || dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "2510" || dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1020")
                {
                    chLiczOdNettoZawsze.Checked = Settings.Default.OknoSprzedazLiczOdNetto1010;
                }
                else
                {
                    // Warehouse and other types clear the "always" box for a stored document, even
                    // for 501, 1501, 502 and 1502, which the block before loading forced on.
                    chLiczOdNettoZawsze.Checked = false;
                }

                // A dok_rodzaj of "-1" marks a correction. Below it adds "kr" to the mnemonic and
                // "Korekta" to the title.
                dok_rodzaj = dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString();
                //oblicz od netto------
                if (dgvNaglowek.Rows[0].Cells["dok_odNetto"].Value.ToString() == "True")
                {
                    // The stored flag is compared as text, so a bit value that prints as "True"
                    // checks the box; a DBNull prints as empty and leaves it cleared.
                    chLiczOdNetto.Checked = true;

                }
                else
                {
                    chLiczOdNetto.Checked = false;
                }

                //MPP------
                if (dgvNaglowek.Rows[0].Cells["dok_MPP"].Value.ToString() == "True")
                {
                    // The MPP flag is read the same way, so a null value also clears the box.
                    chMpp.Checked = true;

                }
                else
                {
                    chMpp.Checked = false;
                }
                //zmiana trybu vat na stan wczytania
                try
                {
                    // The stored VAT mode is converted to an int first. A DBNull or non-numeric
                    // value throws the conversion error, and the mode falls back to 1000.
                    cbVatRodzaj.SelectedValue = Convert.ToInt32(dgvNaglowek.Rows[0].Cells["dok_vatRodzaj"].Value);
                }
                catch { cbVatRodzaj.SelectedValue = 1000; }
                //gtu----------------------
                if (dgvNaglowek.Rows[0].Cells["dok_JpkGTU"].Value.ToString() == "True")
                {
                    // A stored true turns GTU automation on again after the default set before
                    // loading.
                    chJpkGtuAutomat.Checked = true;
                }
                else
                {
                    chJpkGtuAutomat.Checked = false;
                }

                if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "10")
                {
                    // Both the window title and the label are set. Only the label later gets the
                    // "Korekta " prefix for corrections; the window title stays unprefixed.
                    Text = "Faktura VAT";
                    lbDokument.Text = "Faktura VAT";
                    dok_typ = "10";
                    typMnemonik = "FV";
                    // The manager group is shown only for types 10, 14, 15 and 19.
                    gbMenadzer.Visible = true;
                    if (dok_rodzaj == "-1")
                    {
                        typMnemonik += "kr";
                        lbDokument.Text = "Korekta " + lbDokument.Text;
                    }
                }
                // This is a separate if, not part of the chain above, so the chain starting with
                // type 20 is still evaluated afterwards. The same holds for type 1020 further
                // down.
                if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "14")
                {
                    Text = "Faktura VAT Marża";
                    lbDokument.Text = "Faktura VAT Marża";
                    dok_typ = "14";
                    typMnemonik = "FVM";
                    gbMenadzer.Visible = true;
                    if (dok_rodzaj == "-1")
                    {
                        typMnemonik += "kr";
                        lbDokument.Text = "Korekta " + lbDokument.Text;
                    }
                    // A margin invoice cannot be edited: the editing panels are disabled and every
                    // goods column is read-only.
                    panel10.Enabled = false;
                    // Together with the read-only goods columns, this leaves only viewing,
                    // whatever the editing rules set earlier.
                    panel3.Enabled = false;
                    foreach (DataGridViewColumn col in dgvTowary.Columns)
                    {
                        col.ReadOnly = true;
                    }
                }
                if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "20")
                {
                    Text = "Wydanie zewnętrzne z VAT";
                    lbDokument.Text = "Wydanie zewnętrzne z VAT";
                    dok_typ = "20";
                    typMnemonik = "WZv";
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "15")
                {
                    // Types 20 through 2510 in this chain are mutually exclusive, so at most one
                    // of these branches runs for a given stored type.
                    Text = "Paragon";
                    lbDokument.Text = "Paragon";
                    dok_typ = "15";
                    typMnemonik = "PA";
                    gbMenadzer.Visible = true;
                    if (dok_rodzaj == "-1")
                    {
                        typMnemonik += "kr";
                        lbDokument.Text = "Korekta " + lbDokument.Text;
                    }
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "19")
                {
                    Text = "Inny";
                    lbDokument.Text = "Inny";
                    dok_typ = "19";
                    typMnemonik = "SI";
                    gbMenadzer.Visible = true;
                    if (dok_rodzaj == "-1")
                    {
                        typMnemonik += "kr";
                        lbDokument.Text = "Korekta " + lbDokument.Text;
                    }
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "2015")
                {
                    Text = "Faktura VAT do paragonu";
                    // The label uses the short "(p)" form while the window title spells the name
                    // out.
                    lbDokument.Text = "Faktura VAT (p)";
                    dok_typ = "2015";
                    typMnemonik = "FVp";

                    if (dok_rodzaj == "-1")
                    {
                        typMnemonik += "kr";
                        lbDokument.Text = "Korekta " + lbDokument.Text;
                    }
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1501")
                {
                    Text = "PW - Przychód wewnętrzny";
                    lbDokument.Text = "PW";
                    // For incoming documents the two date labels are swapped in meaning: the first
                    // date is when the document was received and the second when it was issued.
                    lbWystawieniaOtrzymania.Text = "Data otrzymania";
                    lbZakonczeniaWystawienia.Text = "Data wystawienia";
                    dok_typ = "1501";
                    typMnemonik = "PW";


                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "501")
                {
                    Text = "RW - Rozchód wewnętrzny";
                    lbDokument.Text = "RW";
                    dok_typ = "501";
                    typMnemonik = "RW";


                }

                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "502")
                {
                    Text = "MMw Wydanie międzymagazynowe";
                    lbDokument.Text = "MMw";
                    dok_typ = "502";
                    typMnemonik = "MMw";
                    // For an outgoing transfer, dok_nrroz holds the source branch and
                    // dok_dodoknrpelny the target; the incoming transfer below reads the same two
                    // columns the other way round.
                    laMmZoddzialu.Visible = true;
                    cbMmDoOdzialu.Visible = true;
                    laMmZoddzialu.Text = "Przesunięcie z oddziału: " + dgvNaglowek.Rows[0].Cells["dok_nrroz"].FormattedValue.ToString() + " do: ";
                    // If the target branch text cannot be read or applied, the list is left as it
                    // was.
                    try { cbMmDoOdzialu.Text = dgvNaglowek.Rows[0].Cells["dok_dodoknrpelny"].FormattedValue.ToString(); }
                    catch { }
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1502")
                {
                    Text = "MMp Przyjęcie międzymagazynowe";
                    lbDokument.Text = "MMp";
                    dok_typ = "1502";
                    typMnemonik = "MMp";
                    // An incoming transfer opens for viewing only: saving is disabled and the
                    // button is relabelled. The tail of this method also disables the manager
                    // options when saving is off.
                    btZapisz.Enabled = false;
                    btZapisz.Text = "Podgląd";
                    laMmZoddzialu.Visible = true;
                    cbMmDoOdzialu.Visible = true;
                    // The target branch is shown but cannot be changed for an incoming transfer.
                    cbMmDoOdzialu.Enabled = false;
                    laMmZoddzialu.Text = "Przesunięcie z oddziału: " + dgvNaglowek.Rows[0].Cells["dok_dodoknrpelny"].FormattedValue.ToString() + " do: ";
                    try
                    {
                        cbMmDoOdzialu.Text = dgvNaglowek.Rows[0].Cells["dok_nrroz"].FormattedValue.ToString();
                    }
                    catch { }
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1010")
                {
                    Text = "Faktura zakupu";
                    lbDokument.Text = "Faktura zakupu";
                    dok_typ = "1010";
                    typMnemonik = "FZ";
                    lbWystawieniaOtrzymania.Text = "Data otrzymania";
                    lbZakonczeniaWystawienia.Text = "Data wystawienia";
                    lbNrOryginalu.Visible = true;
                    textNrOryginalu.Visible = true;
                    gbNarzut.Visible = true;
                    // The FZk option is offered for purchase invoices; the stored dok_podtyp
                    // decides below whether it is checked.
                    chFZk.Visible = true;
                    // In the viewing path only the purchase and receipt types set the direction;
                    // the other types keep the field's prior value unless the adding path runs
                    // later.
                    ro_kierunek = "-1";
                    if (dok_rodzaj == "-1")
                    {
                        typMnemonik += "kr";
                        lbDokument.Text = "Korekta " + lbDokument.Text;
                    }
                }

                if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1020")
                {
                    Text = "Przyjęcie zewnętrzne z VAT";
                    lbDokument.Text = "Przyjęcie zewnętrzne z VAT";
                    dok_typ = "1020";
                    typMnemonik = "PZv";
                    lbWystawieniaOtrzymania.Text = "Data otrzymania";
                    lbZakonczeniaWystawienia.Text = "Data wystawienia";
                    lbNrOryginalu.Visible = true;
                    textNrOryginalu.Visible = true;
                    gbNarzut.Visible = true;
                    ro_kierunek = "-1";
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "2010")
                {
                    Text = "Zamówienie od klienta";
                    lbDokument.Text = "Zamówienie od klienta";
                    dok_typ = "2010";
                    typMnemonik = "ZK";
                    // The recurrence controls appear only for customer orders, which are the only
                    // documents whose duplication can move dates by a period.
                    cbCykliczna.Visible = true;
                    laCykliczna.Visible = true;
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "2510")
                {
                    Text = "Zamówienie do dostawcy";
                    lbDokument.Text = "Zamówienie do dostawcy";
                    dok_typ = "2510";
                    typMnemonik = "ZD";
                }

                // Called again now that dok_typ holds the stored type, so the status about to be
                // selected comes from the list that matches it.
                statusyLista();
                try
                {
                    // Statuses -10 and -20 mark a document created from WZv or PZv; the trailing
                    // space separates the prefix from the number.
                    if (dgvNaglowek.Rows[0].Cells["dok_status"].FormattedValue.ToString() == "-10") { zDokumentuTyp = "WZv "; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_status"].FormattedValue.ToString() == "-20") { zDokumentuTyp = "PZv "; }
                    // Any failure in reading or applying the status is ignored, leaving the combo
                    // as statusyLista filled it.
                    cbStatus.SelectedValue = dgvNaglowek.Rows[0].Cells["dok_status"].FormattedValue.ToString();
                }
                catch { }
                try
                {
                    // The stored category is converted to an int before it is assigned; a DBNull
                    // throws and the catch picks category 1.
                    cbKategoria.SelectedValue = Convert.ToInt32(dgvNaglowek.Rows[0].Cells["dok_katid"].Value);
                    // SelectedValue stays null when the stored category is not in the list, so
                    // category 1 is used instead, as it is when reading the value fails.
                    if (cbKategoria.SelectedValue == null)
                    {
                        cbKategoria.SelectedValue = 1;
                    }
                }
                catch { cbKategoria.SelectedValue = 1; }
                if (dgvNaglowek.Rows[0].Cells["dok_podtyp"].FormattedValue.ToString() == "1")
                {
                    // A subtype of "1" shows and checks the FZk box whatever the document type,
                    // even for types that did not make it visible above.
                    chFZk.Visible = true;
                    chFZk.Checked = true;
                }

                // Dates are parsed back from their formatted cell text with the current culture,
                // so an empty date throws and stops the load.
                dtFvWystawienia.Value = Convert.ToDateTime(dgvNaglowek.Rows[0].Cells["dok_dataWystawienia"].FormattedValue.ToString());
                dtFvZakonczenia.Value = Convert.ToDateTime(dgvNaglowek.Rows[0].Cells["dok_dataOtrzymania"].FormattedValue.ToString());
                // "(AUTO)" is removed from the label and replaced by the stored full number.
                lbZlecNrPelny.Text = lbZlecNrPelny.Text.Replace("(AUTO)", "") + dgvNaglowek.Rows[0].Cells["dok_nrpelny"].FormattedValue.ToString();
                // The bare number goes to lbZlecenie; the full number was appended to
                // lbZlecNrPelny just above.
                lbZlecenie.Text = dgvNaglowek.Rows[0].Cells["dok_nr"].FormattedValue.ToString();
                textSymbolZlec.Text = dgvNaglowek.Rows[0].Cells["dok_nrroz"].FormattedValue.ToString();
                // Month and year are shown as stored rather than taken from the issue date, unlike
                // the adding path, which derives them from the date.
                lbMc.Text = dgvNaglowek.Rows[0].Cells["dok_mc"].FormattedValue.ToString();
                lbRok.Text = dgvNaglowek.Rows[0].Cells["dok_rok"].FormattedValue.ToString();
                textUwagi.Text = dgvNaglowek.Rows[0].Cells["dok_uwagi"].FormattedValue.ToString();
                textUwagiUkryte.Text = dgvNaglowek.Rows[0].Cells["dok_uwagiukryte"].FormattedValue.ToString();
                // The six user-defined fields map one to one onto dok_wlasne1 to dok_wlasne6.
                textZlPw1.Text = dgvNaglowek.Rows[0].Cells["dok_wlasne1"].FormattedValue.ToString();
                textZlPw2.Text = dgvNaglowek.Rows[0].Cells["dok_wlasne2"].FormattedValue.ToString();
                textZlPw3.Text = dgvNaglowek.Rows[0].Cells["dok_wlasne3"].FormattedValue.ToString();
                textZlPw4.Text = dgvNaglowek.Rows[0].Cells["dok_wlasne4"].FormattedValue.ToString();
                textZlPw5.Text = dgvNaglowek.Rows[0].Cells["dok_wlasne5"].FormattedValue.ToString();
                textZlPw6.Text = dgvNaglowek.Rows[0].Cells["dok_wlasne6"].FormattedValue.ToString();
                // The seller is matched by text here; the adding path selects it by id instead.
                cbUzytkownik.Text = dgvNaglowek.Rows[0].Cells["dok_handlowiec"].FormattedValue.ToString();

                cbMechanik.Text = dgvNaglowek.Rows[0].Cells["dok_mechanik"].FormattedValue.ToString();

                textZlTelefon.Text = dgvNaglowek.Rows[0].Cells["dok_telefon"].FormattedValue.ToString();
                textUwagiZlecenie.Text = dgvNaglowek.Rows[0].Cells["dok_uwagiZlecenie"].FormattedValue.ToString();
                // The stored vehicle id replaces the one passed into the window.
                textPojId.Text = dgvNaglowek.Rows[0].Cells["dok_pojid"].FormattedValue.ToString();
                textNrOryginalu.Text = dgvNaglowek.Rows[0].Cells["dok_nrOryginalu"].FormattedValue.ToString();
                // An empty table value is stored as "0".
                if (dgvNaglowek.Rows[0].Cells["dok_stolik"].FormattedValue.ToString() == "")
                { stolik = "0"; }
                else
                {
                    stolik = dgvNaglowek.Rows[0].Cells["dok_stolik"].FormattedValue.ToString();
                }

                // The customer id set here drives the discount and receivables lookups that run
                // later in this branch.
                textKhId.Text = dgvNaglowek.Rows[0].Cells["dok_khid"].FormattedValue.ToString();
                cbOdebral.Text = dgvNaglowek.Rows[0].Cells["dok_odebral"].FormattedValue.ToString();
                lbSymbol.Text = dgvNaglowek.Rows[0].Cells["kh_symbol"].FormattedValue.ToString();
                lbNazwa.Text = dgvNaglowek.Rows[0].Cells["adr_nazwa"].FormattedValue.ToString();
                lbMiasto.Text = dgvNaglowek.Rows[0].Cells["miejscowosc"].FormattedValue.ToString();
                lbUlica.Text = dgvNaglowek.Rows[0].Cells["ulica"].FormattedValue.ToString();
                lbNip.Text = dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString();
                textEmail.Text = dgvNaglowek.Rows[0].Cells["dok_email"].FormattedValue.ToString();
                textTelefon.Text = dgvNaglowek.Rows[0].Cells["adr_Telefon"].FormattedValue.ToString();

                // The payment form is matched by text, and duplication later checks this text for
                // "Przelew" before it moves the due date.
                cbPlatnosc.Text = dgvNaglowek.Rows[0].Cells["dok_zaplaconoForma"].FormattedValue.ToString();
                // These conversions parse the formatted cell text with the current culture; an
                // empty or non-numeric cell throws and stops the load.
                nrPlatnoscZaplacono.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["dok_zaplaconoGotowka"].FormattedValue.ToString());
                nrPlatnoscZaplaconoKarta.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["dok_zaplaconoKarta"].FormattedValue.ToString());
                nrPlatnoscZaplaconoKartaPo.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["dok_zaplaconoKartaPo"].FormattedValue.ToString());
                nrPlatnoscZaplaconoGotowkaPo.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["dok_zaplaconoGotowkaPo"].FormattedValue.ToString());
                nrPlatnoscZaplaconoPrzelew.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["dok_zaplaconoPrzelew"].FormattedValue.ToString());
                // The deposit column has no dok_ prefix, so it must be produced under that name by
                // every header template.
                nrPlatnoscZaplaconoZadatek.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["zadatek"].FormattedValue.ToString());
                // The picker and terminWczytany take the same stored due date; only the picker is
                // moved forward when a recurring document is duplicated.
                dtPlatnoscTermin.Value = Convert.ToDateTime(dgvNaglowek.Rows[0].Cells["dok_zaplaconoPrzelewTermin"].FormattedValue.ToString());


                terminWczytany = Convert.ToDateTime(dgvNaglowek.Rows[0].Cells["dok_zaplaconoPrzelewTermin"].FormattedValue.ToString());

                cbCykliczna.Text = dgvNaglowek.Rows[0].Cells["dok_cykliczna"].FormattedValue.ToString();
                if (dgvNaglowek.Rows[0].Cells["dok_OdbiorcaKhId"].FormattedValue.ToString() != "")
                {
                    textKhId2.Text = dgvNaglowek.Rows[0].Cells["dok_OdbiorcaKhId"].FormattedValue.ToString();
                }
                else { textKhId2.Text = "null"; }
                textOdbiorca2.Text = dgvNaglowek.Rows[0].Cells["dok_OdbiorcaNazwa"].FormattedValue.ToString();
                // The saved query templates contain a "<where>" marker that is replaced with the
                // filter for the chosen system.
                string zapytanie2 = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                if (Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    zapytanie2 = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                }
                else if (Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    zapytanie2 = rPozycjeWczytajNEXO.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                }
                else if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    // The stand-alone template filters positions by their document id, matching
                    // the header branch above.
                    zapytanie2 = rPozycjeFvWczytajVeldaniaNEX.Text.Replace("<where>", " where dokp_dokid=@dok_id ");
                }
                else if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                {
                    zapytanie2 = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                }
                SqlDataAdapter zPozycjeWczytaj = new SqlDataAdapter(zapytanie2, connec);
                // Both parameters carry dok_id, so a template filtering by either name finds the
                // positions of the document being viewed.
                parametrZapytania(zPozycjeWczytaj, "@zl_id", dok_id);
                parametrZapytania(zPozycjeWczytaj, "@dok_id", dok_id);

                DataTable Pozy = new DataTable();


                // The connection is already open, so Fill leaves it open for any later query.
                zPozycjeWczytaj.Fill(Pozy);

                // Each result row becomes one goods row. The position and document ids are kept as
                // stored unless duplication replaces them below.
                foreach (DataRow dr in Pozy.Rows)
                {
                    string louk, id, doku, tw_id, rodzaj, material, symbol, nazwa, ilosc, cenaNetto, vat, vatSymbol, cenaBrutto, rabat, nettoPo, bruttoPo, mechanik, opisNasz, opisUkryty, opisTowaru, wartoscNetto, wartoscBrutto, kosztSzt, vatId, zlp_materialDlaZlpId, dokp_IdOjca;
                    // Lp is 1-based and follows the current number of grid rows, so it must be
                    // read before the row is added.
                    louk = (dgvTowary.Rows.Count + 1).ToString();
                    // A column missing from the template's result makes this indexer throw, which
                    // stops the load, so every template must return all the dokp_ names read
                    // below.
                    id = dr["dokp_id"].ToString();
                    doku = dr["dokp_dokid"].ToString();
                    tw_id = dr["tw_Id"].ToString();
                    rodzaj = dr["dokp_rodzaj"].ToString();
                    material = dr["dokp_material"].ToString();
                    symbol = dr["tw_Symbol"].ToString();
                    nazwa = dr["tw_Nazwa"].ToString();
                    ilosc = dr["dokp_ilosc"].ToString();
                    cenaNetto = dr["dokp_cenaNetto"].ToString();
                    vat = dr["dokp_vat"].ToString();
                    vatSymbol = dr["vat_symbol"].ToString();
                    cenaBrutto = dr["dokp_cenaBrutto"].ToString();
                    rabat = dr["dokp_rabat"].ToString();
                    nettoPo = dr["dokp_cenaNettoPo"].ToString();
                    bruttoPo = dr["dokp_cenaBruttoPo"].ToString();
                    mechanik = dr["dokp_mechanik"].ToString();
                    opisNasz = dr["dokp_opisNasz"].ToString();
                    opisUkryty = dr["dokp_opisUkryty"].ToString();
                    opisTowaru = dr["tw_Opis"].ToString();
                    wartoscNetto = dr["dokp_wartoscNetto"].ToString();
                    wartoscBrutto = dr["dokp_wartoscBrutto"].ToString();
                    kosztSzt = dr["dokp_kosztNetto"].ToString();
                    vatId = dr["dokp_vatid"].ToString();
                    zlp_materialDlaZlpId = dr["dokp_materialDlaZlpId"].ToString();
                    dokp_IdOjca = dr["dokp_idOjca"].ToString();
                    // The 26 arguments follow the order of the table's columns: ids, kind,
                    // material flag, symbol and name, then quantity, prices, descriptions, values,
                    // cost, VAT id and the two links.
                    dodajTowarRowsAdd(louk, id, doku, tw_id, rodzaj, material, symbol, nazwa, ilosc, cenaNetto, vat, vatSymbol, cenaBrutto, rabat, nettoPo, bruttoPo, mechanik, opisNasz, opisUkryty, opisTowaru, wartoscNetto, wartoscBrutto, kosztSzt, vatId, zlp_materialDlaZlpId, dokp_IdOjca);
                }
                // Setting CurrentCell in code does not raise CellClick, so the handler is called
                // directly to run its logic for the last row's quantity cell. Clearing the cell
                // first makes the assignment register as a change even if that cell was already
                // current.
                if (dgvTowary.Rows.Count > 0)
                {
                    dgvTowary.Select();
                    dgvTowary.CurrentCell = null;

                    dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];
                    dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                }

                // Fill opens a closed connection for the call and closes it again, so the cost
                // lookups made during duplication still work after this Close.
                connec.Close();
                // Moves focus off the goods grid after its current cell was set.
                button8.Select();
                // Totals are computed before the remaining amount, which reads lRazemBrutto.
                podsumowanie();

                try
                {
                    // What is still to pay is the gross total minus the five stored payment
                    // amounts; the deposit is not subtracted. For example, 1000 total with 300 by
                    // transfer and 200 in cash leaves 500. A failed parse, or a result outside the
                    // control's range, leaves the previous value in place.
                    nrPlatnoscPozostaje.Value = Convert.ToDecimal(lRazemBrutto.Text) - (
                        Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["dok_zaplaconoPrzelew"].FormattedValue.ToString()) +
                        Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["dok_zaplaconoKarta"].FormattedValue.ToString()) +
                        Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["dok_zaplaconoKartaPo"].FormattedValue.ToString()) +
                        Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["dok_zaplaconoGotowka"].FormattedValue.ToString()) +
                        Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["dok_zaplaconoGotowkaPo"].FormattedValue.ToString())
                        );
                }
                catch { }

                // FIFO is turned back on once every stored position is in the grid.
                liczFifo = true;
                // dok_id still holds the viewed document's id here, because duplication replaces
                // it only further down.
                sprawdzJpkGTUAutomat(true, true, dok_id);

                if (Settings.Default.PowielaniePozycji)
                {
                    try
                    {
                        // The FIFO grid is cleared before the copy gets its new ids, and in
                        // stand-alone mode a disposition with quantity 0 is added. Any failure
                        // here is ignored.
                        dgvFifo.DataSource = null;
                        dgvFifo.Refresh();
                        if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                        {
                            dyspozycjeDodaj(0, "Dodanie");
                        }
                    }
                    catch { }

                    // A duplicated document gets a new 15-digit id made from the current time down
                    // to milliseconds, and it is treated as new from here on. All ids set below
                    // derive from the same clock.
                    dok_id = DateTime.Now.ToString("yyMMddHHmmssfff");
                    // From here on the copy is treated as new, which also makes the adding path
                    // run after this branch.
                    dodawanie = true;
                    // Recurring copies move the dates forward by the period. AddMonths clamps to
                    // the last day of a shorter month, so the 31st plus one month can become the
                    // 28th, 29th or 30th. The payment due date moves only for transfer payments.
                    // Any other period resets both dates to now and leaves the due date as loaded.
                    if (cbCykliczna.Text == "co miesiąc")
                    {
                        dtFvWystawienia.Value = dtFvWystawienia.Value.AddMonths(1);
                        dtFvZakonczenia.Value = dtFvZakonczenia.Value.AddMonths(1);
                        if (cbPlatnosc.Text.Contains("Przelew"))
                        {
                            dtPlatnoscTermin.Value = dtPlatnoscTermin.Value.AddMonths(1);
                        }
                    }
                    else if (cbCykliczna.Text == "co kwartał")
                    {
                        dtFvWystawienia.Value = dtFvWystawienia.Value.AddMonths(3);
                        dtFvZakonczenia.Value = dtFvZakonczenia.Value.AddMonths(3);
                        if (cbPlatnosc.Text.Contains("Przelew"))
                        {
                            dtPlatnoscTermin.Value = dtPlatnoscTermin.Value.AddMonths(3);
                        }
                    }
                    else if (cbCykliczna.Text == "co pół roku")
                    {
                        dtFvWystawienia.Value = dtFvWystawienia.Value.AddMonths(6);
                        dtFvZakonczenia.Value = dtFvZakonczenia.Value.AddMonths(6);
                        if (cbPlatnosc.Text.Contains("Przelew"))
                        {
                            dtPlatnoscTermin.Value = dtPlatnoscTermin.Value.AddMonths(6);
                        }
                    }
                    else if (cbCykliczna.Text == "co rok")
                    {
                        dtFvWystawienia.Value = dtFvWystawienia.Value.AddMonths(12);
                        dtFvZakonczenia.Value = dtFvZakonczenia.Value.AddMonths(12);
                        if (cbPlatnosc.Text.Contains("Przelew"))
                        {
                            dtPlatnoscTermin.Value = dtPlatnoscTermin.Value.AddMonths(12);
                        }
                    }
                    else
                    {
                        // For no recurrence, or any text other than the four periods, both dates
                        // become the current moment.
                        dtFvWystawienia.Value = DateTime.Now;
                        dtFvZakonczenia.Value = DateTime.Now;
                    }
                    // The copy shows "(AUTO)" for its number; the adding path later replaces this
                    // marker in lbZlecNrPelny with a preview number.
                    lbZlecenie.Text = "(AUTO)";
                    lbZlecNrPelny.Text = "Nr: (AUTO)";
                    // The deposit is reset, so the copy starts with no deposit carried over from
                    // the original.
                    nrPlatnoscZaplaconoZadatek.Value = 0;
                    foreach (DataGridViewRow cos in dgvTowary.Rows)
                    {
                        // One query runs per row, each time for the current product's registered
                        // cost.
                        SqlDataAdapter cosDA = new SqlDataAdapter("select tw_cenaNettoEwidencyjna from nex_wyp__towary where tw_id=@tw_id", connec);
                        parametrZapytania(cosDA, "@tw_id", cos.Cells["tw_id"].Value.ToString());
                        DataTable cosComa = new DataTable();
                        cosDA.Fill(cosComa);

                        try
                        {
                            // The price from the database is rewritten with a comma as the decimal
                            // separator before it goes into the cell. A product that is missing,
                            // or a null cost, gives 0.
                            cos.Cells["Koszt szt."].Value = cosComa.Rows[0][0].ToString().Replace(".", ",");
                        }
                        catch
                        {
                            cos.Cells["Koszt szt."].Value = "0";
                        }
                        // Each position id is the clock value plus the row index. Materials below
                        // add the goods row count plus one, so their ids start past the goods
                        // range. For example, with 3 goods rows at time T, goods get T+0 to T+2
                        // and materials start at T+4. The clock is read again for every row.
                        long pozId = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssfff")) + cos.Index;
                        // The new id replaces the stored position id, and zl_id is pointed at the
                        // new document id.
                        cos.Cells["id"].Value = pozId.ToString();
                        cos.Cells["zl_id"].Value = dok_id;
                        DataGridViewRowsAddedEventArgs dodano;
                        // Each call passes this row's index together with the grid's full row
                        // count.
                        dodano = new DataGridViewRowsAddedEventArgs(cos.Index, dgvTowary.Rows.Count);
                        // The rows-added handler is called by hand so rows whose ids were replaced
                        // go through the same logic as newly added rows.
                        dgvTowary_RowsAdded(dgvTowary, dodano);
                    }
                    // Materials get the same cost refresh and renumbering as goods.
                    foreach (DataGridViewRow cos in dgvMaterialy.Rows)
                    {
                        SqlDataAdapter cosDA = new SqlDataAdapter("select tw_cenaNettoEwidencyjna from nex_wyp__towary where tw_id=@tw_id", connec);
                        parametrZapytania(cosDA, "@tw_id", cos.Cells["tw_id"].Value.ToString());
                        DataTable cosComa = new DataTable();
                        cosDA.Fill(cosComa);

                        try
                        {
                            cos.Cells["Koszt szt."].Value = cosComa.Rows[0][0].ToString().Replace(".", ",");
                        }
                        catch
                        {
                            cos.Cells["Koszt szt."].Value = "0";
                        }
                        // The offset of the goods count plus one keeps material ids from reusing
                        // the ids just given to goods rows.
                        long pozId = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssfff")) + cos.Index + dgvTowary.Rows.Count + 1;
                        cos.Cells["id"].Value = pozId.ToString();
                        cos.Cells["zl_id"].Value = dok_id;
                        DataGridViewRowsAddedEventArgs dodano;
                        dodano = new DataGridViewRowsAddedEventArgs(cos.Index, dgvMaterialy.Rows.Count);
                        dgvMaterialy_RowsAdded(dgvMaterialy, dodano);
                    }
                    // Receivables are checked for the customer of the copied document.
                    sprawdzNaleznosci(textKhId.Text);
                    // The duplication flag is cleared and saved at once, so the next time the
                    // window opens it only shows the document.
                    Settings.Default.PowielaniePozycji = false;
                    // Saving at once keeps the cleared flag even if the window is closed without
                    // saving the document.
                    Settings.Default.Save();
                }
                // Discounts are reloaded for the customer read from the header, for both viewing
                // and duplication.
                wczytajRabaty(textKhId.Text);
            }

            // Adding path. It also runs after duplication, which set dodawanie to true, so a
            // copied document gets the mnemonic, direction and preview number of a new one.
            if (dodawanie)//dodawanie nowej sprzedaży
            {
                // ro_kierunek is "1" for outgoing documents and "-1" for purchases, receipts into
                // stock, internal issue and transfer out.
                if (dok_typ == "10")
                {
                    // Corrections add "kr" to the mnemonic and prefix the label, the same way the
                    // viewing path does.
                    typMnemonik = "FV";
                    ro_kierunek = "1";
                    gbMenadzer.Visible = true;
                    if (dok_rodzaj == "-1")
                    {
                        typMnemonik += "kr";
                        lbDokument.Text = "Korekta " + lbDokument.Text;
                    }
                }
                // A separate if, like in the viewing path, so the chain that starts with type 20
                // is still checked afterwards.
                if (dok_typ == "14")
                {
                    typMnemonik = "FVM";
                    ro_kierunek = "1";
                    gbMenadzer.Visible = true;
                    if (dok_rodzaj == "-1")
                    {
                        typMnemonik += "kr";
                        lbDokument.Text = "Korekta " + lbDokument.Text;
                    }
                    // New margin invoices are locked in the same way as viewed ones: both panels
                    // are disabled and every goods column is read-only.
                    panel10.Enabled = false;
                    panel3.Enabled = false;
                    foreach (DataGridViewColumn col in dgvTowary.Columns)
                    {
                        col.ReadOnly = true;
                    }
                }
                if (dok_typ == "20")
                {
                    typMnemonik = "WZv";
                    ro_kierunek = "1";
                }
                else if (dok_typ == "15")
                {
                    // Receipts get the mnemonic PA, which later decides where focus goes.
                    typMnemonik = "PA";
                    ro_kierunek = "1";
                    gbMenadzer.Visible = true;
                    if (dok_rodzaj == "-1")
                    {
                        typMnemonik += "kr";
                        lbDokument.Text = "Korekta " + lbDokument.Text;
                    }
                }
                else if (dok_typ == "19")
                {
                    typMnemonik = "SI";
                    ro_kierunek = "1";
                    gbMenadzer.Visible = true;
                    if (dok_rodzaj == "-1")
                    {
                        typMnemonik += "kr";
                        lbDokument.Text = "Korekta " + lbDokument.Text;
                    }
                }
                else if (dok_typ == "2015")
                {
                    typMnemonik = "FVp";
                    ro_kierunek = "1";
                    if (dok_rodzaj == "-1")
                    {
                        // A correction of an invoice to a receipt is saved as a type 10 invoice
                        // correction.
                        dok_typ = "10";
                        typMnemonik = "FVkr";
                        lbDokument.Text = "Korekta " + lbDokument.Text;
                    }
                }
                else if (dok_typ == "1501")
                {
                    // Internal receipt and incoming transfer count as direction 1; internal issue
                    // and outgoing transfer as direction -1.
                    typMnemonik = "PW";
                    ro_kierunek = "1";
                }
                else if (dok_typ == "501")
                {
                    typMnemonik = "RW";
                    ro_kierunek = "-1";
                }

                else if (dok_typ == "1502")
                {
                    typMnemonik = "MMp";
                    ro_kierunek = "1";
                }
                else if (dok_typ == "502")
                {
                    typMnemonik = "MMw";
                    ro_kierunek = "-1";
                }
                else if (dok_typ == "1010")
                {
                    typMnemonik = "FZ";
                    ro_kierunek = "-1";
                    if (dok_rodzaj == "-1")
                    {
                        typMnemonik += "kr";
                        lbDokument.Text = "Korekta " + lbDokument.Text;
                    }
                }

                else if (dok_typ == "1020")
                {
                    typMnemonik = "PZv";
                    ro_kierunek = "-1";
                }

                else if (dok_typ == "2010")
                {
                    typMnemonik = "ZK";
                    ro_kierunek = "1";
                    cbCykliczna.Visible = true;
                    laCykliczna.Visible = true;
                }
                else if (dok_typ == "2510")
                {
                    typMnemonik = "ZD";
                    ro_kierunek = "-1";
                }
                // Month and year come from the issue date, which for a recurring copy has already
                // been moved forward by its period.
                lbMc.Text = dtFvWystawienia.Value.ToString("MM");
                lbRok.Text = dtFvWystawienia.Value.ToString("yyyy");
                // The symbol is taken from the settings again, replacing any symbol loaded for a
                // copied document.
                textSymbolZlec.Text = Settings.Default.ProgramSymbolZlec;
                // The preview number has the form number/symbol/MM/yyyy, built from the issue date
                // set just above.
                lbZlecNrPelny.Text = lbZlecNrPelny.Text.Replace("(AUTO)", lbZlecenie.Text + "/" + textSymbolZlec.Text + "/" + lbMc.Text + "/" + lbRok.Text);
                // The current program user is preselected as the seller, replacing any seller
                // loaded for a copied document.
                cbUzytkownik.SelectedValue = Convert.ToInt32(Settings.Default.programUzytkownikId);

                // Focus goes to the customer button, except for receipts, where it goes to the
                // search box.
                btOdbiorca.Select();
                if (typMnemonik == "PA") { textSzukaj.Select(); }

                // The customer picker opens by itself only for an empty customer when nothing is
                // being copied from an order, contract or document.
                if (chAutomatOdbiorca.Checked && textKhId.Text == "" && zeZlecenia == false && zUmowy == false && zZamowienia == false)
                {
                    // The click handler is called directly with null sender and null arguments.
                    btOdbiorca_Click(null, null);
                }

                // Building from an order: the header and positions are read by the order's zl_id,
                // and the loading flag is set while the header is read.
                if (zeZlecenia == true)
                {
                    wczytuje = true;
                    SqlConnection connec2 = new SqlConnection(polacz);
                    connec2.Open();
                    // The header template is the default one, except in stand-alone mode.
                    string zapytanie = rNaglowekWczytajGT.Text + " where zl_id=@zl_id";
                    if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        zapytanie = rNaglowekWczytajVeldaniaNEX.Text + " where zl_id=@zl_id";
                    }
                    SqlDataAdapter zNaglowekWczytaj = new SqlDataAdapter(zapytanie, connec2);
                    parametrZapytania(zNaglowekWczytaj, "@zl_id", zl_id);
                    DataTable Nagl = new DataTable();
                    zNaglowekWczytaj.Fill(Nagl);
                    // The order header replaces the grid's data source, so every read below refers
                    // to the order's own zl_ columns.
                    dgvNaglowek.DataSource = Nagl;


                    // zl_numer keeps a reference to the source order with the "Zlec.: " prefix.
                    zl_numer = "Zlec.: " + dgvNaglowek.Rows[0].Cells["zl_nrpelny"].FormattedValue.ToString();
                    textUwagi.Text = dgvNaglowek.Rows[0].Cells["zl_uwagi"].FormattedValue.ToString();
                    textUwagiUkryte.Text = dgvNaglowek.Rows[0].Cells["zl_uwagiukryte"].FormattedValue.ToString();
                    textZlPw1.Text = dgvNaglowek.Rows[0].Cells["zl_wlasne1"].FormattedValue.ToString();
                    textZlPw2.Text = dgvNaglowek.Rows[0].Cells["zl_wlasne2"].FormattedValue.ToString();
                    textZlPw3.Text = dgvNaglowek.Rows[0].Cells["zl_wlasne3"].FormattedValue.ToString();
                    textZlPw4.Text = dgvNaglowek.Rows[0].Cells["zl_wlasne4"].FormattedValue.ToString();
                    textZlPw5.Text = dgvNaglowek.Rows[0].Cells["zl_wlasne5"].FormattedValue.ToString();
                    textZlPw6.Text = dgvNaglowek.Rows[0].Cells["zl_wlasne6"].FormattedValue.ToString();
                    cbMechanik.Text = dgvNaglowek.Rows[0].Cells["zl_mechanik"].FormattedValue.ToString();
                    textZlTelefon.Text = dgvNaglowek.Rows[0].Cells["zl_telefon"].FormattedValue.ToString();
                    textKhId.Text = dgvNaglowek.Rows[0].Cells["zl_khid"].FormattedValue.ToString();
                    cbOdebral.Text = dgvNaglowek.Rows[0].Cells["zl_odebral"].FormattedValue.ToString();
                    lbSymbol.Text = dgvNaglowek.Rows[0].Cells["kh_symbol"].FormattedValue.ToString();
                    lbNazwa.Text = dgvNaglowek.Rows[0].Cells["adr_nazwa"].FormattedValue.ToString();
                    lbMiasto.Text = dgvNaglowek.Rows[0].Cells["miejscowosc"].FormattedValue.ToString();
                    lbUlica.Text = dgvNaglowek.Rows[0].Cells["ulica"].FormattedValue.ToString();
                    lbNip.Text = dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString();
                    textEmail.Text = dgvNaglowek.Rows[0].Cells["zl_email"].FormattedValue.ToString();
                    textTelefon.Text = dgvNaglowek.Rows[0].Cells["adr_Telefon"].FormattedValue.ToString();
                    // Quotes in the source values are doubled. The two replaces below remove the
                    // parts left empty when the order has no vehicle or counter.
                    textUwagiZlecenie.Text = "Dot.: " + dgvNaglowek.Rows[0].Cells["poj_nrrej"].Value.ToString().Replace("\"", "\"\"") + " " + dgvNaglowek.Rows[0].Cells["poj_marka"].Value.ToString().Replace("\"", "\"\"") + " " + dgvNaglowek.Rows[0].Cells["poj_model"].Value.ToString().Replace("\"", "\"\"") + " " + dgvNaglowek.Rows[0].Cells["poj_vin"].Value.ToString().Replace("\"", "\"\"") + ", " + " licznik:" + "" + " " + dgvNaglowek.Rows[0].Cells["zl_przebieg"].Value.ToString().Replace("\"", "\"\"") + ", Nr Zlec.: " + dgvNaglowek.Rows[0].Cells["zl_nrpelny"].Value.ToString().Replace("\"", "\"\"") + uwagi_budowa().Replace("::", ":");
                    textUwagiZlecenie.Text = textUwagiZlecenie.Text.Replace("Dot.:    ,  licznik: , ", "");
                    textUwagiZlecenie.Text = textUwagiZlecenie.Text.Replace(" ,  licznik: , ", ", ");
                    try
                    {
                        // The order category is applied with the same fallback to category 1 as
                        // for documents.
                        cbKategoria.SelectedValue = Convert.ToInt32(dgvNaglowek.Rows[0].Cells["zl_katid"].Value);
                        if (cbKategoria.SelectedValue == null)
                        {
                            cbKategoria.SelectedValue = 1;
                        }
                    }
                    catch { cbKategoria.SelectedValue = 1; }
                    string zapytanie2 = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                    if (Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        zapytanie2 = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                    }
                    else if (Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        zapytanie2 = rPozycjeWczytajNEXO.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                    }
                    else if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        // In stand-alone mode, positions come from the order template and are
                        // still filtered by zlp_zlid.
                        zapytanie2 = rPozycjeWczytajVeldaniaNEX.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                    }
                    else if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                    {
                        zapytanie2 = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                    }
                    SqlDataAdapter zPozycjeWczytaj = new SqlDataAdapter(zapytanie2, connec2);
                    // Only @zl_id is bound here, because every order template filters by it.
                    parametrZapytania(zPozycjeWczytaj, "@zl_id", zl_id);
                    DataTable Pozy = new DataTable();


                    zPozycjeWczytaj.Fill(Pozy);
                    // In this branch the loading flag is cleared before the positions are added,
                    // so rows added here go through normal processing.
                    wczytuje = false;

                    foreach (DataRow dr in Pozy.Rows)
                    {
                        string louk, id, doku, tw_id, rodzaj, material, symbol, nazwa, ilosc, cenaNetto, vat, vatSymbol, cenaBrutto, rabat, nettoPo, bruttoPo, mechanik, opisNasz, opisUkryty, opisTowaru, wartoscNetto, wartoscBrutto, kosztSzt, vatId, zlp_materialDlaZlpId, dokp_IdOjca;
                        louk = (dgvTowary.Rows.Count + 1).ToString();
                        id = dr["zlp_id"].ToString();
                        // doku is the new document's id, not the order's, while id keeps the order
                        // position id.
                        doku = dok_id;
                        tw_id = dr["tw_Id"].ToString();
                        rodzaj = dr["zlp_rodzaj"].ToString();
                        // The material flag comes from a column named "material", not from a zlp_
                        // column.
                        material = dr["material"].ToString();
                        symbol = dr["tw_Symbol"].ToString();
                        nazwa = dr["tw_Nazwa"].ToString();
                        ilosc = dr["zlp_ilosc"].ToString();
                        cenaNetto = dr["zlp_cenaNetto"].ToString();
                        vat = dr["zlp_vat"].ToString();
                        vatSymbol = dr["vat_symbol"].ToString();
                        cenaBrutto = dr["zlp_cenaBrutto"].ToString();
                        rabat = dr["zlp_rabat"].ToString();
                        nettoPo = dr["zlp_cenaNettoPo"].ToString();
                        bruttoPo = dr["zlp_cenaBruttoPo"].ToString();
                        mechanik = dr["zlp_mechanik"].ToString();
                        opisNasz = dr["zlp_opisNasz"].ToString();
                        opisUkryty = dr["zlp_opisUkryty"].ToString();
                        opisTowaru = dr["tw_Opis"].ToString();
                        wartoscNetto = dr["zlp_wartoscNetto"].ToString();
                        wartoscBrutto = dr["zlp_wartoscBrutto"].ToString();
                        kosztSzt = dr["zlp_kosztNetto"].ToString();
                        // Unless the setting says to skip FIFO, the cost comes from the query's
                        // koszt column instead of the stored position cost.
                        if (Settings.Default.oknoZleceniePrzenosKoszPominFifo == false)
                        {
                            kosztSzt = dr["koszt"].ToString();
                        }
                        vatId = dr["zlp_vatid"].ToString();
                        zlp_materialDlaZlpId = dr["zlp_materialDlaZlpId"].ToString();
                        // The parent link is read under the dokp_ name even in this order query.
                        dokp_IdOjca = dr["dokp_idOjca"].ToString();
                        dodajTowarRowsAdd(louk, id, doku, tw_id, rodzaj, material, symbol, nazwa, ilosc, cenaNetto, vat, vatSymbol, cenaBrutto, rabat, nettoPo, bruttoPo, mechanik, opisNasz, opisUkryty, opisTowaru, wartoscNetto, wartoscBrutto, kosztSzt, vatId, zlp_materialDlaZlpId, dokp_IdOjca);
                    }

                    // The last row's quantity cell is selected and the click handler is run for
                    // it, as in the viewing path.
                    if (dgvTowary.Rows.Count > 0)
                    {
                        dgvTowary.Select();
                        dgvTowary.CurrentCell = null;

                        dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];
                        dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                    }

                    connec2.Close();
                    // Cleared again after the selection, so the flag is off whatever the click
                    // handler left.
                    wczytuje = false;
                    // Discounts and receivables are loaded for the customer that was taken from
                    // the order.
                    wczytajRabaty(textKhId.Text);
                    sprawdzNaleznosci(textKhId.Text);
                }
                // Building from one or more earlier documents: the header of zl_id supplies the
                // customer and descriptions, and the positions may come from every id in zl_idy.
                if (zZamowienia == true)
                {
                    wczytuje = true;
                    SqlConnection connec2 = new SqlConnection(polacz);
                    connec2.Open();
                    string zapytanie = rNaglowekWczytajGT.Text + " where zl_id=@zl_id";
                    if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        // For VeldaniaNEX the source is a document, so the header is matched by
                        // dok_id using the @zl_id parameter.
                        zapytanie = rNaglowekFvWczytajVeldaniaNEX.Text + " where dok_id =@zl_id";
                    }
                    SqlDataAdapter zNaglowekWczytaj = new SqlDataAdapter(zapytanie, connec2);
                    parametrZapytania(zNaglowekWczytaj, "@zl_id", zl_id);
                    DataTable Nagl = new DataTable();
                    zNaglowekWczytaj.Fill(Nagl);
                    dgvNaglowek.DataSource = Nagl;
                    // The source type picks the prefix shown in the reference number. A WZv or PZv
                    // source also sets status -10 or -20, which the viewing path later reads back
                    // to restore the same prefix.
                    if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "10") { zDokumentuTyp = "FV "; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "15") { zDokumentuTyp = "PA "; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "19") { zDokumentuTyp = "SI "; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1010") { zDokumentuTyp = "FZ "; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "2010") { zDokumentuTyp = "ZK "; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "2510") { zDokumentuTyp = "ZD "; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "2015") { zDokumentuTyp = "FVp "; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1501") { zDokumentuTyp = "PW "; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "501") { zDokumentuTyp = "RW "; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "502") { zDokumentuTyp = "MMw "; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1502") { zDokumentuTyp = "MMp "; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "20") { zDokumentuTyp = "WZv "; cbStatus.SelectedValue = "-10"; }
                    else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1020") { zDokumentuTyp = "PZv "; cbStatus.SelectedValue = "-20"; }
                    try
                    {
                        // The source category is applied with the same fallback to category 1.
                        cbKategoria.SelectedValue = Convert.ToInt32(dgvNaglowek.Rows[0].Cells["dok_katid"].Value);
                        if (cbKategoria.SelectedValue == null)
                        {
                            cbKategoria.SelectedValue = 1;
                        }
                    }
                    catch { cbKategoria.SelectedValue = 1; }


                    // For example, an invoice source gives "FV " followed by its full number.
                    zl_numer = zDokumentuTyp + dgvNaglowek.Rows[0].Cells["dok_nrpelny"].FormattedValue.ToString();
                    textUwagi.Text = dgvNaglowek.Rows[0].Cells["dok_uwagi"].FormattedValue.ToString();
                    textUwagiUkryte.Text = dgvNaglowek.Rows[0].Cells["dok_uwagiukryte"].FormattedValue.ToString();
                    textZlPw1.Text = dgvNaglowek.Rows[0].Cells["dok_wlasne1"].FormattedValue.ToString();
                    textZlPw2.Text = dgvNaglowek.Rows[0].Cells["dok_wlasne2"].FormattedValue.ToString();
                    textZlPw3.Text = dgvNaglowek.Rows[0].Cells["dok_wlasne3"].FormattedValue.ToString();
                    textZlPw4.Text = dgvNaglowek.Rows[0].Cells["dok_wlasne4"].FormattedValue.ToString();
                    textZlPw5.Text = dgvNaglowek.Rows[0].Cells["dok_wlasne5"].FormattedValue.ToString();
                    textZlPw6.Text = dgvNaglowek.Rows[0].Cells["dok_wlasne6"].FormattedValue.ToString();
                    cbMechanik.Text = dgvNaglowek.Rows[0].Cells["dok_mechanik"].FormattedValue.ToString();
                    textZlTelefon.Text = dgvNaglowek.Rows[0].Cells["dok_telefon"].FormattedValue.ToString();
                    // A source with subtype 1 shows and checks the FZk option on the new document
                    // too.
                    if (dgvNaglowek.Rows[0].Cells["dok_podtyp"].FormattedValue.ToString() == "1")
                    {
                        chFZk.Visible = true;
                        chFZk.Checked = true;
                    }
                    textKhId.Text = dgvNaglowek.Rows[0].Cells["dok_khid"].FormattedValue.ToString();
                    cbOdebral.Text = dgvNaglowek.Rows[0].Cells["dok_odebral"].FormattedValue.ToString();
                    lbSymbol.Text = dgvNaglowek.Rows[0].Cells["kh_symbol"].FormattedValue.ToString();
                    lbNazwa.Text = dgvNaglowek.Rows[0].Cells["adr_nazwa"].FormattedValue.ToString();
                    lbMiasto.Text = dgvNaglowek.Rows[0].Cells["miejscowosc"].FormattedValue.ToString();
                    lbUlica.Text = dgvNaglowek.Rows[0].Cells["ulica"].FormattedValue.ToString();
                    lbNip.Text = dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString();
                    textEmail.Text = dgvNaglowek.Rows[0].Cells["dok_email"].FormattedValue.ToString();
                    textTelefon.Text = dgvNaglowek.Rows[0].Cells["adr_Telefon"].FormattedValue.ToString();
                    cbPlatnosc.Text = dgvNaglowek.Rows[0].Cells["dok_zaplaconoForma"].FormattedValue.ToString();

                    // The due date is copied from the source and parsed as culture-formatted text,
                    // so an empty date throws.
                    dtPlatnoscTermin.Value = Convert.ToDateTime(dgvNaglowek.Rows[0].Cells["dok_zaplaconoPrzelewTermin"].FormattedValue.ToString());
                    terminWczytany = Convert.ToDateTime(dgvNaglowek.Rows[0].Cells["dok_zaplaconoPrzelewTermin"].FormattedValue.ToString());

                    //oblicz od netto------
                    if (dgvNaglowek.Rows[0].Cells["dok_odNetto"].Value.ToString() == "True")
                    {
                        // The calculation mode follows the source document's dok_odNetto flag.
                        chLiczOdNetto.Checked = true;

                    }
                    else
                    {
                        chLiczOdNetto.Checked = false;
                    }
                    //zmiana trybu vat na stan wczytania
                    try
                    {
                        // The source VAT mode is applied, with 1000 as the fallback.
                        cbVatRodzaj.SelectedValue = Convert.ToInt32(dgvNaglowek.Rows[0].Cells["dok_vatRodzaj"].Value);
                    }
                    catch { cbVatRodzaj.SelectedValue = 1000; }

                    // zl_idy holds one or more document ids separated by commas; a null becomes a
                    // single empty entry. Each trimmed id is bound as its own parameter so the IN
                    // list stays parameterized. For example, "5, 7" yields "@zl_idy0,@zl_idy1"
                    // bound to "5" and "7". Only the VeldaniaNEX query refers to these names; the
                    // other queries ignore them.
                    string[] idyDokumentow = (zl_idy ?? "").Split(',');
                    string zapytanie2 = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                    if (Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        zapytanie2 = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                    }
                    else if (Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        zapytanie2 = rPozycjeWczytajNEXO.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                    }
                    else if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        // One parameter name is generated for each id in the list, in the same
                        // order, so the loop after the adapter can bind them by index.
                        string[] nazwyIdy = new string[idyDokumentow.Length];
                        for (int i = 0; i < idyDokumentow.Length; i++)
                        {
                            nazwyIdy[i] = "@zl_idy" + i;
                        }
                        zapytanie2 = rPozycjeFvWczytajVeldaniaNEX.Text.Replace("<where>", " where dokp_dokid in (" + string.Join(",", nazwyIdy) + ") ");

                    }
                    else if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                    {
                        zapytanie2 = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                    }
                    SqlDataAdapter zPozycjeWczytaj = new SqlDataAdapter(zapytanie2, connec2);
                    // @zl_id is still bound for the templates that filter by the single source id.
                    parametrZapytania(zPozycjeWczytaj, "@zl_id", zl_id);
                    for (int i = 0; i < idyDokumentow.Length; i++)
                    {
                        // Ids are trimmed before binding, so "5, 7" binds "7" without the leading
                        // space.
                        parametrZapytania(zPozycjeWczytaj, "@zl_idy" + i, idyDokumentow[i].Trim());
                    }

                    DataTable Pozy = new DataTable();


                    zPozycjeWczytaj.Fill(Pozy);

                    // Positions from every source document are appended to the same grid, so Lp
                    // keeps counting across documents.
                    foreach (DataRow dr in Pozy.Rows)
                    {
                        string louk, id, doku, tw_id, rodzaj, material, symbol, nazwa, ilosc, cenaNetto, vat, vatSymbol, cenaBrutto, rabat, nettoPo, bruttoPo, mechanik, opisNasz, opisUkryty, opisTowaru, wartoscNetto, wartoscBrutto, kosztSzt, vatId, zlp_materialDlaZlpId, dokp_IdOjca;
                        louk = (dgvTowary.Rows.Count + 1).ToString();
                        id = dr["dokp_id"].ToString();
                        // The zl_id cell set from this value is overwritten with the fresh dok_id
                        // in the renumbering loop below.
                        doku = dok_id;
                        tw_id = dr["tw_Id"].ToString();
                        rodzaj = dr["dokp_rodzaj"].ToString();
                        material = dr["dokp_material"].ToString();
                        symbol = dr["tw_Symbol"].ToString();
                        nazwa = dr["tw_Nazwa"].ToString();
                        ilosc = dr["dokp_ilosc"].ToString();
                        // A correction copies the quantities with a leading minus sign.
                        if (dok_rodzaj == "-1")
                        {
                            // For example, a stored quantity of 3 is passed as the text "-3".
                            ilosc = "-" + ilosc;
                        }
                        cenaNetto = dr["dokp_cenaNetto"].ToString();
                        vat = dr["dokp_vat"].ToString();
                        vatSymbol = dr["vat_symbol"].ToString();
                        cenaBrutto = dr["dokp_cenaBrutto"].ToString();
                        rabat = dr["dokp_rabat"].ToString();
                        nettoPo = dr["dokp_cenaNettoPo"].ToString();
                        bruttoPo = dr["dokp_cenaBruttoPo"].ToString();
                        mechanik = dr["dokp_mechanik"].ToString();
                        opisNasz = dr["dokp_opisNasz"].ToString();
                        opisUkryty = dr["dokp_opisUkryty"].ToString();
                        opisTowaru = dr["tw_Opis"].ToString();
                        wartoscNetto = dr["dokp_wartoscNetto"].ToString();
                        wartoscBrutto = dr["dokp_wartoscBrutto"].ToString();
                        kosztSzt = dr["dokp_kosztNetto"].ToString();
                        vatId = dr["dokp_vatid"].ToString();
                        zlp_materialDlaZlpId = dr["dokp_materialDlaZlpId"].ToString();
                        dokp_IdOjca = dr["dokp_idOjca"].ToString();
                        dodajTowarRowsAdd(louk, id, doku, tw_id, rodzaj, material, symbol, nazwa, ilosc, cenaNetto, vat, vatSymbol, cenaBrutto, rabat, nettoPo, bruttoPo, mechanik, opisNasz, opisUkryty, opisTowaru, wartoscNetto, wartoscBrutto, kosztSzt, vatId, zlp_materialDlaZlpId, dokp_IdOjca);
                    }
                    if (dgvTowary.Rows.Count > 0)
                    {
                        dgvTowary.Select();
                        dgvTowary.CurrentCell = null;

                        dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];
                        dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                    }

                    connec2.Close();
                    wczytuje = false;

                    // GTU automation follows the source document's stored flag.
                    if (dgvNaglowek.Rows[0].Cells["dok_JpkGTU"].Value.ToString() == "True")
                    {
                        chJpkGtuAutomat.Checked = true;
                    }
                    else
                    {
                        chJpkGtuAutomat.Checked = false;
                    }
                    // The GTU check is given zl_id, the source document's id, because dok_id is
                    // replaced only a few lines further down.
                    sprawdzJpkGTUAutomat(true, true, zl_id);

                    try
                    {
                        // The FIFO grid is cleared, and in stand-alone mode a disposition with
                        // quantity 0 is added; any failure is ignored.
                        dgvFifo.DataSource = null;
                        dgvFifo.Refresh();
                        if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                        {
                            dyspozycjeDodaj(0, "Dodanie");
                        }
                    }
                    catch { }

                    // The new document gets a fresh 15-digit clock id, so it cannot reuse the id
                    // of its source.
                    dok_id = DateTime.Now.ToString("yyMMddHHmmssfff");
                    dodawanie = true;
                    foreach (DataGridViewRow cos in dgvTowary.Rows)
                    {
                        // Same id scheme as for duplication: clock value plus row index, with
                        // materials shifted past the goods rows.
                        long pozId = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssfff")) + cos.Index;
                        if (dok_rodzaj == "-1")
                        {
                            // For a correction, the source position id is kept as the parent
                            // before the row gets its new id. Swapping these two lines would store
                            // the new id as the parent.
                            cos.Cells["dokp_IdOjca"].Value = cos.Cells["id"].Value;
                        }
                        // The position's own id is replaced only after the parent link may have
                        // taken its old value.
                        cos.Cells["id"].Value = pozId.ToString();
                        cos.Cells["zl_id"].Value = dok_id;
                        DataGridViewRowsAddedEventArgs dodano;
                        dodano = new DataGridViewRowsAddedEventArgs(cos.Index, dgvTowary.Rows.Count);
                        dgvTowary_RowsAdded(dgvTowary, dodano);
                    }
                    foreach (DataGridViewRow cos in dgvMaterialy.Rows)
                    {
                        // Materials start their ids past the goods range; for a correction they
                        // also keep the source id as their parent first.
                        long pozId = Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmssfff")) + cos.Index + dgvTowary.Rows.Count + 1;
                        if (dok_rodzaj == "-1")
                        {
                            cos.Cells["dokp_IdOjca"].Value = cos.Cells["id"].Value;
                        }
                        cos.Cells["id"].Value = pozId.ToString();
                        cos.Cells["zl_id"].Value = dok_id;
                        DataGridViewRowsAddedEventArgs dodano;
                        dodano = new DataGridViewRowsAddedEventArgs(cos.Index, dgvMaterialy.Rows.Count);
                        dgvMaterialy_RowsAdded(dgvMaterialy, dodano);
                    }
                    // Discounts are reloaded for the customer taken from the source header.
                    wczytajRabaty(textKhId.Text);
                    // Receivables are checked only for ordinary sales documents, not corrections.
                    if ((dok_typ == "10" || dok_typ == "15" || dok_typ == "19" || dok_typ == "20" || dok_typ == "2010") && (dok_rodzaj == "0"))
                    {
                        // dok_rodzaj must be exactly "0" here, so a correction skips the
                        // receivables check.
                        sprawdzNaleznosci(textKhId.Text);
                    }

                }
                // Building from a rental contract: the reservation header gives the customer and
                // the rental line, then extra equipment, service positions, over-limit and fuel
                // lines are added in that order.
                if (zUmowy == true)
                {
                    SqlConnection connec2 = null;
                    try
                    {
                        // The whole contract import is inside one try. A failure anywhere leaves
                        // the lines added so far, shows the error, closes the connection and
                        // clears the loading flag.
                        wczytuje = true;
                        // Contract lines are not calculated from net, whatever the saved
                        // preference.
                        chLiczOdNetto.Checked = false;
                        connec2 = new SqlConnection(polacz);
                        connec2.Open();
                        // Outside stand-alone mode the default header template is used unchanged.
                        string zapytanie = rNaglowekWczytajGT.Text + " where zl_id=@zl_id";
                        if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                        {
                            // The computed columns feed the extra lines below. limit is the
                            // allowance per day times days, licznikRoznica is counter stop minus
                            // start, and nadLimit is the difference over the allowance. For
                            // example, 200 per day for 3 days gives a limit of 600; a counter
                            // going from 1000 to 1800 gives a difference of 800, so nadLimit is
                            // 200. The net fuel price divides by rez_vat, so rez_vat is a gross
                            // multiplier rather than a percentage.
                            zapytanie = "select *,rez_paliwoCena/rez_vat rez_paliwoCenaNetto,rez_limit*rez_dni limit, rez_licznikStop-rez_licznikStart licznikRoznica,(rez_licznikStop-rez_licznikStart)-(rez_limit*rez_dni) nadLimit, case when rez_godziny=0 then 'Doba'  when rez_godziny=2 then 'm-c' else 'Godz.' end Jednostka,isnull( vat_symbol,'23%')vatSymbol,poj_nrrej+' '+poj_marka+' '+poj_model pojazd ,kh_nazwa adr_nazwa,kh_nip adr_nip ,kh_kod+' '+kh_miasto Miasto,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id left join nex_wyp__kontrahenci on kh_Id=rez_platnikid left join nex_wyp__sl_vat on vat_id=rez_vatid where rez_nr=@zl_id";
                        }
                        SqlDataAdapter zNaglowekWczytaj = new SqlDataAdapter(zapytanie, connec2);
                        parametrZapytania(zNaglowekWczytaj, "@zl_id", zl_id);
                        DataTable Nagl = new DataTable();
                        zNaglowekWczytaj.Fill(Nagl);
                        dgvNaglowek.DataSource = Nagl;


                        // Contract values are read through Value rather than FormattedValue, so a
                        // DBNull gives an empty string here.
                        zl_numer = "Umowa: " + dgvNaglowek.Rows[0].Cells["umo_nrpelny"].Value.ToString();
                        // The customer id comes from the computed kh_id column, which later drives
                        // the discount and receivables lookups.
                        textKhId.Text = dgvNaglowek.Rows[0].Cells["kh_id"].Value.ToString();
                        lbSymbol.Text = dgvNaglowek.Rows[0].Cells["kh_symbol"].Value.ToString();
                        lbNazwa.Text = dgvNaglowek.Rows[0].Cells["adr_nazwa"].Value.ToString();
                        lbMiasto.Text = dgvNaglowek.Rows[0].Cells["miasto"].Value.ToString();
                        lbUlica.Text = dgvNaglowek.Rows[0].Cells["ulica"].Value.ToString();
                        lbNip.Text = dgvNaglowek.Rows[0].Cells["adr_nip"].Value.ToString();
                        cbOdebral.Text = dgvNaglowek.Rows[0].Cells["rez_odebral"].Value.ToString();
                        textTelefon.Text = dgvNaglowek.Rows[0].Cells["rez_tel"].Value.ToString();
                        textZlTelefon.Text = dgvNaglowek.Rows[0].Cells["rez_tel"].Value.ToString();
                        textEmail.Text = dgvNaglowek.Rows[0].Cells["rez_email"].Value.ToString();
                        textUwagi.Text = dgvNaglowek.Rows[0].Cells["rez_opis"].Value.ToString();
                        textUwagiUkryte.Text = dgvNaglowek.Rows[0].Cells["rez_uwagiUkryte"].Value.ToString();
                        string textReprezentant = "";
                        // The representative line is added only when one is stored; it starts on a
                        // new line under its own heading.
                        if (dgvNaglowek.Rows[0].Cells["rez_reprezentant"].Value.ToString() != "")
                        {
                            textReprezentant = "\r\nReprezentant:\r\n" + dgvNaglowek.Rows[0].Cells["rez_reprezentant"].Value.ToString();
                        }
                        textUwagiZlecenie.Text = "Dot. umowowy Nr: " + dgvNaglowek.Rows[0].Cells["umo_nrpelny"].Value.ToString() + textReprezentant;
                        textZlPw1.Text = dgvNaglowek.Rows[0].Cells["rez_wlasne1"].Value.ToString();
                        textZlPw2.Text = dgvNaglowek.Rows[0].Cells["rez_wlasne2"].Value.ToString();
                        textZlPw3.Text = dgvNaglowek.Rows[0].Cells["rez_wlasne3"].Value.ToString();
                        textZlPw4.Text = dgvNaglowek.Rows[0].Cells["rez_wlasne4"].Value.ToString();
                        textZlPw5.Text = dgvNaglowek.Rows[0].Cells["rez_wlasne5"].Value.ToString();
                        textZlPw6.Text = dgvNaglowek.Rows[0].Cells["rez_wlasne6"].Value.ToString();
                        textPojId.Text = dgvNaglowek.Rows[0].Cells["rez_pojazd"].Value.ToString();

                        string louk = (dgvTowary.Rows.Count + 1).ToString();
                        // The id is text concatenation, not addition: the 14-digit clock string
                        // has Lp appended to it. For example, Lp 1 appends "1", giving a
                        // 15-character id.
                        string id = DateTime.Now.ToString("yyMMddHHmmssff") + louk;
                        string doku = dok_id;
                        string tw_id, rodzaj, vatSymbol, nazwa;
                        string symbol = "Wynajem " + dgvNaglowek.Rows[0].Cells["pojazd"].Value.ToString();
                        // The number of days becomes the quantity, formatted as "n2" text in the
                        // current culture, so 3 becomes "3.00" under an English culture.
                        string ilosc = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_dni"].FormattedValue.ToString()).ToString("n2");
                        string cenaNetto = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_cenanetto"].FormattedValue.ToString()).ToString("n2");
                        string vat = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_vat"].FormattedValue.ToString()).ToString("n2");
                        // 1000 is used whenever the VAT id is missing, non-numeric or not
                        // positive.
                        string vat_id = "1000";
                        string rabat, cenaBrutto, nettoPo, bruttoPo, mechanik, opisNasz, opisUkryty, opisTowaru, wartoscNetto, wartoscBrutto, kosztSzt;

                        try
                        {
                            // A VAT id that parses as a positive number is passed as it is stored;
                            // zero, negative, empty and non-numeric values all lead to 1000.
                            if (Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_vatid"].FormattedValue.ToString()) > 0)
                            {
                                vat_id = (dgvNaglowek.Rows[0].Cells["rez_vatid"].Value.ToString());
                            }
                            else { vat_id = "1000"; }
                        }
                        catch { vat_id = "1000"; }
                        // vatSymbol falls back to "23%" in the header query when the reservation
                        // has no VAT entry.
                        vatSymbol = dgvNaglowek.Rows[0].Cells["vatSymbol"].Value.ToString();
                        rabat = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_rabat"].FormattedValue.ToString()).ToString("n2");
                        cenaBrutto = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_cenabrutto"].FormattedValue.ToString()).ToString("n2");
                        nettoPo = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_cenanettopo"].FormattedValue.ToString()).ToString("n2");
                        bruttoPo = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_cenabruttopo"].FormattedValue.ToString()).ToString("n2");
                        // The person field gets a fixed dotted placeholder text on every contract
                        // line.
                        mechanik = ".......... ..........";
                        opisNasz = "jednostka rozliczeniowa: " + dgvNaglowek.Rows[0].Cells["Jednostka"].FormattedValue.ToString();
                        opisUkryty = "";
                        opisTowaru = "";
                        wartoscNetto = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_wartoscnettopo"].FormattedValue.ToString()).ToString("n2");
                        wartoscBrutto = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_wartoscbruttopo"].FormattedValue.ToString()).ToString("n2");
                        // The rental line carries no cost.
                        kosztSzt = "0";
                        // The arguments after rodzaj and material are symbol and name. The fixed
                        // text goes in as the symbol, and the "Wynajem" text as the name.
                        dodajTowarRowsAdd(louk, id, doku, "0", "J", "", "Usługa jednorazowa",
                    symbol,
                    ilosc,
                    cenaNetto,
                    vat,
                    vatSymbol,
                    cenaBrutto,
                    rabat,
                    nettoPo,
                    bruttoPo,
                    mechanik,
                    opisNasz,
                    opisUkryty,
                    opisTowaru,
                    wartoscNetto,
                    wartoscBrutto,
                    kosztSzt,
                    vat_id,
                    "0", "0");


                        DataTable PozyWyposazenie;

                        //wyposażenie dodatkowe
                        if (dgvNaglowek.Rows[0].Cells["rez_wyposazenieDolicz"].FormattedValue.ToString() == "osobno")
                        {
                            // Extra equipment is billed on separate lines only when marked
                            // "osobno"; it is read from child reservations linked through
                            // rez_idOjca.
                            SqlDataAdapter zPozycjeWyposazenieWczytaj = new SqlDataAdapter("select *,case when rez_godziny=0 then 'Doba'  when rez_godziny=2 then 'm-c'  else 'Godz.' end Jednostka,case when rez_godziny=0 then rez_cenaBruttoDzienNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end cenaJednostkiBrutto,case when rez_godziny=0 then rez_cenaBruttoDzienNow  when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end /rez_vat cenaJednostkiNetto,isnull( vat_symbol,'23%')vatSymbol,poj_nrrej+' '+poj_marka+' '+poj_model pojazd ,kh_nazwa adr_nazwa,kh_nip adr_nip ,kh_kod+' '+kh_miasto Miasto,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id left join nex_wyp__kontrahenci on kh_Id=rez_platnikid left join nex_wyp__sl_vat on vat_id=rez_vatid where rez_idOjca=@zl_id order by rez_id", connec2);
                            // The child reservations are read by the same contract number, through
                            // rez_idOjca.
                            parametrZapytania(zPozycjeWyposazenieWczytaj, "@zl_id", zl_id);
                            PozyWyposazenie = new DataTable();
                            zPozycjeWyposazenieWczytaj.Fill(PozyWyposazenie);
                            dgvNaglowekWyposazenie.DataSource = PozyWyposazenie;
                            // Each child reservation becomes one rental line, read from the
                            // equipment grid.
                            foreach (DataGridViewRow row in dgvNaglowekWyposazenie.Rows)
                            {



                                louk = (dgvTowary.Rows.Count + 1).ToString();
                                // Here the clock has only hundredths of a second, and Lp is
                                // appended. Rows added within the same tick still get distinct ids
                                // because Lp grows with each row.
                                id = DateTime.Now.ToString("yyMMddHHmmssff") + louk;
                                doku = dok_id;

                                symbol = "Wynajem " + row.Cells["pojazd"].Value.ToString();
                                // The unit price depends on the child's rez_godziny: the daily,
                                // monthly or hourly gross price, with net as gross divided by
                                // rez_vat.
                                ilosc = Convert.ToDecimal(row.Cells["rez_dni"].FormattedValue.ToString()).ToString("n2");
                                cenaNetto = Convert.ToDecimal(row.Cells["cenaJednostkiNetto"].FormattedValue.ToString()).ToString("n2");
                                // The VAT rate and id come from the main reservation, not from the
                                // child row.
                                vat = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_vat"].FormattedValue.ToString()).ToString("n2");
                                vat_id = "1000";

                                try
                                {
                                    if (Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_vatid"].FormattedValue.ToString()) > 0)
                                    {
                                        vat_id = (dgvNaglowek.Rows[0].Cells["rez_vatid"].Value.ToString());
                                    }
                                    else { vat_id = "1000"; }
                                }
                                catch { vat_id = "1000"; }
                                vatSymbol = dgvNaglowek.Rows[0].Cells["vatSymbol"].Value.ToString();
                                rabat = Convert.ToDecimal("0").ToString("n2");
                                cenaBrutto = Convert.ToDecimal(row.Cells["cenaJednostkiBrutto"].FormattedValue.ToString()).ToString("n2");
                                nettoPo = Convert.ToDecimal(row.Cells["cenaJednostkiNetto"].FormattedValue.ToString()).ToString("n2");
                                bruttoPo = Convert.ToDecimal(row.Cells["cenaJednostkiBrutto"].FormattedValue.ToString()).ToString("n2");
                                mechanik = ".......... ..........";
                                opisNasz = "jednostka rozliczeniowa: " + row.Cells["Jednostka"].FormattedValue.ToString();
                                opisUkryty = "";
                                opisTowaru = "";
                                // Equipment lines are added with zero values; only the final
                                // selection of the last row runs the click handler.
                                wartoscNetto = Convert.ToDecimal("0").ToString("n2");
                                wartoscBrutto = Convert.ToDecimal("0").ToString("n2");
                                kosztSzt = "0";

                                dodajTowarRowsAdd(louk, id, doku, "0", "J", "", "Usługa jednorazowa",
                            symbol,
                            ilosc,
                            cenaNetto,
                            vat,
                            vatSymbol,
                            cenaBrutto,
                            rabat,
                            nettoPo,
                            bruttoPo,
                            mechanik,
                            opisNasz,
                            opisUkryty,
                            opisTowaru,
                            wartoscNetto,
                            wartoscBrutto,
                            kosztSzt,
                            vat_id,
                            "0", "0");
                            }
                        }
                        // When rezp_licz=1 the line is billed per time unit. Ilosc becomes
                        // rezp_czas, the unit price is rezp_ilosc times the price, and the goods
                        // link is replaced with a one-off service. For example, rezp_ilosc 2 at 10
                        // gross for rezp_czas 3 gives Ilosc 3, cenaBrutto 20 and wartoscBrutto 60;
                        // net is gross divided by rezp_vat. Otherwise Ilosc is rezp_ilosc and the
                        // price is used as stored.
                        string zapytanieUsluga = "select  case when rezp_licz=1 then 0 else isnull(tw_id,0) end tw_id\r\n" +
                            ",case when rezp_licz=1 then 'J' else isnull(rezp_rodzaj,'J') end rezp_rodzaj\r\n" +
                            ", case when rezp_licz=1 then 'Usługa jednorazowa' else isnull(tw_symbol,'Usługa jednorazowa') end symbol, isnull(tw_nazwa,rezp_nazwa) nazwa\r\n" +
                            ",case when rezp_licz=1 then rezp_czas else rezp_ilosc end Ilosc \r\n" +
                            ",rezp_opisnasz + case when rezp_licz=1 then CHAR(13) + CHAR(10)+'cena za ' +convert(varchar(30), CONVERT(decimal(18,3),rezp_ilosc)) +' '+isnull(tw_jm,'Szt.')+'/'+ case when rez_godziny=1 then 'Godzina' when rez_godziny=2 then 'm-c' else 'Doba' end  else '' end  opisNasz\r\n" +
                            ",case when rezp_licz=1 then rezp_ilosc*rezp_cenaBrutto else rezp_cenaBrutto end /rezp_vat cenaNetto\r\n" +
                            ",case when rezp_licz=1 then rezp_ilosc*rezp_cenaBrutto else rezp_cenaBrutto end cenaBrutto\r\n" +
                            ",rezp_rabat\r\n" +
                            ",case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end /rezp_vat cenaNettoPo\r\n" +
                            ",case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end cenaBruttoPo\r\n" +

                            ",(case when rezp_licz=1 then rezp_czas else rezp_ilosc end * case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end) /rezp_vat wartoscNetto\r\n" +
                            ",case when rezp_licz=1 then rezp_czas else rezp_ilosc end * case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end wartoscBrutto\r\n" +

                            ",rezp_vat, vat_id, vat_symbol\r\n" +
                            ",tw_opis\r\n" +
                            ",rezp_opisUkryty\r\n" +
                            ",rezp_mechanik\r\n" +
                            ",rezp_kosztNetto\r\n" +
                            "from nex_wyp__rezerwacjePozycje left join nex_wyp__towary on rezp_twid=tw_id\r\n" +
                                "inner join nex_wyp__sl_vat on vat_id=rezp_vatid\r\n" +
                                    " inner join nex_wyp__rezerwacje on rez_id = rezp_rezid\r\n " +
                    " where rezp_rezid=@zl_id order by rezp_lp";

                        // The service positions query runs on the same open connection and is
                        // filtered by the reservation id.
                        SqlDataAdapter zPozycjeUslugiWczytaj = new SqlDataAdapter(zapytanieUsluga, connec2);
                        parametrZapytania(zPozycjeUslugiWczytaj, "@zl_id", zl_id);
                        DataTable PozyUslugi = new DataTable();

                        zPozycjeUslugiWczytaj.Fill(PozyUslugi);

                        // The Symbol and Nazwa lookups work with the query's lowercase aliases
                        // because DataRow column lookup ignores case when names are unique.
                        foreach (DataRow dr in PozyUslugi.Rows)
                        {
                            louk = (dgvTowary.Rows.Count + 1).ToString();
                            id = DateTime.Now.ToString("yyMMddHHmmssff") + louk;
                            doku = dok_id;
                            tw_id = dr["tw_id"].ToString();
                            rodzaj = dr["rezp_rodzaj"].ToString();
                            symbol = dr["Symbol"].ToString();
                            nazwa = dr["Nazwa"].ToString();
                            // Decimal values are printed with the current culture and parsed back
                            // with it, then formatted as "n2".
                            ilosc = Convert.ToDecimal(dr["Ilosc"].ToString()).ToString("n2");
                            cenaNetto = Convert.ToDecimal(dr["cenaNetto"].ToString()).ToString("n2");
                            vat = Convert.ToDecimal(dr["rezp_vat"].ToString()).ToString("n2");
                            try
                            {
                                // The same positive-id rule as the header applies, but per
                                // position, using the VAT entry joined to that position.
                                if (Convert.ToDecimal(dr["vat_id"].ToString()) > 0)
                                {
                                    vat_id = (dr["vat_id"].ToString());
                                }
                                else { vat_id = "1000"; }
                            }
                            catch { vat_id = "1000"; }
                            vatSymbol = dr["vat_symbol"].ToString();
                            rabat = Convert.ToDecimal(dr["rezp_rabat"].ToString()).ToString("n2");
                            cenaBrutto = Convert.ToDecimal(dr["cenaBrutto"].ToString()).ToString("n2");
                            nettoPo = Convert.ToDecimal(dr["cenaNettoPo"].ToString()).ToString("n2");
                            bruttoPo = Convert.ToDecimal(dr["cenaBruttoPo"].ToString()).ToString("n2");
                            mechanik = dr["rezp_mechanik"].ToString();
                            opisNasz = dr["opisNasz"].ToString();
                            opisUkryty = dr["rezp_opisUkryty"].ToString();
                            opisTowaru = dr["tw_opis"].ToString();
                            wartoscNetto = Convert.ToDecimal("0").ToString("n2");
                            wartoscBrutto = Convert.ToDecimal("0").ToString("n2");
                            // Unlike the rental and fuel lines, service positions keep their
                            // stored net cost.
                            kosztSzt = Convert.ToDecimal(dr["rezp_kosztNetto"].ToString()).ToString("n2");

                            // Services are passed an empty material flag and "0" for both links.
                            dodajTowarRowsAdd(louk, id, doku, tw_id, rodzaj, "", symbol, nazwa, ilosc, cenaNetto, vat, vatSymbol, cenaBrutto, rabat, nettoPo, bruttoPo, mechanik, opisNasz, opisUkryty, opisTowaru, wartoscNetto, wartoscBrutto, kosztSzt, vat_id, "0", "0");
                            // If the recalculation fails, the row keeps its zero values and
                            // loading continues.
                            try
                            {
                                // The imported values are zero, so the quantity cell of the new
                                // row is made current and recalculated from the gross price after
                                // discount.
                                dgvTowary.CurrentCell = dgvTowary["Ilość", dgvTowary.Rows.Count - 1];
                                fvCenaBruttoPoZmiana();
                                dgvTowary.CurrentCell = dgvTowary["Ilość", dgvTowary.Rows.Count - 1];
                            }
                            catch { }

                        }


                        // An over-limit line is added only when the distance used is above the
                        // allowance.
                        if (Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["nadLimit"].FormattedValue.ToString()) > 0)
                        {
                            louk = (dgvTowary.Rows.Count + 1).ToString();
                            id = DateTime.Now.ToString("yyMMddHHmmssff") + louk;
                            doku = dok_id;

                            symbol = "Nadlimit licznika";
                            // For example, a nadLimit of 200 becomes the quantity "200.00" at the
                            // per-unit over-limit price.
                            ilosc = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["nadLimit"].FormattedValue.ToString()).ToString("n2");
                            cenaNetto = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_limitcenanetto"].FormattedValue.ToString()).ToString("n2");
                            vat = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_vat"].FormattedValue.ToString()).ToString("n2");
                            vat_id = "1000";
                            try
                            {
                                if (Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_vatid"].FormattedValue.ToString()) > 0)
                                {
                                    vat_id = (dgvNaglowek.Rows[0].Cells["rez_vatid"].Value.ToString());
                                }
                                else { vat_id = "1000"; }
                            }
                            catch { vat_id = "1000"; }
                            vatSymbol = dgvNaglowek.Rows[0].Cells["vatSymbol"].Value.ToString();
                            rabat = Convert.ToDecimal("0").ToString("n2");
                            cenaBrutto = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_limitcenabrutto"].FormattedValue.ToString()).ToString("n2");
                            nettoPo = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_limitcenanetto"].FormattedValue.ToString()).ToString("n2");
                            bruttoPo = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_limitcenabrutto"].FormattedValue.ToString()).ToString("n2");
                            mechanik = ".......... ..........";
                            // With the example above, the description reads "Licznik od: 1,000.0
                            // do: 1,800.0 różnica: 800.0 limit: 600.0" under an English culture.
                            opisNasz = "Licznik od: " + Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_licznikStart"].FormattedValue.ToString()).ToString("n1") + " do: " + Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_licznikStop"].FormattedValue.ToString()).ToString("n1") + " różnica: " + Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["licznikRoznica"].FormattedValue.ToString()).ToString("n1") + " limit: " + Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["limit"].FormattedValue.ToString()).ToString("n1");
                            opisUkryty = "";
                            opisTowaru = "";
                            wartoscNetto = Convert.ToDecimal("0").ToString("n2");
                            wartoscBrutto = Convert.ToDecimal("0").ToString("n2");
                            kosztSzt = "0";
                            dodajTowarRowsAdd(louk, id, doku, "0", "J", "", "Usługa jednorazowa",
                    symbol,
                    ilosc,
                    cenaNetto,
                    vat,
                    vatSymbol,
                    cenaBrutto,
                    rabat,
                    nettoPo,
                    bruttoPo,
                    mechanik,
                    opisNasz,
                    opisUkryty,
                    opisTowaru,
                    wartoscNetto,
                    wartoscBrutto,
                    kosztSzt,
                    vat_id,
                    "0", "0");
                        }

                        //paliwo
                        if (Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_paliwoZuzyte"].FormattedValue.ToString()) > 0)
                        {
                            // The fuel line is added only when the fuel used is above zero.
                            louk = (dgvTowary.Rows.Count + 1).ToString();
                            id = DateTime.Now.ToString("yyMMddHHmmssff") + louk;
                            doku = dok_id;

                            symbol = "Paliwo zużyte";
                            ilosc = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_paliwoZuzyte"].FormattedValue.ToString()).ToString("n2");
                            // For example, a gross fuel price of 6.15 with a rez_vat of 1.23 gives
                            // a net price of 5.00.
                            cenaNetto = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_paliwoCenaNetto"].FormattedValue.ToString()).ToString("n2");
                            vat = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_vat"].FormattedValue.ToString()).ToString("n2");
                            vat_id = "1000";
                            try
                            {
                                if (Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_vatid"].FormattedValue.ToString()) > 0)
                                {
                                    vat_id = (dgvNaglowek.Rows[0].Cells["rez_vatid"].Value.ToString());
                                }
                                else { vat_id = "1000"; }
                            }
                            catch { vat_id = "1000"; }
                            vatSymbol = dgvNaglowek.Rows[0].Cells["vatSymbol"].Value.ToString();
                            rabat = Convert.ToDecimal("0").ToString("n2");
                            cenaBrutto = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_paliwoCena"].FormattedValue.ToString()).ToString("n2");
                            nettoPo = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_paliwoCenaNetto"].FormattedValue.ToString()).ToString("n2");
                            bruttoPo = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_paliwoCena"].FormattedValue.ToString()).ToString("n2");
                            mechanik = ".......... ..........";
                            opisNasz = "jednostka rozliczeniowa: Litr";
                            opisUkryty = "";
                            opisTowaru = "";
                            wartoscNetto = Convert.ToDecimal("0").ToString("n2");
                            wartoscBrutto = Convert.ToDecimal("0").ToString("n2");
                            kosztSzt = "0";
                            dodajTowarRowsAdd(louk, id, doku, "0", "J", "", "Usługa jednorazowa",
                    symbol,
                    ilosc,
                    cenaNetto,
                    vat,
                    vatSymbol,
                    cenaBrutto,
                    rabat,
                    nettoPo,
                    bruttoPo,
                    mechanik,
                    opisNasz,
                    opisUkryty,
                    opisTowaru,
                    wartoscNetto,
                    wartoscBrutto,
                    kosztSzt,
                    vat_id,
                    "0", "0");
                        }

                        // The last row's quantity cell is selected and the click handler is run,
                        // as in the other paths.
                        if (dgvTowary.Rows.Count > 0)
                        {
                            dgvTowary.Select();
                            dgvTowary.CurrentCell = null;

                            dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];
                            dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                        }

                        connec2.Close();
                        wczytuje = false;
                    }
                    catch (Exception ex)
                    {
                        // The connection is closed only if it was created before the failure.
                        if (connec2 != null) connec2.Close();
                        wczytuje = false;
                        MessageBox.Show("Błąd wczytywania umowy: " + ex.Message);
                    }
                    // Discounts and receivables run even after a failed import, using whatever
                    // customer id was set before the error.
                    wczytajRabaty(textKhId.Text);
                    sprawdzNaleznosci(textKhId.Text);
                }
            }
            // The number label is placed directly after the title, whose width changed with the
            // document type.
            lbZlecNrPelny.Location = new Point(lbDokument.Location.X + lbDokument.Size.Width, lbDokument.Location.Y);
            // The loading flag is cleared on every path before the final totals, and
            // zmianyGridTowary is set so that later grid edits are tracked.
            wczytuje = false;
            zmianyGridTowary = true;
            // Totals are computed once more, after all positions are in.
            podsumowanie();
            // Permissions are applied after loading, so the loaded values stay in place even when
            // the controls end up disabled.
            if (!uprawnieniaOdczt("91300261"))
            {
                // Without this permission the seller cannot be changed.
                cbUzytkownik.Enabled = false;
            }
            if (!uprawnieniaOdczt("91300260"))
            {
                // Without this permission, profit and cost labels are hidden.
                lZyskNetto.Visible = false;
                lKosztNetto.Visible = false;
                lKosztNettoTowar.Visible = false;
                lKosztNettoUslugi.Visible = false;
            }
            if (dok_typ == "1010" || dok_typ == "1501" || dok_typ == "1020")
            {
                // Purchase, internal receipt and goods receipt documents name the party
                // "Dostawca".
                btOdbiorca.Text = "Dostawca";
            }
            if (dok_rodzaj == "-1")
            {
                // Corrections keep the editing panel disabled, whichever path loaded them.
                panel3.Enabled = false;
            }
            if (Settings.Default.programWybrany == "Sprzedaż" || Settings.Default.programWybrany == "TimeNEX")
            {
                // In these program variants the person column is shown under a different heading.
                dgvTowary.Columns["Mechanik"].HeaderText = "Prowadzący";
                // Only the header text changes; code still finds the column by the name
                // "Mechanik".
                dgvMaterialy.Columns["Mechanik"].HeaderText = "Prowadzący";
            }
            vip();
            if (!uprawnieniaOdczt("91210001"))
            {
                // Without this permission the discount list is disabled.
                cbRabatNanies.Enabled = false;
            }
            if (!uprawnieniaOdczt("91210011"))
            {
                // Without this permission the goods discount column becomes read-only, overriding
                // the editing rule set earlier.
                dgvTowary.Columns["Rabat"].ReadOnly = true;
            }

            if (!uprawnieniaOdczt("91210012"))
            {
                // Column lookup by name ignores case, so these lowercase names find the price
                // columns.
                dgvTowary.Columns["cena netto po"].ReadOnly = true;
                dgvTowary.Columns["cena netto"].ReadOnly = true;
                dgvTowary.Columns["cena brutto"].ReadOnly = true;
                dgvTowary.Columns["cena brutto po"].ReadOnly = true;
            }
            if (!uprawnieniaOdczt("91210015"))
            {
                // The manager options are disabled without this permission, even for the types
                // that made them visible.
                gbMenadzer.Enabled = false;
            }
            if (!uprawnieniaOdczt("91300262"))
            {
                // Without this permission the status cannot be changed.
                cbStatus.Enabled = false;
            }
            // Without save, manager options are also disabled.
            if (btZapisz.Enabled == false) gbMenadzer.Enabled = false;
            try
            {
                // WybranyOdebral is applied once and then cleared, so it does not carry over to
                // the next window.
                if (WybranyOdebral != "")
                {
                    cbOdebral.Text = WybranyOdebral;
                    WybranyOdebral = "";
                }
            }
            catch { }
            // An existing document first withdraws its previous stock dispositions, then the
            // current positions are added again.
            if (dodawanie == false)
            {
                // Passes -1 with "Wycofanie" for an existing document only.
                dyspozycjeDodaj(-1, "Wycofanie");
            }
            // Runs on every path with 1 and "Dodanie", after the withdrawal when there is one.
            dyspozycjeDodaj(1, "Dodanie");
        }



    }
}
