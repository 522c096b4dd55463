/*
 * Rebuilds the sales and purchase documents grid from the filter controls, then puts back the
 * user's sort, scroll position and selection. TabelaSprzedazDokumenty turns each filter into an "
 * and ..." SQL fragment and collects typed values as SqlParameter objects. It then substitutes the
 * fragments into the query template held in a text control, chosen by
 * Settings.Default.programWspolpraca. After binding the result it applies column widths, order,
 * fonts, visibility and number formats from Settings, and loads details for the chosen row through
 * szczegolySprzedaz. The nieWykonuj flag stays set while the grid is rebuilt, and the wczytuje
 * flag stops the rebuild from starting at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Program.Properties;

namespace Program
{
    public partial class  Form1: Form{

        #region Sprzedaż i Zakupy
        //##### SPRZEDAZ I ZAKUPY #####
        private void TabelaSprzedazDokumenty(string dokid) {
            timerSzukajSprzedaz.Stop(); //niepotrzebnie się robi 2 odświerzenia
            // Returns before nieWykonuj is touched, so a call made while wczytuje is set leaves
            // the flag as it was.
            if (wczytuje) return;
            // Set for the whole rebuild and cleared both at the end and on the query-error exit
            // below.
            nieWykonuj = true;
            // If the grid has no sorted column, SortedColumn is null and sortColumn takes null, so
            // the later Sort call throws and its catch leaves the new data unsorted.
            var sortColumn = new DataGridViewColumn();
            var direction = ListSortDirection.Ascending;
            try {
                sortColumn = dgvSprzedazFV.SortedColumn;
                if (dgvSprzedazFV.SortOrder == System.Windows.Forms.SortOrder.Descending)
                {
                    direction = ListSortDirection.Descending;
                }
                else
                {
                    direction = ListSortDirection.Ascending;
                }
            }
            catch
            {

            }
            // Stays 0 when CurrentRow is null, because reading its Index then throws into the
            // empty catch.
            var lp = 0;
            try {
                lp = dgvSprzedazFV.CurrentRow.Index;
            }
            catch
            {

            }
            // Saved now because binding new data resets the scroll position, and it is restored
            // once the new rows are in place.
            var firsti = dgvSprzedazFV.FirstDisplayedScrollingRowIndex;

            // sql fills the <where> placeholder and sql2 fills <where2>. Every fragment starts
            // with " and ", so each placeholder has to sit where another condition can follow.
            var sql = "";
            var sql2 = "";
            // Holds every typed value that goes into the query. The filter branches never overlap,
            // so each parameter name is added at most once.
            var parametry = new List<SqlParameter>();
            //..............................

            if (chZamNiezrealizowane.Checked) {
                if (cbSprzedazRodzaj.Text.Contains("Zamów") || cbSprzedazRodzaj.Text.Contains("zewnętrz")) {
                    // Keeps only orders without a linked document and with no parent (null, 0 or
                    // -1 read as -1). It is used only for order or external-document views with
                    // the box checked.
                    sql2 = " and (dodoki is null and isnull(dok_ojciecid,-1) in (0,-1)) ";
                }
            }

            // The picker text has its dashes removed, so a text like yyyy-MM-dd becomes yyyyMMdd,
            // the compact form SQL Server reads as a date.
            sql = sql + " and [dok_dataWystawienia] between '" + dtSprzedazOd.Text.Replace("-", "") + "' and '" + dtSprzedazDo.Text.Replace("-", "") + "' ";

            // Each combo label chooses a fixed set of dok_typ codes. Group entries such as
            // "Sprzedaż wszystkie" combine the codes of the indented sub-entries below them.
            if (cbSprzedazRodzaj.Text != "") {
                if (cbSprzedazRodzaj.Text == "Sprzedaż wszystkie") {
                    sql += " and [dok_typ] in (10,15,19,14) ";
                }
                else if (cbSprzedazRodzaj.Text == "  FV - Faktury") {
                    sql += " and [dok_typ] in (10,14) ";
                }
                else if (cbSprzedazRodzaj.Text == "  PA - Paragony") {
                    sql += " and [dok_typ] = 15 ";
                }
                else if (cbSprzedazRodzaj.Text == "  SI - Inne") {
                    sql += " and [dok_typ] = 19 ";
                }
                else if (cbSprzedazRodzaj.Text == "FVp - Faktury do paragonów")
                {
                    sql += " and [dok_typ] = 2015 ";
                }
                else if (cbSprzedazRodzaj.Text == "Zakupy wszystkie")
                {
                    sql += " and [dok_typ] in (1010)";
                }
                else if (cbSprzedazRodzaj.Text == "  FZ - Zakup towaru")
                {
                    // The purchase sub-entries share dok_typ 1010 and are told apart only by
                    // dok_podtyp.
                    sql += " and [dok_typ]  in (1010) and dok_podtyp=0 ";
                }
                else if (cbSprzedazRodzaj.Text == "  FZk - Zakup kosztu")
                {
                    sql += " and [dok_typ]  in (1010) and dok_podtyp=1 ";
                }
                else if (cbSprzedazRodzaj.Text == "Zamówienia wszystkie") {
                    sql += " and [dok_typ] in (2010,2510) ";
                    // The recurrence filter is used only for order views. A null dok_cykliczna
                    // counts as 'Nigdy', so "CW" keeps every order with any recurrence value.
                    if (cbSprzedazCykliczne.Text.Contains("NC  "))
                    {
                        sql += " and isnull(dok_cykliczna,'Nigdy') = 'Nigdy' ";
                    }
                    else if (cbSprzedazCykliczne.Text.Contains("CW  "))
                    {
                        sql += " and isnull(dok_cykliczna,'Nigdy') <> 'Nigdy' ";
                    }
                    else if (cbSprzedazCykliczne.Text.Contains("CM  "))
                    {
                        sql += " and isnull(dok_cykliczna,'Nigdy') = 'co miesiąc' ";
                    }
                    else if (cbSprzedazCykliczne.Text.Contains("CK  "))
                    {
                        sql += " and isnull(dok_cykliczna,'Nigdy') = 'co kwartał' ";
                    }
                    else if (cbSprzedazCykliczne.Text.Contains("CP  "))
                    {
                        sql += " and isnull(dok_cykliczna,'Nigdy') = 'co pół roku' ";
                    }
                    else if (cbSprzedazCykliczne.Text.Contains("CR  "))
                    {
                        sql += " and isnull(dok_cykliczna,'Nigdy') = 'co rok' ";
                    }
                }
                else if (cbSprzedazRodzaj.Text == "  ZK - Zamówienia od klienta") {
                    // Same recurrence choices as the all-orders branch, but limited to dok_typ
                    // 2010.
                    sql += " and [dok_typ] in (2010) ";
                    if (cbSprzedazCykliczne.Text.Contains("NC  "))
                    {
                        sql += " and isnull(dok_cykliczna,'Nigdy') = 'Nigdy' ";
                    }
                    else if (cbSprzedazCykliczne.Text.Contains("CW  "))
                    {
                        sql += " and isnull(dok_cykliczna,'Nigdy') <> 'Nigdy' ";
                    }
                    else if (cbSprzedazCykliczne.Text.Contains("CM  "))
                    {
                        sql += " and isnull(dok_cykliczna,'Nigdy') = 'co miesiąc' ";
                    }
                    else if (cbSprzedazCykliczne.Text.Contains("CK  "))
                    {
                        sql += " and isnull(dok_cykliczna,'Nigdy') = 'co kwartał' ";
                    }
                    else if (cbSprzedazCykliczne.Text.Contains("CP  "))
                    {
                        sql += " and isnull(dok_cykliczna,'Nigdy') = 'co pół roku' ";
                    }
                    else if (cbSprzedazCykliczne.Text.Contains("CR  "))
                    {
                        sql += " and isnull(dok_cykliczna,'Nigdy') = 'co rok' ";
                    }
                }
                else if (cbSprzedazRodzaj.Text == "  ZD - Zamówienia do dostawcy")
                {
                    sql += " and [dok_typ] in (2510)";

                }
                else if (cbSprzedazRodzaj.Text == "Dokumenty magazynowe zewnętrzne")
                {
                    sql += " and [dok_typ] in (20,1020)";

                }
                else if (cbSprzedazRodzaj.Text == "  WZv - Wydanie zewnętrzne z VAT")
                {
                    sql += " and [dok_typ] in (20)";

                }
                else if (cbSprzedazRodzaj.Text == "  PZv - Przyjęcie zewnętrzne z VAT")
                {
                    sql += " and [dok_typ] in (1020)";

                }
                else if (cbSprzedazRodzaj.Text == "Dokumenty magazynowe wewnętrzne")
                {
                    sql += " and [dok_typ] in (501,1501,502,1502)";

                }
                else if (cbSprzedazRodzaj.Text == "  RW - Rozchód wewnętrzny")
                {
                    sql += " and [dok_typ] in (501)";

                }
                else if (cbSprzedazRodzaj.Text == "  PW - Przychód wewnętrzny")
                {
                    sql += " and [dok_typ] in (1501)";

                }
                else if (cbSprzedazRodzaj.Text == "  MMw - Wydania międzymagazynowe")
                {
                    sql += " and [dok_typ] in (502)";

                }
                else if (cbSprzedazRodzaj.Text == "  MMp - Przyjęcia międzymagazynowe")
                {
                    sql += " and [dok_typ] in (1502)";

                }
            }

            // In the simple search, the standalone mode uses LIKE with no wildcards added, so a
            // match needs the full text or wildcards typed by the user. The other two modes
            // compare for equality on their own key column.
            if (textSprzedazKlient.Text.Trim() != "" && !chSprzedazKlientZaawansowany.Checked) {
                if (Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT") {
                    sql += " and kh_Symbol = @klient";
                    parametry.Add(new SqlParameter("@klient", textSprzedazKlient.Text.Trim()));
                }
                else if (Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO") {
                    sql += " and podm.Sygnatura_PelnaSygnatura = @klient";
                    parametry.Add(new SqlParameter("@klient", textSprzedazKlient.Text.Trim()));
                }
                else if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX") {
                    sql += " and kh_Symbol like @klient";
                    parametry.Add(new SqlParameter("@klient", textSprzedazKlient.Text.Trim()));
                }
            }
            else if (textSprzedazKlient.Text.Trim() != "" && chSprzedazKlientZaawansowany.Checked)
            {
                // The advanced box changes the search only in the standalone mode. In the other
                // two modes these branches match the simple search exactly.
                if (Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT") {
                    sql += " and kh_Symbol = @klient";
                    parametry.Add(new SqlParameter("@klient", textSprzedazKlient.Text.Trim()));
                }
                else if (Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO") {
                    sql += " and podm.Sygnatura_PelnaSygnatura = @klient";
                    parametry.Add(new SqlParameter("@klient", textSprzedazKlient.Text.Trim()));
                }
                else if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX") {
                    // Null columns count as empty text, so one missing field does not hide the row.
                    // The NIP has its dashes removed so a number typed without dashes still matches.
                    sql += " and isnull(kh_Symbol,'')+isnull(kh_nazwapelna,'')+isnull(kh_ulica,'')+isnull(kh_email,'')+isnull(kh_telefon,'')+isnull(kh_miasto,'')+replace(isnull(kh_nip,''),'-','') like @klient";
                    // Spaces become wildcards, so "abc def" is sent as "%abc%def%" and matches the
                    // words in that order anywhere in the joined fields.
                    parametry.Add(new SqlParameter("@klient", "%" + textSprzedazKlient.Text.Trim().Replace(" ", "%") + "%"));
                }
            }

            if (textSprzedazOddzial.Text.Trim() != "") {
                // A null dok_nrroz is read as empty text, so these rows can only match a non-empty
                // typed value.
                sql += " and isnull(dok_nrroz,'') = @oddzial";
                parametry.Add(new SqlParameter("@oddzial", textSprzedazOddzial.Text.Trim()));
            }

            if (textSprzedazUwagi.Text.Trim() != "") {
                // Single spaces join the fields, so a word that ends one field cannot join up with
                // the start of the next into a false match.
                sql += " and isnull(dok_uwagi,'')+' '+isnull(dok_uwagiukryte,'')+' '+isnull(dok_uwagizlecenie,'')+' '+isnull(dok_email,'')+' '+isnull(dok_telefon,'') like @uwagi ";
                parametry.Add(new SqlParameter("@uwagi", "%" + textSprzedazUwagi.Text.Trim().Replace(" ", "%") + "%"));
            }

            if (textSprzedazNr.Text.Trim() != "") {
                // One input is checked two ways: an exact match on the number as text, or a
                // wildcard match on the original number, e.g. "12" gives @nr "12" and @nrOryginalu
                // "%12%".
                sql += " and (CAST(dok_nr as varchar(10)) = @nr or dok_nrOryginalu like @nrOryginalu)";
                parametry.Add(new SqlParameter("@nr", textSprzedazNr.Text.Trim()));
                parametry.Add(new SqlParameter("@nrOryginalu", "%" + textSprzedazNr.Text.Trim().Replace(" ", "%") + "%"));
            }

            // Used only in the standalone mode. Elsewhere the choice is ignored.
            if (cbNierozliczone.Text != "Wszystkie" && Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX") {
                if (cbNierozliczone.Text == "N - Nierozliczone") {
                    // A document counts as unsettled when its gross value differs from the sum of
                    // the five paid fields. For dok_typ 2015 the value is compared with itself, so
                    // such rows never count as unsettled.
                    sql += " and (dok_wartoscBrutto) <> (case when dok_typ=2015 then dok_wartoscBrutto else  dok_zaplaconoGotowka+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew+dok_zaplaconoGotowkaPo end) ";
                 }
                else if (cbNierozliczone.Text == "P - Po terminie") {
                    // The DATEADD/DATEDIFF pair cuts GETDATE() back to midnight today, so a
                    // deadline of today already counts as overdue.
                    sql += " and (dok_wartoscBrutto) <> (case when dok_typ=2015 then dok_wartoscBrutto else  dok_zaplaconoGotowka+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew+dok_zaplaconoGotowkaPo end) and dok_zaplaconoprzelewtermin<=DATEADD(dd, 0, DATEDIFF(dd, 0, GETDATE()))";
                }
            }
            //..............................
            try {
                // "-1" stands for no filter. A null SelectedValue throws into the catch and skips
                // the filter. The match uses the shown Text, not the selected value.
                if (cbSprzedazWystawil.SelectedValue.ToString() != "-1") {
                    sql = sql + " and dok_handlowiec=@wystawil ";
                    parametry.Add(new SqlParameter("@wystawil", cbSprzedazWystawil.Text));
                }
            }
            catch
            {

            }
            try {
                // Here the selected value, not the text, is compared with dok_katid. A null
                // selection is skipped the same way as above.
                if (cbSprzedazKategoria.SelectedValue.ToString() != "-1") {
                    sql += " and dok_katid=" + cbSprzedazKategoria.SelectedValue.ToString() + " ";
                }
            }
            catch
            {

            }
            //..............................
            try {
                // Links are found by text markers that dok_uwagiZlecenie holds. "Bez powiązań"
                // keeps only rows where that field is empty or null.
                if (cbSprzedazPowiazanie.Text == "Ze zleceń") {
                    sql += " and isnull(dok_uwagiZlecenie,'') like '%Nr Zlec.:%' ";
                }
                else if (cbSprzedazPowiazanie.Text == "Z umów/rezerwacji")
                {
                    sql += " and isnull(dok_uwagiZlecenie,'') like '%Dot. umowowy Nr:%' ";
                }
                else if (cbSprzedazPowiazanie.Text == "Bez powiązań")
                {
                    sql += " and isnull(dok_uwagiZlecenie,'') = '' ";
                }
            }
            catch
            {

            }
            if (cbSprzedazPlatnosc.Text != "Wszystkie") {
                if (cbSprzedazPlatnosc.Text == "Gotówka") {
                    // Only the first seven characters are compared, so any payment form that
                    // begins with the word matches too.
                    sql += " and left([dok_zaplaconoforma],7) = 'Gotówka' ";
                }
                else if (cbSprzedazPlatnosc.Text == "Przelew")
                {
                    sql += " and left([dok_zaplaconoforma],7) = 'Przelew' ";
                }
                else if (cbSprzedazPlatnosc.Text == "Karta płatnicza")
                {
                    sql += " and [dok_zaplaconoforma] = 'Karta płatnicza' ";
                }

            }

            // Each status label maps to fixed dok_status values. "Częściowy" covers three codes.
            if (cbSprzedazStatus.Text != "Wszystkie") {
                if (cbSprzedazStatus.Text == "Wywołany skutek magazynowy") {
                    sql += " and dok_status=1 ";
                }
                else if (cbSprzedazStatus.Text == "Odłóżony skutek magazynowy") {
                    sql += " and dok_status=0 ";
                }
                else if (cbSprzedazStatus.Text == "Częściowy (MM, WZv/PZv)") {
                    sql += " and dok_status in (10,-10,-20) ";
                }
            }

            if (textSprzedazTowar.Text.Trim() != "") {
                // The "S#: " prefix asks for an exact goods symbol, and the prefix is removed
                // before the value goes into @towar.
                if (textSprzedazTowar.Text.Trim().StartsWith("S#: "))
                {
                    sql = sql + " and dok_id in (select distinct dokp_dokid from nex_wyp_dokumentyPozycje inner join nex_wyp__towary on tw_id=dokp_twid where tw_symbol =@towar) ";
                    parametry.Add(new SqlParameter("@towar", textSprzedazTowar.Text.Trim().Replace("S#: ","")));
                }
                else
                {
                    // Finds documents with at least one line whose goods match the text. The left
                    // join keeps goods that have no parameter row, and isnull turns their missing
                    // parameter fields into empty text.
                    sql = sql + @" and dok_id in (select distinct dokp_dokid from nex_wyp_dokumentyPozycje inner join nex_wyp__towary on tw_id=dokp_twid left join nex_wyp__towaryParametry on tw_id=twp_twid 
where isnull(tw_kodkreskowy1,'')+tw_symbol+tw_nazwa+isnull(tw_opis,'')+isnull(twp_pole1,'')+isnull(twp_pole2,'')+isnull(twp_pole3,'')+isnull(twp_pole4,'')+isnull(twp_pole5,'')+isnull(twp_pole6,'')
+tw_symbol+tw_nazwa+isnull(tw_opis,'')+tw_symbol+tw_nazwa+isnull(tw_opis,'')+isnull(twp_pole1,'')+isnull(twp_pole2,'')+isnull(twp_pole3,'')+isnull(twp_pole4,'')+isnull(twp_pole5,'')+isnull(twp_pole6,'')
 like @towar ) ";
                    // Uses the same space-to-wildcard rule as the other text searches.
                    parametry.Add(new SqlParameter("@towar", "%" + textSprzedazTowar.Text.Trim().Replace(" ", "%") + "%"));
                }
            }

            // The value range is used only when at least one bound is non-zero. With a positive
            // From and To left at 0 there is no upper bound.
            if (nrSprzedazOd.Value != 0 || nrSprzedazDo.Value != 0) {
                // The decimal is written with a dot so SQL reads it as a number, e.g. 12,5 becomes
                // 12.5.
                sql += " and dok_wartoscBrutto>= " + nrSprzedazOd.Value.ToString().Replace(",", ".").Replace("\u00A0", "") +" ";
                // With a negative From and To left at 0, the upper bound of 0 is still added, e.g.
                // From -50 gives values between -50 and 0.
                if (nrSprzedazDo.Value != 0 || nrSprzedazOd.Value < 0)
                    sql += " and dok_wartoscBrutto<= " + nrSprzedazDo.Value.ToString().Replace(",", ".").Replace("\u00A0", "") + " ";
            }
            //..............................

            dgvSprzedazFV.RowTemplate.Height = Settings.Default.oknoSprzedazDokumentyWysokoscWierszy;


            // Stays open through the fill and the column setup, and is closed after them.
            var conn = new SqlConnection(polacz);
            conn.Open();
            // Query templates are read from the Text of hidden controls, one per cooperation mode.
            // The first template is the default for any other mode value.
            var fin = rSprzedazAcomnex.Text;
            if (Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO") {
                fin = rSprzedazNEXO.Text;
            }else if(Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX") {
                fin = rSprzedazAcomnex.Text;
            }
            // Both placeholders are replaced even when empty. An empty sql2 simply removes
            // <where2>.
            fin = fin.Replace("<where>", sql).Replace("<where2>", sql2);

            try {
                try {
                    // zamrozenie is called on the first column before the data changes, and on the
                    // configured column after the new columns are set up.
                    zamrozenie(dgvSprzedazFV.Columns[0]);
                }catch { }
                var da = new SqlDataAdapter(fin, conn);
                da.SelectCommand.Parameters.AddRange(parametry.ToArray());
                var ds = new DataTable();
                da.Fill(ds);
                // Binding a new DataTable rebuilds the columns, which is why widths, order and
                // styles are applied again below.
                dgvSprzedazFV.DataSource = ds;
            }
            catch (Exception ex) {
                // A failed query or binding leaves the previous data in place.
                MessageBox.Show("błąd tabeli dokumentów f1000 \r\nZresetuj ustawienia tabeli \r\n" + ex.Message);
                nieWykonuj = false;
                return;
            }

            // Widths are matched to columns by position. The first missing or non-numeric entry
            // ends the loop, and later columns keep their default widths.
            var arrayColumnWidth = Settings.Default.tabelaSprzedazDokumenty.Split(';');
            foreach (DataGridViewColumn col in dgvSprzedazFV.Columns) {
                try {
                    col.Width = Convert.ToInt16(arrayColumnWidth[col.Index]);
                    // A stored width under 7 hides the column, e.g. "120;0;80" hides the second
                    // column. "Numer" is kept visible.
                    if (Convert.ToInt16(arrayColumnWidth[col.Index]) < 7 && col.Name != "Numer") {
                        col.Visible = false; //zabezpiecznie że jak ustawi sobie szerokość komórki na 0, żeby wyłączyła się jej widoczność.
                    }
                }
                catch {
                    break;
                }
            }
            var arrayOrder = Settings.Default.tabelaSprzedazDokumentyKolejnosc.Split(';');
            foreach (DataGridViewColumn col in dgvSprzedazFV.Columns) {
                try {
                    // Entries are matched to columns by position, just like the widths. A bad or
                    // missing entry stops the loop.
                    col.DisplayIndex = Convert.ToInt16(arrayOrder[col.Index]);
                }
                catch {
                    break;
                }
            }
            try {
                dgvSprzedazFV.ColumnHeadersDefaultCellStyle.Font = Settings.Default.tabelaSprzedazDokumentyCzcionka;
                dgvSprzedazFV.DefaultCellStyle.Font = Settings.Default.tabelaSprzedazDokumentyCzcionka;
            }
            catch
            {

            }
            try {
                // The frozen column comes from a stored index. An index out of range throws into
                // the catch, and no column is frozen.
                zamrozenie(dgvSprzedazFV.Columns[Settings.Default.oknoSprzedazDokumentyKolumnaZamrozona]);
            }
            catch
            {

            }

            conn.Close();

            if (Settings.Default.programWybranyPrzeznaczenie == "Urządzenia") {
                // Only the header text changes. The column keeps the name "Pojazd", which the
                // hiding rule below still matches.
                dgvSprzedazFV.Columns["Pojazd"].HeaderText = "Urządzenie";
            }
            // Sales views show "Na podstawie" and other views show "Nr oryginału". This overrides
            // any hiding set by stored widths.
            if (cbSprzedazRodzaj.Text == "Sprzedaż wszystkie" || cbSprzedazRodzaj.Text == "  FV - Faktury" || cbSprzedazRodzaj.Text == "  PA - Paragony" || cbSprzedazRodzaj.Text == "  SI - Inne" || cbSprzedazRodzaj.Text == "FVp - Faktury do paragonów") {
                dgvSprzedazFV.Columns["Nr oryginału"].Visible = false;
                dgvSprzedazFV.Columns["Na podstawie"].Visible = true;
            }
            else {
                dgvSprzedazFV.Columns["Nr oryginału"].Visible = true;
                dgvSprzedazFV.Columns["Na podstawie"].Visible = false;
            }


            foreach (DataGridViewColumn col in dgvSprzedazFV.Columns) {
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                // These columns are hidden whatever their stored widths are. Any column whose name
                // contains "szcze" is hidden too.
                if (col.Name == "dok_id" || col.Name == "dok_cykliczna" || col.Name == "dok_typ" || col.Name == "Urządzenie" || col.Name == "Pojazd" || col.Name == "Telefon" || col.Name == "E-mail" || col.Name == "nr" || col.Name.Contains("szcze")) {//ukrywanie kolumn
                    col.Visible = false;
                }
                if (col.Name == "ST") {
                    // Uses the table font at three points smaller.
                    col.DefaultCellStyle.Font = new Font(Settings.Default.tabelaSprzedazDokumentyCzcionka.FontFamily, Settings.Default.tabelaSprzedazDokumentyCzcionka.Size - 3, FontStyle.Regular);
                    col.DefaultCellStyle.ForeColor = Color.Blue;
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopCenter;
                }
                // Visibility of Koszt and Zysk comes only from the uprawnieniaOdczt check with
                // that code, and this overrides the stored widths.
                if ((col.Name == "Koszt" || col.Name == "Zysk") && !uprawnieniaOdczt("91300250")) {//ukrywanie kolumn
                    col.Visible = false;
                }
                else if ((col.Name == "Koszt" || col.Name == "Zysk") && uprawnieniaOdczt("91300250")) {//ukrywanie kolumn
                    col.Visible = true;
                }
                if (col.Name == "Usługi Brutto" || col.Name == "Towary Brutto" || col.Name == "Razem Brutto") {
                    col.DefaultCellStyle.BackColor = Color.GhostWhite;
                }
                if (col.Name == "Numer") {
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                // Formatting and totals apply only to columns still visible at this point. Koszt
                // and Zysk were set just above in this same pass, so hidden ones get no total.
                if (col.Name == "Koszt" || col.Name == "Zapłacono" || col.Name == "Zysk" || col.Name == "Do zapłaty" || col.Name == "Usługi Netto" || col.Name == "Towary Netto" || col.Name == "Razem Netto" || col.Name == "Usługi Brutto" || col.Name == "Towary Brutto" || col.Name == "Razem Brutto") {//1000,00 format
                    if (col.Visible) {
                        col.DefaultCellStyle.Format = "n2";
                        col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                        if (col.Visible && Settings.Default.filtrySumowanieKolumn) {
                            // suma is called once per visible money column, and only when
                            // Settings.Default.filtrySumowanieKolumn is on.
                            suma(false, col, dgvSprzedazFV, false, true);
                        }
                        col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomRight;
                    }
                }
                if (col.Name == "Stan") {
                    col.DefaultCellStyle.Format = "n3";
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (col.Name == "Klient" || col.Name == "Wydruk" || col.Name == "Pojazd" || col.Name == "Telefon E-mail" || col.Name == "Uwagi" || col.Name == "Forma płatności" || col.Name == "Nr oryginału" || col.Name == "Na podstawie") {
                    col.DefaultCellStyle.WrapMode = DataGridViewTriState.True;// zawijanie tekstu w komórce
                }

            }
            try {
                // The column is looked up by name, because the object saved earlier belongs to the
                // grid's old column set.
                dgvSprzedazFV.Sort(dgvSprzedazFV.Columns[sortColumn.Name], direction);
            }
            catch
            {

            }
            // "0" means no document was named, and the first row is selected. Any other value is a
            // dok_id to find again after the reload.
            if (dokid != "0") {
                var zmien = false;
                foreach (DataGridViewRow row in dgvSprzedazFV.Rows) {
                    if (row.Cells["dok_id"].Value.ToString() == dokid) {
                        try {
                            // The scroll is restored before the row is selected, so the old view
                            // stays in place when the found row is already on screen.
                            dgvSprzedazFV.FirstDisplayedScrollingRowIndex = firsti;
                        }
                        catch
                        {

                        }
                        dgvSprzedazFV.CurrentCell = row.Cells["Numer"];
                        try {
                            // Details are loaded from the row that has just become current.
                            szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                        }
                        catch
                        {

                        }
                        zmien = true;
                        break;
                    }
                }
                // Used when the named document is no longer in the results, e.g. because a filter
                // now excludes it. Selection then falls back to the old row index.
                if (!zmien) {
                    try {
                        try {
                            dgvSprzedazFV.FirstDisplayedScrollingRowIndex = firsti;
                        }
                        catch
                        {

                        }
                        // When the old index is at or past the new last index, the row before it
                        // is used. Any failure here, such as an index outside the new row count,
                        // goes to the outer catch and leaves the grid's own selection.
                        if (dgvSprzedazFV.Rows.Count - 1 <= lp)//jeśli było zaznaczone ostatnie
                        {
                            dgvSprzedazFV.CurrentCell = dgvSprzedazFV.Rows[lp - 1].Cells["Numer"];
                        }
                        else
                        {
                            dgvSprzedazFV.CurrentCell = dgvSprzedazFV.Rows[lp].Cells["Numer"];
                        }

                        szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                    }
                    catch
                    {

                    }

                }
            }
            else if (dgvSprzedazFV.Rows.Count > 0) {
                // Only reached when rows exist, so Rows[0] is always there.
                dgvSprzedazFV.CurrentCell = dgvSprzedazFV.Rows[0].Cells["Numer"];
                try {
                    szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                }
                catch
                {

                }
            }
            if (Settings.Default.tabelaSprzedazKolor) {
                kolorowanie_sprzedaz(dgvSprzedazFV);
            }
            // The height is set only when it differs from the stored setting, so the layout is not
            // set again when nothing changed.
            if (Settings.Default.oknoSprzedazDolnaWysokosc != tableLayoutPanel3.RowStyles[3].Height) {
                tableLayoutPanel3.RowStyles[3].Height = Settings.Default.oknoSprzedazDolnaWysokosc;
            }


            dgvSprzedazFV.Refresh();
            // The count is taken after the refresh and shows every row in the rebuilt grid.
            laLicznikDokumenty.Text = "Ilość:\r\n" + dgvSprzedazFV.Rows.Count;

            if (Settings.Default.tabelaSprzedazDokumentyLewa1) {
                // The handler is called directly with null arguments, so it must not rely on
                // sender or event arguments.
                cbLewaSprzedaz_SelectedIndexChanged(null, null);

            }
            // In the free mode, every document issued this month is counted, from day 1 to the
            // month's last day, e.g. day 30 in a 30-day month.
            if (blokadaInternet == "free") {//ilość faktur
                try {
                    var firstDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    var lastDay = firstDay.AddMonths(1).AddDays(-1);
                    // The connection was closed after the column setup, so it is opened again for
                    // this count.
                    conn.Open();
                    var daa = new SqlDataAdapter("select * from nex_wyp_dokumenty where dok_dataWystawienia between '" + firstDay.ToString("yyyyMMdd") + "' and '" + lastDay.ToString("yyyyMMdd") + "'", conn);
                    var dsa = new DataTable();
                    daa.Fill(dsa);
                    // Only the first rebuild that finds more than 300 documents shows the message
                    // and calls blokadaProgram. After that, blokada stops the message from showing
                    // again.
                    if (dsa.Rows.Count > 300 && !blokada) {
                        blokada = true;
                        MessageBox.Show("Niestety przekroczono ilość wystawionych dokumentów w jednym miesiącu.\r\nIlość dokumentów dla wersji Free wynosi 300 szt.");
                        blokadaProgram();
                        demoKoniec = true;

                    }
                }
                catch
                {

                }
            }
            // Cleared last, after selection, coloring and the layout changes, so handlers that
            // check nieWykonuj treat everything above as one rebuild.
            nieWykonuj = false;
        }

        #endregion
        //end ########################
    }
}
