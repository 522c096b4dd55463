/*
 * Rebuilds the order grid dgvOptyk from the filter controls. TabelaOptykZlecenia turns the filters
 * into a WHERE fragment plus a list of SqlParameter objects and places them in a SQL template,
 * chosen by programWspolpraca, that is held in a text control. It then fills the grid and restores
 * column widths, order, fonts, sort, selection and colouring from saved settings. The nieWykonuj
 * flag stays set for the whole rebuild and is cleared on both exit paths. wartosciListySql parses
 * the quoted status list, and kolorTermin and kolorTyp colour only the rows on screen, so the
 * scroll handlers call them again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Program
{
    public partial class Form1 : Form
    {
        //podgląd tabeli zleceń
        private void TabelaOptykZlecenia(string zlecid)
        {
            // Without the permission checked by uprawnieniaOdczt, the issuer filter is forced to
            // the logged-in user's name and locked, so the query below returns only that user's
            // orders. With it, the box keeps its choice and is unlocked.
            if( !uprawnieniaOdczt("91200096"))
            {
                cbOptWystawil.Text = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                cbOptWystawil.Enabled = false;
            }
            else
            {
                cbOptWystawil.Enabled = true;
            }

            // The flag stays true until the normal end of the method or the early return after a
            // failed fill.
            nieWykonuj = true;
            // The sort column and direction are saved before DataSource is replaced, so they can
            // be applied again at the end. If the grid is unsorted, SortedColumn is null and the
            // later Sort call fails inside its empty catch, leaving the new rows unsorted.
            DataGridViewColumn kol = new DataGridViewColumn();
            ListSortDirection listSortDir = System.ComponentModel.ListSortDirection.Ascending;
            try
            {
                kol = dgvOptyk.SortedColumn;
                if (dgvOptyk.SortOrder == System.Windows.Forms.SortOrder.Descending)
                {
                    listSortDir = System.ComponentModel.ListSortDirection.Descending;
                }
                else
                {
                    listSortDir = System.ComponentModel.ListSortDirection.Ascending;
                }
            }
            catch
            { } 
            // The current row index is kept as a fallback position for when the order to reselect
            // is no longer in the result. With no current row the access throws and the index
            // stays 0.
            int nrZlecWSpr = 0;
            try
            {                
                nrZlecWSpr = dgvOptyk.CurrentRow.Index;
            }
            catch { }
            
            AktualizujPowiazaniaMale();

            //część zapytania where w SQL 
            string where = "";
            // Every fragment starts with " and " so it can follow a condition the template already
            // has at its <where> marker. Each value typed by the user goes into parametry under
            // the same @-name that is written into where. The date pickers' text loses its dashes,
            // so yyyy-MM-dd becomes yyyyMMdd.
            List<SqlParameter> parametry = new List<SqlParameter>();
            where += " and zl_dataOtwarcia between '" + dtOptOd.Text.Replace("-", "") + "' and '" + dtOptDo.Text.Replace("-", "") + "' ";
            // " Wszystkie" and " * Wybrane" (note the leading spaces) are sentinel items. The
            // first adds no condition and the second switches to the multi-select list. Any other
            // text is matched as a prefix with LIKE, after "SKŁADANE" is replaced, so "SKŁADANE"
            // becomes the parameter "na serwisie%".
            if (cbOptStatus.Text != " Wszystkie")
            {
                if (cbOptStatus.Text != " * Wybrane")
                {
                    where = where + " and s.zlecs_nazwa like @optStatus";
                    parametry.Add(new SqlParameter("@optStatus", cbOptStatus.Text.Replace("SKŁADANE", "na serwisie") + "%"));
                }
                else
                {
                    // The selected statuses are read as quoted text after the "Wybrane: " prefix,
                    // and each value gets its own numbered parameter. For example, "Wybrane:
                    // 'A','B'" yields " in (@optStatusW0, @optStatusW1)".
                    List<string> statusyWybrane = wartosciListySql(tOptStatusWybrane.Text.Replace("Wybrane: ", ""));
                    List<string> statusyParametry = new List<string>();
                    for (int i = 0; i < statusyWybrane.Count; i++)
                    {
                        string nazwaParametru = "@optStatusW" + i;
                        statusyParametry.Add(nazwaParametru);
                        parametry.Add(new SqlParameter(nazwaParametru, statusyWybrane[i]));
                    }
                    where = where + " and s.zlecs_nazwa in (" + string.Join(", ", statusyParametry) + ")";
                }
            }

            // The sentinel texts are compared exactly, including their leading spaces, so changing
            // a combo item's text changes whether a filter is applied.
            if (cbOptTyp.Text != " Wszystkie")
            {
                where = where + " and r.zlecr_nazwa = @optTyp";
                parametry.Add(new SqlParameter("@optTyp", cbOptTyp.Text));
            }

            if (cbOptTypPod.Text != " Podtyp - Wszystkie")
            {
                where = where + " and pt.zlecrp_nazwa = @optTypPod";
                parametry.Add(new SqlParameter("@optTypPod", cbOptTypPod.Text));
            }

            // A plain client search matches the trimmed text exactly against the symbol column of
            // the active mode. For a programWspolpraca value outside the three listed, the
            // parameter is added but no condition uses it.
            if (tOptKlient.Text.Trim() != "" && !chOptKlientZaawansowany.Checked)
            {
                parametry.Add(new SqlParameter("@optKlient", tOptKlient.Text.Trim()));
                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    where = where + " and kh_Symbol = @optKlient";
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    where = where + " and podm.Sygnatura_PelnaSygnatura = @optKlient";
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    where = where + " and kh_Symbol = @optKlient ";
                }
            }
            else if (tOptKlient.Text.Trim() != "" && chOptKlientZaawansowany.Checked)
            {
                // An advanced search matches one long concatenation of client columns with LIKE.
                // Spaces become % wildcards, so "ab 12" becomes "%ab%12%". Because the column list
                // is concatenated twice, a later word can still match a field that comes before an
                // earlier word's field. The first and third modes also drop dashes so the text
                // lines up with the NIP columns, whose dashes are removed.
                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    where = where + " and kh_Symbol+replace(adr_nip,'-','')+adr_Nazwa+adr_NazwaPelna+adr_kod+adr_Miejscowosc+adr_Ulica+kh_Symbol+replace(adr_nip,'-','')+adr_Nazwa+adr_NazwaPelna+adr_kod+adr_Miejscowosc+adr_Ulica like @optKlient ";
                    parametry.Add(new SqlParameter("@optKlient", "%" + tOptKlient.Text.Trim().Replace(" ", "%").Replace("-", "") + "%"));
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    where = where + " and podm.Sygnatura_PelnaSygnatura+podm.NazwaSkrocona+podm.NIP+podm.NIPSformatowany like @optKlient ";
                    // This mode keeps dashes, because both the plain and the formatted NIP columns
                    // are in the concatenation.
                    parametry.Add(new SqlParameter("@optKlient", "%" + tOptKlient.Text.Trim().Replace(" ", "%") + "%"));
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    where = where + " and kh_Symbol+replace(kh_nip,'-','')+kh_nazwapelna+kh_ulica+kh_email+kh_telefon+kh_miasto+kh_Symbol+replace(kh_nip,'-','')+kh_nazwapelna+kh_ulica+kh_email+kh_telefon+kh_miasto like  @optKlient ";
                    parametry.Add(new SqlParameter("@optKlient", "%" + tOptKlient.Text.Trim().Replace(" ", "%").Replace("-","") + "%"));
                }
            }
            
            // Branch and number filters are exact matches on the trimmed text and are skipped when
            // the box is empty.
            if (tOptOddzial.Text.Trim() != "")
            {
                where = where + " and zl_nrroz = @optOddzial";
                parametry.Add(new SqlParameter("@optOddzial", tOptOddzial.Text.Trim()));
            }

            if (tOptNumer.Text.Trim() != "")
            {
                where = where + " and zl_nr = @optNumer";
                parametry.Add(new SqlParameter("@optNumer", tOptNumer.Text.Trim()));
            }

            // "Without document" keeps rows that have no linked document number and whose zl_dokid
            // is not '-1'. A null zl_dokid becomes '-2' through isnull, so such rows pass.
            if (chOptBezDokumentu.Checked)
            {
                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    where = where + " and (dok_NrPelny is null  and isnull(zl_dokid,'-2') <>'-1')";
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    where = where + " and (NumerWewnetrzny_PelnaSygnatura is null  and  isnull(zl_dokid,'-2') <>'-1') ";
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    // When either optimaPodmiot or enovaPodmiot is set together with a positive
                    // warehouse id, '-3' is excluded as well. This is the same value that the
                    // template substitution below labels.
                    if (
                        (Properties.Settings.Default.optimaPodmiot != "" && Properties.Settings.Default.optimaMagazynId > 0)
                        ||
                        (Properties.Settings.Default.enovaPodmiot != "" && Properties.Settings.Default.enovaMagazynId > 0)
                        )
                    {
                        where = where + " and (dok_NrPelny is null and isnull(zl_dokid,'-2') <>'-1' and isnull(zl_dokid,'-2') <>'-3' ) ";
                    }
                    else
                    {
                        where = where + " and (dok_NrPelny is null and isnull(zl_dokid,'-2') <>'-1') ";
                    }
                }
            }

            // The issuer sentinel has one leading space and the leader sentinel below has two.
            // They must match the combo items exactly.
            if (cbOptWystawil.Text != " Wystawił - dowolny")
            {
                where = where + " and zl_handlowiec = @optWystawil";
                parametry.Add(new SqlParameter("@optWystawil", cbOptWystawil.Text));
            }

            if (cbOptProwadzacy.Text != "  Prowadzący - dowolny")
            {
                where = where + " and zl_mechanik = @optProwadzacy";
                // Double spaces are collapsed in a single pass, so four spaces become two, not
                // one.
                parametry.Add(new SqlParameter("@optProwadzacy", cbOptProwadzacy.Text.Trim().Replace("  "," ")));
            }

            // The free-text filter is ignored when it is empty or still shows its hint text.
            // Otherwise the untrimmed text is written into a LIKE over the order's text columns,
            // with spaces turned into % and single quotes doubled so the quoted literal stays
            // closed.
            if (tOptInstynkt.Text.Trim() != "" && tOptInstynkt.Text.Trim() != "zgłoszenie, opis, uwagi, pola własne")
            {
                where = where + " and zl_zgloszenieklienta+' '+zl_opisserwisu+' '+zl_telefon+' '+zl_Email+' '+zl_wlasne1+' '+zl_wlasne2+' '+zl_wlasne3+' '+zl_wlasne4+' '+zl_wlasne5+' '+zl_wlasne6+' '+zl_uwagi+' '+zl_uwagiukryte+' '+zl_nrpelny like '%" + tOptInstynkt.Text.Replace(" ", "%").Replace("'", "''") + "%'";
            }

            if (tOptykTowar.Text.Trim() != "")
            {
                // A value starting with "S#: " asks for an exact symbol match in either positions
                // table. The '{towarek}' placeholder in the SQL text is replaced by @optTowar
                // before use, so the typed symbol travels only as a parameter.
                if (tOptykTowar.Text.Trim().StartsWith("S#: "))
                {
                    where += @" and zl_id in (select distinct * from (
select distinct zlp_zlid from nex_wyp_SerZleceniaPozycje  where isnull(zlp_Symbol,'')='{towarek}'
union all
select distinct zlp_zlid from nex_wyp_SerZleceniaPozycjeMaterial  where isnull(zlp_Symbol,'')='{towarek}'
)aa) ".Replace("'{towarek}'", "@optTowar");
                    parametry.Add(new SqlParameter("@optTowar", tOptykTowar.Text.Trim().Replace("S#: ", "")));
                }
                else
                {
                    where += @" and zl_id in (select distinct * from (
select zlp_zlid from nex_wyp_SerZleceniaPozycje where isnull(zlp_Symbol,'')+' '+isnull(zlp_Nazwa,'')+' '+isnull(zlp_Opis,'')+' '+isnull(zlp_opisUkryty,'')+' '+isnull(zlp_opisNasz,'')+' '+isnull(zlp_Symbol,'')+' '+isnull(zlp_Nazwa,'')+' '+isnull(zlp_Opis,'')+' '+isnull(zlp_opisUkryty,'')+' '+isnull(zlp_opisNasz,'')+' '+isnull(zlp_Symbol,'')+' '+isnull(zlp_Nazwa,'')+' '+isnull(zlp_Opis,'')+' '+isnull(zlp_opisUkryty,'')+' '+isnull(zlp_opisNasz,'') like '%{towarek}%'
union all
select zlp_zlid from nex_wyp_SerZleceniaPozycjeMaterial where isnull(zlp_Symbol,'')+' '+isnull(zlp_Nazwa,'')+' '+isnull(zlp_Opis,'')+' '+isnull(zlp_opisUkryty,'')+' '+isnull(zlp_opisNasz,'')+' '+isnull(zlp_Symbol,'')+' '+isnull(zlp_Nazwa,'')+' '+isnull(zlp_Opis,'')+' '+isnull(zlp_opisUkryty,'')+' '+isnull(zlp_opisNasz,'')+' '+isnull(zlp_Symbol,'')+' '+isnull(zlp_Nazwa,'')+' '+isnull(zlp_Opis,'')+' '+isnull(zlp_opisUkryty,'')+' '+isnull(zlp_opisNasz,'') like '%{towarek}%'
)aa ) ".Replace("'%{towarek}%'", "'%'+@optTowar+'%'");
                    // In the LIKE form, '%{towarek}%' was rewritten to '%'+@optTowar+'%', and
                    // spaces in the text become %. So "abc 5" matches any item text containing
                    // "abc" followed later by "5".
                    parametry.Add(new SqlParameter("@optTowar", tOptykTowar.Text.Trim().Replace(" ", "%")));
                }
            }

            // The lower bound is added when either bound is non-zero, and the upper bound only
            // when it is non-zero or the lower bound is negative. For example, 100/0 gives ">=
            // 100", 0/500 gives ">= 0 and <= 500", and -10/0 gives ">= -10 and <= 0". A decimal
            // comma becomes a dot so "150,5" is written as 150.5.
            if (nrOptykOd.Value!=0 || nrOptykDo.Value!=0)
            {                
                where += " and zl_wartoscBrutto>= " + nrOptykOd.Value.ToString().Replace(",", ".").Replace("\u00A0", "") + " ";
                if (nrOptykDo.Value != 0 || nrOptykOd.Value < 0)
                {
                    where += " and zl_wartoscBrutto<= " + nrOptykDo.Value.ToString().Replace(",", ".").Replace("\u00A0", "") + " ";
                }
            }
            
            //ustaw wysokość wierszy w tabeli
            dgvOptyk.RowTemplate.Height = Properties.Settings.Default.oknoZleceniaOptykWysokoscWierszy;         

            // The connection is closed on the error return and after the column setup. The
            // free-version check further down opens it again.
            SqlConnection MySqlConnection = new SqlConnection(polacz);
            MySqlConnection.Open();
            // The template text depends on the mode. In the third mode with optimaPodmiot and a
            // warehouse id configured, a marker line in the template is replaced by an extra CASE
            // branch that labels rows whose zl_dokid is '-3'.
            string serwis = rZleceniaSerwisGT.Text;
            if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {
                serwis = rZleceniaSerwisNEXO.Text;
            }
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                serwis = rZleceniaSerwisVeldaniaNEX.Text;
                if (Properties.Settings.Default.optimaPodmiot != "" && Properties.Settings.Default.optimaMagazynId >0)
                {
                    serwis = rZleceniaSerwisVeldaniaNEX.Text.Replace("-- wypisano w optimie", "when zl_dokid ='-3' then +CHAR(13) + CHAR(10)+'***** Wypisano w Optimie' ");
                }                
            }
            //tylko serwis lub optyk
            serwis = serwis.Replace("<przeznaczenie>", Properties.Settings.Default.programWybranyPrzeznaczenie + "' and zl_program='" + Properties.Settings.Default.programWybrany + " ").Replace("<where>", where);
            // The closing-date option rewrites the date condition after substitution. It depends
            // on the exact text "zl_dataOtwarcia between" produced by the where fragment.
            if (chOptDataZamkniecia.Checked)
            {
                serwis = serwis.Replace("zl_dataOtwarcia between", "zl_dataZamkniecia between");
            }
            try
            {
                try
                {
                    zamrozenie(dgvOptyk.Columns[0]);
                    dgvOptyk.Refresh();
                }
                catch { }
                // Setting DataSource rebuilds the grid's columns, so every width, order and style
                // step below must run after this fill. On any failure the message is shown,
                // nieWykonuj is cleared and the method returns before touching the layout.
                SqlDataAdapter dataAdapter = new SqlDataAdapter(serwis, MySqlConnection);
                dataAdapter.SelectCommand.Parameters.AddRange(parametry.ToArray());
                DataTable dTable = new DataTable();
                dataAdapter.Fill(dTable);
                dgvOptyk.DataSource = dTable;
            }
            catch (Exception o)
            {
                MySqlConnection.Close();
                MessageBox.Show("blad tabeli zleceń f875a " + "\r\n" + o.Message);
                nieWykonuj = false;
                return;
            }
            

            //ustawienia szerokości kolumn z ustawień, szerokość poniżej 7 ukrywa kolumnę
            string[] tabKolOp = Properties.Settings.Default.tabelaZleceniaOptyk.Split(';');
            // Widths come from a semicolon-separated setting indexed by column position. A width
            // below 7 hides the column, except for "Numer". The loop stops at the first column
            // whose entry is missing or rejected, so with "50;80;6;x" the third column is hidden
            // and the fourth ends the loop.
            foreach (DataGridViewColumn u in dgvOptyk.Columns)
            {
                try
                {
                    u.Width = Convert.ToInt16(tabKolOp[u.Index]);
                    if (Convert.ToInt16(tabKolOp[u.Index]) < 7 && u.Name != "Numer")
                    {
                        u.Visible = false;
                    }
                }
                catch
                {
                    break;
                }
            }

            // Display order uses the same positional scheme. The first missing, non-numeric or
            // rejected entry ends the loop, and later columns keep their generated order.
            string[] KolejnoscOptyk = Properties.Settings.Default.tabelaZleceniaOptykKolejnosc.Split(';');
            foreach (DataGridViewColumn u in dgvOptyk.Columns)
            {
                try
                {
                    u.DisplayIndex = Convert.ToInt16(KolejnoscOptyk[u.Index]);
                }
                catch
                {
                    break;
                }
            }

            try
            {
                // If the saved font cannot be applied, the designer fonts stay.
                dgvOptyk.ColumnHeadersDefaultCellStyle.Font = Properties.Settings.Default.tabelaZleceniaOptykCzcionka;
                dgvOptyk.DefaultCellStyle.Font = Properties.Settings.Default.tabelaZleceniaOptykCzcionka;
            }
            catch { }

            try
            {
                // The column index is read from settings, and an invalid index is ignored.
                zamrozenie(dgvOptyk.Columns[Properties.Settings.Default.oknoZleceniaOptykKolumnaZamrozona]);
            }
            catch { }
            MySqlConnection.Close();

            // The template must return columns named "Pojazd" and "Zgłoszenie". These lookups are
            // outside any try block.
            if (Properties.Settings.Default.programWybrany=="Optyk" || Properties.Settings.Default.programWybrany=="Produkcja")
            {
                dgvOptyk.Columns["Pojazd"].Visible = false;
            }

            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" )
            {
                dgvOptyk.Columns["Pojazd"].HeaderText = "Urządzenie";
                dgvOptyk.Columns["Zgłoszenie"].HeaderText = "Uwagi klienta";
            }

            //wyrownanie kolumn
            foreach (DataGridViewColumn u in dgvOptyk.Columns)
            {
                u.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                u.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
                // These helper columns are hidden after the width pass, whatever the saved widths
                // say. "zl_id" stays in the data because selection and details read it.
                if (u.Name == "zl_id" || u.Name == "Koszt" || u.Name == "Telefon" || u.Name == "E-mail" || u.Name == "KolorZamow" || u.Name == "kolorTermin" || u.Name == "zl_nr" || u.Name == "zl_szpieg" || u.Name == "nr")
                {
                    u.Visible = false;
                }
                if (u.Name == "Usługi Brutto" || u.Name == "Towary Brutto" || u.Name == "Razem Brutto" )
                {
                    u.DefaultCellStyle.BackColor = Color.GhostWhite;
                }
                if (u.Name == "Numer")
                {
                    u.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                // Money columns get two decimals and right alignment. suma is called only for
                // columns still visible, and only when filtrySumowanieKolumn is on.
                if (u.Name == "Usługi Netto" || u.Name == "Towary Netto" || u.Name == "Razem Netto" || u.Name == "Usługi Brutto" || u.Name == "Towary Brutto" || u.Name == "Razem Brutto")
                {                   
                    u.DefaultCellStyle.Format = "n2";
                    u.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                    if (u.Visible && Properties.Settings.Default.filtrySumowanieKolumn)
                    {
                        suma(false, u, dgvOptyk,false,true);
                    }
                    u.HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomRight;
                }
                if(u.Name == "Stan")
                {
                    u.DefaultCellStyle.Format = "n3";
                    u.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (u.Name == "Klient" || u.Name == "Pojazd" || u.Name == "Telefon E-mail" || u.Name == "Uwagi" || u.Name == "Prowadzący" || u.Name=="Zgłoszenie")
                {
                    u.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
            }

            try
            {
                // The sort is looked up by name because the rebind created new column objects. If
                // no column was saved, or the name no longer exists, the call fails and is
                // ignored.
                dgvOptyk.Sort(dgvOptyk.Columns[kol.Name], listSortDir);
            }
            catch { }

            // "0" means there is no order to reselect, and the first row is taken. Otherwise the
            // row whose zl_id text equals zlecid becomes current through its "Numer" cell, and
            // szczegolyZleceniaOptyk loads its details.
            if (zlecid != "0")
            {
                bool znalazl = false;
                foreach (DataGridViewRow dr in dgvOptyk.Rows)
                {
                    if (dr.Cells["zl_id"].Value.ToString() == zlecid)
                    {
                        dgvOptyk.CurrentCell = dr.Cells["Numer"];
                        szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                        znalazl = true;
                        break;
                    }
                }
                if (!znalazl)
                {
                    try
                    {
                        // If the order is gone, the remembered index is used. When it is at or
                        // past the last row the previous row is chosen, so with 10 rows index 9
                        // selects row 8 and index 4 selects row 4. Any failure here leaves the
                        // selection unchanged.
                        if (dgvOptyk.Rows.Count - 1 <= nrZlecWSpr)
                        {
                            dgvOptyk.CurrentCell = dgvOptyk.Rows[nrZlecWSpr - 1].Cells["Numer"];
                        }
                        else
                        {
                            dgvOptyk.CurrentCell = dgvOptyk.Rows[nrZlecWSpr].Cells["Numer"];
                        }
                        szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                    }
                    catch { }
                }
            }
            else if (dgvOptyk.Rows.Count > 0)
            {
                dgvOptyk.CurrentCell = dgvOptyk.Rows[0].Cells["Numer"];
                szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
            }

            //kolorowanie komorek wg kolorów
            if (Properties.Settings.Default.tabelaZleceniaOptykKolor)
            {
                // Colouring runs after sorting and selection because these helpers style only the
                // rows displayed at that moment.
                kolorowanie_zlecenia(dgvOptyk);
            }

            //kolorowanie komorek wg filtrów
            if (Properties.Settings.Default.filtryKolorPoTerminie)
            {
                kolorTermin(dgvOptyk);
            }
            if (Properties.Settings.Default.filtryKolorTyp)
            {
                kolorTyp(dgvOptyk, "T", zlecKolorTypDT);
            }
            if (Properties.Settings.Default.filtryKolorTypPod)
            {
                kolorTyp(dgvOptyk, "pT", zlecKolorTypPodDT);
            }

            dgvOptyk.Refresh();

            //wyliczaj ile jest pozycji
            laIloscOptyk.Text = "Ilość:" + System.Environment.NewLine + dgvOptyk.Rows.Count.ToString();

            if (Properties.Settings.Default.tabelaZleceniaOptykLewa1)
            {
                // Calling the handler with null arguments refreshes the left panel for the new
                // grid contents.
                cbLewaOptyk_SelectedIndexChanged(null, null);
            }

            // The bottom panel height is restored only when it differs from the saved value.
            if (Properties.Settings.Default.oknoOptykDolnaWysokosc!= tableLayoutPanel4.RowStyles[3].Height)
            {
                tableLayoutPanel4.RowStyles[3].Height = Properties.Settings.Default.oknoOptykDolnaWysokosc;
            }
            //blokada ilości wystawionych dokumentów w miesiącu dla programów free
            if (blokadaInternet == "free")
            {
                // In free mode, the orders opened in the current calendar month are counted, from
                // the first day to the day before the next month's first, for example days 1 to 30
                // in a 30-day month. Above 50 rows, blokada is set so the message shows only once,
                // and blokadaProgram runs. Errors in this check are ignored.
                try
                {
                    DateTime dataOd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    DateTime dataDo = dataOd.AddMonths(1).AddDays(-1);
                    MySqlConnection.Open();
                    SqlDataAdapter dataAdapterWyp = new SqlDataAdapter("select * from nex_wyp_SerZlecenia where zl_dataOtwarcia between '" + dataOd.ToString("yyyyMMdd") + "' and '" + dataDo.ToString("yyyyMMdd") + "'", MySqlConnection);
                    DataTable dTableWyp = new DataTable();
                    dataAdapterWyp.Fill(dTableWyp);
                    MySqlConnection.Close();
                    if (dTableWyp.Rows.Count > 50 && !blokada)
                    {
                        blokada = true;
                        MessageBox.Show("Niestety przekroczono ilość wystawionych dokumentów w jednym miesiącu."+Environment.NewLine+"Ilość dokumentów dla wersji Free wynosi 50 szt.");
                        blokadaProgram();
                        demoKoniec = true;
                    }
                }
                catch { }
            }

            // Reached only on the successful path, and it closes the flag set at the start.
            nieWykonuj = false;
        }

        //odczyt wartości z listy tekstów w apostrofach, np. 'a','b'
        private static List<string> wartosciListySql(string lista)
        {
            // Collects single-quoted values and skips everything outside quotes. Inside a value, a
            // doubled quote stands for one quote. For example, "'a','b''c'" gives "a" and "b'c".
            // An unclosed last value is still added, and empty input gives an empty list.
            List<string> wartosci = new List<string>();
            int i = 0;
            while (i < lista.Length)
            {
                if (lista[i] != '\'')
                {
                    i++;
                    continue;
                }
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                i++;
                while (i < lista.Length)
                {
                    if (lista[i] == '\'')
                    {
                        if (i + 1 < lista.Length && lista[i + 1] == '\'')
                        {
                            sb.Append('\'');
                            i += 2;
                            continue;
                        }
                        break;
                    }
                    sb.Append(lista[i]);
                    i++;
                }
                // Steps past the closing quote so the outer loop continues after it.
                i++;
                wartosci.Add(sb.ToString());
            }
            return wartosci;
        }

        //kolorowanie terminów w podglądzie zleceń
        private void kolorTermin(DataGridView dgv)
        {
            try
            {
                // Only rows from the first displayed row through that index plus the displayed
                // count are checked. The first failing access ends the loop, including on an empty
                // grid. Rows whose "kolorTermin" is "Po" get red text in "Data zamknięcia" and
                // "Numer".
                int pIndx = dgv.FirstDisplayedScrollingRowIndex;
                int pCount = dgv.DisplayedRowCount(true);
                for (int j = pIndx; j <= pIndx + pCount; j++)
                {
                    try
                    {
                        if (dgv.Rows[j].Cells["kolorTermin"].Value.ToString() == "Po")
                        {
                            dgv.Rows[j].Cells["Data zamknięcia"].Style.ForeColor = Color.Red;
                            dgv.Rows[j].Cells["Numer"].Style.ForeColor = Color.Red;
                        }
                    }
                    catch { break; } 
                }
            }
            catch { }
        }
        
        /// <summary>
        /// Scrolling brings new rows on screen, and the colouring helpers style only visible rows,
        /// so they run again here.
        /// </summary>
        private void dgvOptyk_Scroll(object sender, ScrollEventArgs e)
        {
            if (Properties.Settings.Default.tabelaZleceniaSerwisKolor)
            {
                kolorowanie_zlecenia(dgvOptyk);
            }
            if (Properties.Settings.Default.filtryKolorTyp)
            {
                kolorTyp(dgvOptyk, "T", zlecKolorTypDT);
            }
            if (Properties.Settings.Default.filtryKolorTypPod)
            {
                kolorTyp(dgvOptyk, "pT", zlecKolorTypPodDT);
            }
            if (Properties.Settings.Default.filtryKolorPoTerminie)
            {
                kolorTermin(dgvOptyk);
            }
        }

        /// <summary>
        /// Does the same for dgvSerwisGt, using the same colour tables and flags.
        /// </summary>
        private void dgvSerwisGt_Scroll(object sender, ScrollEventArgs e)
        {
            if (Properties.Settings.Default.tabelaZleceniaSerwisKolor)
            {
                kolorowanie_zlecenia(dgvSerwisGt);
            }
            if (Properties.Settings.Default.filtryKolorTyp)
            {
                kolorTyp(dgvSerwisGt, "T", zlecKolorTypDT);
            }
            if (Properties.Settings.Default.filtryKolorTypPod)
            {
                kolorTyp(dgvSerwisGt, "pT", zlecKolorTypPodDT);
            }
            if (Properties.Settings.Default.filtryKolorPoTerminie)
            {
                kolorTermin(dgvSerwisGt);
            }
        }

        //kolorowanie komórek kolumny typu wg tabeli kolorów
        private void kolorTyp(DataGridView dgv, string columna, DataTable kolory)
        {
            try
            {
                // A hidden type column is not coloured at all.
                if (!dgv.Columns[columna].Visible)
                {
                    return;
                }
                int przebieg = 0;
                int pokolorowane = 0;
                string pozostale = "";
                foreach (DataRow kolorWiersz in kolory.Rows)
                {
                    // Each colour row holds a cell value in column 0 and R, G, B in columns 1 to
                    // 3. FromArgb gives alpha 255, so pure white has the Name "ffffffff" and is
                    // skipped.
                    Color kolor = Color.FromArgb(Convert.ToInt16(kolorWiersz[1].ToString()), Convert.ToInt16(kolorWiersz[2].ToString()), Convert.ToInt16(kolorWiersz[3].ToString()));
                    if (kolor.Name == "ffffffff")
                    {
                        continue;
                    }
                    // After the first pass, a colour row is tried only if its value appeared in
                    // pozostale, which lists each earlier non-matching cell as "value; ". For
                    // example, with visible cells A and B, the pass for A records "B; ", so a row
                    // for C is skipped and the row for B runs.
                    if (przebieg > 0 && !pozostale.Contains(kolorWiersz[0].ToString() + "; "))
                    {
                        continue;
                    }
                    // Stops when the number of coloured cells equals the grid's row count.
                    if (pokolorowane == dgv.Rows.Count)
                    {
                        break;
                    }
                    int pIndx = dgv.FirstDisplayedScrollingRowIndex;
                    int pCount = dgv.DisplayedRowCount(true);
                    // Uses the same visible range as kolorTermin, and a failing access ends the
                    // scan for the current colour row only.
                    for (int j = pIndx; j <= pIndx + pCount; j++)
                    {
                        try
                        {
                            if (dgv.Rows[j].Cells[columna].Value.ToString() == kolorWiersz[0].ToString())
                            {
                                dgv.Rows[j].Cells[columna].Style.BackColor = kolor;
                                pokolorowane++;
                            }
                            else
                            {
                                pozostale = pozostale + dgv.Rows[j].Cells[columna].Value.ToString() + "; ";
                            }
                        }
                        catch { break; }
                    }
                    przebieg++;
                }
            }
            catch { }
        }
    }
}
