/*
 * Rebuilds the service-order grid from the filter controls. TabelaSerwisZlecenia first saves the
 * grid's scroll, sort and current-row state. It then turns each filter into an SQL fragment plus
 * SqlParameter objects, with listaParametrow expanding comma lists into numbered parameters, and
 * puts the fragment into a query template chosen by the programWspolpraca setting. After filling
 * dgvSerwisGt it reapplies saved widths, order, fonts, the frozen column, formats, sort and
 * selection. The nieWykonuj flag is true during the rebuild and reset at its end and on the
 * fill-failure return; zamrozenie freezes a band with a light background, and kolorowanie_sprzedaz
 * colours the visible rows of a document grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// zlecid chooses the row selected afterwards: "0" selects the first row, any other value
        /// selects the row whose zl_id text equals it, and when no row matches the previous row
        /// index is restored.
        /// </summary>
        private void TabelaSerwisZlecenia(string zlecid)
        {
                // When the permission check returns false, the issuer combo is set to the
                // logged-in user's name and locked, so the zl_handlowiec condition further down
                // always filters by that name.
                if (uprawnieniaOdczt("91200096") == false)
                {
                    cbZlecWystawil.Text = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                    cbZlecWystawil.Enabled = false;
                }
                else
                {
                    cbZlecWystawil.Enabled = true;
                }

    
                nieWykonuj = true;

                // Scroll position and sort state are read before the DataSource is replaced,
                // because binding a new table resets both. When the grid is unsorted SortedColumn
                // is null, the later Sort call throws, and the catch leaves the new table
                // unsorted.
                int scrollDgv = dgvSerwisGt.FirstDisplayedScrollingRowIndex;
                DataGridViewColumn SortColumnDgv = new DataGridViewColumn();
                System.ComponentModel.ListSortDirection SortOrderDgv = System.ComponentModel.ListSortDirection.Ascending;
                try
                {
                    SortColumnDgv = dgvSerwisGt.SortedColumn;
                    if (dgvSerwisGt.SortOrder == System.Windows.Forms.SortOrder.Descending)
                    {
                        SortOrderDgv = System.ComponentModel.ListSortDirection.Descending;
                    }
                    else
                    {
                        SortOrderDgv = System.ComponentModel.ListSortDirection.Ascending;
                    }
                }
                catch
                {

                }

                // CurrentRow is null on an empty grid; the exception is swallowed and the fallback
                // index stays 0.
                int CurentRowDgv = 0;
                try
                {
                    CurentRowDgv = dgvSerwisGt.CurrentRow.Index;
                }
                catch
                {

                }




                AktualizujPowiazaniaMale();
                // Every fragment appended below starts with " and ", so the template's <where>
                // placeholder must follow an existing WHERE condition. The date-range fragment is
                // always added first.
                string where = "";
                List<SqlParameter> parametry = new List<SqlParameter>();

                where = where + " and zl_dataOtwarcia between '" + dtZlecOd.Text.Replace("-", "") + "' and '" + dtZlecDo.Text.Replace("-", "") + "' ";

                // Combo values beginning with a space are sentinels. " Wszystkie" adds no
                // condition, " * Wybrane" takes the list from tZlecStatusWybrane, and any other
                // status is a prefix match through LIKE @zlecStatus + '%'.
                if (cbZlecStatus.Text != " Wszystkie")
                {
                    if (cbZlecStatus.Text != " * Wybrane")
                    {
                        where = where + " and s.zlecs_nazwa like @zlecStatus + '%'";
                        parametry.Add(new SqlParameter("@zlecStatus", cbZlecStatus.Text));
                    }
                    else
                    {
                        where = where + " and s.zlecs_nazwa in (" + listaParametrow(tZlecStatusWybrane.Text.Replace("Wybrane: ", ""), "@zlecStatusW", parametry) + ")";
                    }


                }
                // Order kind and subtype are exact matches unless their "all" sentinel text is
                // shown.
                if (cbZlecRodzaj.Text != " Wszystkie")
                {
                    where = where + " and r.zlecr_nazwa = @zlecRodzaj";
                    parametry.Add(new SqlParameter("@zlecRodzaj", cbZlecRodzaj.Text));
                }
                if (cbZlecPodTyp.Text != " Podtyp - Wszystkie")
                {
                    where = where + " and pt.zlecrp_nazwa = @zlecPodTyp";
                    parametry.Add(new SqlParameter("@zlecPodTyp", cbZlecPodTyp.Text));
                }
                // Simple client mode compares the trimmed text exactly with the client symbol. The
                // column depends on the integration mode: kh_Symbol in two modes, the full
                // signature column in the third.
                if (tZlecKlient.Text.Trim() != "" && chZlecKlientZaawansowany.Checked == false)
                {
                    parametry.Add(new SqlParameter("@zlecKlient", tZlecKlient.Text.Trim()));
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        where = where + " and kh_Symbol = @zlecKlient";
                    }
                    else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        where = where + " and podm.Sygnatura_PelnaSygnatura = @zlecKlient";
                    }
                    else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        where = where + " and kh_Symbol = @zlecKlient ";
                    }
                }
                else if (tZlecKlient.Text.Trim() != "" && chZlecKlientZaawansowany.Checked == true)
                {
                    // Advanced mode turns spaces into % wildcards and removes hyphens, since the
                    // NIP is compared with hyphens stripped. The field chain is concatenated
                    // twice, so terms can match in either order: "abc 12" becomes "abc%12", and
                    // "12 abc" also matches a row where abc precedes 12, because the second copy
                    // follows the first.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {

                        where = where + " and kh_Symbol+replace(adr_nip,'-','')+adr_Nazwa+adr_NazwaPelna+adr_kod+adr_Miejscowosc+adr_Ulica+kh_Symbol+replace(adr_nip,'-','')+adr_Nazwa+adr_NazwaPelna+adr_kod+adr_Miejscowosc+adr_Ulica like '%' + @zlecKlient + '%' ";
                        parametry.Add(new SqlParameter("@zlecKlient", tZlecKlient.Text.Trim().Replace(" ", "%").Replace("-", "")));
                    }
                    else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        where = where + " and podm.Sygnatura_PelnaSygnatura+podm.NazwaSkrocona+podm.NIP+podm.NIPSformatowany like '%' + @zlecKlient + '%' ";
                        // In this mode the chain is not doubled and hyphens are kept, because both
                        // the raw and the formatted NIP columns are part of it.
                        parametry.Add(new SqlParameter("@zlecKlient", tZlecKlient.Text.Trim().Replace(" ", "%")));
                    }
                    else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        where = where + " and kh_Symbol+replace(kh_nip,'-','')+kh_nazwapelna+kh_ulica+kh_email+kh_telefon+kh_miasto+kh_Symbol+replace(kh_nip,'-','')+kh_nazwapelna+kh_ulica+kh_email+kh_telefon+kh_miasto like  '%' + @zlecKlient + '%' ";
                        parametry.Add(new SqlParameter("@zlecKlient", tZlecKlient.Text.Trim().Replace(" ", "%").Replace("-", "")));
                    }
                }
                // A leading "*" or the advanced checkbox switches to a substring search over the
                // vehicle fields, which are repeated three times so up to three terms match in any
                // order. The "*" branch only strips asterisks and keeps spaces literal; plain text
                // is an exact poj_symbol match.
                if (tZlecPojazd.Text.Trim() != "")
                {
                    if (tZlecPojazd.Text.StartsWith("*"))
                    {
                        where = where + " and poj_id in (select poj_id from nex_wyp_pojazdy where poj_symbol+' '+replace(poj_nrrej,' ','')+' '+poj_marka+' '+poj_model+' '+poj_pojemnosc+' '+poj_nadwozie+' '+poj_vin + ' '+ poj_moc+' '+poj_symbol+' '+poj_nrrej+' '+poj_marka+' '+poj_model+' '+poj_pojemnosc+' '+poj_nadwozie+' '+poj_vin+ ' '+ poj_moc+' '+poj_symbol+' '+poj_nrrej+' '+poj_marka+' '+poj_model+' '+poj_pojemnosc+' '+poj_nadwozie+' '+poj_vin+ ' '+ poj_moc+ ' '+ poj_w1+ ' '+ poj_w2+ ' '+ poj_w3+ ' '+ poj_w4   like '%' + @zlecPojazd + '%')";
                        parametry.Add(new SqlParameter("@zlecPojazd", tZlecPojazd.Text.Trim().Replace("*", "")));
                    }
                    else if (chZlecPojZaawansowany.Checked == true)
                    {
                        where = where + " and poj_id in (select poj_id from nex_wyp_pojazdy where poj_symbol+' '+replace(poj_nrrej,' ','')+' '+poj_marka+' '+poj_model+' '+poj_pojemnosc+' '+poj_nadwozie+' '+poj_vin + ' '+ poj_moc+' '+poj_symbol+' '+poj_nrrej+' '+poj_marka+' '+poj_model+' '+poj_pojemnosc+' '+poj_nadwozie+' '+poj_vin+ ' '+ poj_moc+' '+poj_symbol+' '+poj_nrrej+' '+poj_marka+' '+poj_model+' '+poj_pojemnosc+' '+poj_nadwozie+' '+poj_vin+ ' '+ poj_moc+ ' '+ poj_w1+ ' '+ poj_w2+ ' '+ poj_w3+ ' '+ poj_w4   like '%' + @zlecPojazd + '%')";
                        parametry.Add(new SqlParameter("@zlecPojazd", tZlecPojazd.Text.Trim().Replace(" ", "%")));
                    }
                    else
                    {
                        where = where + " and poj_symbol = @zlecPojazd";
                        parametry.Add(new SqlParameter("@zlecPojazd", tZlecPojazd.Text.Trim()));
                    }
                }
                // The four "all" and "selected" sentinels add no condition. The " Grupa * Brak"
                // and " Rodzaj * Brak" entries are replaced with an empty string, so they match
                // vehicles whose poj_rodzaj is empty.
                if (cbZlecPojRodzaj.Text != " Rodzaj - Wszystkie" && cbZlecPojRodzaj.Text != " Grupa - Wszystkie" && cbZlecPojRodzaj.Text != " Rodzaj * Wybrane" && cbZlecPojRodzaj.Text != " Grupa * Wybrane")
                {
                    where = where + " and poj_rodzaj = @zlecPojRodzaj";
                    parametry.Add(new SqlParameter("@zlecPojRodzaj", cbZlecPojRodzaj.Text.Replace(" Grupa * Brak", "").Replace(" Rodzaj * Brak", "")));
                }
                // The selected-kinds list is applied whenever its text box holds anything after
                // the "Wybrane: " prefix, independently of the combo above, so both conditions can
                // apply at once.
                if (tZlecRodzajWybrane.Text.Replace("Wybrane: ", "") != "")
                {
                    where = where + " and poj_rodzaj in (" + listaParametrow(tZlecRodzajWybrane.Text.Replace("Wybrane: ", ""), "@zlecRodzajW", parametry) + ") ";
                }
                // Body filter follows the same sentinel and " * Brak" rules as the kind filter;
                // the rodzaj sentinels are accepted here too.
                if (cbZlecPojNadwozie.Text != " Nadwozie - Wszystkie" && cbZlecPojNadwozie.Text != " Rodzaj - Wszystkie" && cbZlecPojNadwozie.Text != " Nadwozie * Wybrane" && cbZlecPojNadwozie.Text != " Rodzaj * Wybrane")
                {
                    where = where + " and poj_nadwozie = @zlecPojNadwozie";
                    parametry.Add(new SqlParameter("@zlecPojNadwozie", cbZlecPojNadwozie.Text.Replace(" Nadwozie * Brak", "").Replace(" Rodzaj * Brak", "")));
                }
                if (tZlecNadwozieWybrane.Text.Replace("Wybrane: ", "") != "")
                {
                    where = where + " and poj_nadwozie in (" + listaParametrow(tZlecNadwozieWybrane.Text.Replace("Wybrane: ", ""), "@zlecNadwozieW", parametry) + ") ";
                }
                // Branch and order number are exact matches on the trimmed text.
                if (tZlecOddzial.Text.Trim() != "")
                {
                    where = where + " and zl_nrroz = @zlecOddzial";
                    parametry.Add(new SqlParameter("@zlecOddzial", tZlecOddzial.Text.Trim()));
                }
                if (tZlecNumer.Text.Trim() != "")
                {
                    where = where + " and zl_nr = @zlecNumer";
                    parametry.Add(new SqlParameter("@zlecNumer", tZlecNumer.Text.Trim()));
                }
                // "Without document" keeps orders with no linked document number and excludes
                // zl_dokid '-1'. isnull maps a null zl_dokid to '-2' so such orders are kept.
                if (chBezDok.Checked == true)
                {
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        where += " and (dok_NrPelny is null  and isnull(zl_dokid,'-2') <>'-1')";
                    }
                    else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        where += " and (NumerWewnetrzny_PelnaSygnatura is null  and  isnull(zl_dokid,'-2') <>'-1') ";
                    }
                    else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        // In standalone mode with an external warehouse configured, zl_dokid '-3'
                        // is excluded too; that is the value the template replacement for this
                        // mode labels.
                        if (Properties.Settings.Default.optimaPodmiot != "" && Properties.Settings.Default.optimaMagazynId > 0 || (Properties.Settings.Default.enovaPodmiot != "" && Properties.Settings.Default.enovaMagazynId > 0 || Properties.Settings.Default.wfmagPodmiot > 0))
                        {
                            where += " and (dok_NrPelny is null and isnull(zl_dokid,'-2') <>'-1' and isnull(zl_dokid,'-2') <>'-3' ) ";
                        }
                        else
                        {
                            where += " and (dok_NrPelny is null and isnull(zl_dokid,'-2') <>'-1') ";
                        }
                    }
                }
                // The issuer sentinel is compared untrimmed with one leading space; the locked
                // user name set at the top never equals it.
                if (cbZlecWystawil.Text != " Wystawił - dowolny")
                {
                    where = where + " and zl_handlowiec = @zlecWystawil";
                    parametry.Add(new SqlParameter("@zlecWystawil", cbZlecWystawil.Text));
                }
                // This sentinel has two leading spaces. The chosen name is trimmed and a double
                // space is collapsed before comparing with zl_mechanik.
                if (cbZlecProwadzacy.Text != "  Prowadzący - dowolny")
                {
                    where = where + " and zl_mechanik = @zlecProwadzacy";
                    parametry.Add(new SqlParameter("@zlecProwadzacy", cbZlecProwadzacy.Text.Trim().Replace("  ", " ")));
                }
                // The placeholder hint text is ignored. The search text is inlined into the SQL
                // literal, so single quotes are doubled and spaces become % wildcards across the
                // order's text fields.
                if (tZlecInstynkt.Text.Trim() != "" && tZlecInstynkt.Text.Trim() != "zgłoszenie, opis, uwagi, pola własne")
                {
                    where = where + " and zl_zgloszenieklienta+' '+zl_opisserwisu+' '+zl_telefon+' '+zl_Email+' '+zl_wlasne1+' '+zl_wlasne2+' '+zl_wlasne3+' '+zl_wlasne4+' '+zl_wlasne5+' '+zl_wlasne6+' '+zl_uwagi+' '+zl_uwagiukryte+' '+zl_nrpelny like '%" + tZlecInstynkt.Text.Replace(" ", "%").Replace("'", "''") + "%'";
                }
                    // The "S#: " prefix switches to an exact symbol match; otherwise a substring
                    // search runs. Both run over both item tables, and orders are found by
                    // either the item table or the material table.
                    if (textSerwisFiltrTowar.Text.Trim() != "")
                    {
                        // Example: "S#: AB-1" sends "AB-1" as @zlecTowar for an exact symbol match
                        // against both item tables.
                        if (textSerwisFiltrTowar.Text.Trim().StartsWith("S#: "))
                        {

                            where += " and zl_id in (select distinct * from (\r\n" +
                                    "select distinct zlp_zlid from nex_wyp_SerZleceniaPozycje  where isnull(zlp_Symbol,'')=@zlecTowar\r\n" +
                                    "union all\r\n" +
                                    "select distinct zlp_zlid from nex_wyp_SerZleceniaPozycjeMaterial  where isnull(zlp_Symbol,'')=@zlecTowar\r\n" +
                                    ")aa) ";
                            parametry.Add(new SqlParameter("@zlecTowar", textSerwisFiltrTowar.Text.Trim().Replace("S#: ", "")));
                        }
                        else
                        {
                            where += " and zl_id in (select distinct * from (\r\n" +
                                    "select zlp_zlid from nex_wyp_SerZleceniaPozycje where isnull(zlp_Symbol,'')+' '+isnull(zlp_Nazwa,'')+' '+isnull(zlp_Opis,'')+' '+isnull(zlp_opisUkryty,'')+' '+isnull(zlp_opisNasz,'')+' '+isnull(zlp_Symbol,'')+' '+isnull(zlp_Nazwa,'')+' '+isnull(zlp_Opis,'')+' '+isnull(zlp_opisUkryty,'')+' '+isnull(zlp_opisNasz,'')+' '+isnull(zlp_Symbol,'')+' '+isnull(zlp_Nazwa,'')+' '+isnull(zlp_Opis,'')+' '+isnull(zlp_opisUkryty,'')+' '+isnull(zlp_opisNasz,'') like '%' + @zlecTowar + '%'\r\n" +
                                    "union all\r\n" +
                                    "select zlp_zlid from nex_wyp_SerZleceniaPozycjeMaterial where isnull(zlp_Symbol,'')+' '+isnull(zlp_Nazwa,'')+' '+isnull(zlp_Opis,'')+' '+isnull(zlp_opisUkryty,'')+' '+isnull(zlp_opisNasz,'')+' '+isnull(zlp_Symbol,'')+' '+isnull(zlp_Nazwa,'')+' '+isnull(zlp_Opis,'')+' '+isnull(zlp_opisUkryty,'')+' '+isnull(zlp_opisNasz,'')+' '+isnull(zlp_Symbol,'')+' '+isnull(zlp_Nazwa,'')+' '+isnull(zlp_Opis,'')+' '+isnull(zlp_opisUkryty,'')+' '+isnull(zlp_opisNasz,'') like '%' + @zlecTowar + '%'\r\n" +
                                    ")aa ) ";
                            // Each table's fields are repeated three times, so up to three
                            // space-separated terms match in any order.
                            parametry.Add(new SqlParameter("@zlecTowar", textSerwisFiltrTowar.Text.Trim().Replace(" ", "%")));
                        }

                    }

            
            // Row height must be set on the template before binding, because existing rows keep
            // their old height.
            dgvSerwisGt.RowTemplate.Height = Properties.Settings.Default.oknoZleceniaSerwisWysokoscWierszy;


            // The connection opens here and is closed after the grid is formatted.
            SqlConnection con = new SqlConnection(polacz);
            con.Open();

            // The GT template is the default and is used for any programWspolpraca value other
            // than the two checked below.
            string polecenie = rZleceniaSerwisGT.Text;
            if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {
                polecenie = rZleceniaSerwisNEXO.Text;
            }
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                polecenie = rZleceniaSerwisVeldaniaNEX.Text;

                if (Properties.Settings.Default.optimaPodmiot != "" && Properties.Settings.Default.optimaMagazynId > 0)
                {
                    // The marker comment in the template is replaced with an extra CASE branch
                    // that labels zl_dokid '-3' rows in the output text.
                    polecenie = rZleceniaSerwisVeldaniaNEX.Text.Replace("-- wypisano w optimie", "when zl_dokid ='-3' then +CHAR(13) + CHAR(10)+'***** Wypisano w Optimie' ");
                }
              
            }

            // The <przeznaczenie> placeholder must sit inside a single-quoted literal. The
            // replacement closes that literal, appends "and zl_program='" with the chosen program
            // plus a space, and relies on the template's own closing quote.
            polecenie = polecenie.Replace("<przeznaczenie>", Properties.Settings.Default.programWybranyPrzeznaczenie + "' and zl_program='" + Properties.Settings.Default.programWybrany + " ").Replace("<where>", where);
            // The date filter switches to the closing date by plain text replacement, which
            // depends on the exact spelling "zl_dataOtwarcia between" in the fragment or template.
            if (chZlecDataZamkniecia.Checked == true)
            {
                polecenie = polecenie.Replace("zl_dataOtwarcia between", "zl_dataZamkniecia between");
            }

            try
            {
                try
                {
                    // Freezing the first column of the old binding may fail when the grid has no
                    // columns yet; the error is ignored.
                    zamrozenie(dgvSerwisGt.Columns[0]);
                    dgvSerwisGt.Refresh();
                }
                catch
                {

                }

                // All parameters collected above are attached to the select command. Each name is
                // added at most once, because every filter branch adds its own name and
                // listaParametrow numbers its names from a distinct prefix.
                SqlDataAdapter adapter1 = new SqlDataAdapter(polecenie, con);
                adapter1.SelectCommand.Parameters.AddRange(parametry.ToArray());
                DataTable tabelaDgv = new DataTable();
                adapter1.Fill(tabelaDgv);
                dgvSerwisGt.DataSource = tabelaDgv;


            }
            catch (Exception ex)
            {
                // On a query failure the flag is reset and the method returns, leaving the
                // previous table bound and skipping all formatting and selection.
                MessageBox.Show("blad tabeli zleceń f875b \r\n" + ex.Message);
                nieWykonuj = false;
                return;
            }
            // Widths come from a semicolon list indexed by column Index, and a width under 7 hides
            // the column unless it is Numer. The first missing or unparsable entry stops the loop.
            // Example: "120;6;80" gives column 0 120 px, hides column 1, gives column 2 80 px, and
            // leaves later columns at their defaults.
            string[] TSEWSzerokosc = Properties.Settings.Default.tabelaZleceniaSerwis.Split(new char[] { ';' });
            foreach (DataGridViewColumn c in dgvSerwisGt.Columns)
            {
                try
                {
                    c.Width = Convert.ToInt16(TSEWSzerokosc[c.Index]);
                    if (Convert.ToInt16(TSEWSzerokosc[c.Index]) < 7 && c.Name != "Numer")
                    {
                        c.Visible = false;

                    }
                }
                catch
                {
                    break;
                }
            }
            // Display order uses the same positional list format and also stops at the first bad
            // entry.
            string[] TSEWSkolejnosc = Properties.Settings.Default.tabelaZleceniaSerwisKolejnosc.Split(new char[] { ';' });
            foreach (DataGridViewColumn c in dgvSerwisGt.Columns)
            {
                try
                {
                    c.DisplayIndex = Convert.ToInt16(TSEWSkolejnosc[c.Index]);

                }
                catch
                {
                    break;
                }
            }


            try
            {
                dgvSerwisGt.ColumnHeadersDefaultCellStyle.Font = Properties.Settings.Default.tabelaZleceniaSerwisCzcionka;
                dgvSerwisGt.DefaultCellStyle.Font = Properties.Settings.Default.tabelaZleceniaSerwisCzcionka;
            }
            catch
            {

            }
            try
            {
                // The saved frozen-column index is applied before the format loop below.
                // zamrozenie replaces the column's DefaultCellStyle, so calling it after that loop
                // would discard the formats and alignments set there.
                zamrozenie(dgvSerwisGt.Columns[Properties.Settings.Default.oknoZleceniaSerwisKolumnaZamrozona]);
            }
            catch
            {
            }



            con.Close();
            // For the devices mode only the header texts change; the column Names stay the same,
            // so the Name checks below still work.
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                dgvSerwisGt.Columns["Pojazd"].HeaderText = "Urządzenie";
                dgvSerwisGt.Columns["Zgłoszenie"].HeaderText = "Zgłoszenie klienta";

            }

            foreach (DataGridViewColumn c in dgvSerwisGt.Columns)
            {

                c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.TopLeft;
                // These helper columns (ids, colour keys, contact fields) are hidden here, after
                // the width loop, so they stay hidden whatever the saved widths are.
                if (c.Name == "zl_id" || c.Name == "Koszt" || c.Name == "Telefon" || c.Name == "E-mail" || c.Name == "KolorZamow" || c.Name == "kolorTermin" || c.Name == "zl_nr" || c.Name == "zl_szpieg" || c.Name == "nr")
                {
                    c.Visible = false;
                }


                if (c.Name == "Usługi Brutto" || c.Name == "Towary Brutto" || c.Name == "Razem Brutto")
                {
                    c.DefaultCellStyle.BackColor = Color.GhostWhite;
                }
                if (c.Name == "Numer")
                {
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                }
                // Money columns get two decimals and right alignment. suma runs only for visible
                // columns when column summing is enabled in the settings.
                if (c.Name == "Usługi Netto" || c.Name == "Towary Netto" || c.Name == "Razem Netto" || c.Name == "Usługi Brutto" || c.Name == "Towary Brutto" || c.Name == "Razem Brutto")
                {
                    c.DefaultCellStyle.Format = "n2";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                    if (c.Visible == true && Properties.Settings.Default.filtrySumowanieKolumn == true)
                    {
                        suma(false, c, dgvSerwisGt, false, true);
                    }
                    c.HeaderCell.Style.Alignment = DataGridViewContentAlignment.BottomRight;
                }
                if (c.Name == "Stan")
                {
                    c.DefaultCellStyle.Format = "n3";
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                // Wrapping is enabled only for the long text columns; the fixed template row
                // height limits how much of the wrapped text shows.
                if (c.Name == "Klient" || c.Name == "Pojazd" || c.Name == "Telefon E-mail" || c.Name == "Uwagi" || c.Name == "Prowadzący" || c.Name == "Zgłoszenie")
                {
                    c.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                }
            }
            try
            {
                // The sort is restored by column name, because the saved column object belonged to
                // the previous binding.
                dgvSerwisGt.Sort(dgvSerwisGt.Columns[SortColumnDgv.Name], SortOrderDgv);
            }
            catch
            {

            }
            // The scroll position is restored before CurrentCell is set, so the grid scrolls from
            // the old view only as far as needed to show the selected row.
            if (zlecid != "0")
            {
                bool odnaleziono = false;
                foreach (DataGridViewRow row in dgvSerwisGt.Rows)
                {
                    if (row.Cells["zl_id"].Value.ToString() == zlecid)
                    {

                        try
                        {
                            dgvSerwisGt.FirstDisplayedScrollingRowIndex = scrollDgv;
                        }
                        catch
                        {

                        }


                        dgvSerwisGt.CurrentCell = row.Cells["Numer"];
                        // After the matching row becomes current, its zl_id is passed to
                        // szczegolyZlecenia, and the loop stops at the first match.
                        szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                        odnaleziono = true;
                        break;
                    }

                }
                if (odnaleziono == false)
                {
                    try
                    {
                        try
                        {
                            dgvSerwisGt.FirstDisplayedScrollingRowIndex = scrollDgv;
                        }
                        catch
                        {

                        }
                        // Fallback when the requested order is gone. If the old index is at or
                        // past the last row index, the row above it is selected. Example: with 10
                        // rows (indices 0 to 9), old index 9 selects row 8 and old index 4 selects
                        // row 4. On an empty grid the index is -1, the access throws, and nothing
                        // is selected.
                        if (dgvSerwisGt.Rows.Count - 1 <= CurentRowDgv)
                        {
                            dgvSerwisGt.CurrentCell = dgvSerwisGt.Rows[CurentRowDgv - 1].Cells["Numer"];
                        }
                        else
                        {
                            dgvSerwisGt.CurrentCell = dgvSerwisGt.Rows[CurentRowDgv].Cells["Numer"];
                        }

                        szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                // zlecid "0" selects the first row when the table is not empty.
                if (dgvSerwisGt.Rows.Count > 0)
                {
                    dgvSerwisGt.CurrentCell = dgvSerwisGt.Rows[0].Cells["Numer"];
                    szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                }
            }
            // Each colouring pass runs only when its own setting is on, and they run in this
            // order, after selection.
            if (Properties.Settings.Default.tabelaZleceniaSerwisKolor == true)
            {
                kolorowanie_zlecenia(dgvSerwisGt);
            }

            if (Properties.Settings.Default.filtryKolorPoTerminie == true)
            {
                kolorTermin(dgvSerwisGt);
            }
            if (Properties.Settings.Default.filtryKolorTyp == true)
            {
                kolorTyp(dgvSerwisGt, "T", zlecKolorTypDT);
            }
            if (Properties.Settings.Default.filtryKolorTypPod == true)
            {
                kolorTyp(dgvSerwisGt, "pT", zlecKolorTypPodDT);
            }

            dgvSerwisGt.Refresh();
            // The counter shows the grid's Rows.Count after the refresh.
            laLicznik.Text = "Ilość:" + "\r\n" + dgvSerwisGt.Rows.Count.ToString();


          
            if (Properties.Settings.Default.tabelaZleceniaSerwisLewa1 == true)
            {
                // The handler is called directly with null sender and arguments, so it must not
                // depend on either.
                cbLewaSerwis_SelectedIndexChanged(null, null);
            }

            

 
            // The lower panel height is written only when it differs from the saved value.
            if (Properties.Settings.Default.oknoSerwisDolnaWysokosc != tableLayoutPanel2.RowStyles[3].Height)
            {
                tableLayoutPanel2.RowStyles[3].Height = Properties.Settings.Default.oknoSerwisDolnaWysokosc;
            }



            // In the free edition the orders opened in the current calendar month are counted,
            // from day 1 to the last day, found as the first day plus one month minus one day. The
            // filters above do not affect this count. Over 50 triggers the lock once: the blokada
            // flag stops a repeat message, blokadaProgram is called and demoKoniec is set. Any
            // error in the check is ignored.
            if (blokadaInternet == "free")
            {
                try
                {

                    DateTime first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                    DateTime last = first.AddMonths(1).AddDays(-1);
                    con.Open();
                    SqlDataAdapter adapterKolor = new SqlDataAdapter("select * from nex_wyp_SerZlecenia where zl_dataOtwarcia between '" + first.ToString("yyyyMMdd") + "' and '" + last.ToString("yyyyMMdd") + "'", con);
                    DataTable tabelaUruchom = new DataTable();
                    adapterKolor.Fill(tabelaUruchom);
                    if (tabelaUruchom.Rows.Count > 50 && blokada == false)
                    {
                        blokada = true;
                        MessageBox.Show("Niestety przekroczono ilość wystawionych dokumentów w jednym miesiącu.\r\n" +
                        "Ilość dokumentów dla wersji Free wynosi 50 szt.");
                        blokadaProgram();
                        demoKoniec = true;
                    }
                }
                catch
                {
                }
            }

            // The flag is reset only on this normal path and on the fill-failure return.
            nieWykonuj = false;
        }



        private static string listaParametrow(string lista, string prefiks, List<SqlParameter> parametry)
        {
            List<string> wartosci = new List<string>();
            System.Text.StringBuilder biezaca = new System.Text.StringBuilder();
            bool wCudzyslowie = false;
            for (int i = 0; i < lista.Length; i++)
            {
                char z = lista[i];
                if (z == '\'')
                {
                    // A doubled quote counts as an escape only inside a quoted value; outside, the
                    // two quotes toggle the state twice and add nothing.
                    if (wCudzyslowie && i + 1 < lista.Length && lista[i + 1] == '\'')
                    {
                        biezaca.Append('\'');
                        i++;
                    }
                    else
                    {
                        wCudzyslowie = !wCudzyslowie;
                    }
                }
                else if (z == ',' && !wCudzyslowie)
                {
                    wartosci.Add(biezaca.ToString());
                    biezaca.Clear();
                }
                else if (wCudzyslowie || !char.IsWhiteSpace(z))
                {
                    biezaca.Append(z);
                }
            }
            // The last value has no trailing comma, so it is added after the loop.
            wartosci.Add(biezaca.ToString());

            List<string> nazwy = new List<string>();
            for (int i = 0; i < wartosci.Count; i++)
            {
                string nazwa = prefiks + i.ToString();
                nazwy.Add(nazwa);
                parametry.Add(new SqlParameter(nazwa, wartosci[i]));
            }
            return string.Join(",", nazwy);
        }

        /// <summary>
        /// Setting Frozen on a column also freezes the columns displayed to its left. The band gets
        /// a new style with only a WhiteSmoke background, which replaces its earlier style,
        /// including any format or alignment.
        /// </summary>
        private static void zamrozenie(DataGridViewBand dgvZamroz)
        {
            dgvZamroz.Frozen = true;
            DataGridViewCellStyle DgvNag = new DataGridViewCellStyle();
            DgvNag.BackColor = Color.WhiteSmoke;
            dgvZamroz.DefaultCellStyle = DgvNag;
        }




        /// <summary>
        /// Colours only the rows currently on screen. The loop runs one index past the displayed
        /// count; when that index is beyond the last row the access throws and the outer catch ends
        /// the pass. The Typ code groups colour only the Typ cell, while "kr" in the code turns the
        /// whole row's text red.
        /// </summary>
        private void kolorowanie_sprzedaz(DataGridView dgv)
        {
            Color kolorSPRZF = System.Drawing.ColorTranslator.FromHtml("#CCFFFF");//CCFFFF
            Color kolorZAKF = System.Drawing.ColorTranslator.FromHtml("#99FF99");//99FF99
            Color kolorSIF = System.Drawing.ColorTranslator.FromHtml("#FF6666");//FF6666

            try
            {


                int ROWindex = dgv.FirstDisplayedScrollingRowIndex;
                int ROWindexCOUNT = dgv.DisplayedRowCount(true);
                for (int i = ROWindex; i <= ROWindex + ROWindexCOUNT; i++)
                {
                    if (dgv.Rows[i].Cells["Typ"].Value.ToString() == "FV" ||
                        dgv.Rows[i].Cells["Typ"].Value.ToString() == "ZK" ||
                        dgv.Rows[i].Cells["Typ"].Value.ToString() == "RW" ||
                        dgv.Rows[i].Cells["Typ"].Value.ToString() == "MMw")
                    {
                        dgv.Rows[i].Cells["Typ"].Style.BackColor = kolorSPRZF;
                    }
                    else if (dgv.Rows[i].Cells["Typ"].Value.ToString() == "PA" ||
                        dgv.Rows[i].Cells["Typ"].Value.ToString() == "FZ" ||
                        dgv.Rows[i].Cells["Typ"].Value.ToString() == "ZD" ||
                        dgv.Rows[i].Cells["Typ"].Value.ToString() == "PW" ||
                        dgv.Rows[i].Cells["Typ"].Value.ToString() == "MMp")
                    {
                        dgv.Rows[i].Cells["Typ"].Style.BackColor = kolorZAKF;
                    }
                    else if (dgv.Rows[i].Cells["Typ"].Value.ToString() == "SI" ||
                        dgv.Rows[i].Cells["Typ"].Value.ToString() == "FZk")
                    {
                        dgv.Rows[i].Cells["Typ"].Style.BackColor = kolorSIF;
                    }
                    else if (dgv.Rows[i].Cells["Typ"].Value.ToString().Contains("kr") == true)
                    {
                        dgv.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    // For ZK rows, dates are compared by removing hyphens from the displayed text
                    // and reading it as a yyyyMMdd number, which works only when the cell shows
                    // year-month-day order. A future issue date greys the row. Otherwise, with no
                    // original number, a due date of today or earlier, or no due date at all,
                    // marks the row pink.
                    if (dgv.Rows[i].Cells["Typ"].Value.ToString() == "ZK")
                    {
                        try
                        {
                            if (dgv.Rows[i].Cells["Klient"].Value.ToString().Contains("  Cykliczna:") == true)
                            {
                                dgv.Rows[i].Cells["Klient"].Style.ForeColor = Color.Blue;
                            }

                            if (Convert.ToInt64(dgv.Rows[i].Cells["Data wystawienia"].FormattedValue.ToString().Replace("-", "")) > Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))// koloruje datę wystawienia przyszłą
                            {
                                dgv.Rows[i].DefaultCellStyle.BackColor = Color.Gainsboro;

                            }
                            else if ((dgv.Rows[i].Cells["Termin"].FormattedValue.ToString() != ""
                            ) && (dgv.Rows[i].Cells["Nr oryginału"].FormattedValue.ToString() == ""))
                            {
                                if (Convert.ToInt64(dgv.Rows[i].Cells["Termin"].FormattedValue.ToString().Replace("-", "")) <= Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
                                {
                                    dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFCCCC");
                                }
                            }
                            else if ((dgv.Rows[i].Cells["Termin"].FormattedValue.ToString() == ""
                            ) && (dgv.Rows[i].Cells["Nr oryginału"].FormattedValue.ToString() == ""))
                            {
                                dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFCCCC");
                            }
                        }
                        catch
                        {

                        }
                    }
                    // Invoice-type rows turn pink when a due date is set, that date is today or
                    // earlier, and the amount due is non-zero. The minus sign is removed before
                    // Convert.ToDecimal, which parses with the current culture; parse errors leave
                    // the row uncoloured.
                    if (dgv.Rows[i].Cells["Typ"].Value.ToString() == "FV" ||
                        dgv.Rows[i].Cells["Typ"].Value.ToString() == "PA" ||
                        dgv.Rows[i].Cells["Typ"].Value.ToString() == "SI" ||
                        dgv.Rows[i].Cells["Typ"].Value.ToString() == "FZ" ||
                        dgv.Rows[i].Cells["Typ"].Value.ToString() == "FZk")
                    {
                        try
                        {
                            if ((dgv.Rows[i].Cells["Termin"].FormattedValue.ToString() != "") && (Convert.ToDecimal(dgv.Rows[i].Cells["Do zapłaty"].FormattedValue.ToString().Replace("-", "")) != 0))
                            {
                                if (Convert.ToInt64(dgv.Rows[i].Cells["Termin"].FormattedValue.ToString().Replace("-", "")) <= Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
                                {
                                    dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFCCCC");
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch
            {
            }

        }



    }
}
