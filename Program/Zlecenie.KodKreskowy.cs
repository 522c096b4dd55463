/*
 * Looks up one goods item, either by its id or by a scanned barcode, and appends it as a new line
 * of the order's goods grid. The text of the lookup query depends on which external database the
 * program is set to work with. The barcode box's Enter handler first checks whether the code
 * belongs to a product set and selects that set instead. Otherwise it passes the code to the
 * insert method and then resets the scanner input through the reader button handler. After a line
 * is added, client-specific prices and discounts are copied in from the client price grid, and
 * prices are recalculated from net or from gross. Two more handlers open a per-client discount
 * dialog and reset saved column layouts before closing the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace Program
{
    public partial class Zlecenie : Form
    {
        /// <summary>
        /// Exactly one of ean or towId is expected to be non-empty. When both are set, the id query
        /// is built, but the checks below run for both paths. The method returns early, with a
        /// tooltip, when the query finds no row, finds more than one row, or the standard edition
        /// setting is on. If no cooperation mode matches, eanSql stays empty and Fill throws, which
        /// the outer catch reports.
        /// </summary>
        private void KodKreskowyWstaw(string ean, string towId)
        {
            // Set before the lookup, so the goods grid is flagged as changed even when nothing is
            // found or the query fails.
            zmianyGridTowary = true;
            try
            {
                // Uses the connection string held in the polacz field, unlike the Enter handler
                // below, which reads connectString from settings.
                SqlConnection polaczenie2 = new SqlConnection(polacz);
                polaczenie2.Open();

                string eanSql = "";
                // The id path takes precedence: when towId is non-empty, the barcode branch is not
                // used to build the query.
                if (towId != "")
                {
                    // Only unblocked items are returned, limited to the warehouse whose symbol is
                    // bound to @magSymbol. The price column expressions come from the SubiektCeny
                    // setting; the net column is that text with "brutto" replaced by "netto". The
                    // stock column reads as "stock /(available)", where available is stock minus
                    // reservation and a null reservation counts as 0. For example, stock 10 and
                    // reservation 3 give a space-padded "10.000" followed by "/(7.000)". Spaces
                    // are stripped only inside the parentheses.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT") {
                        eanSql = "select distinct  case when tw_rodzaj=2 then 'U' else 'T' end R , tw_symbol Symbol, tw_nazwa Nazwa,tw_opis Opis, tw_id,  str([st_Stan] , 10, 3) +' /('+Replace(str([st_Stan] - case when [st_StanRez] is null then 0 else [st_StanRez] end , 10, 3),' ','')+')' [Stan/(Dostępne)],tw__Towar.tw_JednMiary JM, " + Properties.Settings.Default.SubiektCeny.Replace("brutto","netto") + " as [Netto], " + Properties.Settings.Default.SubiektCeny + " as [Brutto] ,tc_CenaNetto0 Kalkulacyjna ,(vat_Stawka+100)/100 vat  ,vat_id  tw_vatid ,vat_Symbol  [VAT ]from tw__towar inner join sl_StawkaVAT on tw_IdVatSp=vat_Id  inner join tw_cena on tw_id=tc_idtowar left join tw_CechaTw on cht_IdTowar=tw_id left join sl_CechaTw on cht_IdCecha=ctw_Id left join sl_grupatw on tw_idgrupa=grt_id  inner join tw_stan on tw_id=st_towid inner join sl_magazyn on mag_id=st_magid where tw_Zablokowany = 0 and mag_symbol= @magSymbol and tw_id=@towId";
                    }
                    else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        // Kind codes map 1 to 'U' and 2–4 to 'T'; any other kind gives '?', which
                        // includes kind 8 allowed by the filter. The warehouse id and price list
                        // id are pasted in from settings rather than bound as parameters. Rows
                        // with no stock record survive through the "or magazyny.Id is null"
                        // clause. The stock column shows available plus reserved, then available
                        // in parentheses, with all spaces removed: available 5 and reserved 2 give
                        // "7.000/(5.000)". The VAT rate id is turned from binary into an int, both
                        // for the output column and for the join.
                        eanSql = " SELECT distinct   case when Rodzaj_Id=1 then 'U' " +
                " when Rodzaj_Id=2 then 'T' when Rodzaj_Id=3 then 'T' when Rodzaj_Id=4 then 'T' else '?' end R " +
                " ,Asortyment.Symbol,Asortyment.Nazwa,Asortyment.Opis,Asortyment.Id tw_id " +
                " ,REPLACE( str(isnull(stan.IloscDostepna ,0)+isnull(stan.IloscZarezerwowanaIlosciowo ,0), 10, 3) " +
                " +' /('+str(isnull(stan.IloscDostepna,0),10,3)+')',' ','') [Stan/(Dostępne)]  " +
                "  ,jmOpis.Symbol JM  ,ceny.CenaNetto Netto,ceny.CenaBrutto Brutto" +
                "  , isnull(grupy.Nazwa,'Brak grupy') Grupa " +
          " ,cast(round(vatSt.Stawka+1 ,2) as numeric(36,2)) vat " +
                "   , magazyny.Symbol MAG " +
                "  ,ceny.CenaBazowa Bazowa,ceny.CenaKalkulacyjna Kalkulacyjna " +
                "  ,Convert(int, Convert(varbinary(36), Asortyment.StawkaVatSprzedaz_Id ))  " +
                "  tw_vatid  ,vatSt.Symbol [VAT ] " +
                "  " +
                "  " +
                " " +
                " FROM [ModelDanychContainer].[Asortymenty] Asortyment " +
                " inner join [ModelDanychContainer].[JednostkiMiarAsortymentow] jm on Asortyment.Id=jm.Asortyment_Id  " +
                "  left join [ModelDanychContainer].[PrzelicznikiJednostekMiarAsortymentu] jmPrzelicznik " +
                "	on jmprzelicznik.JednostkaPodrzedna_Id=jm.id  " +
                "  inner join .[ModelDanychContainer].[JednostkiMiar] jmOpis on jm.JednostkaMiary_Id=jmOpis.Id " +
                " left join [ModelDanychContainer].[StanyMagazynowe] stan on stan.Asortyment_Id=Asortyment.Id  " +
                " left join [ModelDanychContainer].[Magazyny] magazyny on magazyny.Id=stan.Magazyn_Id " +
                "  left join [ModelDanychContainer].[GrupyAsortymentu] grupy on grupy.Id=Asortyment.Grupa_Id " +

                " left join [ModelDanychContainer].[PozycjeCennika] ceny on Asortyment.Id=ceny.Asortyment_Id " +

                " left join [ModelDanychContainer].[CechyAsortymentuAsortyment] cechyAsortyment on cechyAsortyment.Asortymenty_Id=Asortyment.Id " +
                " left join [ModelDanychContainer].[CechyAsortymentu] cechyNazwa on cechyAsortyment.Cechy_Id=cechyNazwa.Id " +
                " left join [ModelDanychContainer].[StawkiVat] vatSt on Convert(int, Convert(varbinary(36), vatSt.Id))  =Convert(int, Convert(varbinary(36), Asortyment.StawkaVatSprzedaz_Id )) " +
                "  left join [ModelDanychContainer].KodyKreskowe ean on ean.JednostkaMiaryAsortymentuZKodemPodstawowym_Id =jm.id " +
                "  where  " +
                "  jm.AsortymentPodstawowej_Id is not null " +
                " and (magazyny.Id= " + Properties.Settings.Default.SubiektMagazyn + " or magazyny.Id is null) " +
                " and ceny.Cennik_Id=" + Properties.Settings.Default.SubiektCeny + "  " +
                "  and Asortyment.Rodzaj_Id in (1,2,3,4,8)   " +
                "   and Asortyment.id=@towId";
                    }
                    else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        // Standalone mode reads local tables. It applies no warehouse filter and
                        // returns a constant 0 named dostepne in place of the stock column.
                        eanSql = "select case when tw_rodzaj=2 then 'U' else 'T' end R,tw_symbol Symbol, tw_nazwa Nazwa,tw_opis Opis, tw_id, 0 dostepne,tw_jm JM, tw_cenaNetto as [Netto], tw_cenaBrutto as [Brutto] ,tw_cenaNettoEwidencyjna Kalkulacyjna ,(vat_Stawka+100)/100 vat  ,vat_id  tw_vatid ,vat_symbol  [VAT ] from nex_wyp__towary inner join nex_wyp__sl_vat on tw_vatid=vat_id where  tw_id=@towId";
                    }
                    else if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                    {
                        // This mode is tested against a different setting source
                        // (AppSettingManager), so it is reached only when programWspolpraca
                        // matches none of the three values above. The query text is taken from the
                        // rPozycjeWczytajGT control, and its <where> placeholder is replaced by a
                        // filter on @zl_id.
                        eanSql = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                    }


                }
                else if (ean != "")
                {
                    // The scanned code matches either the item's main barcode column or any row of
                    // the extra barcode table. The Replace on the literal placeholder simply
                    // yields that and-clause.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT") {
                        eanSql = "select distinct  case when tw_rodzaj=2 then 'U' else 'T' end R , tw_symbol Symbol, tw_nazwa Nazwa,tw_opis Opis, tw_id,  str([st_Stan] , 10, 3) +' /('+Replace(str([st_Stan] - case when [st_StanRez] is null then 0 else [st_StanRez] end , 10, 3),' ','')+')' [Stan/(Dostępne)],tw__Towar.tw_JednMiary JM, " + Properties.Settings.Default.SubiektCeny.Replace("brutto", "netto") + " as [Netto], " + Properties.Settings.Default.SubiektCeny + " as [Brutto] ,tc_CenaNetto0 Kalkulacyjna ,(vat_Stawka+100)/100 vat  ,vat_id  tw_vatid ,vat_Symbol  [VAT ]from tw__towar inner join sl_StawkaVAT on tw_IdVatSp=vat_Id  inner join tw_cena on tw_id=tc_idtowar left join tw_CechaTw on cht_IdTowar=tw_id left join sl_CechaTw on cht_IdCecha=ctw_Id left join sl_grupatw on tw_idgrupa=grt_id  inner join tw_stan on tw_id=st_towid inner join sl_magazyn on mag_id=st_magid where tw_Zablokowany = 0 and mag_symbol= @magSymbol" + " --kodkreskowy--".ToString().Replace("--kodkreskowy--", " and  (tw_PodstKodKresk=@ean or tw_Id in (select kk_IdTowar from tw_KodKreskowy where kk_Kod=@ean)) ");
                    }
                    else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        // Same query as the id path, except that the item is found by joining
                        // barcodes to the item's unit of measure and matching ean.kod.
                        eanSql = " SELECT distinct   case when Rodzaj_Id=1 then 'U' " +
                " when Rodzaj_Id=2 then 'T' when Rodzaj_Id=3 then 'T' when Rodzaj_Id=4 then 'T' else '?' end R " +
                " ,Asortyment.Symbol,Asortyment.Nazwa,Asortyment.Opis,Asortyment.Id tw_id " +
                " ,REPLACE( str(isnull(stan.IloscDostepna ,0)+isnull(stan.IloscZarezerwowanaIlosciowo ,0), 10, 3) " +
                " +' /('+str(isnull(stan.IloscDostepna,0),10,3)+')',' ','') [Stan/(Dostępne)]  " +
                "  ,jmOpis.Symbol JM  ,ceny.CenaNetto Netto,ceny.CenaBrutto Brutto" +
                "  , isnull(grupy.Nazwa,'Brak grupy') Grupa " +
          " ,cast(round(vatSt.Stawka+1 ,2) as numeric(36,2)) vat " +
                "   , magazyny.Symbol MAG " +
                "  ,ceny.CenaBazowa Bazowa,ceny.CenaKalkulacyjna Kalkulacyjna " +
                "  ,Convert(int, Convert(varbinary(36), Asortyment.StawkaVatSprzedaz_Id ))  " +
                "  tw_vatid  ,vatSt.Symbol [VAT ] " +
                " " +
                "  " +
                " " +
                " FROM [ModelDanychContainer].[Asortymenty] Asortyment " +
                " inner join [ModelDanychContainer].[JednostkiMiarAsortymentow] jm on Asortyment.Id=jm.Asortyment_Id  " +
                "  left join [ModelDanychContainer].[PrzelicznikiJednostekMiarAsortymentu] jmPrzelicznik " +
                "	on jmprzelicznik.JednostkaPodrzedna_Id=jm.id  " +
                "  inner join .[ModelDanychContainer].[JednostkiMiar] jmOpis on jm.JednostkaMiary_Id=jmOpis.Id " +
                " left join [ModelDanychContainer].[StanyMagazynowe] stan on stan.Asortyment_Id=Asortyment.Id  " +
                " left join [ModelDanychContainer].[Magazyny] magazyny on magazyny.Id=stan.Magazyn_Id " +
                "  left join [ModelDanychContainer].[GrupyAsortymentu] grupy on grupy.Id=Asortyment.Grupa_Id " +

                " left join [ModelDanychContainer].[PozycjeCennika] ceny on Asortyment.Id=ceny.Asortyment_Id " +

                " left join [ModelDanychContainer].[CechyAsortymentuAsortyment] cechyAsortyment on cechyAsortyment.Asortymenty_Id=Asortyment.Id " +
                " left join [ModelDanychContainer].[CechyAsortymentu] cechyNazwa on cechyAsortyment.Cechy_Id=cechyNazwa.Id " +
                " left join [ModelDanychContainer].[StawkiVat] vatSt on Convert(int, Convert(varbinary(36), vatSt.Id))  =Convert(int, Convert(varbinary(36), Asortyment.StawkaVatSprzedaz_Id )) " +
                "  left join [ModelDanychContainer].KodyKreskowe ean on ean.JednostkaMiaryAsortymentuZKodemPodstawowym_Id =jm.id " +
                "  where  " +
                "  jm.AsortymentPodstawowej_Id is not null " +
                " and (magazyny.Id= " + Properties.Settings.Default.SubiektMagazyn + " or magazyny.Id is null) " +
                " and ceny.Cennik_Id=" + Properties.Settings.Default.SubiektCeny + "  " +
                "  and Asortyment.Rodzaj_Id in (1,2,3,4,8)   " +
                " and ean.kod=@ean";
                    }
                    else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        // Only the tw_kodKreskowy1 column is compared with the scanned code.
                        eanSql = "select case when tw_rodzaj=2 then 'U' else 'T' end R,tw_symbol Symbol, tw_nazwa Nazwa,tw_opis Opis, tw_id, 0 dostepne,tw_jm JM, tw_cenaNetto as [Netto], tw_cenaBrutto as [Brutto] ,tw_cenaNettoEwidencyjna Kalkulacyjna ,(vat_Stawka+100)/100 vat  ,vat_id  tw_vatid ,vat_symbol  [VAT ] from nex_wyp__towary inner join nex_wyp__sl_vat on tw_vatid=vat_id where  tw_kodKreskowy1=@ean";
                    }
                    else if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                    {
                        // Identical to the id path: the barcode plays no part in this query.
                        eanSql = rPozycjeWczytajGT.Text.Replace("<where>", " where zlp_zlid=@zl_id ");
                    }
                }

                // All four parameters are bound whatever query was chosen; ones the text never
                // references go unused. The ?? "" ensures each parameter always gets a non-null
                // value.
                SqlDataAdapter da_ean = new SqlDataAdapter(eanSql, polaczenie2);
                da_ean.SelectCommand.Parameters.AddWithValue("@ean", ean ?? "");
                da_ean.SelectCommand.Parameters.AddWithValue("@towId", towId ?? "");
                da_ean.SelectCommand.Parameters.AddWithValue("@magSymbol", Properties.Settings.Default.SubiektMagazynSymbol ?? "");
                da_ean.SelectCommand.Parameters.AddWithValue("@zl_id", zl_id ?? "");
                DataTable dt_ean = new DataTable();
                da_ean.Fill(dt_ean);
                polaczenie2.Close();

                // Failures on the id path are anchored on pcInstynkt; failures on the barcode
                // path, below, are anchored on textKodKreskowy.
                if (towId != "")
                {
                    if (dt_ean.Rows.Count == 0)
                    {
                        toolTip1.ToolTipTitle = "FindNEX";
                        toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip1.Show("Nie znaleziono towaru o podanym kodzie.", pcInstynkt, 0, 24, 5000);
                        return;
                    }
                    // More than one row can mean two different items, or one item appearing with
                    // differing column values, such as several stock or price rows. In either case
                    // nothing is inserted.
                    if (dt_ean.Rows.Count > 1)
                    {
                        toolTip1.ToolTipTitle = "FindNEX";
                        toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip1.Show("Więcej niż jeden towar zawiera ten kod kreskowy." + "\r\n" + "Sprawdź w bazie towarowej.", pcInstynkt, 0, 24, 5000);

                        return;
                    }
                    // The edition check comes after the lookup, so the query still runs in the
                    // standard edition and only the insertion is blocked.
                    if (Properties.Settings.Default.programStandard == true)
                    {
                        toolTip1.ToolTipTitle = "Program w wersji STANDARD";
                        toolTip1.ToolTipIcon = ToolTipIcon.Info;
                        toolTip1.Show("Opcja FindNEX dostępna w wersji PRO", pcInstynkt, 0, 24, 5000);
                        return;
                    }
                }
                if (ean != "")
                {
                    if (dt_ean.Rows.Count == 0)
                    {
                        toolTip1.ToolTipTitle = "Wczytanie towaru z czytnika";
                        toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip1.Show("Nie znaleziono towaru o podanym kodzie.", textKodKreskowy, 0, 24, 5000);
                        return;
                    }
                    if (dt_ean.Rows.Count > 1)
                    {
                        toolTip1.ToolTipTitle = "Wczytanie towaru z czytnika";
                        toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip1.Show("Więcej niż jeden towar zawiera ten kod kreskowy." + "\r\n" + "Sprawdź w bazie towarowej.", textKodKreskowy, 0, 24, 5000);
                        return;
                    }
                    if (Properties.Settings.Default.programStandard == true)
                    {
                        toolTip1.ToolTipTitle = "Program w wersji STANDARD";
                        toolTip1.ToolTipIcon = ToolTipIcon.Info;
                        toolTip1.Show("Opcja dostępna w wersji PRO", textKodKreskowy, 0, 24, 5000);
                        return;
                    }
                }

                // Tracks what the client price grid supplied: 0 means no client price, 1 means a
                // client price, and 2 means a client price plus a discount. The value decides
                // whether the default discount is applied further down.
                int _getRow3 = 0;


                // Because the checks above leave exactly one row, this loop runs at most once, and
                // Rows[0] is the same row as rowData.
                foreach (DataRow rowData in dt_ean.Rows)
                {
                    // Line number for the new row, one past the current grid count: with 3 rows
                    // present it becomes "4".
                    int _zl_Ilosc = dgvTowary.Rows.Count + 1;



                    string zl_Ilosc = _zl_Ilosc.ToString();
                    // Row id built from the current time to the millisecond as a 15-digit string,
                    // so two inserts within the same millisecond would get the same id.
                    string zlp_ID = DateTime.Now.ToString("yyMMddHHmmssfff");
                    string zlp_zlId = zl_id;
                    string twId = dt_ean.Rows[0]["tw_id"].ToString();

                    string ke_rodzaj = dt_ean.Rows[0]["R"].ToString();
                    string ke_symbol = dt_ean.Rows[0]["Symbol"].ToString();
                    string ke_nazwa = dt_ean.Rows[0]["Nazwa"].ToString();
                    string zlp_vat = dt_ean.Rows[0]["VAT"].ToString();
                    // Default quantity comes from the scanner quantity box, formatted with three
                    // decimals in the current culture.
                    string zlp_il = nrKodKreskowyIlosc.Value.ToString("n3");
                    // The quantity dialog is offered only on the id path, using the unit from the
                    // current row of dgvInstynkt. When chInstynktIlosc is checked it always
                    // appears. Otherwise it appears when chInstynktIloscInnaSzt is checked and the
                    // unit is none of the four spellings of "szt". Cancelling keeps the default
                    // quantity.
                    if (towId != "")
                    {
                        if (chInstynktIlosc.Checked == true)
                        {
                            fvIlosc fvIlosc = new fvIlosc();
                            fvIlosc.nrIlosc.Value = nrKodKreskowyIlosc.Value;
                            fvIlosc.lbJm.Text = dgvInstynkt.CurrentRow.Cells["jm"].FormattedValue.ToString();
                            fvIlosc.ShowDialog();
                            if (fvIlosc.DialogResult == DialogResult.OK)
                            {
                                zlp_il = fvIlosc.nrIlosc.Value.ToString("n3");
                            }
                        }
                        else
                        {
                            if (chInstynktIloscInnaSzt.Checked == true
                                && dgvInstynkt.CurrentRow.Cells["jm"].FormattedValue.ToString() != "Szt."
                                && dgvInstynkt.CurrentRow.Cells["jm"].FormattedValue.ToString() != "szt."
                                && dgvInstynkt.CurrentRow.Cells["jm"].FormattedValue.ToString() != "szt"
                                && dgvInstynkt.CurrentRow.Cells["jm"].FormattedValue.ToString() != "Szt")
                            {
                                fvIlosc fvIlosc = new fvIlosc();
                                fvIlosc.nrIlosc.Value = nrKodKreskowyIlosc.Value;
                                fvIlosc.lbJm.Text = dgvInstynkt.CurrentRow.Cells["jm"].FormattedValue.ToString();
                                fvIlosc.ShowDialog();
                                if (fvIlosc.DialogResult == DialogResult.OK)
                                {
                                    zlp_il = fvIlosc.nrIlosc.Value.ToString("n3");
                                }
                            }
                        }
                    }


                    // The after-discount net and gross prices start equal to the list prices, with
                    // discount "0". Recalculation after the loop adjusts them.
                    string zlp_Netto = dt_ean.Rows[0]["netto"].ToString();
                    string zlp_vatid = dt_ean.Rows[0]["tw_vatid"].ToString();

                    string zlp_Brutto = dt_ean.Rows[0]["brutto"].ToString();

                    string zlp_r = "0";
                    string zlp_NettoPoRabacie = dt_ean.Rows[0]["netto"].ToString();
                    string zlp_BruttoPoRabacie = dt_ean.Rows[0]["brutto"].ToString();

                    // Fixed placeholder text written to the signature field of every new row.
                    string zlp_podpis = ".......... ..........";

                    string zlp_numerseryjny = "";
                    string zlp_uwagi = "";
                    string zlp_opis = dt_ean.Rows[0]["Opis"].ToString();
                    string zlp_pm = "0";
                    string zlp_cecha = "0";

                    string zlp_kalkuacyjna = dt_ean.Rows[0]["Kalkulacyjna"].ToString();

                    // fifo
                    dgvFifo.DataSource = null;
                    // The FIFO grid is emptied before fifo runs, so the cost check below cannot
                    // read rows left over from a previous item.
                    dgvFifo.Refresh();

                    // FIFO costing runs only when all four conditions hold: the edition is not
                    // standard, liczFifo is on, the item is goods ('T') and the program is in
                    // standalone mode.
                    if (
                        Properties.Settings.Default.programStandard == false
                            && liczFifo == true
                            && ke_rodzaj == "T"
                            && Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX"
                        )
                    {
                        try
                        {
                            // After fifo returns, the first row of dgvFifo is read. If the grid
                            // has no rows or the values do not parse, the inner catch leaves the
                            // cost unchanged without any message.
                            fifo(1, Convert.ToDecimal(dt_ean.Rows[0]["Kalkulacyjna"].ToString()), twId);
                            try
                            {
                                // When the oldest delivery's price differs from the recorded cost,
                                // the new row takes the delivery price, and a tooltip beside
                                // btTowarDodaj shows both values. For example, a recorded cost of
                                // 10.00 and a delivery price of 9.50 give 9.50.
                                if (Convert.ToDecimal(dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString())
                                    != Convert.ToDecimal(dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString())
                                    )
                                {
                                    toolTip1.ToolTipTitle = "Zmiana kosztu";
                                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                                    toolTip1.Show("Zmieniono koszt pozycji na koszt z najstarszej istniejącej dostawy"+Environment.NewLine+"Było (ewidencyjna): " + dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue + Environment.NewLine + "Zmieniono na: " + dgvFifo.Rows[0].Cells["cena"].FormattedValue, btTowarDodaj, btTowarDodaj.Width, 0, 5000);
                                    zlp_kalkuacyjna = dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString();
                                }
                            }
                            catch (Exception ex) { }
                        }
                        catch (Exception er)
                        {
                            // A failure inside fifo is reported, but the row is still added with
                            // the query's cost.
                            MessageBox.Show("Błąd fifo: " + er.Message);
                        }
                    }

                    string zlp_nazwaWkodzieOp = "0";

                    // The 23 values must follow the column order of towary. The code after this
                    // treats the last grid row as the newly added line.
                    towary.Rows.Add(
                        zl_Ilosc
                        , zlp_ID
                        , zlp_zlId
                        , twId
                        , ke_rodzaj
                        , ke_symbol
                        , ke_nazwa
                        , zlp_il

                        , zlp_Netto
                        , zlp_vat
                        , zlp_Brutto
                        , zlp_r
                        , zlp_NettoPoRabacie
                        , zlp_BruttoPoRabacie
                        , zlp_podpis
                        , zlp_numerseryjny
                        , zlp_uwagi
                        , zlp_opis
                        , zlp_pm
                        , zlp_cecha
                        , zlp_kalkuacyjna
                        , zlp_vatid
                        , zlp_nazwaWkodzieOp);
                    dgvTowary.Select();
                    // Clearing the current cell first lets the hidden quantity column be made
                    // visible before a cell in it is made current; a cell in an invisible column
                    // cannot be current.
                    dgvTowary.CurrentCell = null;
                    if (dgvTowary.Columns["Ilość"].Visible == false)
                    {
                        dgvTowary.Columns["Ilość"].Visible = true;
                        dgvTowary.Columns["Ilość"].Width = 50;
                    }
                    dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];


                    _getRow3 = 0;
                    // Every client price row whose tw_id equals the new line's item overwrites the
                    // gross price. If the "Rab." cell shows "True", the default discount is also
                    // applied for goods or services.
                    if (dgvCenyKh.Rows.Count > 0)
                    {

                        foreach (DataGridViewRow _drcen in dgvCenyKh.Rows)
                        {
                            if (_drcen.Cells["tw_id"].Value.ToString() == dgvTowary.CurrentRow.Cells["tw_id"].Value.ToString())
                            {
                                if (dgvTowary.Columns["Cena Brutto"].Visible == false)
                                {
                                    dgvTowary.Columns["Cena Brutto"].Visible = true;
                                    dgvTowary.Columns["Cena Brutto"].Width = 60;
                                }
                                // The gross price is parsed from the displayed text of the client
                                // price grid, so it follows the current culture's number format.
                                dgvTowary.CurrentRow.Cells["Cena brutto"].Value = Convert.ToDecimal(_drcen.Cells["Cena brutto"].FormattedValue.ToString());
                                _getRow3 = 1;
                                dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["Cena brutto"];

                                // Edit mode is opened on the price cell before the current cell
                                // moves back to the quantity cell.
                                dgvTowary.BeginEdit(true);
                                dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];


                                // Goods ('T') take the discount from nrTowary; any other kind
                                // takes it from nrUslugi.
                                if (_drcen.Cells["Rab."].FormattedValue.ToString() == "True")
                                {

                                    if (dgvTowary.CurrentRow.Cells["R"].Value.ToString() == "T")
                                    {
                                        dgvTowary.CurrentRow.Cells["Rabat"].Value
                                            = nrTowary.Value.ToString("n2");
                                    }
                                    else
                                    {
                                        dgvTowary.CurrentRow.Cells["Rabat"].Value
                                            = nrUslugi.Value.ToString("n2");
                                    }
                                    _getRow3 = 2;
                                }



                            }
                        }
                    }

                    // With no client price, the same default discount is applied. When a client
                    // price exists but "Rab." is not "True", the discount cell is left untouched.
                    if (_getRow3 == 0)
                    {
                        if (dgvTowary.CurrentRow.Cells["R"].Value.ToString() == "T")
                        {
                            dgvTowary.CurrentRow.Cells["Rabat"].Value
                                = nrTowary.Value.ToString("n2");
                        }
                        else
                        {
                            dgvTowary.CurrentRow.Cells["Rabat"].Value
                                = nrUslugi.Value.ToString("n2");
                        }

                    }
                    if (dgvTowary.Columns["Rabat"].Visible == false)
                    {
                        dgvTowary.Columns["Rabat"].Visible = true;
                        dgvTowary.Columns["Rabat"].Width = 50;
                    }
                    // The current cell passes through the discount cell and then the quantity
                    // cell, opening edit mode on each. The grid's click handler is then called by
                    // hand for the quantity cell.
                    dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["Rabat"];
                    dgvTowary.BeginEdit(true);

                    dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];

                    dgvTowary.BeginEdit(true);
                    dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                }
                // Runs once after the loop. Net-based recalculation is used when chLiczOdNetto is
                // checked; otherwise the gross-based pair runs.
                if (chLiczOdNetto.Checked == true)
                {
                    fvCenaNettoZmiana();
                    fvCenaNettoPoZmiana();
                }
                else
                {
                    fvCenaBruttoZmiana();
                    fvCenaBruttoPoZmiana();
                }

            }
            catch (Exception er)
            {
                // Any exception ends the method here; a row already added to towary stays in
                // place.
                MessageBox.Show("Błąd ean: " + er.Message);
            }
        }
      

        /// <summary>
        /// Enter with trimmed text of four or more characters starts a lookup; shorter text, such
        /// as "123", only prompts for a code. Active product sets (twz_del=1) with this barcode are
        /// checked first.
        /// </summary>
        private void textKodKreskowy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && textKodKreskowy.Text.Trim().Length > 3)
            {
                SqlConnection polaczenie2 = new SqlConnection(Properties.Settings.Default.connectString);
                polaczenie2.Open();
                SqlDataAdapter da_ean2 = new SqlDataAdapter("select twz_id from [nex_wyp__towaryZestawy] where  twz_rodzaj='zestaw' and twz_del=1 and twz_kodkreskowy = @kod", polaczenie2);
                da_ean2.SelectCommand.Parameters.AddWithValue("@kod", textKodKreskowy.Text.Trim());
                DataTable dt_ean2 = new DataTable();
                da_ean2.Fill(dt_ean2);
                polaczenie2.Close();
                // A single matching set is selected in the set combo box instead of inserting an
                // item.
                if (dt_ean2.Rows.Count == 1)
                {
                    toolTip1.ToolTipTitle = "Wczytanie towaru z czytnika";
                    toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip1.Show("Wczytuję zestaw towarowy", cbZestawyTowarowe, 0, 24, 5000);
                    cbZestawyTowarowe.SelectedValue = dt_ean2.Rows[0][0].ToString();
                }
                else
                {
                    // Several matching sets stop processing, and the entered code is left in the
                    // box so it can be corrected.
                    if (dt_ean2.Rows.Count > 1)
                    {
                        toolTip1.ToolTipTitle = "Wczytanie towaru z czytnika";
                        toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip1.Show("Więcej niż jeden zestaw posiada taki kod kreskowy", textKodKreskowy, 0, 24, 5000);
                        textKodKreskowy.Select();
                        return;
                    }
                    else
                    {
                        // No matching set, so the code is treated as an item barcode with an empty
                        // id.
                        KodKreskowyWstaw(textKodKreskowy.Text.Trim(), "");
                    }
                    
                }
                // Pending grid edits are committed, and the key is marked handled. The reader
                // button logic then clears the box for the next scan.
                dgvTowary.EndEdit();
                e.Handled = true;
         
                btCzytnik_Click(null,null);
            }
            else if (e.KeyCode == Keys.Return) {
                toolTip1.ToolTipTitle = "Wczytanie towaru z czytnika";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                toolTip1.Show("Podaj kod kreskowy towaru.", textKodKreskowy, 0, 24, 5000);
                textKodKreskowy.Select();
            }
        }

        /// <summary>
        /// Prepares for the next scan: quantity back to 1, empty and focused code box, and a hint
        /// shown above it.
        /// </summary>
        private void btCzytnik_Click(object sender, EventArgs e)
        {
            nrKodKreskowyIlosc.Value = 1;
            textKodKreskowy.Text = "";
            textKodKreskowy.Select();
            textKodKreskowy.Focus();
            toolTip1.ToolTipTitle = "Czytnik kodów kreskowych";
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.Show("Wczytaj kod z czytnika.", textKodKreskowy, 0, -48, 5000);
        }

        /// <summary>
        /// A client must be chosen first. After the dialog closes, whatever its result, the
        /// client's discounts are reloaded.
        /// </summary>
        private void btRabatKlient_Click(object sender, EventArgs e)
        {
            if (textKhId.Text == "")
            {
                MessageBox.Show("Nie wybrano kontrahenta");
                return;
            }
            kontrahenciRabat kp = new kontrahenciRabat();
            kp.khid = textKhId.Text;
            kp.ShowDialog();
            wczytajRabaty(textKhId.Text);
        }

        /// <summary>
        /// The confirmation defaults to No (Button2). On Yes, the three saved grid layout settings
        /// are cleared and saved, every column of the three grids is shown at width 100, and the
        /// form closes without saving the order.
        /// </summary>
        private void label78_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Przywrócenie kolumn zamknie zlecenie bez zapisywania." + Environment.NewLine + "Czy kontynuować??", "Przywracanie ukrytych kolumn.", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                Properties.Settings.Default.TabelaZlecenieTw = "";
                Properties.Settings.Default.TabelaZlecenieSk = "";
                Properties.Settings.Default.TabelaZlecenieOknoSk = "";
                Properties.Settings.Default.Save();

                foreach (DataGridViewColumn dc in dgvTowary.Columns)
                {
                    // Each column is handled in its own try, so one column that rejects the change
                    // does not stop the rest.
                    try
                    {
                        dc.Visible = true;
                        dc.Width = 100;
                    }
                    catch
                    {

                    }
                }
                foreach (DataGridViewColumn dc in dgvMaterialy.Columns)
                {
                    try
                    {
                        dc.Visible = true;
                        dc.Width = 100;
                    }
                    catch
                    {

                    }
                }
                foreach (DataGridViewColumn dc in dgvMaterialyPodglad.Columns)
                {
                    try
                    {
                        dc.Visible = true;
                        dc.Width = 100;
                    }
                    catch
                    {

                    }
                }
                dgvTowary.Refresh();
                dgvMaterialy.Refresh();
                dgvMaterialyPodglad.Refresh();
                this.Close();
            }
        }
    }
}
