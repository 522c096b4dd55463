/*
 * Sets up the record form when it loads: applies settings-driven labels and visibility, binds two
 * empty tables for extra prices and custom fields, and loads the picklists and the record itself
 * from SQL Server over one connection. The mode fields then decide the rest. With dodawanie the
 * form is prepared blank; otherwise every control is filled from the single row shown in
 * dgvPojazdy, and powiel afterwards turns that loaded record into a new entry by resetting its id
 * and clearing chosen fields. Client details come from wczytajKlienta, whose query depends on the
 * cooperation setting, and the price, photo and custom-field tables are loaded for whatever
 * id_pojazdu holds at the end. uprawnieniaOdczt scans the permission table held in settings, and
 * AutoComplete turns a DataTable's "nazwa" column into textbox suggestions.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace Program
{
    public partial class pojazdyAdd : Form
    {
        /// <summary>
        /// Reads dodawanie, powiel and id_pojazdu, so they must be set before the form is shown.
        /// The order of steps matters throughout, because later steps overwrite texts, checks and
        /// values set by earlier ones.
        /// </summary>
        private void pojazdy_Load(object sender, EventArgs e)
        {
            // In the standard program mode the custom-field grid is still bound below, but the
            // user cannot interact with it.
            if (Properties.Settings.Default.programStandard)
            {
                dgvPolaWlasne.Enabled = false;
            }
            // A stored date outside the picker's MinDate..MaxDate range makes the Value setter
            // throw. The empty catch then keeps the picker's default date.
            try
            {
                dtSprzOd.Value = Properties.Settings.Default.sprzedazDataOd;
            }
            catch { }

            // Columns are added before binding, so the grid builds its columns from them even
            // while the table is empty. Adding a column whose name already exists in the same
            // table throws, so this setup must run only once per table.
            inneCeny.Columns.Add("Lp", typeof(int));
            inneCeny.Columns.Add("Ilość", typeof(int));
            inneCeny.Columns.Add("Typ", typeof(string));
            inneCeny.Columns.Add("Cena brutto", typeof(double));
            dgvInneCeny.DataSource = inneCeny;

            // Same pattern for the custom-field table. Its two bool columns V and K, like ST, are
            // shown by the bound grid as checkbox columns, and the two integer ids sit alongside
            // them.
            polaWlasneDT.Columns.Add("pww_id", typeof(int));
            polaWlasneDT.Columns.Add("pws_id", typeof(int));
            polaWlasneDT.Columns.Add("ST", typeof(bool));
            polaWlasneDT.Columns.Add("Nazwa", typeof(string));
            polaWlasneDT.Columns.Add("Wartość", typeof(string));
            polaWlasneDT.Columns.Add("V", typeof(bool));
            polaWlasneDT.Columns.Add("K", typeof(bool));
            dgvPolaWlasne.DataSource = polaWlasneDT;


            // For one particular program selection, the "active" checkbox starts unchecked. In
            // edit mode it is overwritten from the record further down.
            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                chAktywny.Checked = false;
            }

            // These four options come from user settings, so each shows the state saved earlier.
            // checkBox1 holds the oknoPojazdGenerujPlomba option, and later it gates the calls to
            // label28_Click.
            chSamochodyAddPodpowidz.Checked = Properties.Settings.Default.OknoPojazdyAddPodpowiedz;
            chGenerujSymbolPojazd.Checked = Properties.Settings.Default.oknoPojazdGenerujSymbol;
            checkBox1.Checked = Properties.Settings.Default.oknoPojazdGenerujPlomba;
            chUzupelnijSzukaniem.Checked = Properties.Settings.Default.oknoPojazdUzupelnijSzukanym;

            // For "Urządzenia" the generic captions are renamed and the reader controls hidden.
            // label28, checkBox1, pcUzupelnij and chUzupelniaj are made visible only in this
            // branch, and chUzupelniaj gets its saved state here.
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                label15.Text = "Grupa:";
                label12.Text = "Nazwa:";
                label5.Text = "Rodzaj:";
                label10.Text = "Marka:";
                label16.Text = "Model:";
                label3.Text = "Dodatkowe:";
                label4.Text = "Rok prod.::";
                label7.Text = "Zasilanie:";
                label6.Text = "Il. biegów:";
                label14.Text = "Stan licznika:";
                label24.Text = "Nr fabryczny:";
                label27.Text = "Nr plomby:";


                chHak.Text = "Walizka";
                chKlima.Text = "Ładowarka";
                label28.Visible = true;
                checkBox1.Visible = true;
                liCzytnik.Visible = false;
                btCzytnik.Visible = false;
                pcUzupelnij.Visible = true;
                chUzupelniaj.Visible = true;
                chUzupelniaj.Checked = Properties.Settings.Default.oknoPojazdUzupelniaj;
                fz.Visible = false;

                // Replace changes every colon in the text, so a caption "X:" becomes "X (UDT):",
                // and a caption with two colons would get the suffix twice. The label9 and label2
                // suffixes are the same in both branches; only label8 differs.
                this.label8.Text = this.label8.Text.Replace(":", " (UDT):");
                this.label9.Text = this.label9.Text.Replace(":", " (serwis):");
                this.label2.Text = this.label2.Text.Replace(":", " (serwis):");
            }
            else
            {
                this.label8.Text = this.label8.Text.Replace(":", " (SKP):");
                this.label9.Text = this.label9.Text.Replace(":", " (serwis):");
                this.label2.Text = this.label2.Text.Replace(":", " (serwis):");
            }

            //////Przywolanie nazw rejestrow wlasnych
            try
            {
                // Rows 0 to 8 of kartotekaPojazdyTabela map in this fixed order to the labels,
                // with column 3 holding the text, and they override the captions set just above.
                // If the table has, say, five rows, Rows[5] throws after label24 is set, so
                // label6, label14, chHak and chKlima keep their earlier texts. A null table fails
                // on the first line and changes nothing.
                label3.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[0][3].ToString();
                label27.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[1][3].ToString();
                label4.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[2][3].ToString();
                label7.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3][3].ToString();
                label24.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[4][3].ToString();
                label6.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[5][3].ToString();
                label14.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[6][3].ToString();
                // Colons are removed only for the two checkboxes, so a stored "X:" shows as "X" on
                // the box.
                chHak.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[7][3].ToString().Replace(":", "");
                chKlima.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[8][3].ToString().Replace(":", "");
            }
            catch { }
            // These assignments sit outside the try, so they run even when the table above failed
            // part-way.
            laPW1.Text = Properties.Settings.Default.pojPW1;
            laPW2.Text = Properties.Settings.Default.pojPW2;
            laPW3.Text = Properties.Settings.Default.pojPW3;
            laPW4.Text = Properties.Settings.Default.pojPW4;

            // Null settings become empty strings, so the @przeznaczenie and @oddzial parameters
            // always carry a value. A parameter added with a null value would be treated as not
            // supplied, and the fill would fail.
            string przeznaczenie = Properties.Settings.Default.programWybranyPrzeznaczenie ?? "";
            string oddzial = Properties.Settings.Default.ProgramSymbolZlec ?? "";

            // One connection serves all six fills. A connection that is already open stays open
            // after each Fill, and it is closed once the picklists are done.
            System.Data.SqlClient.SqlConnection sqlCon = new System.Data.SqlClient.SqlConnection(polacz);
            sqlCon.Open();
            string sqlSelect = "select * from nex_wyp_pojazdy where poj_id=@id ";
            
            // Each picklist query puts one empty row above the distinct non-empty values for the
            // current purpose. ORDER BY applies to the whole UNION ALL, and '' sorts before any
            // non-empty text, so a list comes out as '', 'A', 'B', with the blank choice first.
            string sql = @"select '' poj_rodzaj union all select poj_rodzaj from nex_wyp_pojazdy where poj_rodzaj <>'' and poj_przeznaczenie = @przeznaczenie group by poj_rodzaj order by poj_rodzaj";
            string sql1 = @"select '' poj_nadwozie union all select poj_nadwozie from nex_wyp_pojazdy where poj_nadwozie <>'' and poj_przeznaczenie = @przeznaczenie group by poj_nadwozie order by poj_nadwozie";
            string sql2 = @"select '' poj_paliwo union all select poj_paliwo from nex_wyp_pojazdy where poj_paliwo <>'' and  poj_przeznaczenie = @przeznaczenie group by poj_paliwo order by poj_paliwo";
            string sql8 = @"select '' poj_grupaCenowa union all select poj_grupaCenowa from nex_wyp_pojazdy where poj_grupaCenowa <>'' and  poj_przeznaczenie = @przeznaczenie group by poj_grupaCenowa order by poj_grupaCenowa";
            // Builds the branch list: -2 'Dowolny', -1 the configured symbol, 0 '---', then id 1
            // for each symbol found in orders, reservations or headers. UNION drops duplicate (id,
            // nazwa) pairs, so a symbol used in several tables appears once. If the configured
            // symbol is also in use, it appears twice, once with -1 and once with 1. Ordering by
            // id keeps the three fixed rows on top.
            string sqlOddzial = @"select -2 id,'Dowolny' nazwa 
union 
select -1 id,@oddzial nazwa 
union 
select 0 id,'---' nazwa 
union 
select 1 id, zl_nrroz from nex_wyp_SerZlecenia where zl_przeznaczenie = @przeznaczenie group by zl_nrroz
union 
select 1 id, rez_nrroz from nex_wyp__rezerwacje where rez_przeznaczenie = @przeznaczenie  group by rez_nrroz
union 
select 1, nag_oddzialSymbol from nex_wyp__sl_naglowki group by nag_oddzialSymbol
order by id, nazwa ";

            // The record is read into a grid rather than into variables, and the edit branch below
            // takes every field from that grid's first row.
            System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(sqlSelect, sqlCon);
            adapter.SelectCommand.Parameters.AddWithValue("@id", id_pojazdu);
            System.Data.DataTable dt = new System.Data.DataTable();
            adapter.Fill(dt);
            
            dgvPojazdy.RowHeadersVisible = false;
            dgvPojazdy.DataSource = dt;

            System.Data.SqlClient.SqlDataAdapter adapter2 = new System.Data.SqlClient.SqlDataAdapter(sql, sqlCon);
            adapter2.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            System.Data.DataTable tb2 = new System.Data.DataTable();
            adapter2.Fill(tb2);
            // Value and display use the same column, so each combo's selected value equals its
            // shown text.
            cbRodzaj.ValueMember = "poj_rodzaj";
            cbRodzaj.DisplayMember = "poj_rodzaj";
            cbRodzaj.DataSource = tb2;

            System.Data.SqlClient.SqlDataAdapter adapter3 = new System.Data.SqlClient.SqlDataAdapter(sql1, sqlCon);
            adapter3.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            System.Data.DataTable tb3 = new System.Data.DataTable();
            adapter3.Fill(tb3);
            cbNadwozie.ValueMember = "poj_nadwozie";
            cbNadwozie.DisplayMember = "poj_nadwozie";
            cbNadwozie.DataSource = tb3;

            System.Data.SqlClient.SqlDataAdapter adapter4 = new System.Data.SqlClient.SqlDataAdapter(sql2, sqlCon);
            adapter4.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            System.Data.DataTable tb4 = new System.Data.DataTable();
            adapter4.Fill(tb4);
            cbPaliwo.ValueMember = "poj_paliwo";
            cbPaliwo.DisplayMember = "poj_paliwo";
            cbPaliwo.DataSource = tb4;

            System.Data.SqlClient.SqlDataAdapter adapter5 = new System.Data.SqlClient.SqlDataAdapter(sql8, sqlCon);
            adapter5.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            System.Data.DataTable tb5 = new System.Data.DataTable();
            adapter5.Fill(tb5);
            cbGrCenowa.ValueMember = "poj_grupaCenowa";
            cbGrCenowa.DisplayMember = "poj_grupaCenowa";
            cbGrCenowa.DataSource = tb5;

            System.Data.SqlClient.SqlDataAdapter adapter6 = new System.Data.SqlClient.SqlDataAdapter(sqlOddzial, sqlCon);
            // @oddzial supplies the text of the -1 row; @przeznaczenie restricts the order and
            // reservation symbols.
            adapter6.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial);
            adapter6.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            System.Data.DataTable tb6 = new System.Data.DataTable();
            adapter6.Fill(tb6);
            cbOddzial.ValueMember = "id";
            cbOddzial.DisplayMember = "nazwa";
            cbOddzial.DataSource = tb6;
            try
            {
                // -2 selects the 'Dowolny' row as the default choice. Edit mode may replace it
                // later with the stored branch.
                cbOddzial.SelectedValue = -2;
            }
            catch
            {
                cbOddzial.SelectedValue = -2;
            }
            
            // Closed before the mode-specific steps. wczytajKlienta opens its own connection
            // later.
            sqlCon.Close();
            // Add mode. cbNadwozie, cbPaliwo and cbGrCenowa are cleared, while cbRodzaj keeps its
            // bound first row. odczyt is false here, just as it is at the end of edit loading.
            if (dodawanie == true)
            {
                cbNadwozie.Text = "";
                cbPaliwo.Text = "";
                cbGrCenowa.Text = "";
                odczyt = false;
                textSymbol.Select();
                // The click handlers are reused with null sender and args, so they must not
                // dereference either.
                if(chGenerujSymbolPojazd.Checked)
                {
                    laSymbolGeneruj_Click(null, null);
                }
                if (checkBox1.Checked && Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                {
                    label28_Click(null, null);
                }
            }

            // Runs the active-checkbox handler once for the initial state. In edit mode it runs
            // again after the stored value has been applied.
            chAktywny_MouseClick(null, null);
            // Edit or copy mode. odczyt stays true while the controls are filled from row 0 of
            // dgvPojazdy, so the select by id must have returned the record. The extra-price group
            // and the custom-field checkbox are enabled only in this branch.
            if (dodawanie == false)
            {
                odczyt = true;
                bt_zapisz.Text = "Popraw";
                gbInneCeny.Enabled = true;
                gbInneCeny.Text = "Inne ceny zależne od czasu";
                chPolaWlasneAll.Enabled = true;
                // Any text other than "False" checks the box, including an empty cell. The three
                // flags further down check only on "True".
                if (dgvPojazdy.Rows[0].Cells["poj_Aktywny"].Value.ToString() == "False")
                {
                    chAktywny.Checked = false;
                }
                else
                {
                    chAktywny.Checked = true;
                }
                chAktywny_MouseClick(null, null);
                textSymbol.Text = dgvPojazdy.Rows[0].Cells["poj_symbol"].Value.ToString();
                cbRodzaj.Text = dgvPojazdy.Rows[0].Cells["poj_rodzaj"].Value.ToString();
                textRej.Text = dgvPojazdy.Rows[0].Cells["poj_nrrej"].Value.ToString();
                cbNadwozie.Text = dgvPojazdy.Rows[0].Cells["poj_nadwozie"].Value.ToString();
                textMarka.Text = dgvPojazdy.Rows[0].Cells["poj_marka"].Value.ToString();
                textModel.Text = dgvPojazdy.Rows[0].Cells["poj_model"].Value.ToString();
                textPojemnosc.Text = dgvPojazdy.Rows[0].Cells["poj_pojemnosc"].Value.ToString();
                textMoc.Text = dgvPojazdy.Rows[0].Cells["poj_moc"].Value.ToString();
                textRokprod.Text = dgvPojazdy.Rows[0].Cells["poj_dtprodukcja"].Value.ToString();
                cbPaliwo.Text = dgvPojazdy.Rows[0].Cells["poj_paliwo"].Value.ToString();
                // A null cell gives "", so Convert.ToDecimal throws FormatException and the count
                // falls back to 0. A number outside the control's Minimum..Maximum also throws and
                // is caught the same way.
                try
                {
                    nrIloscOsob.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_osob"].Value.ToString());
                }
                catch
                {
                    nrIloscOsob.Value = 0;
                }
                
                
                textOpis.Text = dgvPojazdy.Rows[0].Cells["poj_opis"].Value.ToString();
                textOpisUkryty.Text = dgvPojazdy.Rows[0].Cells["poj_opisUkryty"].Value.ToString();
                textOpisWww.Text = dgvPojazdy.Rows[0].Cells["poj_opisWww"].Value.ToString();
                textWwwGps.Text = dgvPojazdy.Rows[0].Cells["poj_wwwGps"].Value.ToString();
                try
                {
                    // Dashes are removed and the rest must be exactly yyyyMMdd, so text in any
                    // other layout, or with a time part, throws. All four dates share one try: if
                    // the first fails, the other three keep their previous values.
                    dtUbezpieczenie.Value = DateTime.ParseExact(dgvPojazdy.Rows[0].Cells["poj_ubezpieczenie"].Value.ToString().Replace("-", ""), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    dtPrzegladOkresowy.Value = DateTime.ParseExact(dgvPojazdy.Rows[0].Cells["poj_kolejnyprzegladOkresowy"].Value.ToString().Replace("-", ""), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    dtPrzegladTechniczny.Value = DateTime.ParseExact(dgvPojazdy.Rows[0].Cells["poj_kolejnyprzegladtechniczny"].Value.ToString().Replace("-", ""), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                    dtUbezpieczenieAc.Value = DateTime.ParseExact(dgvPojazdy.Rows[0].Cells["poj_ubezpieczenieAc"].Value.ToString().Replace("-", ""), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                }
                catch { }
                try
                {
                    // Parsed in its own try, so the warranty date is set even when the block above
                    // stopped early.
                    dtGwarancja.Value = DateTime.ParseExact(dgvPojazdy.Rows[0].Cells["poj_gwarancja"].Value.ToString().Replace("-", ""), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                }
                // Only "1" checks these two boxes. Any other value leaves the check state they
                // already had, since there is no else branch.
                if (dgvPojazdy.Rows[0].Cells["poj_hak"].Value.ToString() == "1")
                {
                    chHak.Checked = true;
                }
                if (dgvPojazdy.Rows[0].Cells["poj_klima"].Value.ToString() == "1")
                {
                    chKlima.Checked = true;
                }
                // Bool cells turn into "True" or "False" text here, so an empty cell unchecks
                // these boxes.
                if (dgvPojazdy.Rows[0].Cells["poj_aktywnyWyposazenie"].Value.ToString() == "True")
                {
                    chAktywnyWyposazenie.Checked = true;
                }
                else
                {
                    chAktywnyWyposazenie.Checked = false;
                }
                if (dgvPojazdy.Rows[0].Cells["poj_publikujWww"].Value.ToString() == "True")
                {
                    chAktywnyWww.Checked = true;
                }
                else
                {
                    chAktywnyWww.Checked = false;
                }
                if (dgvPojazdy.Rows[0].Cells["poj_zastepcze"].Value.ToString() == "True")
                {
                    chZastepcze.Checked = true;
                }
                else
                {
                    chZastepcze.Checked = false;
                }
                // Amounts are taken from the cells' FormattedValue text and parsed with the
                // current culture. Unlike the guarded fields, these have no try, so an empty cell
                // or a value beyond a control's range throws out of the handler and skips every
                // step after it.
                nrCenaNetto.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_cenanetto"].FormattedValue.ToString());
                nrCenaBrutto.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_cenabrutto"].FormattedValue.ToString());
                
                
                nrKaucja.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_kaucja"].FormattedValue.ToString());
                
                nrCenaNettoGodzina.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_cenanettogodz"].FormattedValue.ToString());
                nrCenaBruttoGodzina.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_cenabruttogodz"].FormattedValue.ToString());
                
                nrCenaNettoMiesiac.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_cenanettoMiesiac"].FormattedValue.ToString());
                nrCenaBruttoMiesiac.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_cenabruttoMiesiac"].FormattedValue.ToString());

                nrKosztNabyciaNetto.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_nabycieNetto"].FormattedValue.ToString());
                nrWypKredytKwota.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_kredytRata"].FormattedValue.ToString());
                nrWypKredytWykup.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_kredytWykup"].FormattedValue.ToString());
                nrUbezpKwota.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_ubezpieczenieKwota"].FormattedValue.ToString());
                nrPrzegladOkresowyLicznik.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_kolejnyprzegladOkresowyLicznik"].FormattedValue.ToString());


                
                
                
                textPrzebieg.Text = dgvPojazdy.Rows[0].Cells["poj_przebieg"].Value.ToString();
                textPw1.Text = dgvPojazdy.Rows[0].Cells["poj_w1"].Value.ToString();
                textPw2.Text = dgvPojazdy.Rows[0].Cells["poj_w2"].Value.ToString();
                textPw3.Text = dgvPojazdy.Rows[0].Cells["poj_w3"].Value.ToString();
                textPw4.Text = dgvPojazdy.Rows[0].Cells["poj_w4"].Value.ToString();
                textNrVin.Text = dgvPojazdy.Rows[0].Cells["poj_vin"].Value.ToString();
                textKhId.Text = dgvPojazdy.Rows[0].Cells["poj_khid"].Value.ToString();
                try
                {
                    // Tank size and priority are guarded and fall back to 0 on an empty,
                    // unparsable or out-of-range value.
                    nrZbiornik.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_zbiornik"].FormattedValue.ToString());
                }
                catch
                {
                    nrZbiornik.Value = 0;
                }
                try
                {
                    nrPriorytet.Value = Convert.ToDecimal(dgvPojazdy.Rows[0].Cells["poj_priorytet"].FormattedValue.ToString());
                }
                catch
                {
                    nrPriorytet.Value = 0;
                }
                
                
                // Uses the client id just copied into textKhId. "0" or an empty id leaves the
                // client fields blank.
                wczytajKlienta(textKhId.Text);
                try
                {
                    dtNabycia.Value = DateTime.ParseExact(dgvPojazdy.Rows[0].Cells["poj_nabycie"].Value.ToString().Replace("-", ""), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                }
                try
                {
                    dtWypKredytKoniec.Value = DateTime.ParseExact(dgvPojazdy.Rows[0].Cells["poj_kredytKoniec"].Value.ToString().Replace("-", ""), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                }
                catch
                {
                }

                try
                {
                    // The stored text is parsed as an HTML colour, so "#FF8000" gives (255,128,0).
                    // Text that FromHtml rejects throws, and both backgrounds keep their colour.
                    panelKolor.BackColor = ColorTranslator.FromHtml(dgvPojazdy.Rows[0].Cells["poj_kolor"].Value.ToString());
                    label29.BackColor = panelKolor.BackColor;
                }
                catch { }
                

                cbGrCenowa.Text = dgvPojazdy.Rows[0].Cells["poj_grupaCenowa"].Value.ToString();
                try
                {
                    // If setting the stored branch text throws, the catch puts back the default -2
                    // row.
                    cbOddzial.Text = dgvPojazdy.Rows[0].Cells["poj_oddzial"].Value.ToString();
                }
                catch
                {
                    cbOddzial.SelectedValue = -2;
                }
                
                


                // Filling is finished, so odczyt returns to false before the copy-mode changes
                // below are made.
                odczyt = false;

                // Copy mode turns the loaded record into a new one. dodawanie becomes true and
                // id_pojazdu becomes "0", which is also the id passed to the loaders at the end.
                // The symbol gets "(K)" appended, so "AB12" becomes "AB12(K)". VIN, client id and
                // the credit and insurance amounts are cleared for every purpose.
                if (powiel)
                {
                    cbOddzial.SelectedValue = -2;
                    gbInneCeny.Enabled = false;
                    gbInneCeny.Text = "Ceny inne dostępne przy poprawianiu pozycji";
                    chPolaWlasneAll.Enabled = false;
                    chUzupelniaj.Checked = false;

                    dodawanie = true;
                    bt_zapisz.Text = "Zapisz";
                    textSymbol.Text = textSymbol.Text + "(K)";
                    textNrVin.Text = "";
                    id_pojazdu = "0";
                    textKhId.Text = "0";
                    nrWypKredytKwota.Value = 0;
                    nrWypKredytWykup.Value = 0;
                    nrUbezpKwota.Value = 0;

                    // Per purpose, more fields are cleared and the six date pickers are reset to
                    // one fixed date parsed from a literal. "Urządzenia" also clears the
                    // textPojemnosc and textMoc fields, while "Samochody" keeps them. Any other
                    // purpose gets only the clearing above.
                    if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                    {
                        textPojemnosc.Text = "";
                        textRokprod.Text = "";
                        textOpis.Text = "";
                        textOpisUkryty.Text = "";
                        textPw1.Text = "";
                        textPw2.Text = "";
                        textPw3.Text = "";
                        textPw4.Text = "";
                        dtGwarancja.Value = DateTime.ParseExact("19990101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        dtPrzegladOkresowy.Value= DateTime.ParseExact("19990101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        dtPrzegladTechniczny.Value= DateTime.ParseExact("19990101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        dtUbezpieczenie.Value= DateTime.ParseExact("19990101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        dtUbezpieczenieAc.Value= DateTime.ParseExact("19990101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        dtWypKredytKoniec.Value= DateTime.ParseExact("19990101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        textPrzebieg.Text = "";
                        textMoc.Text = "";
                    }
                    if(Properties.Settings.Default.programWybranyPrzeznaczenie=="Samochody")
                    {
                        textRokprod.Text = "";
                        textOpis.Text = "";
                        textOpisUkryty.Text = "";
                        textPw1.Text = "";
                        textPw2.Text = "";
                        textPw3.Text = "";
                        textPw4.Text = "";
                        dtGwarancja.Value = DateTime.ParseExact("19990101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        dtPrzegladOkresowy.Value = DateTime.ParseExact("19990101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        dtPrzegladTechniczny.Value = DateTime.ParseExact("19990101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        dtUbezpieczenie.Value = DateTime.ParseExact("19990101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        dtUbezpieczenieAc.Value = DateTime.ParseExact("19990101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        dtWypKredytKoniec.Value = DateTime.ParseExact("19990101", "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
                        textPrzebieg.Text = "";
                    }
                    // As in add mode, the symbol and label28 actions run after the copy values are
                    // set, with null sender and args.
                    if (chGenerujSymbolPojazd.Checked)
                    {
                        laSymbolGeneruj_Click(null, null);
                    }
                    if (checkBox1.Checked && Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                    {
                        label28_Click(null, null);
                    }
                }
            }

            // These loaders receive the final id_pojazdu, which in copy mode is already "0".
            TabelaInneCeny(id_pojazdu);
            TabelaFoto(id_pojazdu);
            tabelaPolaWlasne(id_pojazdu);
            // Runs only when the suggestion option is on. autopodpowiedz is called first, then
            // each of the four boxes gets suggestions from the "nazwa" column of its table.
            if(Properties.Settings.Default.OknoPojazdyAddPodpowiedz)
            {
                autopodpowiedz();

                ////zapelnianie podpowiedzi                
                AutoComplete(textRej, dtNrrej);
                AutoComplete(textMarka, dtmarka);
                AutoComplete(textModel, dtmodel);
                AutoComplete(textPojemnosc, dtpoj);
            }

            // uprawnieniaOdczt returns false when the code is found in the permission table, and
            // also on error. In that case, outside add mode, the save button is disabled and
            // relabelled "Podgląd".
            if (uprawnieniaOdczt("10300002") == false && dodawanie == false)
            {
                bt_zapisz.Enabled = false;
                bt_zapisz.Text = "Podgląd";
            }
        }

        /// <summary>
        /// Clears all client fields first, so nothing from an earlier client remains, and returns
        /// early for "0" or an empty id. It then picks one of three queries by the cooperation
        /// setting and fills the fields only when exactly one row comes back. Any exception,
        /// including a failed connection, is swallowed and leaves the fields blank.
        /// </summary>
        private void wczytajKlienta(string khId)
        {
            lbSymbol.Text = "";
            lbNazwa.Text = "";
            lbMiasto.Text = "";
            lbUlica.Text = "";
            lbNip.Text = "";
            textTelefon.Text = "";
            textEmail.Text = "";

            if (khId == "0" || khId == "")
            {
                return;
            }

            try
            {
                System.Data.SqlClient.SqlConnection sqlCon = new System.Data.SqlClient.SqlConnection(polacz);
                sqlCon.Open();


                // Builds the address parts. The flat number is appended only when it is non-empty:
                // street "Long St" with house "5" and flat "" gives "Long St 5", and with flat "3"
                // it gives "Long St 5/3".
                string sqlSelectK = @"select 
 
kh_nazwapelna+ CHAR(13)+CHAR(10) +kh_kod+' '+kh_miasto+ ', ' +kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end + CHAR(13)+CHAR(10) +kh_Telefon as [Nazwa Pełna]
,kh_kod+' '+kh_miasto Miejscowosc
,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica
,*
from  nex_wyp__kontrahenci where kh_id=@khId";


                // Two separate ifs test the same setting, so at most one of them replaces the
                // default query, and either one also hides btInfo.
                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    btInfo.Visible = false;
                    sqlSelectK = @"select adr_nazwa kh_nazwa,adr_NIP kh_nip,adr_Telefon kh_telefon,kh_EMail, 
adr_NazwaPelna+ CHAR(13)+CHAR(10) +adr_kod+' '+adr_Miejscowosc+ ', ' +adr_Ulica +' '+ adr_NrDomu + case when adr_NrLokalu <>'' then '/'+adr_NrLokalu else '' end + CHAR(13)+CHAR(10) +adr_Telefon as [Nazwa Pełna]
,adr_kod+' '+adr_Miejscowosc Miejscowosc
,adr_Ulica +' '+ adr_NrDomu + case when adr_NrLokalu <>'' then '/'+adr_NrLokalu else '' end Ulica
,*
from kh__kontrahent 
inner join adr__Ewid on adr_IdObiektu=kh_id
where adr_TypAdresu=1 and kh_id=@khId";
                }


                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    btInfo.Visible = false;
                    // The isnull wraps keep one missing part from turning the whole concatenation
                    // null. The aliases supply the column names the fill step reads, and the name
                    // falls back to surname plus first name when no company name is joined.
                    sqlSelectK = @"select
isnull(firmy.Nazwa,nazwisko+' '+Imie)+ CHAR(13)+CHAR(10) +isnull(KodPocztowy,'')+' '+isnull(Miejscowosc,'')+ ', ' +isnull(Ulica,'') +' '+ isnull(NrDomu,'') + case when NrLokalu <>'' then '/'+NrLokalu else '' end + CHAR(13)+CHAR(10) +Telefon as [Nazwa Pełna]
,isnull(KodPocztowy,'')+' '+isnull(Miejscowosc,'') Miejscowosc
,isnull(Ulica,'') +' '+ isnull(NrDomu,'') + case when NrLokalu <>'' then '/'+NrLokalu else '' end Ulica
,email.Wartosc kh_email
,podm.Sygnatura_PelnaSygnatura kh_symbol
,podm.NazwaSkrocona kh_nazwa
,NIP kh_nip
,Telefon kh_Telefon
from [ModelDanychContainer].[Podmioty] podm 
left join [ModelDanychContainer].[Firmy] firmy on firmy.Firma_Podmiot_Id=podm.Id
left join ModelDanychContainer.Osoby osoby on osoby.Podmiot_Id=podm.Id 
left join [ModelDanychContainer].[Adresy_AdresPodmiotu] lacz on podm.Id=lacz.Podmiot_Id and PodmiotAdresuPodstawowego_Id is not null
left join [ModelDanychContainer].[Adresy] adr on adr.Id=lacz.Id
left join [ModelDanychContainer].[AdresySzczegoly] szczegoly on adr.Id=szczegoly.Adres_Id
left join [ModelDanychContainer].[TypyAdresow] typadresu on adr.TypAdresu_Id=typadresu.Id
left join [ModelDanychContainer].[PodmiotGrupa] grlacz on grlacz.Podmioty_Id=podm.Id
left join  [ModelDanychContainer].[Grupy] gr on gr.Id=grlacz.Grupy_Id
left join [ModelDanychContainer].[Kontakty] email on email.Podstawowy=1 and email.Rodzaj_Id=3 and email.Podmiot_Id=podm.id    
where  (typadresu.Nazwa='główny' or typadresu.Nazwa is null) and podm.Id =@khId";
                }


                System.Data.SqlClient.SqlDataAdapter adapterK = new System.Data.SqlClient.SqlDataAdapter(sqlSelectK, sqlCon);
                adapterK.SelectCommand.Parameters.AddWithValue("@khId", khId);
                System.Data.DataTable dtK = new System.Data.DataTable();
                adapterK.Fill(dtK);

                sqlCon.Close();
                // Zero or several rows leave the fields blank. The lookups "miejscowosc" and
                // "ulica" find the Miejscowosc and Ulica aliases because DataRow name lookup falls
                // back to a case-insensitive match.
                if (dtK.Rows.Count == 1)
                {
                    lbSymbol.Text = dtK.Rows[0]["kh_symbol"].ToString();
                    lbNazwa.Text = dtK.Rows[0]["kh_nazwa"].ToString();
                    lbMiasto.Text = dtK.Rows[0]["miejscowosc"].ToString();
                    lbUlica.Text = dtK.Rows[0]["ulica"].ToString();
                    lbNip.Text = dtK.Rows[0]["kh_nip"].ToString();
                    textTelefon.Text = dtK.Rows[0]["kh_telefon"].ToString();
                    textEmail.Text = dtK.Rows[0]["kh_email"].ToString();
                }
            }
            catch
            {

            }
        }
        
        /// <summary>
        /// Returns false as soon as any row's upr_id equals the given code, true when no row
        /// matches, and false if the table is null or has no upr_id column, since that exception is
        /// caught. For example, with rows "A" and "B", a call with "B" returns false and a call
        /// with "C" returns true.
        /// </summary>
        private bool uprawnieniaOdczt(string uprawnienie)
        {
            try
            {
                foreach (DataRow dr in Properties.Settings.Default.programUprawnieniaTabela.Rows)
                {
                    if (dr["upr_id"].ToString() == uprawnienie)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a fresh suggestion list from the "nazwa" column of dd, where DBNull cells become
        /// "", and only then sets SuggestAppend mode and replaces the box's custom source. If dd is
        /// null or lacks "nazwa", the exception is swallowed before the box is touched, so it keeps
        /// its previous settings. An empty table gives an empty list.
        /// </summary>
        public void AutoComplete(System.Windows.Forms.TextBox box, DataTable dd)
        {
            try
            {
                AutoCompleteStringCollection MyCollection = new AutoCompleteStringCollection();
                foreach (DataRow r in dd.Rows)
                {
                    MyCollection.Add(r["nazwa"].ToString());
                }
                box.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                box.AutoCompleteSource = AutoCompleteSource.CustomSource;
                box.AutoCompleteCustomSource = MyCollection;
            }
            catch { }
            
        }

    }
}
