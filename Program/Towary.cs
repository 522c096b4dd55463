/*
 * Builds the goods window's item list, and its filters and detail lists, from several database
 * back ends. tabela has two paths. On the bazar tab it runs a parameterised MySQL query. On the
 * assortment tab it fills an SQL template taken from a control's text with filter clauses built
 * from the checkboxes and combos, picks the template and clause dialect from the "sqlProgram"
 * setting, and applies saved column widths, order and sort. filtry loads the group and department
 * combos, and Towary_Load sets the odczyt flag around it so the list is queried only once at
 * start. Double-click and Enter either edit, add a substitute link or return the chosen row,
 * depending on tryb.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.IO.Ports;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Security.Principal;   
using System.Net.Mail;

using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;



namespace Program
{
    public partial class Towary : Form
    {
        /// <summary>
        /// Reloads whichever tab is selected. After the asortyment reload it reselects the row
        /// whose Symbol equals symbolSzukaj; an empty string skips that step.
        /// </summary>
        private void tabela(string symbolSzukaj)
        {

            // Index 1 is the bazar tab and index 0 the assortment tab; any other index only
            // reaches the row auto-size at the end.
            if(tabTowary.SelectedIndex == 1) // bazar
            {
                // Stopping the typing timer first means a query started here is not run a second
                // time by a pending tick.
                timer1.Stop();
                try
                {
                    // The default "Wszyscy" view shows offers shared with everyone except the
                    // user's own, where ownership is the NIP, warehouse and purpose joined into
                    // one string and compared with @wlasciciel.
                    string grupaBazar =   " and baz_twBazarGrupa='Wszyscy' and CONCAT (baz_nip,baz_mag,baz_przeznaczenie) <> @wlasciciel ";
                    if (cbBazarGrupa.Text == "Moja grupa")
                    {
                        // "Moja grupa" keeps the exclusion of own offers but limits rows to the
                        // group equal to the BazarId setting.
                        grupaBazar = " and baz_twBazarGrupa=@bazarGrupa and CONCAT (baz_nip,baz_mag,baz_przeznaczenie) <> @wlasciciel ";
                    }
                    else if (cbBazarGrupa.Text == "Moje oferty")
                    {
                        // "Moje oferty" drops the group test and keeps only rows whose owner
                        // string equals the user's own.
                        grupaBazar = " and CONCAT (baz_nip,baz_mag,baz_przeznaczenie) = @wlasciciel ";
                    }

                    String branza = "";
                    // A selected value of 1000 adds no branch clause; any other value adds a
                    // filter on baz_branza bound to that value.
                    if (cbBranza.SelectedValue.ToString() != "1000")
                    {
                        branza = " and baz_branza = @branza ";
                    }
                    // The bazar uses its own MySQL connection, opened and closed here, and not the
                    // shared polaczenie field used by the other tab.
                    MySql.Data.MySqlClient.MySqlConnection polaczenie = new MySql.Data.MySqlClient.MySqlConnection("server=bazar-db.example;database=bazar_zlecenia;uid=bazar_user;password=PASSWORD_PLACEHOLDER; connectiontimeout = 5");
                    polaczenie.Open();
                    // The --<grupaBazar> and --<branza> markers are swapped for the clauses built
                    // above. The searched text repeats symbol, name and description twice, so
                    // words given in the wrong order still match: "opis nazwa" is found in "sym
                    // nazwa opis sym nazwa opis" across the two copies.
                    MySql.Data.MySqlClient.MySqlDataAdapter sc = new MySql.Data.MySqlClient.MySqlDataAdapter(@"
SELECT   `baz_twId` tw_id, `baz_twRodzaj` R, `baz_twSymbol` Symbol, `baz_twNazwa` Nazwa, `baz_twOpis` Opis, `baz_twStan` Stan, `baz_twJm` JM, `baz_twCenaBrutto` Brutto, `baz_twVat` Vat,`baz_sprzedawca` Sprzedawca, `baz_mag` MAG, `baz_tel` Telefon, `baz_email` 'e-mail', `baz_twBazarGrupa` Grupa 
FROM `zl_bazar` where  baz_twBazarGrupa <>'Nie'  
and CONCAT (baz_twSymbol,' ',baz_twNazwa,' ',baz_twOpis,' ',baz_twSymbol,' ',baz_twNazwa,' ',baz_twOpis) like @szukaj 
--<grupaBazar>
and baz_przeznaczenie = @przeznaczenie
--<branza>
"
.Replace("--<grupaBazar>", grupaBazar)
.Replace("--<branza>", branza)
, polaczenie);
                    // Spaces become wildcards, so "abc def" becomes "%abc%def%" and matches both
                    // words in that order with anything between.
                    sc.SelectCommand.Parameters.AddWithValue("@szukaj", "%" + symbol.Text.Trim().Replace(" ", "%") + "%");
                    // All five parameters are always added, even when the chosen clauses do not
                    // use @bazarGrupa or @branza.
                    sc.SelectCommand.Parameters.AddWithValue("@wlasciciel", string.Concat(bNip, bMag, Properties.Settings.Default.programWybranyPrzeznaczenie));
                    sc.SelectCommand.Parameters.AddWithValue("@bazarGrupa", Properties.Settings.Default.BazarId.ToString());
                    sc.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
                    sc.SelectCommand.Parameters.AddWithValue("@branza", cbBranza.SelectedValue.ToString());



                    DataTable dt = new DataTable();
                    sc.Fill(dt);
                    polaczenie.Close();
                    dgvTowaryBazar.DataSource = dt;

                    // tw_id is kept in the result only as a hidden key column.
                    dgvTowaryBazar.Columns["tw_id"].Visible = false;
                    String[] tabelaKolumnyBazar = Properties.Settings.Default.TabelaTowaryBazar.Split(';');
                    foreach (DataGridViewColumn column in dgvTowaryBazar.Columns)
                    {
                        // Widths come from the ';'-separated TabelaTowaryBazar setting by column
                        // position. The first missing or non-numeric entry ends the loop, so later
                        // columns keep their default width and are not checked for hiding.
                        try { column.Width = Convert.ToInt16(tabelaKolumnyBazar[column.Index]); }
                        catch { break; }
                        // A saved width under 7 pixels hides the column, but Symbol and Nazwa
                        // always stay visible.
                        if (column.Width < 7 && column.Name != "Symbol" && column.Name != "Nazwa")
                        {
                            column.Visible = false;
                        }
                    }

                    // Any failure in the bazar path is swallowed, leaving the grid and row count
                    // as they were.
                    laWierszy.Text = dgvTowaryBazar.Rows.Count.ToString();
                }
                catch
                {

                }

            }
            else if (tabTowary.SelectedIndex == 0) // asortyment
            {

                // This path stops the timer too, for the same reason as the bazar path.
                timer1.Stop();

                try
                {                

                    // The font setting is applied before the odczyt check, so it is set even while
                    // loading.
                    dgvKH.ColumnHeadersDefaultCellStyle.Font = Properties.Settings.Default.TabelaTowaryCzcionka;
                    dgvKH.DefaultCellStyle.Font = Properties.Settings.Default.TabelaTowaryCzcionka;
                
                }
                catch
                { }
                // odczyt is true while Towary_Load fills the combos, so change events raised by
                // binding return here instead of querying.
                if (odczyt == true)
                {
                    return;
                }

                // The recipe filter keeps only ids that head a set of kind 'receptura' that has at
                // least one position.
                string twReceptury = "";
                if(chReceptury.Checked == true)
                {
                    twReceptury = " and tw_id in(select twz_id from [nex_wyp__towaryZestawy] inner join [nex_wyp__towaryZestawyPozycje] on twz_id=twzp_twzid where twz_rodzaj='receptura') ";
                }

                string twGrupa = "";
                // " Dowolna", with its leading space, is the "any group" entry added by filtry.
                // The group filter is skipped for it and whenever recepturaSymbol is set.
                if (cbgrupa.Text !=" Dowolna" && recepturaSymbol == "")
                {
                    twGrupa = "  and grt_Nazwa = '" + cbgrupa.Text.ToString().Replace("'", "''") + "' ";
                }

                string twStan = "";
                if (chStan.Checked == true)
                {
                    // Items pass when stock is positive in the magSymbol warehouse, and items of
                    // kind 2 pass regardless of stock.
                    twStan = " and tw_id in (select tw_id from tw__towar inner join tw_stan on tw_id=st_towid inner join sl_magazyn on mag_id=st_magid where st_stan>0 and mag_symbol='" + magSymbol.ToString().Replace("'", "''") + "' or tw_rodzaj=2)  ";

                }

                // The 999 list is the default when neither Towary nor Usługi is ticked. Goods map
                // to kinds 1, 3, 4, 8 and services to kind 2 in this dialect.
                string twRodzaj = "and tw_rodzaj in (999)";
                if (chTowary.Checked == true && chUslugi.Checked == true)
                {
                    twRodzaj = " and tw_rodzaj in (1,2,3,4,8)";
                }
                else if (chTowary.Checked == true)
                {
                    twRodzaj = " and tw_rodzaj in (1,3,4,8)";
                }
                else if (chUslugi.Checked == true)
                {
                    twRodzaj = " and tw_rodzaj in (2)";
                }
                // The open is attempted but a failure is ignored here. The Fill further down then
                // uses the connection in whatever state it is in.
                try
                {
                    polaczenie.Open();
                }
                catch { }

                // The extra stock conditions are appended to twGrupa, so they travel into the
                // template through the --grupa-- marker. They compare st_Stan with the twpm_min or
                // twpm_max limits, and a limit of 0 means no limit is set.
                if(cbInne.Text != "Inne filtry")
                {
                    if (cbInne.Text.ToString() == "Poniżej stanu minimalnego")
                    {
                        twGrupa = twGrupa + " and ISNULL( st_Stan,0.000) < isnull(twpm_min,0.000) and isnull(twpm_min,0.000) <>0 ";
                    }
                    else if (cbInne.Text.ToString() == "Powyżej stanu maksymalnego")
                    {
                        twGrupa = twGrupa + " and ISNULL( st_Stan,0.000) > isnull(twpm_max,0.000) and isnull(twpm_max,0.000) <>0 ";
                    }
                    else if (cbInne.Text.ToString() == "Ujemne stany towarów")
                    {
                        twGrupa = twGrupa + " and ISNULL( st_Stan,0.000) <0 ";
                    }
                    else if (cbInne.Text.ToString() == "Zerowe stany towarów")
                    {
                        twGrupa = twGrupa + " and ISNULL( st_Stan,0.000) =0 ";
                    }
                }
                string szukaj = "";
                // A recipe symbol or a "#id:" prefix switches to lookup by id. For example
                // "#id:123" gives " and tw_id='123' ". This replaces the group and extra filters,
                // allows all kinds, and clears the stock and recipe clauses.
                if (recepturaSymbol != "" || symbol.Text.StartsWith("#id:"))
                {
                    twGrupa = " and tw_id='" + symbol.Text.Trim().Replace("#id:", "").Replace("'", "''") + "' ";
                    // If nothing follows the prefix, the empty-id test is cut out, so the id
                    // clause falls away and no id filter applies.
                    twGrupa = twGrupa.Replace("and tw_id=''", "");
                    twRodzaj = " and tw_rodzaj in (1,2,3,4,8)";
                    twStan = "";
                    twReceptury = "";
                }
                else
                {
                    // The free-text search only applies when no id lookup is active. Spaces become
                    // % wildcards and quotes are doubled for the literal.
                    szukaj = symbol.Text.Trim().Replace(" ", "%").Replace("'", "''");

                }

                // The default template is the text of rGT. Its --name-- markers look like T-SQL
                // line comments, so a marker that is not replaced stays inert. The net price
                // column name is the gross one with "brutto" replaced by "netto". After the
                // {p1}–{p6} field settings are filled in, any empty "[]" left over is removed.
                string sql = rGT.Text.Replace("--cenaB--", Properties.Settings.Default.SubiektCeny).
                    Replace("--cenaN--", Properties.Settings.Default.SubiektCeny.Replace("brutto", "netto")).
            Replace("--grupa--", twGrupa + twReceptury).
            Replace("--magazyn--", magSymbol).
            Replace("--magazynParametry--", ZleceniaSymbol).
            Replace("--stan--", twStan).
            Replace("--rodzaj--", twRodzaj).
            Replace("--szukaj--", szukaj).
            Replace("--grupa--", twGrupa).

              Replace("{p1}", Properties.Settings.Default.twPole1).
              Replace("{p2}", Properties.Settings.Default.twPole2).
              Replace("{p3}", Properties.Settings.Default.twPole3).
              Replace("{p4}", Properties.Settings.Default.twPole4).
              Replace("{p5}", Properties.Settings.Default.twPole5).
              Replace("{p6}", Properties.Settings.Default.twPole6).
            Replace("[]", "")
            ;

                //SUBIEKT
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // In Subiekt NEXO mode every clause is rebuilt with NEXO table and column
                    // names, and the result replaces the query built above.
                    twReceptury = "";
                    if (chReceptury.Checked == true)
                    {
                        twReceptury = " and Asortyment.Id in(select twz_id from [nex_wyp__towaryZestawy] inner join [nex_wyp__towaryZestawyPozycje] on twz_id=twzp_twzid where twz_rodzaj='receptura') ";
                    }
                    twGrupa = "";
                    if (cbgrupa.Text != " Dowolna" && recepturaSymbol == "")
                    {
                        twGrupa = "  and grupy.Nazwa = '" + cbgrupa.Text.ToString().Replace("'", "''") + "' ";
                    }
                    twStan = "";
                    if (chStan.Checked == true)
                    {
                        // Kind 1 is treated as having 999999 in stock, so it always passes the
                        // positive-stock test.
                        twStan = "  and (case when Asortyment.Rodzaj_Id=1 then 999999 else ISNULL( stan.IloscDostepna,0) end>0 )  ";

                    }

                    // The kind ids are swapped compared with the other dialects: services are kind
                    // 1 here, and goods are kinds 2, 3, 4, 8.
                    twRodzaj = "and Asortyment.Rodzaj_Id in (999)";
                    if (chTowary.Checked == true && chUslugi.Checked == true)
                    {
                        twRodzaj = " and Asortyment.Rodzaj_Id in (1,2,3,4,8)";
                    }
                    else if (chTowary.Checked == true)
                    {
                        twRodzaj = " and Asortyment.Rodzaj_Id in (2,3,4,8)";
                    }
                    else if (chUslugi.Checked == true)
                    {
                        twRodzaj = " and Asortyment.Rodzaj_Id in (1)";
                    }
                    if (cbInne.Text != "Inne filtry")
                    {
                        if (cbInne.Text.ToString() == "Poniżej stanu minimalnego")
                        {
                            twGrupa = twGrupa + " and ISNULL( stan.IloscDostepna,0.000) < isnull(twpm_min,0.000) and isnull(twpm_min,0.000) <>0 ";
                        }
                        else if (cbInne.Text.ToString() == "Powyżej stanu maksymalnego")
                        {
                            twGrupa = twGrupa + " and ISNULL( stan.IloscDostepna,0.000) > isnull(twpm_max,0.000) and isnull(twpm_max,0.000) <>0 ";
                        }
                        else if (cbInne.Text.ToString() == "Ujemne stany towarów")
                        {
                            twGrupa = twGrupa + " and ISNULL( stan.IloscDostepna,0.000) <0 ";
                        }
                        else if (cbInne.Text.ToString() == "Zerowe stany towarów")
                        {
                            twGrupa = twGrupa + " and ISNULL( stan.IloscDostepna,0.000) =0 ";
                        }
                    }
                    szukaj = "";
                    if (recepturaSymbol != "" || symbol.Text.StartsWith("#id:"))
                    {
                        twGrupa = " and Asortyment.id='" + symbol.Text.Trim().Replace("#id:", "").Replace("'", "''") + "' ";
                        twGrupa = twGrupa.Replace("and Asortyment.id=''", "");

                        twRodzaj = " and Asortyment.Rodzaj_Id in (1,2,3,4,8)";
                        twStan = "";
                        twReceptury = "";
                    }
                    else
                    {
                        szukaj = symbol.Text.Trim().Replace(" ", "%").Replace("'", "''");

                    }

                    

                    // The NEXO template comes from rNexo and takes the warehouse id through
                    // {@mag@} instead of a symbol. It has no --cenaN-- or --magazyn-- replacement.
                    sql = rNexo.Text.Replace("{@mag@}", magId).
                        Replace("{@cena@}", Properties.Settings.Default.SubiektCeny).
                        Replace("--stan--", twStan).
                        Replace("--magazynParametry--", ZleceniaSymbol).
                        Replace("--rodzaj--", twRodzaj).
                        Replace("--szukaj--", szukaj).

                        Replace("--grupa--", twGrupa + twReceptury).

                      Replace("{p1}", Properties.Settings.Default.twPole1).
                      Replace("{p2}", Properties.Settings.Default.twPole2).
                      Replace("{p3}", Properties.Settings.Default.twPole3).
                      Replace("{p4}", Properties.Settings.Default.twPole4).
                      Replace("{p5}", Properties.Settings.Default.twPole5).
                      Replace("{p6}", Properties.Settings.Default.twPole6).
                    Replace("[]", "")
;

                }
           
                //veldania NEX
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // Setting row 9809 is read first. When its value is T or t, the positive-stock
                    // checkbox is cleared and locked before the stock clause is built, so twStan
                    // stays empty.
                    if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                    {
                        SqlDataAdapter scOdlaczWz = new SqlDataAdapter("select us_wartosc1 from nex_wyp_ustawienia where us_id=9809", polaczenie);
                        DataSet dsOdlaczWz = new DataSet(); scOdlaczWz.Fill(dsOdlaczWz, "adr__Ewid");
                        string ustawienieOdlaczWz = dsOdlaczWz.Tables["adr__Ewid"].Rows[0][0].ToString();
                        if (ustawienieOdlaczWz == "T" || ustawienieOdlaczWz == "t")
                        {
                            chStan.Checked = false;
                            chStan.Enabled = false;
                        }

                    }


                    string wariant = Properties.Settings.Default.programStandard.ToString();
                    twReceptury = "";
                    if (chReceptury.Checked == true)
                    {
                        twReceptury = " and tw_id in (select twz_id from [nex_wyp__towaryZestawy] inner join [nex_wyp__towaryZestawyPozycje] on twz_id=twzp_twzid where twz_rodzaj='receptura') ";
                    }
                    twGrupa = "";
                    if (cbgrupa.Text != " Dowolna" && recepturaSymbol == "" )
                    {
                        twGrupa = "  and tw_grupa = '" + cbgrupa.Text.ToString().Replace("'", "''") + "' ";
                    }

                    // Department filtering exists only in this mode. " Dowolny" is the "any
                    // department" entry.
                    if(cbDzial.Text != " Dowolny")
                    {
                        twGrupa = twGrupa + "  and tw_dzial = '" + cbDzial.Text.ToString().Replace("'", "''") + "' ";
                    }

                twStan = "";






                    if (chStan.Checked == true)
                    {
                        // Kind 2 counts as 999 in stock, so it always passes the positive-stock
                        // test.
                        twStan = " and case when tw_rodzaj=2 then 999 else  ISNULL( stan,0.000) end >0  ";

                    }

                    twRodzaj = "and tw_rodzaj in (999)";
                    if (chTowary.Checked == true && chUslugi.Checked == true)
                    {
                        twRodzaj = " and tw_rodzaj in (1,2,3,4,8)";
                    }
                    else if (chTowary.Checked == true)
                    {
                        twRodzaj = " and tw_rodzaj in (1,3,4,8)";
                    }
                    else if (chUslugi.Checked == true)
                    {
                        twRodzaj = " and tw_rodzaj in (2)";
                    }

                    if (cbInne.Text != "Inne filtry")
                    {
                        if (cbInne.Text.ToString() == "Poniżej stanu minimalnego")
                        {
                            twGrupa = twGrupa + " and ISNULL( stan,0.000) < isnull(twpm_min,0.000) and isnull(twpm_min,0.000) <>0 ";
                        }
                        else if (cbInne.Text.ToString() == "Powyżej stanu maksymalnego")
                        {
                            twGrupa = twGrupa + " and ISNULL( stan,0.000) > isnull(twpm_max,0.000) and isnull(twpm_max,0.000) <>0 ";
                        }
                        else if (cbInne.Text.ToString() == "Ujemne stany towarów")
                        {
                            twGrupa = twGrupa + " and ISNULL( stan,0.000) <0 ";
                        }
                        else if (cbInne.Text.ToString() == "Zerowe stany towarów")
                        {
                            twGrupa = twGrupa + " and ISNULL( stan,0.000) =0 ";
                        }
                        else if (cbInne.Text.ToString() == "MPP aktywne")
                        {
                            // The MPP and GTU options read tw_mpp and tw_gtu, with NULL counted as
                            // 0, and exist only in this mode.
                            twGrupa = twGrupa + " and ISNULL( tw_mpp,0) =1 ";
                        }
                        else if (cbInne.Text.ToString() == "MPP nieaktywne")
                        {
                            twGrupa = twGrupa + " and ISNULL( tw_mpp,0) =0 ";
                        }
                        else if (cbInne.Text.ToString() == "Brak kodu GTU")
                        {
                            twGrupa = twGrupa + " and ISNULL( tw_gtu,0) =0 ";
                        }
                    }


                    // A NULL tw_aktywny counts as 1 and is compared with towaryAktywne.
                    twGrupa = twGrupa + " and isnull(tw_aktywny,1)= " + towaryAktywne + " ";
                    string szukajPetla = "";
                    

                    
                    szukaj = "";
                if (recepturaSymbol != "" || symbol.Text.StartsWith("#id:"))
                {
                    // Like the other dialects, the id lookup overwrites twGrupa. That also drops
                    // the active-item clause added just above.
                    twGrupa = " and tw_id='" + symbol.Text.Trim().Replace("#id:", "").Replace("'", "''") + "' ";
                    twGrupa = twGrupa.Replace("and tw_id=''", "");
                        twRodzaj = " and tw_rodzaj in (1,2,3,4,8)";
                        twStan = "";
                        twReceptury = "";
                }
                else
                {
                    szukaj = symbol.Text.Trim().Replace(" ", "%").Replace("'", "''");

                }
                    // With loop search ticked, symbol, name and description are appended twice at
                    // the template's --petla-- marker. This lets words match out of order, as in
                    // the bazar query.
                    if (chPetlaSzukaj.Checked == true)
                    {
                        szukajPetla = "+tw_symbol+tw_nazwa+isnull(tw_opis,'')+tw_symbol+tw_nazwa+isnull(tw_opis,'')";
                    };

                

    


                    // The VeldaniaNEX template puts ZleceniaSymbol into both warehouse markers and
                    // adds the --petla-- marker.
                    sql = rVeldaniaNEX.Text.Replace("--cenaB--", Properties.Settings.Default.SubiektCeny).
                        Replace("--cenaN--", Properties.Settings.Default.SubiektCeny.Replace("brutto", "netto")).
                        Replace("--grupa--", twGrupa + twReceptury).
                        Replace("--magazyn--", ZleceniaSymbol).
                        Replace("--magazynParametry--", ZleceniaSymbol).
                        Replace("--stan--", twStan).
                        Replace("--petla--", szukajPetla).
                        Replace("--rodzaj--", twRodzaj).
                        Replace("--szukaj--", szukaj).
                        Replace("--grupa--", twGrupa).

                        Replace("{p1}", Properties.Settings.Default.twPole1).
                        Replace("{p2}", Properties.Settings.Default.twPole2).
                        Replace("{p3}", Properties.Settings.Default.twPole3).
                        Replace("{p4}", Properties.Settings.Default.twPole4).
                        Replace("{p5}", Properties.Settings.Default.twPole5).
                        Replace("{p6}", Properties.Settings.Default.twPole6).
                    Replace("[]", "")
;



                    // When Enova, Optima or WF-MAG synchronisation settings are present, only rows
                    // with a negative tw_id are listed. Without them the marker stays as an inert
                    // comment.
                    if ((Properties.Settings.Default.enovaPodmiot != "" && Properties.Settings.Default.enovaMagazynId > 0) ||
                        Properties.Settings.Default.optimaPodmiot != "" || Properties.Settings.Default.optimaMagazynId > 0 ||
                        (Properties.Settings.Default.wfmagPodmiot > 0 && Properties.Settings.Default.SubiektNIP != "0000000000")
                        )
                    {
                        sql = sql.Replace("--synchronizacja--", " and tw_id < 0 ");
                    }

                    // Only when tryb is empty and the title is not "Towary - Dostawa": the "VAT
                    // Marża" title lists margin items, and any other title lists non-margin items.
                    // In other cases the --vatMarza-- marker is left as a comment and adds no
                    // filter.
                    if(tryb == "" && Text != "Towary - Dostawa" )
                    {
                        //sprzedaz
                        if(Text == "Towary - towary VAT Marża")
                        {
                            sql = sql.Replace("--vatMarza--", " and tw_marza = 1 ");
                        }
                        else
                        {
                            sql = sql.Replace("--vatMarza--", " and isnull(tw_marza,0) = 0 ");
                        }
                    }

                }
                //wf-mag
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                {
                    // In WF-MAG mode the whole query is replaced by a lookup of the company NIP
                    // for the WfMagFirma setting.
                    sql = "SELECT [NIP]  FROM FIRMA where [ID_FIRMY]=" + AppSettingManager.GetApplicationSettingActual("WfMagFirma");
                }

                // A limit of 0 or less puts nothing in {maxWierszy}. Otherwise the limit is
                // formatted with "n0" and any no-break space used as a digit separator is removed,
                // so 1500 becomes " top (1500) ".
                string topx = "";
                if (Properties.Settings.Default.MaxWierszyTowary > 0)
                {
                    topx = " top (" + Properties.Settings.Default.MaxWierszyTowary.ToString("n0").Replace("\u00A0", "") + ") ";
                }
                sql = sql.Replace("{maxWierszy}", topx);
                // Unlike the bazar path, this fill is not wrapped in try, so a query error leaves
                // this method.
                SqlDataAdapter sc = new SqlDataAdapter(sql, polaczenie);
                DataTable asortyment = new DataTable();
                sc.Fill(asortyment);
                polaczenie.Close();
                dgvKH.RowHeadersVisible = false;
                dgvKH.DataSource = asortyment;

                //wyszarzanie stanów
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // Row 9809 is read again after binding, and the stock column is hidden when
                    // the stock link is switched off.
                    SqlDataAdapter scOdlaczWz = new SqlDataAdapter("select us_wartosc1 from nex_wyp_ustawienia where us_id=9809", polaczenie);
                    DataSet dsOdlaczWz = new DataSet(); scOdlaczWz.Fill(dsOdlaczWz, "adr__Ewid");
                    string ustawienieOdlaczWz = dsOdlaczWz.Tables["adr__Ewid"].Rows[0][0].ToString();
                    if (ustawienieOdlaczWz == "T" || ustawienieOdlaczWz == "t")
                    {
                        dgvKH.Columns["Stan/(Dostępne)"].Visible = false;
                    }

                }
                //sortowanie domyślne
                try
                {
                    // The saved sort column and direction are applied when both are valid;
                    // otherwise the data order stays.
                    dgvKH.Sort(dgvKH.Columns[Properties.Settings.Default.tabelaTowaryKolumnaSort], Properties.Settings.Default.tabelaTowaryKolumnaSortKierunek);
                }
                catch
                {

                }

                //ustawianie kolumn
                System.String[] tabelaKolordz = Properties.Settings.Default.TabelaTowaryKolejnosc.Split(';');
                // TabelaTowaryKolejnosc and TabelaTowary are ';'-separated lists indexed by the
                // column's position in the data. A missing or bad entry is skipped for that column
                // only.
                String[] tabelaKolumny = Properties.Settings.Default.TabelaTowary.Split(';');
                foreach (DataGridViewColumn column in dgvKH.Columns)
                {
                    // Key and helper columns are always hidden before the saved widths are
                    // applied.
                    if (column.Name == "tw_id" || column.Name == "vat" || column.Name == "tw_vatid" ||
                        column.Name == "Kalkulacyjna" || column.Name == "Bazowa" || column.Name == "MAG")
                    {
                        column.Visible = false;
                    }

                    if (column.Name == "Netto" || column.Name == "Brutto")
                    {
                        column.DefaultCellStyle.Format = "n2";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    //VeldaniaNEX
                    if (column.Name == "Stan" || column.Name == "Min" || column.Name == "Max" || column.Name == "Stan/(Dostępne")
                    {
                        column.DefaultCellStyle.Format = "n3";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    //Nexo
                    if (column.Name == "VAT ")
                    {
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }

                    if (column.Name == "Nazwa")
                    {
                        column.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    }

                    // The saved display order is applied to every column, hidden or not.
                    try { column.DisplayIndex = Convert.ToInt16(tabelaKolordz[column.Index]); }
                    catch { }

                    if (column.Visible == true)
                    {
                        // Width is read and the narrow-column rule applied only for columns still
                        // visible.
                        try { column.Width = Convert.ToInt16(tabelaKolumny[column.Index].ToString()); }
                        catch {  }



                        // Columns under 7 pixels wide, and all twp_pole columns, are hidden.
                        // Symbol is never hidden.
                        if (column.Width < 7 || column.Name.Contains("twp_pole") == true)
                        {
                            if (column.Name != "Symbol")
                            {
                                column.Visible = false;
                            }
                        }
                        
                    }

                }

                //zaznaczanie wiersza
                if (symbolSzukaj != "")
                {
                    // The first row whose Symbol equals symbolSzukaj becomes current.
                    foreach (DataGridViewRow row in dgvKH.Rows)
                    {
                        if (row.Cells["Symbol"].Value.ToString() == symbolSzukaj)
                        {
                            dgvKH.CurrentCell = row.Cells["symbol"];
                            try
                            {
                                // The grid scrolls so the found row sits five rows below the top.
                                // For row 3 the index would be -2, which throws, and the scroll is
                                // skipped.
                                dgvKH.FirstDisplayedScrollingRowIndex = dgvKH.CurrentCell.RowIndex - 5;
                            }
                            catch
                            { };
                            break;
                        }
                    }
                }
              // Only the rows on screen are coloured, from the first displayed row onward.
              kolorowanieWierszy(dgvKH);
                laWierszy.Text = dgvKH.Rows.Count.ToString();
                // "(L)" after the count shows that a row limit was in force, so the list may be
                // cut short.
                if (Properties.Settings.Default.MaxWierszyTowary > 0)
                {
                    laWierszy.Text = laWierszy.Text + "(L)";
                }
            }
            // Runs after either tab's branch, so row heights follow wrapped Nazwa text in the
            // assortment grid.
            dgvKH.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
        }

        /// <summary>
        /// Colours the rows now displayed. Even rows and service rows get background colours, and a
        /// stock cell is shown in red when it holds "(0.000" or a minus sign.
        /// </summary>
        void kolorowanieWierszy(DataGridView dgv)
        {
            try
            {
                // The loop runs one row past the displayed count. A row index past the end throws
                // inside a per-row try and only that row is skipped.
                int i = dgv.FirstDisplayedScrollingRowIndex;
                int x = dgv.DisplayedRowCount(true);
                for (int wiersz = i; wiersz <= (i + x); wiersz++)
                {

                    try
                    {
                        // Integer division matches exact division only for even indices: index 4
                        // gives 2 == 2, while index 3 gives 1 against 1.5.
                        if ((decimal)(dgv.Rows[wiersz].Index / 2) == Convert.ToDecimal(dgv.Rows[wiersz].Index) / 2)
                        {
                            dgv.Rows[wiersz].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#F7FBFC");
                        }
                    }
                    catch { }
                    try
                    {
                        // Service rows (R = "U") are left out of the red stock marking.
                        if (dgv.Rows[wiersz].Cells["R"].Value.ToString() != "U")
                        {
                            if (dgv.Rows[wiersz].Cells["Stan/(Dostępne)"].Value.ToString().Contains("(0.000") || dgv.Rows[wiersz].Cells["Stan/(Dostępne)"].Value.ToString().Contains("-"))
                            {
                                dgv.Rows[wiersz].Cells["Stan/(Dostępne)"].Style.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch { }
                    //usługi
                    try
                    {
                        // Service rows get the second colour. This runs after the parity step, so
                        // it overrides it.
                        if (dgv.Rows[wiersz].Cells["R"].Value.ToString() == "U")
                        {
                            dgv.Rows[wiersz].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#EAF7F2");
                        }
                    }
                    catch { }
                }
            }
            catch { }
        }
        /// <summary>
        /// Fills the group combo for the active back end, and the department combo in VeldaniaNEX
        /// mode. Both lists start with an id 0 "any" entry whose leading space sorts it first.
        /// </summary>
        void filtry()
        {
            try
            {
                string defa = "";
                // The last used group is restored only in plain selection mode, when there is no
                // recipe symbol and tryb is empty.
                if (recepturaSymbol == "" && tryb == "")
                {
                    defa = Properties.Settings.Default.oknoTowaryOstatniGrupa;
                }
                polaczenie.Open();
                // The default query reads sl_GrupaTw groups; the NEXO and VeldaniaNEX modes
                // replace it with their own source.
                string komendaSQL = "select * from (select 0 id,' Dowolna' Nazwa union all select grt_Id,grt_Nazwa  from sl_GrupaTw)as gg order by nazwa";
                //SUBIEKT
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                {
                    komendaSQL = "select 0 id,' Dowolna'nazwa union all SELECT  [Id] ,[Nazwa] FROM [ModelDanychContainer].GrupyAsortymentu order by nazwa ";
                }
                //veldania NEX
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // VeldaniaNEX groups are the distinct tw_grupa texts, each with id 1, and
                    // empty or NULL shown as "Brak". Sorting by id and then name keeps " Dowolna"
                    // at the top.
                    komendaSQL = "select 0 id,' Dowolna'nazwa union all SELECT  1 id , case when tw_grupa='' then 'Brak' else isnull(tw_grupa,'Brak') end   nazwa FROM nex_wyp__towary group by tw_grupa order by id, nazwa  ";
                }
                SqlDataAdapter grupyWFmag = new SqlDataAdapter(komendaSQL, polaczenie);


                DataTable daneGrupy = new DataTable();

                grupyWFmag.Fill(daneGrupy);

                // Binding the data source can raise SelectedIndexChanged, which calls tabela. That
                // is why Towary_Load sets odczyt while this runs.
                cbgrupa.ValueMember = "id";
                cbgrupa.DisplayMember = "nazwa";
                cbgrupa.DataSource = daneGrupy;
                if (defa != "")
                {
                    // This restores the last used group. If the name is no longer in the list, the
                    // combo keeps its current selection, and falls back to ' Dowolna' only if
                    // setting the text throws.
                    // Mono reads saved settings trimmed, so a stored " Dowolna" comes back as "Dowolna".
                    try { cbgrupa.Text = defa.Trim() == "Dowolna" ? " Dowolna" : defa; }
                    catch { cbgrupa.Text = " Dowolna"; }
                }


                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // The current department text is kept before rebinding and set again after, so
                    // a refresh keeps the choice.
                    defa = cbDzial.Text;
                    komendaSQL = " select 0 id,' Dowolny' nazwa union all SELECT distinct 1 id , case when tw_dzial='' then 'Brak' else isnull(tw_dzial,'Brak') end nazwa FROM nex_wyp__towary group by tw_dzial order by id, nazwa  ";
                    SqlDataAdapter dzialy = new SqlDataAdapter(komendaSQL, polaczenie);

                    DataTable daneDzialy = new DataTable();

                    dzialy.Fill(daneDzialy);

                    cbDzial.ValueMember = "id";
                    cbDzial.DisplayMember = "nazwa";
                    cbDzial.DataSource = daneDzialy;
                    if (defa != "")
                    {
                        try { cbDzial.Text = defa; }
                        catch { cbDzial.Text =" Dowolny"; }
                    }
                }
                else
                {
                    // Departments exist only in VeldaniaNEX mode, so the combo and its label are
                    // hidden in every other mode.
                    cbDzial.Visible = false;
                    label18.Visible = false;
                }


                // Any error in loading is shown with a "filtry: " prefix, and the connection may
                // then stay open.
                polaczenie.Close();



            }
            catch (Exception zaloadujTowary)
            {
                MessageBox.Show("filtry: " + zaloadujTowary.Message);
            }

        }
        /// <summary>
        /// Reloads while keeping the current row selected. With no current row it reloads with no
        /// selection.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            string symbolSzukaj = "";
            try
            {
                symbolSzukaj = dgvKH.CurrentRow.Cells["symbol"].Value.ToString();
            }
            catch { }
            tabela(symbolSzukaj);
        }

        /// <summary>
        /// Clears the search text and resets both combos to "any" before the reload. If there is no
        /// current row, the reload runs without a selection.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            symbol.Text = "";
            cbgrupa.Text = " Dowolna";
            cbDzial.Text = " Dowolny";
            try
            {
                tabela(dgvKH.CurrentRow.Cells["Symbol"].Value.ToString());
            }
            catch { tabela(""); }
        }
        /// <summary>
        /// After a resize, panelBok is pinned to panel1's bottom-right corner and the window size
        /// is saved.
        /// </summary>
        private void Towary_ResizeEnd(object sender, EventArgs e)
        {
            panelBok.Location = new Point(panel1.Width - panelBok.Width, panel1.Height - panelBok.Height);
            Properties.Settings.Default.OknoTowary = this.Size;
            Properties.Settings.Default.Save();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// What a double-click does depends on tryb: "towary" opens the edit action, "zamienniki"
        /// links the row as a substitute, and any other value returns the row to the caller.
        /// </summary>
        private void dgvKH_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has row index -1 and is ignored.
            if(e.RowIndex < 0)
            {
                return;
            }
            if (tryb == "towary")
            {
                tBtPopraw_Click(null, null);
            }
            else if (tryb == "zamienniki")
            {
                // Substitute groups are strings of ids each wrapped in ';', so '%;id;%' finds
                // every group holding the main item or the clicked item.
                SqlConnection polaczenie = new SqlConnection(polacz);
                polaczenie.Open();
                string idTw = dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
                SqlDataAdapter sc = new SqlDataAdapter("Select * from [nex_wyp__towaryZamienniki] where zam_idtw like @glowny or zam_idtw like @zamiennik", polaczenie);
                sc.SelectCommand.Parameters.AddWithValue("@glowny", "%;" + towarZamiennikGlowny + ";%");
                sc.SelectCommand.Parameters.AddWithValue("@zamiennik", "%;" + idTw + ";%");
                DataTable dtszukaj = new DataTable();
                sc.Fill(dtszukaj);
                string tw="";
                try
                {
                    tw = "";
                    // The first column of every matching group row is joined into one string, so
                    // two groups can be merged into one.
                    foreach (DataRow r in dtszukaj.Rows)
                    {
                        tw = tw + r[0].ToString();
                    }
                }
                catch { tw = ""; }

                string sql = "";
                string zamienniki = "";
                // With no existing group a new one is written. For main id 5 and clicked id 9 it
                // is ";5;;9;".
                if (tw == "")
                {
                    sql = "insert into nex_wyp__towaryzamienniki (zam_idtw) values (@zamienniki)";
                    zamienniki = ";" + towarZamiennikGlowny + ";;" + idTw + ";";
                }
                else
                {
                    // The delete and insert run as one batch. For an existing ";5;;7;" with
                    // clicked id 9: removing ";5;" and ";9;" leaves ";7;", and the result is ";5;"
                    // + ";7;" + ";9;" = ";5;;7;;9;".
                    sql = "Delete from nex_wyp__towaryzamienniki where zam_idtw like @glowny or zam_idtw like @zamiennik   " +
                        "insert into nex_wyp__towaryzamienniki (zam_idtw) values (@zamienniki)";
                    zamienniki = ";" + towarZamiennikGlowny + ";" + tw.
                        Replace(";" + towarZamiennikGlowny + ";","").Replace(";" + idTw + ";", "") +
                        ";" + idTw + ";";
                }
                SqlCommand delet = new SqlCommand(sql, polaczenie);
                delet.Parameters.AddWithValue("@glowny", "%;" + towarZamiennikGlowny + ";%");
                delet.Parameters.AddWithValue("@zamiennik", "%;" + idTw + ";%");
                delet.Parameters.AddWithValue("@zamienniki", zamienniki);
                delet.ExecuteNonQuery();
                polaczenie.Close();
                // The window closes after one link is stored.
                this.Close();
            }
            else
            {
                try
                {
                    // The chosen symbol and group are saved for next time; a failure here still
                    // lets the selection return.
                    Properties.Settings.Default.oknoTowaryOstatniTowar = dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
                    Properties.Settings.Default.oknoTowaryOstatniGrupa = cbgrupa.Text;
                    Properties.Settings.Default.Save();
                }
                catch { 
                }
                // DialogResult OK tells the caller to read the selected row.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// The incremental-search option is saved as soon as it is clicked.
        /// </summary>
        private void chPrzyrostoweTowar_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.OknoTowarySzukaniePrzyrostowe = chPrzyrostoweTowar.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Fires 750 ms after the last qualifying keystroke and reloads with no selection; tabela
        /// stops the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            tabela("");
        }
        private void symbol_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke after the second character restarts the timer, so only a pause in
            // typing triggers a query. One or two characters trigger nothing.
            if (symbol.Text.Length > 2 && chPrzyrostoweTowar.Checked == true)
            {
                timer1.Stop();
                timer1.Interval = 750;
                timer1.Start();
            }
            else
            {
                // Clearing the box reloads at once, whether or not incremental search is on.
                if (symbol.Text.Length == 0)
                {
                    tabela("");
                }
            }
        }

        private void cbgrupa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A group other than " Dowolna" is shown in blue as a sign that a filter is on; any
            // change reloads the list.
            if (cbgrupa.Text == " Dowolna")
            {
                cbgrupa.ForeColor = Color.Black;
            }
            else
            {
              cbgrupa.ForeColor = Color.Blue;
            }
            tabela("");
        }

        private void pcCzyscSymbol_Click(object sender, EventArgs e)
        {
            symbol.Text = "";
        }

        /// <summary>
        /// Enter or Space searches at once. Down moves focus to the grid and refreshes the details
        /// tab.
        /// </summary>
        private void symbol_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return || e.KeyData.ToString() == "Space")
            {
                tabela("");
            }
            if (e.KeyData.ToString() == "Down")
            {
                try
                {
                    dgvKH.Select();
                    tabSzczegoly_SelectedIndexChanged(null, null);
                }
                catch { }

            }
        }
        /// <summary>
        /// Returns false when the permission id is in the saved permissions table or the table
        /// cannot be read, and true only when the id is absent.
        /// </summary>
        private bool uprawnieniaOdczt(string uprawnienie)
        {

            try
            {
                foreach (DataRow d in Properties.Settings.Default.programUprawnieniaTabela.Rows)
                {
                    if (d["upr_id"].ToString() == uprawnienie)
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
        /// Enter on the grid acts like a double-click, but only for a row with a non-zero tw_id. In
        /// "zamienniki" mode it does nothing.
        /// </summary>
        private void dgvKH_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {




                try
                {
                    // A missing row or a non-numeric tw_id fails the conversion and shows "Dokonaj
                    // wyboru" instead.
                    if (Convert.ToInt64(dgvKH.CurrentRow.Cells["tw_id"].Value.ToString()) != 0)
                    {
                        if (tryb == "towary")
                        {
                            tBtPopraw_Click(null, null);
                        }
                        else if (tryb == "zamienniki")
                        {
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;                          
                            this.Close();
                        }



                    }
                }
                catch { MessageBox.Show("Dokonaj wyboru");}
                // Marking the key handled stops the grid from moving to the next row on Enter.
                e.Handled = true;
            }
        }

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Restores the saved filters, picks the accounting program the F12 synchronisation
        /// works with, loads the groups and fills the list.
        /// </summary>
        private void Towary_Load(object sender, EventArgs e)
        {
            // odczyt stays true until filtry has bound the combos, so the binding events do not
            // query; then one tabela call fills the list.
            odczyt = true;
            polaczenie = new SqlConnection(polacz);
            chStan.Checked = Properties.Settings.Default.OknoTowaryStanyDodatnie;
            chUslugi.Checked = Properties.Settings.Default.OknoTowaryUslugi;
            chTowary.Checked = Properties.Settings.Default.OknoTowaryTowary;
            chPetlaSzukaj.Checked = Properties.Settings.Default.OknoTowarySzukaniePetla;
            chPrzyrostoweTowar.Checked = Properties.Settings.Default.OknoTowarySzukaniePrzyrostowe;
            try
            {
                // The order sets precedence: WF-MAG wins over Optima, and Optima over Enova. A
                // failed conversion leaves synch as it was.
                if (Convert.ToInt16(Properties.Settings.Default.wfmagPodmiot) > 0 && Properties.Settings.Default.wfmagMagazyn.Trim() != "") synch = "wfmag";
                else if (Convert.ToInt16(Properties.Settings.Default.optimaMagazynId) > 0) synch = "optima";
                else if (Convert.ToInt16(Properties.Settings.Default.enovaMagazynId) > 0 && Properties.Settings.Default.enovaBaza != "") synch = "enova";
            }
            catch { }
            // In substitute mode the title gets a suffix, which changes the Text value later
            // compared in tabela.
            if (tryb == "zamienniki") this.Text = this.Text + " - dodaj zamiennik";
            filtry();
            odczyt = false;
            tabela("");
            symbol.Select();
        }

        /// <summary>
        /// Lists the service orders the item was used on.
        /// </summary>
        private void zlecenia(string twId)
        {
            // Hides zl_id, the order key.
            szczegolyTowaru(dgvZlecenia, "select zl_nrpelny Numer, zl_dataotwarcia Data, kh_nazwa Klient, zlp_ilosc Ilość, zlp_cenaBruttoPo [Cena brutto], zl_id from nex_wyp_SerZleceniaPozycje inner join nex_wyp_SerZlecenia on zl_id=zlp_zlid left join nex_wyp__kontrahenci on kh_id=zl_khid where zlp_twid=@tw_id order by zl_dataotwarcia desc", twId, "zl_id");
        }

        /// <summary>
        /// Lists the substitutes of the item: the ids kept with it in one nex_wyp__towaryZamienniki
        /// group.
        /// </summary>
        private void zamienniki(string twId)
        {
            // Matching ';'-wrapped ids keeps id 12 from matching inside ";112;". Only the items in
            // a group shared with @tw_id are listed.
            szczegolyTowaru(dgvZamienniki, "select tw_symbol Symbol, tw_nazwa Nazwa, tw_cenaBrutto Brutto, tw_id from nex_wyp__towary where tw_id<>@tw_id and exists (select 1 from nex_wyp__towaryZamienniki where zam_idtw like '%;'+convert(varchar(20),@tw_id)+';%' and zam_idtw like '%;'+convert(varchar(20),tw_id)+';%') order by tw_symbol", twId, "tw_id");
        }

        /// <summary>
        /// Lists the documents of the given branch the item is on.
        /// </summary>
        private void dokumenty(string twId, string oddzial)
        {
            // The branch is matched as any part of the full document number.
            szczegolyTowaru(dgvDokumenty, "select dok_nrpelny Numer, dok_dataWystawienia Data, kh_nazwa Klient, dokp_ilosc Ilość, dok_id from nex_wyp_dokumentyPozycje inner join nex_wyp_dokumenty on dok_id=dokp_dokid left join nex_wyp__kontrahenci on kh_id=dok_khid where dokp_twid=@tw_id and dok_nrpelny like '%' + @oddzial + '%' order by dok_dataWystawienia desc", twId, "dok_id", oddzial);
        }

        private void szczegolyTowaru(DataGridView dgv, string zapytanie, string twId, string ukryj, string oddzial = "")
        {
            try
            {
                SqlConnection polaczenieSzcz = new SqlConnection(polacz);
                SqlDataAdapter sda = new SqlDataAdapter(zapytanie, polaczenieSzcz);
                sda.SelectCommand.Parameters.AddWithValue("@tw_id", twId);
                sda.SelectCommand.Parameters.AddWithValue("@oddzial", oddzial ?? "");
                DataTable dt = new DataTable();
                sda.Fill(dt);
                dgv.RowHeadersVisible = false;
                dgv.DataSource = dt;
                dgv.Columns[ukryj].Visible = false;
            }
            catch
            {
                // Any failure, including an unknown ukryj column, clears the grid.
                dgv.DataSource = null;
            }
        }
    }
}
