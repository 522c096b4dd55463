/*
 * Loads the reservation form: it builds the in-memory tables behind the two item grids, applies
 * settings-driven visibility, labels and defaults, and fills the lookup combo boxes from SQL. The
 * work is shared through form fields: `dodawanie` picks between two paths. The new-reservation
 * path loads the vehicle `rez_pojID` and its prices. The existing-reservation path loads the
 * header row `rez_nr` and its child equipment and item rows; with `powiel` it then turns that copy
 * into a new reservation. Lookups are bound before any saved id is written to `SelectedValue`, and
 * the tables get their columns before any row is added. One connection serves every query. The
 * handler then resets the change flag, checks the term through `sprawdzTermin` and can save at
 * once when `zapiszAutomatycznie` is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Program.Properties;
using System.Globalization;

namespace Program
{
    public partial class Rezerwacja : Form
    {
        /// <summary>
        /// The `towary` and `wyposazenie` columns are added here without checking for existing
        /// ones, so a second run on the same form instance would throw `DuplicateNameException`;
        /// the handler expects to run once per form.
        /// </summary>
        private void Rezerwacja_Load(object sender, EventArgs e)
        {
            // Customer labels start empty; the existing-reservation path refills them from the
            // loaded header, and `btOdbiorca_Click` may refill them when `kontrahentOnline` is
            // set.
            lbSymbol.Text = "";
            lbNazwa.Text = "";
            lbMiasto.Text = "";
            lbUlica.Text = "";
            lbNip.Text = "";
            // The default billing unit is day; an existing reservation overwrites it from
            // `rez_godziny` further down.
            cbGodziny.Text = "doba";
            // This check reads `Settings.Default`, while the similar check below reads
            // `AppSettingManager.GetApplicationSettingActual("sqlProgram")`, so the two blocks can
            // disagree if those sources hold different values.
            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                // Deposit and down-payment panels appear only when `optimaPodmiot`, `enovaBaza`
                // and `wfmagMagazyn` are all empty strings; any non-empty one keeps them at their
                // designer visibility.
                if (Settings.Default.optimaPodmiot == "" && Settings.Default.enovaBaza == "" && Settings.Default.wfmagMagazyn == "")
                {
                    pcKaucja.Visible = true;
                    pcZadatek.Visible = true;
                }
                if (Settings.Default.wfmagPodmiot > 0)
                {
                    // With a positive `wfmagPodmiot`, the one-off button is disabled unless
                    // `SubiektNIP` equals the literal tested here.
                    if (Settings.Default.SubiektNIP != "1000000001") { btJednorazowa.Enabled = false; }
                    // ustawienie do dokumentow Wfmag
                }
            }
            // The reservation-kind label and combo are shown only for this one `SubiektNIP` value;
            // for every other value they keep their designer visibility, even though `cbRodzajRez`
            // is still filled and set further down.
            if (Settings.Default.SubiektNIP == "1000000002")
            {
                label5.Visible = true;
                cbRodzajRez.Visible = true;
            }
            // Maps the `wypoDoliczanie` setting to the equipment-pricing radio buttons. Any value
            // other than "dolicz", "osobno" or "gratis", including an empty string, falls back to
            // "dolicz". For an existing reservation this default is later replaced by the stored
            // `rez_wyposazenieDolicz`.
            if (Settings.Default.wypoDoliczanie == "dolicz")
            {
                rbDolicz.Checked = true;
            }
            else if (Settings.Default.wypoDoliczanie == "osobno")
            {
                rbOsobno.Checked = true;
            }
            else if (Settings.Default.wypoDoliczanie == "gratis")
            {
                rbGratis.Checked = true;
            }
            else
            {
                rbDolicz.Checked = true;
            }
            // When `optimaPodmiot` is set, the "osobno" option is moved to "dolicz" before being
            // disabled, so the form never opens with a disabled button checked. The stored
            // reservation value read further down can still check `rbOsobno`, since setting
            // `Checked` in code ignores `Enabled`.
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
            {
                btInfo.Visible = true;
                if (Settings.Default.optimaPodmiot != "")
                {
                    if (rbOsobno.Checked == true) rbDolicz.Checked = true;
                    rbOsobno.Enabled = false;
                }
            }
            // Column order matters: the saved widths in `TabelaRezerwacjaTowary` are matched to
            // columns by position, so inserting or reordering a column shifts every saved width
            // after it.
            towary.Columns.Add("Lp", typeof(int));
            towary.Columns.Add("id", typeof(string));
            towary.Columns.Add("zl_id", typeof(string));
            towary.Columns.Add("tw_id", typeof(int));// dla optimy
            towary.Columns.Add("R", typeof(string));// rodzaj towaru M lub U
            towary.Columns.Add("Mat.", typeof(string));
            towary.Columns.Add("Symbol", typeof(string));
            towary.Columns.Add("Nazwa", typeof(string));
            towary.Columns.Add("Licz", typeof(bool));
            towary.Columns.Add("Czas", typeof(int));
            towary.Columns.Add("Ilość", typeof(double));
            towary.Columns.Add("Vat", typeof(double));
            towary.Columns.Add("Cena Brutto", typeof(double));
            towary.Columns.Add("Rabat", typeof(double));
            towary.Columns.Add("Cena Brutto Po", typeof(double));
            towary.Columns.Add("Mechanik", typeof(string));
            towary.Columns.Add("Opis nasz", typeof(string));
            towary.Columns.Add("Opis ukryty", typeof(string));
            towary.Columns.Add("Opis towaru", typeof(string));
            towary.Columns.Add("Wartość Brutto", typeof(double));
            towary.Columns.Add("Koszt szt.", typeof(double));
            towary.Columns.Add("vatid", typeof(int));
            towary.Columns.Add("dokp_materialDlaZlpId", typeof(string));
            // Binding makes the grid generate one column per table column with the same `Name`,
            // which is what the name-based styling loop below relies on.
            dgvTowary.DataSource = towary;// wczytuje tabele towary do datagrid
            dgvTowary.Columns["Mechanik"].HeaderText = "Prowadzący"; //zmiana nazwy kolumny
            //ustawienie wygladu surowego,pozycja tekstu po lewo,ukrycie niektórych kolumn,zmiana koloru,zawijanie tekstu w komurce
            foreach (DataGridViewColumn col in dgvTowary.Columns)
            {
                // Every column first gets `TopLeft`; the numeric branches below override this with
                // `TopRight`.
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                // These columns stay in the table and can be read by code, but they are hidden
                // from the user.
                if (col.Name == "id" || col.Name == "zl_id" || col.Name == "tw_id" || col.Name == "Vat" || col.Name == "vatid" || col.Name == "Koszt szt." || col.Name == "Mat." || col.Name == "dokp_materialDlaZlpId") col.Visible = false;
                if (col.Name == "Opis nasz" || col.Name == "Opis ukryty" || col.Name == "Opis towaruNIE" || col.Name == "Mechanik")
                {
                    col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
                if (col.Name == "Ilość" || col.Name == "Rabat" || col.Name == "Cena Brutto Po" || col.Name == "Wartość Brutto")
                {
                    col.DefaultCellStyle.BackColor = Color.GhostWhite;
                }
                // "Lp" and "Czas" display as whole numbers with group separators, e.g. 1234 shows
                // as "1,234" under an English culture.
                if (col.Name == "Lp" || col.Name == "Czas")
                {
                    col.DefaultCellStyle.Format = "n0";
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                // This check and the "Ilość" branch are exclusive, so "Ilość" gets three decimals
                // ("n3", e.g. 2.5 shows as "2.500") and the listed money columns get two. Names in
                // the list that the table lacks never match.
                if (col.Name == "Vat" || col.Name == "Rabat" || col.Name == "Cena Netto" || col.Name == "Cena Brutto" || col.Name == "Cena Netto Po" || col.Name == "Cena Brutto Po" || col.Name == "Wartość Netto" || col.Name == "Wartość Brutto" || col.Name == "Koszt szt." || col.Name == "Cena Netto")
                {
                    col.DefaultCellStyle.Format = "n2";
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                else if (col.Name == "Ilość")
                {
                    col.DefaultCellStyle.Format = "n3";
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                // No column in `towary` has this name, so every column ends up read-only and the
                // grid cannot be edited in place.
                if (col.Name == "columny do edycji")
                {
                    col.ReadOnly = false;
                }
                else col.ReadOnly = true;
            }
            ///wczytywanie szerokosci kolumn z Properties.Settings
            string[] linia = Settings.Default.TabelaRezerwacjaTowary.Split(';');
            foreach (DataGridViewColumn col in dgvTowary.Columns)
            {
                // The settings string holds widths separated by semicolons, matched to columns by
                // `col.Index`. The first missing or unparsable entry stops the loop, and the
                // remaining columns keep their default width. Example: "40;90;" splits into "40",
                // "90" and "", so column 0 gets 40 and column 1 gets 90. `Convert.ToInt16("")`
                // then throws, which breaks out at column 2.
                try { col.Width = Convert.ToInt16(linia[col.Index]); } catch { break; }
            }
            filtry();
            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" &&
                Settings.Default.optimaPodmiot == "" && Settings.Default.enovaBaza == "")
            {
                // VAT selection is editable only in this mode, and only when both `optimaPodmiot`
                // and `enovaBaza` are empty.
                cbVat.Enabled = true;
            }

            // The configured VAT id is tried first. If that conversion or assignment throws, the
            // combo text is forced to "23", and if that throws too it is forced to "23%", so a VAT
            // rate is always shown. Neither fallback runs when the text already contains "23".
            try { cbVat.SelectedValue = Convert.ToInt32(Settings.Default.vatWypozyczalnia); }
            catch
            {
                try { if (!cbVat.Text.Contains("23")) cbVat.Text = "23"; } catch { if (!cbVat.Text.Contains("23")) cbVat.Text = "23%"; }
            }
            // The two tab pages are detached from the control and not shown on this form.
            tabControl1.TabPages.Remove(tabPage2); //zakladka towary
            tabControl1.TabPages.Remove(tabPage5); //zakladka wspolrzedne
            // For the "Urządzenia" purpose the vehicle labels and the vehicle button are
            // relabelled for generic equipment.
            if (Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                tpRodzaj.Text = "Grupa:";
                tpNrRej.Text = "Nazwa:";
                tpNadwozie.Text = "Rodzaj:";
                tpPojemnosc.Text = "Dodatkowe:";
                tpRodzajPaliwa.Text = "Zasilanie:";
                tpIloscOsob.Text = "Il.biegów:";
                btPojazd.Text = "Urządzenie";
                label48.Text = "Uprawnienia:";
            }
            try
            {
                // Runs after the relabelling above, so when `kartotekaPojazdyTabela` has at least
                // six rows and a fourth column, these four labels take their text from column 3 of
                // rows 0, 2, 3 and 5. If the table is smaller or missing, the empty catch leaves
                // whatever text was set before.
                tpPojemnosc.Text = Settings.Default.kartotekaPojazdyTabela.Rows[0][3].ToString();
                tpRokProd.Text = Settings.Default.kartotekaPojazdyTabela.Rows[2][3].ToString();
                tpRodzajPaliwa.Text = Settings.Default.kartotekaPojazdyTabela.Rows[3][3].ToString();
                tpIloscOsob.Text = Settings.Default.kartotekaPojazdyTabela.Rows[5][3].ToString();
            }
            catch { }
            // statusy rezerwacji
            SqlConnection con00 = new SqlConnection(polacz);
            // The single connection `con00` is opened once and shared by every adapter below; it
            // is closed near the end of the handler.
            con00.Open();
            // Statuses are limited to rows not marked deleted and to the current purpose, sorted
            // by `rezs_kolejnosc` and then by name. The aliases `id` and `nazwa` are what the
            // combo's `ValueMember` and `DisplayMember` refer to.
            SqlDataAdapter dataadapter00 = new SqlDataAdapter("select rezs_id id,rezs_nazwa nazwa, * from nex_wyp__sl_rezstatus where rezs_del<>1 and rezs_przeznaczenie=@przeznaczenie order by rezs_kolejnosc, rezs_nazwa", con00);
            // A null purpose setting is sent as an empty string, so the query runs with a
            // parameter value instead of failing and matches only rows whose purpose is empty.
            dataadapter00.SelectCommand.Parameters.AddWithValue("@przeznaczenie", (object)Settings.Default.programWybranyPrzeznaczenie ?? "");
            DataTable ds00 = new DataTable();
            dataadapter00.Fill(ds00);
            cbStatusRez.ValueMember = "id";// value member to powinno byc pole: id
            cbStatusRez.DisplayMember = "nazwa";//display mamber powinno wyswietlac nazwe
            cbStatusRez.DataSource = ds00;
            // For a new reservation a positive `rezerwacjeStatusPoDodaniu` preselects that status;
            // zero or a negative value keeps the first status of the sorted list.
            if (dodawanie && Settings.Default.rezerwacjeStatusPoDodaniu > 0)
            {
                // An id missing from the loaded list is swallowed here rather than stopping the
                // load.
                try { cbStatusRez.SelectedValue = Settings.Default.rezerwacjeStatusPoDodaniu; } catch { }
            }
            // rodzaje rezerwacji
            SqlDataAdapter dataadapter00a = new SqlDataAdapter("select rezr_id id,rezr_nazwa nazwa, * from nex_wyp__sl_rezrodzaj where rezr_del<>1 and rezr_przeznaczenie=@przeznaczenie order by rezr_nazwa", con00);
            dataadapter00a.SelectCommand.Parameters.AddWithValue("@przeznaczenie", (object)Settings.Default.programWybranyPrzeznaczenie ?? "");
            DataTable ds00a = new DataTable();
            dataadapter00a.Fill(ds00a);
            cbRodzajRez.ValueMember = "id";// value member to powinno byc pole: id
            cbRodzajRez.DisplayMember = "nazwa";//display mamber powinno wyswietlac nazwe
            cbRodzajRez.DataSource = ds00a;
            // handlowcy
            SqlDataAdapter dataadapter01 = new SqlDataAdapter("select rezh_id id, rezh_nazwisko+' '+rezh_imie nazwa,isnull(rezh_haslo,'') haslo,rezh_uprawnienia upr from nex_wyp__sl_handlowcy where rezh_del=0 order by nazwa", con00);
            DataTable ds01 = new DataTable();
            dataadapter01.Fill(ds01);
            cbHandlowiec.ValueMember = "id";// value member to powinno byc pole: id
            cbHandlowiec.DisplayMember = "nazwa";//display mamber powinno wyswietlac nazwe
            cbHandlowiec.DataSource = ds01;
            // Assigning `Text` selects the item whose display name matches the current user's
            // "surname first-name" setting; for an existing reservation it is overwritten below by
            // the stored `rez_handlowiec`.
            cbHandlowiec.Text = Settings.Default.programUzytkownikNazwiskoImie;
            // Every `wyposazenie` column except the prices is a string, so dates, Lp and the
            // Dni/Daty cells are held as text. Column order again has to match the saved widths in
            // `TabelaRezerwacjaWyposazenie`.
            wyposazenie.Columns.Add("rezId", typeof(string));
            wyposazenie.Columns.Add("pojId", typeof(string));
            wyposazenie.Columns.Add("Lp", typeof(string));
            wyposazenie.Columns.Add("Od", typeof(string));
            wyposazenie.Columns.Add("Do", typeof(string));
            wyposazenie.Columns.Add("Zwrot", typeof(string));
            wyposazenie.Columns.Add("Daty", typeof(string));
            wyposazenie.Columns.Add("Dni", typeof(string));
            wyposazenie.Columns.Add("Nr rej.", typeof(string));
            wyposazenie.Columns.Add("Marka", typeof(string));
            wyposazenie.Columns.Add("Model", typeof(string));
            wyposazenie.Columns.Add("Godz. Brutto", typeof(double));
            wyposazenie.Columns.Add("Doba Brutto", typeof(double));
            wyposazenie.Columns.Add("Miesiąc Brutto", typeof(double));
            wyposazenie.Columns.Add("Suma", typeof(double));
            wyposazenie.Columns.Add("Kaucja", typeof(double));
            dgvWyposazenie.DataSource = wyposazenie;
            // Mono's grid raises no RowsAdded for the rows added to its bound table (Windows does): under Mono the table's view raises it
            if (Type.GetType("Mono.Runtime") != null) wyposazenie.DefaultView.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) dgvWyposazenie_RowsAdded(dgvWyposazenie, new DataGridViewRowsAddedEventArgs(e.NewIndex, 1)); };
            // "Od", "Do" and "Zwrot" hold the raw start, stop and return texts of each equipment
            // row; they stay in the table but are hidden.
            dgvWyposazenie.Columns["rezId"].Visible = false;
            dgvWyposazenie.Columns["pojId"].Visible = false;
            dgvWyposazenie.Columns["Od"].Visible = false;
            dgvWyposazenie.Columns["Do"].Visible = false;
            dgvWyposazenie.Columns["Zwrot"].Visible = false;
            //wczytywanie szerokosci kolumn z Properties.Settings
            linia = Settings.Default.TabelaRezerwacjaWyposazenie.Split(';');
            foreach (DataGridViewColumn col in dgvWyposazenie.Columns)
            {
                // Same width rule as for the item grid: the first missing or non-numeric entry
                // stops the loop.
                try { col.Width = Convert.ToInt16(linia[col.Index]); } catch { break; }
            }
            dgvWyposazenie.Columns["Godz. Brutto"].ToolTipText = "Cena brutto za godzinę";
            dgvWyposazenie.Columns["Doba Brutto"].ToolTipText = "Cena brutto za dobę";
            dgvWyposazenie.Columns["Miesiąc Brutto"].ToolTipText = "Cena brutto za miesiąc";
            dgvWyposazenie.Columns["Lp"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvWyposazenie.Columns["Daty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            dgvWyposazenie.Columns["Dni"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvWyposazenie.Columns["Nr rej."].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            dgvWyposazenie.Columns["Marka"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            dgvWyposazenie.Columns["Model"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            dgvWyposazenie.Columns["Daty"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            dgvWyposazenie.Columns["Godz. Brutto"].DefaultCellStyle.Format = "n2";
            dgvWyposazenie.Columns["Godz. Brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvWyposazenie.Columns["Doba Brutto"].DefaultCellStyle.Format = "n2";
            dgvWyposazenie.Columns["Doba Brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvWyposazenie.Columns["Miesiąc Brutto"].DefaultCellStyle.Format = "n2";
            dgvWyposazenie.Columns["Miesiąc Brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvWyposazenie.Columns["Suma"].DefaultCellStyle.Format = "n2";
            dgvWyposazenie.Columns["Suma"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvWyposazenie.Columns["Kaucja"].DefaultCellStyle.Format = "n2";
            dgvWyposazenie.Columns["Kaucja"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            // Only the header text changes; the column keeps the name "Nr rej.", which code uses
            // to address it.
            if (Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                dgvWyposazenie.Columns["Nr rej."].HeaderText = "Nazwa";
                btWyposazenieDodaj.Text = "Wstaw kolejny";
            }
            else
            {
                dgvWyposazenie.Columns["Nr rej."].HeaderText = "Nr rej./Nazwa";
            }

            // Cleared before either path fills the controls.
            odczyt = false;
            if (dodawanie)
            {
                // A new reservation shows the current month and year, and the placeholder "(AUTO)"
                // in the number label is replaced by "lbZlecenie/symbol/MM/yyyy". Example: with
                // `lbZlecenie` showing "5" and symbol "R", the label reads "... 5/R/MM/yyyy" with
                // the current month and year.
                lbMc.Text = DateTime.Now.ToString("MM");
                lbRok.Text = DateTime.Now.ToString("yyyy");
                textSymbolZlec.Text = Settings.Default.ProgramSymbolZlec;
                lbZlecNrPelny.Text = lbZlecNrPelny.Text.Replace("(AUTO)", lbZlecenie.Text + "/" + textSymbolZlec.Text + "/" + lbMc.Text + "/" + lbRok.Text);

                // Loads the chosen vehicle by `rez_pojID`; a null id is sent as an empty string.
                // The reads that follow take `Rows[0]`, so the vehicle row has to exist.
                SqlDataAdapter dataadapter = new SqlDataAdapter(" select * from nex_wyp_pojazdy where poj_id=@pojId", con00);//wczytuje główne
                dataadapter.SelectCommand.Parameters.AddWithValue("@pojId", (object)rez_pojID ?? "");
                DataTable ds = new DataTable();
                dataadapter.Fill(ds);
                dgvNaglowek.DataSource = ds;
                //ustawienie formatu
                foreach (DataGridViewColumn col in dgvNaglowek.Columns)
                {
                    // Only the two price columns get the "n2" format. The `FormattedValue` reads
                    // below therefore parse a two-decimal string back to decimal with the current
                    // culture: 120 becomes "120.00" under an English culture and parses back to
                    // 120.
                    if (col.Name == "poj_cenanetto" || col.Name == "poj_cenabrutto")
                    {
                        col.DefaultCellStyle.Format = "n2";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }
                dgvNaglowek.Refresh();
                textPojID.Text = dgvNaglowek.Rows[0].Cells["poj_id"].Value.ToString();
                textPojSymbol.Text = dgvNaglowek.Rows[0].Cells["poj_symbol"].Value.ToString();
                textPojRodzaj.Text = dgvNaglowek.Rows[0].Cells["poj_rodzaj"].Value.ToString();
                textPojNrRej.Text = dgvNaglowek.Rows[0].Cells["poj_nrrej"].Value.ToString();
                textPojNadwozie.Text = dgvNaglowek.Rows[0].Cells["poj_nadwozie"].Value.ToString();
                textPojMarka.Text = dgvNaglowek.Rows[0].Cells["poj_marka"].Value.ToString();
                textPojModel.Text = dgvNaglowek.Rows[0].Cells["poj_model"].Value.ToString();
                textPojPojemnosc.Text = dgvNaglowek.Rows[0].Cells["poj_pojemnosc"].Value.ToString();
                textPojRokprod.Text = dgvNaglowek.Rows[0].Cells["poj_dtprodukcja"].Value.ToString();
                textPojPaliwo.Text = dgvNaglowek.Rows[0].Cells["poj_paliwo"].Value.ToString();
                textPojOsob.Text = dgvNaglowek.Rows[0].Cells["poj_osob"].Value.ToString();
                textPojOpis.Text = dgvNaglowek.Rows[0].Cells["poj_opis"].Value.ToString();
                gbCeny.Text = zmianaPojazdu();
                // The reservation price and the daily price both come from `poj_cenabrutto`, and
                // the deposit and the daily deposit both come from `poj_kaucja`.
                nrCenaBrutto.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["poj_cenabrutto"].FormattedValue.ToString());
                nrKaucja.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["poj_kaucja"].FormattedValue.ToString());
                nrCenaBruttoDoba.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["poj_cenabrutto"].FormattedValue.ToString());
                nrCenaBruttoGodzina.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["poj_cenabruttoGodz"].FormattedValue.ToString());
                nrCenaBruttoMiesiac.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["poj_cenabruttoMiesiac"].FormattedValue.ToString());
                nrKaucjaDoba.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["poj_kaucja"].FormattedValue.ToString());
                // A missing or unparsable tank size leaves `zbiornikPaliwa` unchanged; that value
                // later decides whether the fuel group is enabled.
                try { zbiornikPaliwa = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["poj_zbiornik"].FormattedValue.ToString()); } catch { }
                // Only with the "Lista rezerwacji" list type do the dates reset to now and now
                // plus one day; otherwise `dtRezOd` and `dtRezDo` keep the values they already
                // held.
                if (Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
                {
                    dtRezOd.Value = DateTime.Now;
                    dtRezDo.Value = dtRezOd.Value.AddDays(1);
                }
                // Days are counted from the date parts only, so times are ignored. Example: from
                // today 10:00 to tomorrow 09:00 gives (tomorrow - today) = 1 day.
                nrDni.Value = (int)(dtRezDo.Value.Date - dtRezOd.Value.Date).TotalDays;
                // `odczytLoadForm` is false only while the two price calls run and is set back to
                // true right after them; the handler clears it again at the very end.
                odczytLoadForm = false;
                zmianaInneCeny();// ceny za doba godzine i miesiac ze ZMIANADANEBRUTTO_DOBA_GODZ_MIESIAC
                // The new-reservation path passes `true` to `wczytajCenyKartotekowe`; the
                // existing-reservation path passes `false`.
                wczytajCenyKartotekowe(true); // wczytanie ksztaltujacych
                odczytLoadForm = true;
            }
            if (!dodawanie)
            {
                // Builds the header row by joining the reservation with its contract, vehicle,
                // customer and primary address. `Miasto` is "postcode town", and `Ulica` is
                // "street number", with "/flat" added only when the flat text is not empty: street
                // "S", number "1" and flat "2" give "S 1/2", while an empty flat gives "S 1".
                string sqlIDs = " select *,adr_kod+' '+adr_Miejscowosc Miasto,adr_Ulica +' '+ adr_NrDomu + case when adr_NrLokalu <>'' then '/'+adr_NrLokalu else '' end Ulica from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id left join kh__Kontrahent on kh_Id=rez_platnikid inner join adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 and kh_symbol not like '********************'  where rez_nr=@rezNr";
                // The statement depends on the `sqlProgram` value. The tested values are distinct,
                // so at most one of these replacements applies, and any other value keeps the
                // default statement above.
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // This variant renames columns (`kh_id`, `adr_nazwa`, `adr_nip`, `kh_symbol`)
                    // so the header reads below find the same cell names as with the default
                    // statement.
                    sqlIDs = " select *, podm.id kh_id,podm.NazwaSkrocona adr_nazwa,podm.NIP adr_nip, podm.Sygnatura_PelnaSygnatura kh_symbol, KodPocztowy+' '+Miejscowosc Miasto,Ulica +' '+ NrDomu + case when NrLokalu <>'' then '/'+NrLokalu else '' end Ulica from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id inner join [ModelDanychContainer].[Podmioty] podm on rez_platnikid=podm.id left join [ModelDanychContainer].[Firmy] firmy on firmy.Firma_Podmiot_Id=podm.Id left join ModelDanychContainer.Osoby osoby on osoby.Podmiot_Id=podm.Id    left join [ModelDanychContainer].[Adresy_AdresPodmiotu] lacz on podm.Id=lacz.Podmiot_Id  and PodmiotAdresuPodstawowego_Id is not null left join [ModelDanychContainer].[Adresy] adr on adr.Id=lacz.Id   left join [ModelDanychContainer].[AdresySzczegoly] szczegoly on adr.Id=szczegoly.Adres_Id   left join [ModelDanychContainer].[TypyAdresow] typadresu on adr.TypAdresu_Id=typadresu.Id   left join [ModelDanychContainer].[PodmiotGrupa] grlacz on grlacz.Podmioty_Id=podm.Id   left join  [ModelDanychContainer].[Grupy] gr on gr.Id=grlacz.Grupy_Id   left join [ModelDanychContainer].[Kontakty] email on email.Podstawowy=1 and email.Rodzaj_Id=3 and email.Podmiot_Id=podm.id where (typadresu.Nazwa='główny' or typadresu.Nazwa is null) and rez_nr=@rezNr";
                }
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // This variant also aliases the customer's name, tax number and address to the
                    // column names read below.
                    sqlIDs = "select *,kh_nazwa adr_nazwa,kh_nip adr_nip ,kh_kod+' '+kh_miasto Miasto,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id left join nex_wyp__kontrahenci on kh_Id=rez_platnikid where rez_nr=@rezNr";
                }
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                {
                    // This variant reads a single column filtered by the `@firma` parameter.
                    sqlIDs = "SELECT [NIP]  FROM FIRMA where [ID_FIRMY]=@firma";
                }
                SqlDataAdapter dataadapter = new SqlDataAdapter(sqlIDs, con00);
                // Both parameters are added whatever statement was chosen, so each statement finds
                // the name it uses. A null value is sent as an empty string.
                dataadapter.SelectCommand.Parameters.AddWithValue("@rezNr", (object)rez_nr ?? "");
                dataadapter.SelectCommand.Parameters.AddWithValue("@firma", (object)AppSettingManager.GetApplicationSettingActual("WfMagFirma") ?? "");
                DataTable ds = new DataTable();
                dataadapter.Fill(ds);
                dgvNaglowek.DataSource = ds;
                dgvNaglowek.Refresh();
                // `rez_godziny` selects the billing unit: "1" gives hours, "2" gives month, and
                // any other text, including empty, gives day.
                if (dgvNaglowek.Rows[0].Cells["rez_godziny"].Value.ToString() == "1")
                {
                    cbGodziny.Text = "godz.";
                }
                else if (dgvNaglowek.Rows[0].Cells["rez_godziny"].Value.ToString() == "2")
                {
                    cbGodziny.Text = "m-c";
                }
                else
                {
                    cbGodziny.Text = "doba";
                }
                // The stored full number replaces the "(AUTO)" placeholder in the label text.
                lbZlecNrPelny.Text = lbZlecNrPelny.Text.Replace("(AUTO)", dgvNaglowek.Rows[0].Cells["rez_nrpelny"].Value.ToString());
                // The stored VAT id is tried first. If no item gets selected, the text falls back
                // to "23" and then to "23%", each guarded so a failure does not stop the load.
                try { cbVat.SelectedValue = Convert.ToInt32(dgvNaglowek.Rows[0].Cells["rez_vatid"].Value); } catch { }
                try { if (cbVat.Text == "") { cbVat.Text = "23"; } } catch { }
                try { if (cbVat.Text == "") { cbVat.Text = "23%"; } } catch { }
                // Naglowek zamowienia
                if (dgvNaglowek.Rows[0].Cells["rez_wyposazenieDolicz"].Value.ToString() == "gratis") { rbGratis.Checked = true; }
                else if (dgvNaglowek.Rows[0].Cells["rez_wyposazenieDolicz"].Value.ToString() == "osobno") { rbOsobno.Checked = true; }
                else { rbDolicz.Checked = true; }
                // These assignments rely on the status and kind combos having been bound above; an
                // id that is not in the filtered list leaves no selection.
                cbStatusRez.SelectedValue = Convert.ToInt32(dgvNaglowek.Rows[0].Cells["rez_status"].Value);
                cbRodzajRez.SelectedValue = Convert.ToInt32(dgvNaglowek.Rows[0].Cells["rez_rodzaj"].Value);
                textSymbolZlec.Text = dgvNaglowek.Rows[0].Cells["rez_nrroz"].Value.ToString();
                textKhId.Text = dgvNaglowek.Rows[0].Cells["kh_id"].Value.ToString();
                lbSymbol.Text = dgvNaglowek.Rows[0].Cells["kh_symbol"].Value.ToString();
                lbNazwa.Text = dgvNaglowek.Rows[0].Cells["adr_nazwa"].Value.ToString();
                lbMiasto.Text = dgvNaglowek.Rows[0].Cells["miasto"].Value.ToString();
                lbUlica.Text = dgvNaglowek.Rows[0].Cells["ulica"].Value.ToString();
                lbNip.Text = dgvNaglowek.Rows[0].Cells["adr_nip"].Value.ToString();
                // Discounts are loaded only after `textKhId` holds the customer id from the header
                // row.
                wczytajRabaty(textKhId.Text); //wczytuje rabaty dla kontrahenta
                textOdebral.Text = dgvNaglowek.Rows[0].Cells["rez_odebral"].Value.ToString();
                textTelefon.Text = dgvNaglowek.Rows[0].Cells["rez_tel"].Value.ToString();
                textPesel.Text = dgvNaglowek.Rows[0].Cells["rez_pesel"].Value.ToString();
                textEmail.Text = dgvNaglowek.Rows[0].Cells["rez_email"].Value.ToString();
                textPrawojazdy.Text = dgvNaglowek.Rows[0].Cells["rez_prawojazdy"].Value.ToString();
                textDowodOsobisty.Text = dgvNaglowek.Rows[0].Cells["rez_dowodosobisty"].Value.ToString();
                textAdres.Text = dgvNaglowek.Rows[0].Cells["rez_adres"].Value.ToString(); //"Adres"
                textZlPw1.Text = dgvNaglowek.Rows[0].Cells["rez_wlasne1"].Value.ToString(); //"pole włas 1"
                textZlPw2.Text = dgvNaglowek.Rows[0].Cells["rez_wlasne2"].Value.ToString(); //"pole włas 2"
                textZlPw3.Text = dgvNaglowek.Rows[0].Cells["rez_wlasne3"].Value.ToString(); //"pole włas 3"
                textZlPw4.Text = dgvNaglowek.Rows[0].Cells["rez_wlasne4"].Value.ToString(); //"pole włas 4"
                textZlPw5.Text = dgvNaglowek.Rows[0].Cells["rez_wlasne5"].Value.ToString(); //"pole włas 5"
                textZlPw6.Text = dgvNaglowek.Rows[0].Cells["rez_wlasne6"].Value.ToString(); //"pole włas 6"
                textReprezentant.Text = dgvNaglowek.Rows[0].Cells["rez_reprezentant"].Value.ToString();
                textUwagiUkryte.Text = dgvNaglowek.Rows[0].Cells["rez_uwagiUkryte"].Value.ToString();
                textPojID.Text = dgvNaglowek.Rows[0].Cells["rez_pojazd"].Value.ToString();
                textPojSymbol.Text = dgvNaglowek.Rows[0].Cells["poj_symbol"].Value.ToString();
                textPojRodzaj.Text = dgvNaglowek.Rows[0].Cells["poj_rodzaj"].Value.ToString();
                textPojNrRej.Text = dgvNaglowek.Rows[0].Cells["poj_nrrej"].Value.ToString();
                textPojNadwozie.Text = dgvNaglowek.Rows[0].Cells["poj_nadwozie"].Value.ToString();
                textPojMarka.Text = dgvNaglowek.Rows[0].Cells["poj_marka"].Value.ToString();
                textPojModel.Text = dgvNaglowek.Rows[0].Cells["poj_model"].Value.ToString();
                textPojPojemnosc.Text = dgvNaglowek.Rows[0].Cells["poj_pojemnosc"].Value.ToString();
                textPojRokprod.Text = dgvNaglowek.Rows[0].Cells["poj_dtprodukcja"].Value.ToString();
                textPojPaliwo.Text = dgvNaglowek.Rows[0].Cells["poj_paliwo"].Value.ToString();
                textPojOsob.Text = dgvNaglowek.Rows[0].Cells["poj_osob"].Value.ToString();
                textPojOpis.Text = dgvNaglowek.Rows[0].Cells["poj_opis"].Value.ToString();
                gbCeny.Text = zmianaPojazdu();
                // Each numeric control is set from the cell's formatted text parsed with the
                // current culture. A value outside the control's `Minimum`..`Maximum` range
                // throws.
                nrPojPrzebiegStart.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_licznikstart"].FormattedValue.ToString());
                nrPojPrzebiegStop.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_licznikstop"].FormattedValue.ToString());
                nrCenaBruttoDoba.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_cenaBruttoDzienNow"].FormattedValue.ToString());
                nrCenaBruttoGodzina.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_cenaBruttoGodzinaNow"].FormattedValue.ToString());
                nrCenaBruttoMiesiac.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_cenaBruttoMiesiacNow"].FormattedValue.ToString());
                nrKaucjaDoba.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_cenaKaucjaNow"].FormattedValue.ToString());
                try { zbiornikPaliwa = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["poj_zbiornik"].FormattedValue.ToString()); } catch { }
                // The entry date's formatted text has its dashes removed before being parsed as
                // `yyyyMMdd`, so a formatted value of the form YYYY-MM-DD parses.
                dtZgloszenia.Value = DateTime.ParseExact(dgvNaglowek.Rows[0].Cells["rez_data_wpisu"].FormattedValue.ToString().Replace("-", ""), "yyyyMMdd", CultureInfo.InvariantCulture); ;
                // Only the first eight characters are kept for the date. The hour text on the next
                // lines is cut from characters 8–11 of the raw value without removing dashes, so
                // both readings agree when the stored text is plain digits such as `yyyyMMddHHmm`;
                // that text yields the date and an hour combo text of "HH.mm".
                dtRezOd.Value = DateTime.ParseExact(dgvNaglowek.Rows[0].Cells["rez_start"].Value.ToString().Replace("-", "").Remove(8), "yyyyMMdd", CultureInfo.InvariantCulture);
                dtRezDo.Value = DateTime.ParseExact(dgvNaglowek.Rows[0].Cells["rez_stop"].Value.ToString().Replace("-", "").Remove(8), "yyyyMMdd", CultureInfo.InvariantCulture);
                dtKalOdG.Text = dgvNaglowek.Rows[0].Cells["rez_start"].Value.ToString().Substring(8, 2) + "." + dgvNaglowek.Rows[0].Cells["rez_start"].Value.ToString().Substring(10, 2);
                dtKalDoG.Text = dgvNaglowek.Rows[0].Cells["rez_stop"].Value.ToString().Substring(8, 2) + "." + dgvNaglowek.Rows[0].Cells["rez_stop"].Value.ToString().Substring(10, 2);
                // A return time that differs from the stop time turns on the separate return date
                // and fills its date and hour. If parsing fails, the checkbox is turned off again,
                // so the form falls back to the stop time.
                if (dgvNaglowek.Rows[0].Cells["rez_stop"].Value.ToString() != dgvNaglowek.Rows[0].Cells["rez_stopOdbior"].Value.ToString())
                {
                    try
                    {
                        chInnaDataOdbioru.Checked = true;
                        dtRezOdbior.Value = DateTime.ParseExact(dgvNaglowek.Rows[0].Cells["rez_stopOdbior"].Value.ToString().Replace("-", "").Remove(8), "yyyyMMdd", CultureInfo.InvariantCulture);
                        dtKalDoGOdbior.Text = dgvNaglowek.Rows[0].Cells["rez_stopOdbior"].Value.ToString().Substring(8, 2) + "." + dgvNaglowek.Rows[0].Cells["rez_stopOdbior"].Value.ToString().Substring(10, 2);
                    }
                    catch
                    { chInnaDataOdbioru.Checked = false; }
                }
                textMWydania.Text = dgvNaglowek.Rows[0].Cells["rez_mwydania"].Value.ToString();
                textMOdbioru.Text = dgvNaglowek.Rows[0].Cells["rez_modbioru"].Value.ToString();
                nrCenaNetto.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_cenanetto"].FormattedValue.ToString());
                nrCenaBrutto.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_cenaBrutto"].FormattedValue.ToString());
                nrRabat.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_rabat"].FormattedValue.ToString());
                nrZadatek.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_zadatek"].FormattedValue.ToString());
                nrKaucja.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_kaucja"].FormattedValue.ToString());
                nrLimitDzienny.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_limit"].FormattedValue.ToString());
                nrLimitCenaNetto.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_limitcenanetto"].FormattedValue.ToString());
                nrLimitCenaBrutto.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_limitcenabrutto"].FormattedValue.ToString());
                textUwagi.Text = dgvNaglowek.Rows[0].Cells["rez_opis"].Value.ToString();
                cbHandlowiec.Text = dgvNaglowek.Rows[0].Cells["rez_handlowiec"].Value.ToString();
                nrLimitDoZaplaty.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_limitDoZaplaty"].FormattedValue.ToString());
                // The tank levels before and after are parsed as 16-bit integers, so a fractional
                // value throws.
                tpZbiornikPrzed.Value = Convert.ToInt16(dgvNaglowek.Rows[0].Cells["rez_zbiornikPrzed"].FormattedValue.ToString());
                tpZbiornikPo.Value = Convert.ToInt16(dgvNaglowek.Rows[0].Cells["rez_zbiornikPo"].FormattedValue.ToString());
                nrPaliwoCena.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_paliwoCena"].FormattedValue.ToString());
                nrPaliwoZuzyte.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["rez_paliwoZuzyte"].FormattedValue.ToString());
                // wospozyenie + wczytywanie wyposazenia
                SqlDataAdapter dataadapter01a = new SqlDataAdapter(" select * from nex_wyp__rezerwacje inner join nex_wyp_pojazdy on rez_pojazd=poj_id where rez_idOjca=@rezNr order by rez_id", con00);
                dataadapter01a.SelectCommand.Parameters.AddWithValue("@rezNr", (object)rez_nr ?? "");
                DataTable ds01a = new DataTable();
                dataadapter01a.Fill(ds01a);
                foreach (DataRow row in ds01a.Rows)
                {
                    // Lp is the grid's row count plus one when the row is added. "Daty" and "Dni"
                    // are filled with their literal column names, and "Suma" is "0". The price
                    // strings are converted by the table into its double columns. Each added row
                    // also raises the grid's row-added handling, or on Mono the `ListChanged` hook
                    // set above.
                    wyposazenie.Rows.Add(new object[]
                        {
                            row["rez_id"].ToString(),
                            row["poj_id"].ToString(),
                            (dgvWyposazenie.Rows.Count + 1).ToString(),
                            row["rez_start"].ToString(),
                            row["rez_stop"].ToString(),
                            row["rez_stopOdbior"].ToString(), 
                            "Daty",
                            "Dni",
                            row["poj_nrrej"].ToString(),
                            row["poj_marka"].ToString(),
                            row["poj_model"].ToString(),
                            row["rez_cenaBruttoGodzinaNow"].ToString(),
                            row["rez_cenaBruttoDzienNow"].ToString(),
                            row["rez_cenaBruttoMiesiacNow"].ToString(),
                            "0", row["rez_cenaKaucjaNow"].ToString()
                        });
                }
                // rezerwacja pozycje
                SqlDataAdapter dataadapter01b = new SqlDataAdapter(" select * from nex_wyp__rezerwacjePozycje where rezp_rezid=@rezNr order by rezp_lp", con00);
                dataadapter01b.SelectCommand.Parameters.AddWithValue("@rezNr", (object)rez_nr ?? "");
                DataTable ds01b = new DataTable(); //tabela
                dataadapter01b.Fill(ds01b);
                foreach (DataRow row in ds01b.Rows) //wczytuje towary do datagridview1
                {
                    // `rezp_licz` is parsed with `Convert.ToBoolean`, so its text must be "True"
                    // or "False"; anything else throws.
                    bool ii_licz = Convert.ToBoolean(row["rezp_licz"].ToString());
                    string ii_lp = row["rezp_lp"].ToString();
                    string ii_id = row["rezp_id"].ToString();
                    string ii_zlid = row["rezp_rezid"].ToString();
                    string ii_twid = row["rezp_twid"].ToString(); // optima wfmag
                    string ii_rodzaj = row["rezp_rodzaj"].ToString();
                    string ii_material_dla_id= "";
                    string ii_symbol = row["rezp_symbol"].ToString();
                    string ii_nazwa = row["rezp_Nazwa"].ToString();
                    string ii_czas;
                    bool licz = Convert.ToBoolean(row["rezp_licz"].ToString());
                    // For counted items the time text loses a ",0000" suffix, so "3,0000" becomes
                    // "3". Uncounted items always get a time of "1".
                    if (licz) { ii_czas = row["rezp_czas"].ToString().Replace(",0000", ""); }
                    else { ii_czas = "1"; }
                    string ii_ilosc = row["rezp_ilosc"].ToString();
                    string ii_vat = row["rezp_vat"].ToString(); //%
                    string ii_cenabrutto = row["rezp_cenabrutto"].ToString();
                    string ii_rabat = row["rezp_rabat"].ToString();
                    string ii_cenabruttopo = row["rezp_cenabruttopo"].ToString();
                    string ii_mechanik = row["rezp_mechanik"].ToString();
                    string ii_opisnasz = row["rezp_opisnasz"].ToString();
                    string ii_opisukryty = row["rezp_opisukryty"].ToString();
                    string ii_opis = row["rezp_opis"].ToString();
                    // The material link, value and discount arguments are passed as fixed empty or
                    // "0" values rather than read from the row.
                    string ii_wartoscbrutto = "0";
                    string ii_kosztnetto = row["rezp_kosztnetto"].ToString();
                    string ii_vatid = row["rezp_vatid"].ToString();
                    string ii_superopustmechanik = "0";
                    dodajTowarRowsAdd(ii_lp, ii_id, ii_zlid, ii_twid, ii_rodzaj, ii_material_dla_id, ii_symbol, ii_nazwa, ii_licz, ii_czas, ii_ilosc, ii_vat, ii_cenabrutto, ii_rabat, ii_cenabruttopo, ii_mechanik, ii_opisnasz, ii_opisukryty, ii_opis, ii_wartoscbrutto, ii_kosztnetto, ii_vatid, ii_superopustmechanik);
                }
                // Duplicating turns the loaded reservation into a new one: `rez_nr` and `rez_zlId`
                // become "0". Each item gets a fresh id built from the current time plus its row
                // index in seconds, formatted `yyMMddHHmmssfff`, so row 0 gets now and row 2 gets
                // now + 2 s, and rows differ by whole seconds.
                if (powiel)
                {
                    rez_nr = "0";
                    rez_zlId = "0";
                    foreach (DataGridViewRow item in dgvTowary.Rows)
                    {
                        item.Cells["id"].Value = DateTime.Now.AddSeconds(item.Index).ToString("yyMMddHHmmssfff");
                    }
                    // Powiel
                    lbMc.Text = DateTime.Now.ToString("MM");
                    lbRok.Text = DateTime.Now.ToString("yyyy");
                    textSymbolZlec.Text = Settings.Default.ProgramSymbolZlec;
                    // The label is reset to the placeholder text before the new
                    // "number/symbol/MM/yyyy" is put in, because the earlier replacement already
                    // removed "(AUTO)".
                    lbZlecNrPelny.Text = "Rezerwacja nr: (AUTO)";
                    lbZlecNrPelny.Text = lbZlecNrPelny.Text.Replace("(AUTO)", lbZlecenie.Text + "/" + textSymbolZlec.Text + "/" + lbMc.Text + "/" + lbRok.Text);
                    // Unbinding the header grid stops its cells from holding the original
                    // reservation.
                    dgvNaglowek.DataSource = null;
                    // The copy starts at the original's return date and hour. The day count is
                    // saved before and written back after the start date changes, so the copy
                    // keeps the same length.
                    int ii_dni = (int)nrDni.Value;
                    dtRezOd.Value = dtRezOdbior.Value;
                    dtKalOdG.Text = dtKalDoGOdbior.Text;
                    nrDni.Value = ii_dni;
                    chInnaDataOdbioru.Checked = false;
                    // From here on the form behaves as a new reservation. A positive
                    // `rezerwacjeStatusPoPowielaniu` preselects that status, and an invalid id is
                    // swallowed.
                    dodawanie = true;
                    if (dodawanie && Settings.Default.rezerwacjeStatusPoPowielaniu > 0)
                    {
                        try { cbStatusRez.SelectedValue = Settings.Default.rezerwacjeStatusPoPowielaniu; } catch { }
                    }
                }
                SprawczenieUmowy();
                // The existing-reservation path, including a duplicate, calls
                // `wczytajCenyKartotekowe` with `false`.
                wczytajCenyKartotekowe(false); // wczytanie ksztaltujacych
            }
            // Closes the connection shared by every query above; the calls after this point that
            // reach the database do not use `con00`.
            con00.Close();
            // The change flag is cleared only after every control has been filled, so values set
            // during loading do not count as changes.
            ZmianyDokonane = false;
            // A non-empty `kontrahentOnline` runs the customer button handler with null sender and
            // arguments.
            if (kontrahentOnline != "") { btOdbiorca_Click(null, null); }
            vip();
            // `ustawDatyStartStop` runs before `sprawdzTermin`, which receives `dataStart` and
            // `dataOdbior` together with the vehicle id and `rez_nr`; for a duplicate, `rez_nr` is
            // already "0" here.
            ustawDatyStartStop();
            sprawdzTermin(true, dataStart, dataOdbior, textPojID.Text, rez_nr, false, null);
            // The fuel section is enabled only for a positive tank size, and its caption shows the
            // size with no decimals and thousands separators; a tank of 60 shows "...zbiornik:
            // 60L".
            if (zbiornikPaliwa > 0)
            {
                gbPaliwo.Enabled = true;
                gbPaliwo.Text = "Stan paliwa przed i po - zbiornik: " + zbiornikPaliwa.ToString("n0") + "L";
            }
            else
            {
                gbPaliwo.Enabled = false;
                gbPaliwo.Text = "Stan paliwa przed i po";
            }
            // otworzenie zakladek
            try { tabControl2.SelectedIndex = Settings.Default.OknoRezerwacjeZakladkaGlowna; } catch { }
            // If the start or end hour text is still empty after loading, the first item of that
            // combo is selected.
            if (dtKalOdG.Text == "") dtKalOdG.SelectedIndex = 0; //godzina OD
            if (dtKalDoG.Text == "") dtKalDoG.SelectedIndex = 0; //godzina DO
            // Cleared once loading is complete.
            odczytLoadForm = false;
            // With `zapiszAutomatycznie` set, the save handler runs straight away with null
            // arguments, storing the values loaded or prepared above.
            if (zapiszAutomatycznie)
            {
                btZapisz_Click(null, null);
            }
        }
    }
}
