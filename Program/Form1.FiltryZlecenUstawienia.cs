/*
 * Fills the main form's order-filter and rental-filter combo boxes from SQL Server lookup tables,
 * applies the saved filter visibility and step settings, and drives the settings panel: opening
 * it, saving it, and reloading the branch, warehouse and price lists whenever the integration
 * option changes. filtryZlec and filtryRez each open one connection built from polacz and run
 * parameterised queries scoped to the saved przeznaczenie and branch symbol. Each resulting
 * DataTable is bound to a combo before the connection is closed, and filtryZlec then calls
 * filtryZlecWidok to apply the visibility flags. The filter lists begin with synthetic rows such
 * as ' Wszystkie', which negative sort keys or a leading space force to the top. The settings-side
 * handlers use a separate connection string from ZrobTestConnString. btZapisz_Click runs the
 * login-language update and the licence consent check before UstawieniaZapis.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using Program.Properties;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes straight into the form's combos, so the controls must already exist. It first
        /// copies the three advanced-filter states from Settings (the client flag feeds two
        /// checkboxes) and calls the three colour readers. It then loads eight lookup lists and
        /// finally applies visibility. An exception from any query propagates out before the
        /// remaining combos are bound and before filtryZlecWidok runs.
        /// </summary>
        private void filtryZlec()
        {
            chZlecKlientZaawansowany.Checked = Settings.Default.filtrySerwisKlientZaawansowany;
            chOptKlientZaawansowany.Checked = Settings.Default.filtrySerwisKlientZaawansowany;
            chZlecPojZaawansowany.Checked = Settings.Default.filtrySerwisPojazdZaawansowany;
            odczytKolorowZlecen();
            odczytKolorowZlecenTyp();
            odczytKolorowZlecenTypPod();
            // One connection serves all eight adapters. SqlDataAdapter.Fill leaves an already open
            // connection open, so the explicit Close at the end is what releases it.
            var conn = new SqlConnection(polacz); conn.Open();
            // Both values are coalesced to an empty string so every AddWithValue call below
            // receives a string. With an empty przeznaczenie, the dictionary queries match only
            // rows whose przeznaczenie column is empty, so the combos then hold little beyond
            // their synthetic rows.
            string przeznaczenie = Settings.Default.programWybranyPrzeznaczenie ?? "";
            string oddzial = Settings.Default.ProgramSymbolZlec ?? "";
            // Two synthetic rows precede the dictionary: id 0 ' Wszystkie' with sort key -999 and
            // id -1 ' * Wybrane' with -998. Real statuses use zlecs_dom as their key, and hidden,
            // deleted or unnamed entries are excluded. Ordering by nr and then name puts Wszystkie
            // first, Wybrane second, and a status with zlecs_dom 0 or above after both.
            string cbZlecSqlStatus = "select -1 zlecs_id, ' * Wybrane' zlecs_nazwa,-998 nr union all select 0 zlecs_id, ' Wszystkie' zlecs_nazwa,-999 nr union all select zlecs_id, zlecs_nazwa,zlecs_dom from nex_wyp__sl_zlecstatus where  zlecs_ukryj=0 and zlecs_nazwa<>'' and zlecs_del=0 and zlecs_przeznaczenie=@przeznaczenie  order by nr, zlecs_nazwa ";
            // Same pattern with a single ' Wszystkie' row (id 0, key -999). Order types are sorted
            // by zlecr_dom and then name, and unlike statuses there is no hidden flag to exclude.
            string cbZlecSqlRodzaj = "select 0 zlecr_id, ' Wszystkie' zlecr_nazwa,-999 nr union all select zlecr_id, zlecr_nazwa,zlecr_dom from nex_wyp__sl_zlecrodzaj where zlecr_nazwa<>'' and zlecr_del=0 and zlecr_przeznaczenie=@przeznaczenie  order by nr, zlecr_nazwa ";
            // Takes no parameters, so issuers are not limited by przeznaczenie or branch. Id -1
            // stands for any issuer. Because ordering is by the combined surname-and-first-name
            // text, its leading space sorts it above names that start with a letter.
            string cbZlecSqlWystawil = "select -1 id, ' Wystawił - dowolny' nazwa union all select rezh_id id, rezh_nazwisko+' '+rezh_imie nazwa  from nex_wyp__sl_handlowcy where rezh_del=0 order by nazwa ";
            // Limited to people of the current branch symbol, plus the row whose surname is the
            // dotted placeholder, which is kept whatever the branch. The two leading spaces on the
            // -1 row keep it on top under ordering by name.
            string cbZlecSqlProwadzacy = "select -1 id, '  Prowadzący - dowolny' nazwa union all select rezm_id id,rezm_nazwisko+' '+rezm_imie nazwa from nex_wyp__sl_mechnik where ( rezm_oddzial=@oddzial or rezm_nazwisko=' ..........')  and rezm_del=0 order by nazwa";
            // Subtypes follow the same layout as order types: id 0 with key -999 first, then
            // entries sorted by zlecrp_dom and name.
            string cbZlecSqlPodtyp = "select 0 zlecrp_id, ' Podtyp - Wszystkie' zlecrp_nazwa,-999 nr union all select zlecrp_id, zlecrp_nazwa,zlecrp_dom from nex_wyp__sl_zlecrodzajPod where zlecrp_nazwa<>'' and zlecrp_del=0 and zlecrp_przeznaczenie=@przeznaczenie  order by nr, zlecrp_nazwa ";
            // UNION rather than UNION ALL removes duplicate (id, name) pairs, so a symbol found in
            // orders, reservations and headers appears once with id 1. Ordering by id and then
            // name gives the current branch (id -1), the dashed separator (id 0), then the symbols
            // alphabetically. For example, with @oddzial 'B' and symbols A and B in use, the list
            // reads B, ---------, A, B, because the -1 row and the 1 row differ in id. Header
            // symbols are not filtered by przeznaczenie.
            string cbSerwisSqlOddzial = @"select -1 id, @oddzial nazwa union select 0 id, '---------' nazwa    union select 1, zl_nrroz from nex_wyp_SerZlecenia where zl_przeznaczenie=@przeznaczenie group by zl_nrroz union  select 1 id, rez_nrroz from nex_wyp__rezerwacje where rez_przeznaczenie=@przeznaczenie group by rez_nrroz  union select 1, nag_oddzialSymbol from nex_wyp__sl_naglowki group by nag_oddzialSymbol  order by id,nazwa";

            // Vehicle type values come from nex_wyp_pojazdy, made distinct by GROUP BY with blanks
            // excluded, plus three synthetic rows for all, none and selected. Their leading space
            // places them ahead of real values starting with a letter or digit. Value and display
            // are the same column, so SelectedValue is the label string itself, spaces included,
            // and callers must compare against these exact texts.
            string cbZlecSqlPojazdyRodzaj = "select ' Rodzaj - Wszystkie' poj_rodzaj union all select ' Rodzaj * Brak' union all select ' Rodzaj * Wybrane'  union all select poj_rodzaj from nex_wyp_pojazdy where poj_rodzaj <>''  and poj_przeznaczenie=@przeznaczenie group by poj_rodzaj  order by poj_rodzaj ";
            // For 'Urządzenia' the first combo's synthetic rows say 'Grupa' instead of 'Rodzaj'.
            // The data column stays poj_rodzaj.
            if (Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                cbZlecSqlPojazdyRodzaj = "select ' Grupa - Wszystkie' poj_rodzaj union all select ' Grupa * Brak' union all select ' Grupa * Wybrane'  union all select poj_rodzaj from nex_wyp_pojazdy where poj_rodzaj <>''  and poj_przeznaczenie=@przeznaczenie group by poj_rodzaj  order by poj_rodzaj ";
            }
            string cbZlecSqlPojazdyNadwozie = "select ' Nadwozie - Wszystkie' poj_nadwozie union all select ' Nadwozie * Brak' union all select ' Nadwozie * Wybrane' union all select poj_nadwozie from nex_wyp_pojazdy where poj_nadwozie<>''  and poj_przeznaczenie=@przeznaczenie   group by poj_nadwozie order by poj_nadwozie ";


            // Here the second combo's synthetic rows become 'Rodzaj' labels, even though the
            // values still come from poj_nadwozie. Code comparing labels must therefore know which
            // purpose is active.
            if (Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                cbZlecSqlPojazdyNadwozie = "select ' Rodzaj - Wszystkie' poj_nadwozie union all select ' Rodzaj * Brak' union all select ' Rodzaj * Wybrane' union all select poj_nadwozie from nex_wyp_pojazdy where poj_nadwozie<>'' and poj_przeznaczenie=@przeznaczenie   group by poj_nadwozie order by poj_nadwozie ";
            }
            var adapterZlecPojRodzaj = new SqlDataAdapter(cbZlecSqlPojazdyRodzaj, conn);
            adapterZlecPojRodzaj.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tableZlecPojRodzaj = new DataTable();
            adapterZlecPojRodzaj.Fill(tableZlecPojRodzaj);
            cbZlecPojRodzaj.ValueMember = "poj_rodzaj";
            cbZlecPojRodzaj.DisplayMember = "poj_rodzaj";
            cbZlecPojRodzaj.DataSource = tableZlecPojRodzaj;
            // Selects the 'all' row by its display text, which must match the label the query
            // produced for this purpose. For any purpose other than the two named, the combo keeps
            // whatever item data binding selected.
            if (Settings.Default.programWybranyPrzeznaczenie == "Samochody")
            {
                this.cbZlecPojRodzaj.Text = " Rodzaj - Wszystkie";
            }
            else if (Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                this.cbZlecPojRodzaj.Text = " Grupa - Wszystkie";
            }

            var adapterZlecPojNadwozie = new SqlDataAdapter(cbZlecSqlPojazdyNadwozie, conn);
            adapterZlecPojNadwozie.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tableZlecPojNadwozie = new DataTable();
            adapterZlecPojNadwozie.Fill(tableZlecPojNadwozie);
            cbZlecPojNadwozie.ValueMember = "poj_nadwozie";
            cbZlecPojNadwozie.DisplayMember = "poj_nadwozie";
            cbZlecPojNadwozie.DataSource = tableZlecPojNadwozie;
            // Same label-based selection for the body combo, again using the purpose-specific
            // wording from the query above.
            if (Settings.Default.programWybranyPrzeznaczenie == "Samochody")
            {
                this.cbZlecPojNadwozie.Text = " Nadwozie - Wszystkie";
            }
            else if (Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                this.cbZlecPojNadwozie.Text = " Rodzaj - Wszystkie";
            }


            var adapterZlecPodTyp = new SqlDataAdapter(cbZlecSqlPodtyp, conn);
            adapterZlecPodTyp.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tableZlecPodTyp = new DataTable();
            adapterZlecPodTyp.Fill(tableZlecPodTyp);
            cbZlecPodTyp.ValueMember = "zlecrp_id";
            cbZlecPodTyp.DisplayMember = "zlecrp_nazwa";
            cbZlecPodTyp.DataSource = tableZlecPodTyp;

            var adapterZlecStatus = new SqlDataAdapter(cbZlecSqlStatus, conn);
            adapterZlecStatus.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tableZlecStatus = new DataTable();
            adapterZlecStatus.Fill(tableZlecStatus);
            cbZlecStatus.ValueMember = "zlecs_id";
            cbZlecStatus.DisplayMember = "zlecs_nazwa";
            cbZlecStatus.DataSource = tableZlecStatus;


            var adapterZlecRodzaj = new SqlDataAdapter(cbZlecSqlRodzaj, conn);
            adapterZlecRodzaj.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tableZlecRodzaj = new DataTable();
            adapterZlecRodzaj.Fill(tableZlecRodzaj);
            cbZlecRodzaj.ValueMember = "zlecr_id";
            cbZlecRodzaj.DisplayMember = "zlecr_nazwa";
            cbZlecRodzaj.DataSource = tableZlecRodzaj;

            var adapterZlecWystawil = new SqlDataAdapter(cbZlecSqlWystawil, conn);
            var tableZlecWystawil = new DataTable();
            adapterZlecWystawil.Fill(tableZlecWystawil);
            cbZlecWystawil.ValueMember = "id";
            cbZlecWystawil.DisplayMember = "nazwa";
            cbZlecWystawil.DataSource = tableZlecWystawil;

            var adapterZlecProwadzacy = new SqlDataAdapter(cbZlecSqlProwadzacy, conn);
            adapterZlecProwadzacy.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial);
            var tableZlecProwadzacy = new DataTable();
            adapterZlecProwadzacy.Fill(tableZlecProwadzacy);
            cbZlecProwadzacy.ValueMember = "id";
            cbZlecProwadzacy.DisplayMember = "nazwa";
            cbZlecProwadzacy.DataSource = tableZlecProwadzacy;

            // Both parameters are needed: @oddzial fills the synthetic current-branch row, and
            // @przeznaczenie filters the order and reservation symbols.
            var adapterSerwisOddzial = new SqlDataAdapter(cbSerwisSqlOddzial, conn);
            adapterSerwisOddzial.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial);
            adapterSerwisOddzial.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tableSerwisOddzial = new DataTable();
            adapterSerwisOddzial.Fill(tableSerwisOddzial);
            cbSerwisOddzial.ValueMember = "id";
            cbSerwisOddzial.DisplayMember = "nazwa";
            cbSerwisOddzial.DataSource = tableSerwisOddzial;

            // Closed once all eight tables are filled. The visibility pass that follows only
            // toggles Visible and Enabled on the already bound controls.
            conn.Close();
            filtryZlecWidok();
        }

        /// <summary>
        /// Reads one Settings flag per optional filter and shows the matching control exactly when
        /// that flag is true. It never rebinds data, so calling it again changes only visibility
        /// and enabled state and does not reload any list.
        /// </summary>
        private void filtryZlecWidok()
        {
            if (Settings.Default.filtrySerwisPodtyp == true)
            {
                cbZlecPodTyp.Visible = true;
            }
            else
            {
                cbZlecPodTyp.Visible = false;
            }
            if (Settings.Default.filtrySerwisWystawil == true)
            {
                cbZlecWystawil.Visible = true;
            }
            else
            {
                cbZlecWystawil.Visible = false;
            }
            if (Settings.Default.filtrySerwisProwadzacy == true)
            {
                cbZlecProwadzacy.Visible = true;
            }
            else
            {
                cbZlecProwadzacy.Visible = false;
            }
            if (Settings.Default.filtrySerwisRodzaj == true)
            {
                cbZlecPojRodzaj.Visible = true;
            }
            else
            {
                cbZlecPojRodzaj.Visible = false;
            }
            if (Settings.Default.filtrySerwisNadwozie == true)
            {
                cbZlecPojNadwozie.Visible = true;
            }
            else
            {
                cbZlecPojNadwozie.Visible = false;
            }
            if (Settings.Default.filtrySerwisInstynkt == true)
            {
                tZlecInstynkt.Visible = true;
            }
            else
            {
                tZlecInstynkt.Visible = false;
            }
            // The goods filter and the branch filter exclude each other. With the goods flag set,
            // the branch label is hidden and both branch inputs are disabled, so only the goods
            // text box and its label are offered.
            if (Settings.Default.filtrySerwisTowary == true)
            {
                laOddzialZl.Visible = false; tZlecOddzial.Enabled = false; cbSerwisOddzial.Enabled = false;
                textSerwisFiltrTowar.Visible = true;
                laSerwisFiltrTowar.Visible = true;
            }
            else
            {
                textSerwisFiltrTowar.Visible = false;
                laSerwisFiltrTowar.Visible = false;
                laOddzialZl.Visible = true;
                tZlecOddzial.Enabled = true;
                cbSerwisOddzial.Enabled = true;
                // Without the goods filter, the branch combo is always enabled. The free-text
                // branch box stays enabled only when uprawnieniaOdczt grants the code passed here;
                // otherwise the user can pick from the combo but cannot type a branch.
                if (uprawnieniaOdczt("91200095") == false) { tZlecOddzial.Enabled = false; }
                else
                    tZlecOddzial.Enabled = true;
            }
        }

        /// <summary>
        /// Loads the rental-tab filters the same way as filtryZlec, on one connection scoped by
        /// przeznaczenie. The vehicle-derived lists (price group, type, body, fuel) include only
        /// rows with poj_aktywny 1, and each carries a single ' Wszystkie' row. After the
        /// connection closes, it maps the saved step setting onto the precision track bar and
        /// restores the month-step checkbox.
        /// </summary>
        private void filtryRez()
        {
            var conn = new SqlConnection(polacz); conn.Open();
            string przeznaczenie = Settings.Default.programWybranyPrzeznaczenie ?? "";
            string oddzial = Settings.Default.ProgramSymbolZlec ?? "";
            string cbSqlPojazdyRodzaj = "select ' Wszystkie' poj_rodzaj union all select poj_rodzaj from nex_wyp_pojazdy where poj_rodzaj <>'' and poj_aktywny=1 and poj_przeznaczenie=@przeznaczenie group by poj_rodzaj  order by poj_rodzaj ";
            string cbSqlPojazdyNadwozie = "select ' Wszystkie' poj_nadwozie union all select poj_nadwozie from nex_wyp_pojazdy where poj_nadwozie<>'' and poj_aktywny=1 and poj_przeznaczenie=@przeznaczenie   group by poj_nadwozie order by poj_nadwozie ";
            string cbSqlPojazdyPaliwo = "select ' Wszystkie' poj_paliwo union all select poj_paliwo from nex_wyp_pojazdy where poj_paliwo<>'' and poj_aktywny=1 and poj_przeznaczenie=@przeznaczenie group by poj_paliwo order by poj_paliwo ";
            // The synthetic status gets rezs_kolejnosc -9999, so it precedes any status whose
            // order value is above that. Real statuses follow by order value, then name.
            string cbSqlRezStatus = "select 0 rezs_id, ' Wszystkie' rezs_nazwa, -9999 rezs_kolejnosc union all select rezs_id, rezs_nazwa, rezs_kolejnosc from nex_wyp__sl_rezstatus where rezs_nazwa<>'' and rezs_del=0 and rezs_przeznaczenie=@przeznaczenie  order by rezs_kolejnosc, rezs_nazwa";
            // Reservation kinds have no order column, so ordering is by name alone and the leading
            // space keeps ' Wszystkie' on top.
            string cbSqlRezRodzaj = "select 0 rezr_id, ' Wszystkie' rezr_nazwa union all select rezr_id, rezr_nazwa from nex_wyp__sl_rezrodzaj where rezr_nazwa<>'' and rezr_del=0 and rezr_przeznaczenie=@przeznaczenie order by rezr_nazwa  ";
            string cbSqlPojazdyGrupaCenowa = "select ' Wszystkie gr.cenowe' poj_grupaCenowa union all select poj_grupaCenowa from nex_wyp_pojazdy where poj_grupaCenowa<>'' and poj_aktywny=1 and poj_przeznaczenie=@przeznaczenie group by poj_grupaCenowa order by poj_grupaCenowa ";
            // Like the order-tab branch list, but with an extra id -2 row for all branches. The
            // sorted result reads: all branches, current branch, '---' separator, then distinct
            // symbols. The id, not the text, distinguishes which kind of row is selected, since
            // the current branch text can also appear among the id 1 rows.
            string cbSqlWypOddzial = @"select -2 id,' Wszystkie oddziały' nazwa 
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


            var adapterWypGrupaCenowa = new SqlDataAdapter(cbSqlPojazdyGrupaCenowa, conn);
            adapterWypGrupaCenowa.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tableWypGrupaCenowa = new DataTable();
            adapterWypGrupaCenowa.Fill(tableWypGrupaCenowa);
            cbWypGrCenowa.ValueMember = "poj_grupaCenowa";
            cbWypGrCenowa.DisplayMember = "poj_grupaCenowa";
            cbWypGrCenowa.DataSource = tableWypGrupaCenowa;

            var adapterRodzaj = new SqlDataAdapter(cbSqlPojazdyRodzaj, conn);
            adapterRodzaj.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tableRodzaj = new DataTable();
            adapterRodzaj.Fill(tableRodzaj);
            cbRodzaj.ValueMember = "poj_rodzaj";
            cbRodzaj.DisplayMember = "poj_rodzaj";
            cbRodzaj.DataSource = tableRodzaj;
            // Assigning Text picks the synthetic row by its label after binding. The price-group,
            // status and kind combos are left on whatever binding selected.
            cbRodzaj.Text = " Wszystkie";
            var adapterNadwozie = new SqlDataAdapter(cbSqlPojazdyNadwozie, conn);
            adapterNadwozie.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tableNadwozie = new DataTable();
            adapterNadwozie.Fill(tableNadwozie);
            cbNadwozie.ValueMember = "poj_nadwozie";
            cbNadwozie.DisplayMember = "poj_nadwozie";
            cbNadwozie.DataSource = tableNadwozie;
            cbNadwozie.Text = " Wszystkie";
            var adapterPaliwo = new SqlDataAdapter(cbSqlPojazdyPaliwo, conn);
            adapterPaliwo.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tablePaliwo = new DataTable();
            adapterPaliwo.Fill(tablePaliwo);
            cbPaliwo.ValueMember = "poj_paliwo";
            cbPaliwo.DisplayMember = "poj_paliwo";
            cbPaliwo.DataSource = tablePaliwo;
            cbPaliwo.Text = " Wszystkie";
            var adapterRezStatus = new SqlDataAdapter(cbSqlRezStatus, conn);
            adapterRezStatus.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tableRezStatus = new DataTable();
            adapterRezStatus.Fill(tableRezStatus);
            cbRezStatus.ValueMember = "rezs_id";
            cbRezStatus.DisplayMember = "rezs_nazwa";
            cbRezStatus.DataSource = tableRezStatus;



            var adapterRezRodzaj = new SqlDataAdapter(cbSqlRezRodzaj, conn);
            adapterRezRodzaj.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tableRezRodzaj = new DataTable();
            adapterRezRodzaj.Fill(tableRezRodzaj);
            cbRezRodzaj.ValueMember = "rezr_id";
            cbRezRodzaj.DisplayMember = "rezr_nazwa";
            cbRezRodzaj.DataSource = tableRezRodzaj;

            var adapterWypOddzialy = new SqlDataAdapter(cbSqlWypOddzial, conn);
            adapterWypOddzialy.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial);
            adapterWypOddzialy.SelectCommand.Parameters.AddWithValue("@przeznaczenie", przeznaczenie);
            var tableWypOddzialy = new DataTable();
            adapterWypOddzialy.Fill(tableWypOddzialy);
            cbWypOddzial.ValueMember = "id";
            cbWypOddzial.DisplayMember = "nazwa";
            cbWypOddzial.DataSource = tableWypOddzialy;

            conn.Close();
            // Maps the three known step labels to track bar positions 2, 1 and 0 by exact string
            // comparison. Any other saved string leaves the track bar where it was. Each position
            // must lie within the track bar's Minimum and Maximum, or WinForms throws on
            // assignment.
            if (Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 1 godz.")
            {
                trackBarPrecyzjaWypozyczalnia.Value = 2;
            }
            else if (Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: Jak czynne")
            {
                trackBarPrecyzjaWypozyczalnia.Value = 1;
            }
            else if (Settings.Default.oknoWypozyczalniaCzynneSkok == "skok: 24 godz.")
            {
                trackBarPrecyzjaWypozyczalnia.Value = 0;
            }
            chWypSkokMiesiaca.Checked = Settings.Default.oknoWypozyczalniaCzynneSkokCoMiesiac;
        }

        /// <summary>
        /// Without permission for the code passed to uprawnieniaOdczt, it shows an information box
        /// and returns before any panel is hidden.
        /// </summary>
        private void btUstawieniaSQL_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("10000103") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            paneleUkryj();
            // The panel is placed just under the ribbon and sized from the form. For example, with
            // ribbon height 150, ribbon width 1000 and form height 800, it sits at (2, 170) with
            // size 996 by 580 (800 - 20 - 150 - 50).
            panelUstawienia.Location = new Point(2, 20 + ribbon1.Size.Height); panelUstawienia.Size = new Size(ribbon1.Width - 4, Height - 20 - ribbon1.Height - 50); panelUstawienia.Visible = true;
        }

        /// <summary>
        /// Sets the default language of server logins to us_english by generating one ALTER LOGIN
        /// statement per login from master.dbo.syslogins and running each one separately. It
        /// connects through ZrobTestConnString, so the logins affected are those on that server,
        /// and the connecting account needs rights to alter them.
        /// </summary>
        private void userjezyk()
        {
            // Any failure to connect or to read the login list is swallowed, so the caller
            // continues as though the update had finished.
            try
            {
                SqlConnection conn = new SqlConnection(ZrobTestConnString()); conn.Open();
                // QUOTENAME brackets each login name so names containing spaces or brackets still
                // form a valid statement. Logins whose names contain '##' or 'cdn' are skipped.
                SqlDataAdapter cbUstSql = new SqlDataAdapter("select 'alter login '+ QUOTENAME(name) + ' with DEFAULT_LANGUAGE = us_english ;' from master.dbo.syslogins  where name not like '%##%' and name not like '%cdn%'", conn);
                DataSet tableUst = new DataSet();
                cbUstSql.Fill(tableUst);
                conn.Close();
                // licznik starts at -1 and is incremented first in each pass, so Rows[licznik] is
                // the same row as row. Each statement reopens and closes the shared connection,
                // and its exception is swallowed so that one failing login does not stop the rest.
                int licznik = -1;
                foreach (DataRow row in tableUst.Tables[0].Rows)
                {
                    licznik++;
                    try
                    {
                        conn.Open();
                        SqlCommand cmd = new SqlCommand(tableUst.Tables[0].Rows[licznik][0].ToString(), conn);
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Order matters here: the login-language update runs on every click, even when licence
        /// consent is then refused. UstawieniaZapis persists the settings only after consent.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                userjezyk();
                if (Properties.Settings.Default.lic_zgoda == false)
                {
                    licencja form = new licencja();
                    form.ShowDialog();
                    // The licence dialog is modal, so the flag is read again after it closes to
                    // see whether it changed while the dialog was open. If it is still false, the
                    // method returns without saving.
                    if (Properties.Settings.Default.lic_zgoda == false)
                    {
                        return;
                    }
                }
                UstawieniaZapis();
            }
            catch (Exception ex)
            {
                // Any exception from the licence dialog or from UstawieniaZapis is shown as its
                // message alone. userjezyk never reaches here because it catches its own
                // exceptions.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// While the box is checked, the user and password text boxes are disabled. Unchecking it
        /// re-enables both; their contents are left as they are.
        /// </summary>
        private void chkwindows_CheckedChanged(object sender, EventArgs e)
        {
            if (chkwindows.Checked == true)
            {
                textuser.Enabled = false;
                textpass.Enabled = false;
            }
            else
            {
                textuser.Enabled = true;
                textpass.Enabled = true;
            }
        }

        /// <summary>
        /// Rebinds the branch (cbOdzial), warehouse (cbMagazyn) and price (cbCeny) combos from the
        /// database reached through ZrobTestConnString. There is one branch per exact option text,
        /// and each restores the saved selections from Settings. Every query sets CommandTimeout to
        /// 0, which in ADO.NET means no time limit. Errors anywhere are swallowed by the outer
        /// catch, and dlaSystemu still receives the option text afterwards.
        /// </summary>
        private void cbWspolpraca_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // First option: the branch combo gets a single -1 placeholder row, and warehouses
                // come from the FIRMA table keyed by ID_FIRMY. This option changes no checkbox
                // labels or Enabled states and does not rebind cbCeny.
                if (cbWspolpraca.Text == "WF-MAG")
                {
                    string cbMagsql = "select -1 id,'NIE DOTYCZY' nazwa   ";
                    string cbMag1sql = "SELECT ID_FIRMY id,NAZWA nazwa FROM FIRMA ";
                    SqlConnection conn = new SqlConnection(ZrobTestConnString()); conn.Open();
                    using (SqlDataAdapter cbMag = new SqlDataAdapter(cbMagsql, conn))
                    {
                        DataTable tableMag = new DataTable();
                        cbMag.SelectCommand.CommandTimeout = 0;
                        cbMag.Fill(tableMag);
                        cbOdzial.ValueMember = "id";
                        cbOdzial.DisplayMember = "nazwa";
                        cbOdzial.DataSource = tableMag;
                        try
                        {
                            // If restoring the saved branch value throws, the fallback sets
                            // SelectedItem to 0 so the rest of the option still runs.
                            cbOdzial.SelectedValue = Settings.Default.SubiektOddzial;
                        }
                        catch
                        {
                            cbOdzial.SelectedItem = 0;
                        }
                    }
                    using (SqlDataAdapter cbMag = new SqlDataAdapter(cbMag1sql, conn))
                    {
                        DataTable tableMag = new DataTable();
                        cbMag.SelectCommand.CommandTimeout = 0;
                        cbMag.Fill(tableMag);
                        cbMagazyn.ValueMember = "id";
                        cbMagazyn.DisplayMember = "nazwa";
                        // The saved warehouse is assigned without a local try, so a failure jumps
                        // to the outer catch. Since it is the last step of this option, nothing
                        // else in the option is skipped.
                        cbMagazyn.DataSource = tableMag; cbMagazyn.SelectedValue = Settings.Default.SubiektMagazyn;
                    }
                }
                else if (cbWspolpraca.Text == "Subiekt GT lub Rewizor GT")
                {
                    // Second option: the launch checkbox is relabelled and shown, and chNavireo
                    // and both combos are enabled. The branch combo gets a -1 placeholder row, and
                    // warehouses come from sl_Magazyn, keyed by mag_Id and showing the symbol.
                    chSubiektUruchamianie.Text = "Uruchamiaj Subiekta w nowym oknie";
                    chSubiektUruchamianie.Visible = true;
                    chNavireo.Enabled = true;
                    cbMagazyn.Enabled = true; cbOdzial.Enabled = true;

                    string cbMagsql = "select -1 id,'NIE DOTYCZY ale zaznacz to' nazwa   ";
                    string cbMag1sql = "select mag_Id id,mag_Symbol nazwa from sl_Magazyn ";
                    SqlConnection conn = new SqlConnection(ZrobTestConnString()); conn.Open();
                    using (SqlDataAdapter cbMag = new SqlDataAdapter(cbMagsql, conn))
                    {
                        DataTable tableMag = new DataTable();
                        cbMag.SelectCommand.CommandTimeout = 0;
                        cbMag.Fill(tableMag);
                        cbOdzial.ValueMember = "id";
                        cbOdzial.DisplayMember = "nazwa";
                        cbOdzial.DataSource = tableMag;
                        try
                        {
                            cbOdzial.SelectedValue = Settings.Default.SubiektOddzial;
                        }
                        catch
                        {
                            cbOdzial.SelectedItem = 0;
                        }
                    }
                    using (SqlDataAdapter cbMag = new SqlDataAdapter(cbMag1sql, conn))
                    {
                        DataTable tableMag = new DataTable();
                        cbMag.SelectCommand.CommandTimeout = 0;
                        cbMag.Fill(tableMag);
                        cbMagazyn.ValueMember = "id";
                        cbMagazyn.DisplayMember = "nazwa";
                        cbMagazyn.DataSource = tableMag;
                        try
                        {
                            cbMagazyn.SelectedValue = Settings.Default.SubiektMagazyn;
                        }
                        catch
                        {
                        }
                    }

                    cbCeny.Enabled = true;
                    // Builds the price list from the single tw_parametr row with twp_id 1. Each of
                    // the ten price-name columns becomes one row whose id is the matching price
                    // column name as text, and empty names are dropped. For example, if only names
                    // 1 and 3 are filled, the combo offers two items with ids 'tc_cenabrutto1' and
                    // 'tc_cenabrutto3', so the saved price setting holds a column name, not a
                    // number.
                    string cbCenySql = "select 'tc_cenabrutto1' as id, twp_nazwaceny1 as nazwa from tw_parametr where twp_id=1 and twp_nazwaceny1<>''  union select 'tc_cenabrutto2', twp_nazwaceny2 from tw_parametr where twp_id=1  and twp_nazwaceny2<>''  union select 'tc_cenabrutto3', twp_nazwaceny3 from tw_parametr where twp_id=1  and twp_nazwaceny3<>''  union select 'tc_cenabrutto4', twp_nazwaceny4 from tw_parametr where twp_id=1  and twp_nazwaceny4<>''  union select 'tc_cenabrutto5', twp_nazwaceny5 from tw_parametr where twp_id=1  and twp_nazwaceny5<>''  union select 'tc_cenabrutto6', twp_nazwaceny6 from tw_parametr where twp_id=1  and twp_nazwaceny6<>''  union select 'tc_cenabrutto7', twp_nazwaceny7 from tw_parametr where twp_id=1  and twp_nazwaceny7<>''  union select 'tc_cenabrutto8', twp_nazwaceny8 from tw_parametr where twp_id=1  and twp_nazwaceny8<>''  union select 'tc_cenabrutto9', twp_nazwaceny9 from tw_parametr where twp_id=1  and twp_nazwaceny9<>''  union select 'tc_cenabrutto10', twp_nazwaceny10 from tw_parametr where twp_id=1  and twp_nazwaceny10<>'' ";
                    using (SqlDataAdapter cbC = new SqlDataAdapter(cbCenySql, conn))
                    {
                        DataTable tableC = new DataTable();
                        cbC.SelectCommand.CommandTimeout = 0;
                        cbC.Fill(tableC);
                        cbCeny.ValueMember = "id";
                        cbCeny.DisplayMember = "nazwa";
                        cbCeny.DataSource = tableC;
                        try
                        {
                            cbCeny.SelectedValue = Settings.Default.SubiektCeny;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (cbWspolpraca.Text == "Tryb samodzielny VeldaniaNEX")
                {
                    // Standalone option: the launch checkbox is hidden and chNavireo is cleared
                    // and disabled. All three combos are bound to one-row placeholder tables with
                    // id -1, so restoring a saved value other than -1 finds no matching item.
                    chSubiektUruchamianie.Text = "Uruchamiaj Subiekta w nowym oknie";
                    chSubiektUruchamianie.Visible = false;
                    chNavireo.Checked = false; chNavireo.Enabled = false;
                    cbMagazyn.Enabled = true; cbOdzial.Enabled = true;

                    string cbMagsql = "select -1 id,'NIE DOTYCZY, ale zaznacz to' nazwa   ";
                    string cbMag1sql = "select -1 id,'NIE DOTYCZY, ale zaznacz to' nazwa   ";
                    SqlConnection conn = new SqlConnection(ZrobTestConnString()); conn.Open();
                    using (SqlDataAdapter cbMag = new SqlDataAdapter(cbMagsql, conn))
                    {
                        DataTable tableMag = new DataTable();
                        cbMag.SelectCommand.CommandTimeout = 0;
                        cbMag.Fill(tableMag);
                        cbOdzial.ValueMember = "id";
                        cbOdzial.DisplayMember = "nazwa";
                        cbOdzial.DataSource = tableMag;
                        try
                        {
                            cbOdzial.SelectedValue = Settings.Default.SubiektOddzial;
                        }
                        catch
                        {
                            cbOdzial.SelectedItem = 0;
                        }
                    }
                    using (SqlDataAdapter cbMag = new SqlDataAdapter(cbMag1sql, conn))
                    {
                        DataTable tableMag = new DataTable();
                        cbMag.SelectCommand.CommandTimeout = 0;
                        cbMag.Fill(tableMag);
                        cbMagazyn.ValueMember = "id";
                        cbMagazyn.DisplayMember = "nazwa";
                        cbMagazyn.DataSource = tableMag;
                        try
                        {
                            cbMagazyn.SelectedValue = Settings.Default.SubiektMagazyn;
                        }
                        catch
                        {
                        }
                    }

                    cbCeny.Enabled = true;
                    string cbCenySql = "select -1 id,'NIE DOTYCZY, ale zaznacz to' nazwa   ";
                    using (SqlDataAdapter cbC = new SqlDataAdapter(cbCenySql, conn))
                    {
                        DataTable tableC = new DataTable();
                        cbC.SelectCommand.CommandTimeout = 0;
                        cbC.Fill(tableC);
                        cbCeny.ValueMember = "id";
                        cbCeny.DisplayMember = "nazwa";
                        cbCeny.DataSource = tableC;
                        try
                        {
                            cbCeny.SelectedValue = Settings.Default.SubiektCeny;
                        }
                        catch
                        {
                        }
                    }
                }
                else if (cbWspolpraca.Text == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // Fourth option: the checkbox gets a connection-keeping label and is shown,
                    // and chNavireo is cleared and disabled. Organisational units (ordered by
                    // symbol), warehouses and price lists are read from the ModelDanychContainer
                    // schema, all keyed by Id, and a failure to restore any saved value is ignored
                    // on its own.
                    chSubiektUruchamianie.Text = "Utrzymuj połączenie z NEXO (tryb Szybki)";
                    chSubiektUruchamianie.Visible = true;
                    chNavireo.Checked = false; chNavireo.Enabled = false;
                    cbMagazyn.Enabled = true; cbOdzial.Enabled = true;
                    string cbSql = "SELECT [Id] id,[Symbol] nazwa from ModelDanychContainer.JednostkiOrganizacyjne order by Symbol ";
                    string cbSql2 = "SELECT [Id] id,[Symbol] nazwa  FROM [ModelDanychContainer].[Magazyny] ";
                    SqlConnection conn = new SqlConnection(ZrobTestConnString()); conn.Open();
                    using (SqlDataAdapter cbMag = new SqlDataAdapter(cbSql, conn))
                    {
                        DataTable tableMag = new DataTable();
                        cbMag.SelectCommand.CommandTimeout = 0;
                        cbMag.Fill(tableMag);
                        cbOdzial.ValueMember = "id";
                        cbOdzial.DisplayMember = "nazwa";
                        cbOdzial.DataSource = tableMag;
                        try
                        {
                            cbOdzial.SelectedValue = Settings.Default.SubiektOddzial;
                        }
                        catch
                        {
                        }
                    }
                    using (SqlDataAdapter cbMag = new SqlDataAdapter(cbSql2, conn))
                    {
                        DataTable tableMag = new DataTable();
                        cbMag.SelectCommand.CommandTimeout = 0;
                        cbMag.Fill(tableMag);
                        cbMagazyn.ValueMember = "id";
                        cbMagazyn.DisplayMember = "nazwa";
                        cbMagazyn.DataSource = tableMag;
                        try
                        {
                            cbMagazyn.SelectedValue = Settings.Default.SubiektMagazyn;
                        }
                        catch
                        {
                        }
                    }
                    cbCeny.Enabled = true;
                    string cbCenySql = "SELECT  [Id] id,[Tytul] nazwa from [ModelDanychContainer].[Cenniki] ";
                    using (SqlDataAdapter cbC = new SqlDataAdapter(cbCenySql, conn))
                    {
                        DataTable tableC = new DataTable();
                        cbC.SelectCommand.CommandTimeout = 0;
                        cbC.Fill(tableC);
                        cbCeny.ValueMember = "id";
                        cbCeny.DisplayMember = "nazwa";
                        cbCeny.DataSource = tableC;
                        try
                        {
                            cbCeny.SelectedValue = Settings.Default.SubiektCeny;
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // Any other option text clears and disables only the warehouse combo. The
                    // branch and price combos keep their previous data and state.
                    cbMagazyn.DataSource = null;
                    cbMagazyn.Enabled = false;
                }
            }
            catch
            {
            }
            // Runs after the try block, so the chosen option text is copied to dlaSystemu even
            // when loading the lists failed.
            dlaSystemu.Text = cbWspolpraca.Text;
        }


    }
}
