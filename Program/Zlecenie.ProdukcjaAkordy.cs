/*
 * Event handlers for the order form cover several tasks: repair history lookup, mechanic share
 * balancing, the recipe window with its cost and price updates, and commission entry. They also
 * cover client selection, quick goods search, replacement bookings, the task list, and loading a
 * client order's lines into the goods grid. The handlers share form state: zmianyGridTowary marks
 * unsaved goods-grid changes, wczytuje silences handlers while rows are recomputed or data is
 * loaded, dodawanie marks an order not yet saved, and materialy and towary back the materials and
 * goods grids. Several handlers make a row current and then call the price routines, or raise
 * CellEndEdit and CellClick by hand, because those routines work on the current row. Picking a
 * client loads discounts, then checks overdue documents, then runs the VIP check; the quick search
 * runs from a timer restarted on each keystroke. Most steps run inside empty catch blocks, so an
 * error ends that step without a message.
 */
using System;

using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Drawing;
using Microsoft.Win32;
using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;
using System.ServiceModel;
using System.Linq;


namespace Program
{
    public partial class Zlecenie : Form
    {

        /// <summary>
        /// Opens the repair history of the vehicle whose id is in textPojID. A probe query first
        /// decides which pair of queries to use. The order-list query, with the vehicle id filled
        /// in, and the position query, with its {zl_id} token still in place, are then handed to
        /// the ZestawieniaWynik window, which is shown modally.
        /// </summary>
        private void btHistoriaSzczegoly_Click(object sender, EventArgs e)
        {
            // The outer catch swallows every failure, including a failed connection open, so a
            // database error leaves the button doing nothing and showing nothing.
            try
            {
                string wynik = "";
                string pytanie = "";
                // This connection serves only the probe below and is closed before the window
                // opens. The history window receives only query text.
                SqlConnection cn = new SqlConnection(Properties.Settings.Default.connectString);
                cn.Open();
                bool nowyNex = false;
                try
                {
                    // Any row in the joined newer tables switches to the union queries that also
                    // read nex_wyp_SerZlecenia. If the query throws, for example because a table
                    // is absent, the flag stays false and only the nex_wyp_SerZlecenia queries are
                    // used.
                    SqlDataAdapter oda = new SqlDataAdapter("select  *  from nex_zl__zlecenia inner join nex_zl_pozycje on zl_id=zlp_zlid left join tw__towar on zlp_twid=tw_id  left join nex_zl_mechanik on zlp_mechanik=zlm_id    ", cn);
                    DataTable dt = new DataTable();
                    oda.Fill(dt);
                    if (dt.Rows.Count > 0)
                    {
                        nowyNex = true;
                    }
                    // These three configured NIP values always force the nex_wyp_SerZlecenia-only
                    // queries, even when the newer tables hold rows.
                    if (Properties.Settings.Default.SubiektNIP == "0000000001" || Properties.Settings.Default.SubiektNIP == "0000000002" || Properties.Settings.Default.SubiektNIP == "0000000003")
                    {
                        nowyNex = false;
                    }
                }
                catch
                {

                }
                cn.Close();

                if (nowyNex == true)
                {
                    // Both branches of the union must return the same column count and compatible
                    // types. The first branch builds Numer as nr/nrroz/rok. The order-by names the
                    // alias "data", so it sorts the whole union.
                    wynik = "select zl_id,zl_data_otwarcia Data,CONVERT(VARCHAR(19),zl_nr)+'/'+CONVERT(VARCHAR(19),zl_nrroz)+'/'+CONVERT(VARCHAR(19),zl_rok) as Numer,zl_wartbrutto Wartość ,(select top 1 [zlpr_opisklient] from [nex_zl_przyjecie] where zl_id=zlpr_zlid ) Zgłoszenie,(select top 1 zlpr_opisnasz from [nex_zl_przyjecie] where zl_id=zlpr_zlid ) [Opis serwis] ,zl_opis Uwagi ,zl_mechanik Prowadzący   from nex_zl__zlecenia where zl_zlsid={poj}  \r\n union all  \r\n select zl_id ,zl_dataOtwarcia Data,zl_nrpelny Numer,zl_wartoscTowaryB+zl_wartoscUslugiB Wartość,zl_zgloszenieklienta Zgłoszenie,zl_opisserwisu [Opis serwis] ,zl_uwagi Uwagi,zl_mechanik Prowadzący  from nex_wyp_SerZlecenia where zl_pojid ={poj}    order by data desc \r\n";
                    // The {zl_id} placeholder is left in place and handed on as zapytanie2. The
                    // history window is expected to fill it from the selected order row, so the
                    // token must stay spelled exactly this way.
                    pytanie = "select  CONVERT(VARCHAR(19),zl_nr)+'/'+CONVERT(VARCHAR(19),zl_nrroz)+'/'+CONVERT(VARCHAR(19),zl_rok) as Numer, CONVERT ( char ( 10 ), zl_data_otwarcia , 102) as [Data],zl_przebieg Przebieg,tw_symbol Symbol, ISNULL (tw_nazwa,zlp_usluga) as [Towar/Usługa], zlp_opisnasz as [Opis],zlp_ilosc Ilość,zlp_cenab Cena,zlp_wartosc Warość, zlm_nazwisko Mechanik  from nex_zl__zlecenia  inner join nex_zl_pozycje on zl_id=zlp_zlid  left join tw__towar on zlp_twid=tw_id   left join nex_zl_mechanik on zlp_mechanik=zlm_id   where zl_del<>1 and zlp_zlid  = {zl_id}   \r\nunion all   \r\nselect zl_nrpelny Numer,zl_dataOtwarcia Data,zl_przebieg Przebieg,case when zlp_rodzaj='J' then 'Usługa jednorazowa' else tw_Symbol end Symbol,case when zlp_rodzaj='J' then zlp_nazwa else tw_Nazwa end [Towar/Usługa],zlp_opisNasz Opis,zlp_ilosc Ilość,zlp_cenaBruttoPo Cena, zlp_wartoscBrutto Wartość,zlp_mechanik Mechanik  from nex_wyp_SerZlecenia  inner join nex_wyp_SerZleceniaPozycje on zl_id=zlp_zlid left join tw__Towar on zlp_twid=tw_Id  where zlp_zlid  = {zl_id}  order by data DESC\r\n";
                }
                else
                {
                    // With only the older table in use, orders are listed newest first by opening
                    // date. The goods and services gross totals are summed into one value column.
                    wynik = "select zl_id ,zl_dataOtwarcia Data,zl_nrpelny Numer,zl_wartoscTowaryB+zl_wartoscUslugiB Wartość,zl_zgloszenieklienta Zgłoszenie,zl_opisserwisu [Opis serwis] ,zl_uwagi Uwagi,zl_mechanik Prowadzący  from nex_wyp_SerZlecenia where zl_pojid ={poj}    order by zl_dataOtwarcia desc   ";
                    // Positions here keep their line order (zlp_lp). One-off lines of kind 'J'
                    // show a fixed symbol text and take their name from the line itself rather
                    // than from the goods card.
                    pytanie = "select zl_nrpelny Numer,zl_dataOtwarcia Data,zl_przebieg Przebieg,case when zlp_rodzaj='J' then 'Usługa jednorazowa' else tw_Symbol end Symbol,case when zlp_rodzaj='J' then zlp_nazwa else tw_Nazwa end [Towar/Usługa],zlp_opisNasz Opis,zlp_ilosc Ilość,zlp_cenaBruttoPo Cena, zlp_wartoscBrutto Wartość,zlp_mechanik Mechanik  from nex_wyp_SerZlecenia  inner join nex_wyp_SerZleceniaPozycje on zl_id=zlp_zlid left join tw__Towar on zlp_twid=tw_Id  where zlp_zlid  = {zl_id}  order by zlp_lp";
                }

                long pojId;
                // If the text fails to parse, pojId stays 0, so the history query runs for vehicle
                // id 0 rather than throwing.
                long.TryParse(this.textPojID.Text, out pojId);

                ZestawieniaWynik oknoHisttoria = new ZestawieniaWynik();
                oknoHisttoria.Text = "Historia napraw - zlecenia";
                // Only {poj} is replaced here, and it is replaced with a parsed long rather than
                // the raw text.
                oknoHisttoria.zapytanie = wynik.Replace("{poj}", pojId.ToString());
                oknoHisttoria.zapytanie2 = pytanie;
                // The window size comes from a stored setting, so every window opened through
                // ZestawieniaWynik this way starts with the same saved size.
                oknoHisttoria.Size = Properties.Settings.Default.OknoZestawieniaWynik;
                oknoHisttoria.ShowDialog();
            }
            catch
            {

            }

        }

        /// <summary>
        /// Runs on every change of the opening date. While a new order is being added, it rebuilds
        /// the month, year and full-number label. In every case it then refreshes the
        /// replacement-vehicle terms for the selected vehicle.
        /// </summary>
        private void dtZlecOtwarcie_ValueChanged(object sender, EventArgs e)
        {
            // The full number label is rebuilt only while adding. For example, an opening date of
            // 2024-03-05 gives "Zlecenie nr: <nr>/<symbol>/03/2024".
            if (dodawanie == true)
            {
                lbMc.Text = dtZlecOtwarcie.Value.ToString("MM");
                lbRok.Text = dtZlecOtwarcie.Value.ToString("yyyy");
                // The order symbol is reloaded from the settings on every date change while
                // adding, so a symbol typed into textSymbolZlec is overwritten by the next date
                // change.
                textSymbolZlec.Text = Properties.Settings.Default.ProgramSymbolZlec;
                lbZlecNrPelny.Text = "Zlecenie nr: " + lbZlecenie.Text + "/" + textSymbolZlec.Text + "/" + lbMc.Text + "/" + lbRok.Text;
            }
            try
            {
                // This runs whether or not a new order is being added. When there is no current
                // row, the dereference throws and the terms grid is cleared instead.
                zastepczeSzczegoly(dgvZastepcze.CurrentRow.Cells["poj_id"].Value.ToString());
            }
            catch
            {
                dgvZastepczeTerminy.DataSource = null;
            }
        }

        /// <summary>
        /// Reuses the symbol label's click handler with null sender and arguments, so that handler
        /// must not read them.
        /// </summary>
        private void btInfo_Click(object sender, EventArgs e)
        {
            lbSymbol_Click(null, null);
        }

        /// <summary>
        /// Clicking this label reruns the VIP check for the client id in textKhId, refreshing the
        /// label's colour and text.
        /// </summary>
        private void label7_Click(object sender, EventArgs e)
        {
            vip();
        }




        #region Mechaników
        /// <summary>
        /// The five mechanic combo handlers follow one rule, each for its own share. A share is
        /// recalculated only when its own mechanic is picked, and the other four shares are never
        /// adjusted to make room.
        /// </summary>
        private void cbmechanik1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The dotted text marks "no mechanic selected", so picking it leaves the shares
            // untouched.
            if (cbmechanik1.Text != ".......... ..........")
            {
                try
                {
                    // This mechanic takes whatever is left of 100% after the other four shares.
                    // For example, 30+20+0+0 gives 50. If the others already exceed 100, the
                    // result is negative. Assigning it can then throw if it is outside the
                    // control's range, and the catch leaves the old value in place.
                    nrmech1.Value = 100 - (nrmech2.Value + nrmech3.Value + nrmech4.Value + nrmech5.Value);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same remainder rule for the second share. For example, the others at 60+0+0+0 give 40.
        /// </summary>
        private void cbmechanik2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbmechanik2.Text != ".......... ..........")
            {
                try
                {
                    nrmech2.Value = 100 - (nrmech1.Value + nrmech3.Value + nrmech4.Value + nrmech5.Value);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Third share: 100 minus shares one, two, four and five.
        /// </summary>
        private void cbmechanik3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbmechanik3.Text != ".......... ..........")
            {
                try
                {
                    nrmech3.Value = 100 - (nrmech1.Value + nrmech2.Value + nrmech4.Value + nrmech5.Value);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Fourth share: 100 minus shares one, two, three and five.
        /// </summary>
        private void cbmechanik4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbmechanik4.Text != ".......... ..........")
            {
                try
                {
                    nrmech4.Value = 100 - (nrmech1.Value + nrmech2.Value + nrmech3.Value + nrmech5.Value);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Fifth share: 100 minus the first four shares.
        /// </summary>
        private void cbmechanik5_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbmechanik5.Text != ".......... ..........")
            {
                try
                {
                    nrmech5.Value = 100 - (nrmech1.Value + nrmech2.Value + nrmech3.Value + nrmech4.Value);
                }
                catch
                {
                }
            }
        }
        #endregion


        /// <summary>
        /// Opens the recipe window for the current goods line. Guards run first: order-level
        /// materials, then program mode and line kind, then the entity and edition settings, then a
        /// numeric line id. On OK the edited materials, texts, status, term and warehouse are
        /// copied back, and cost and price changes are offered as updates.
        /// </summary>
        private void btProdukcja_Click(object sender, EventArgs e)
        {

            // The changes flag is raised before any guard, so even a refused attempt marks the
            // goods grid as changed.
            zmianyGridTowary = true;
            try
            {
                // Materials taken for the whole order and per-line recipes are kept apart. Once
                // order-level materials exist, the recipe window is refused.
                if (materialyDoZlecenia())
                {
                    MessageBox.Show("Użyłeś materiałów do zlecenia, dodaj materiały z pozycji listy Materiały");
                    return;
                }
                if (Properties.Settings.Default.programWybrany == "SerwisGT" || Properties.Settings.Default.programWybrany == "Optyk")
                {
                    // In these two program modes, a line of kind "T" cannot take a recipe unless
                    // the standalone cooperation mode is set.
                    if (dgvTowary.CurrentRow.Cells["R"].Value.ToString() == "T" && Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX")
                    {
                        MessageBox.Show("Receptury można użyć do usługi");
                        return;
                    }
                }

                try
                {
                    // A non-empty entity setting refuses the window. Only an empty value lets it
                    // open.
                    if (Properties.Settings.Default.optimaPodmiot != "")
                    {
                        MessageBox.Show("Opcja \"Receptury\" niedostępna dla tej konfiguracji dot.: Wystawienie dokumentów w Optimie.");
                        return;
                    }
                    // These setting checks sit in their own try. If reading a setting fails, the
                    // catch skips the remaining checks and the window still opens.
                    if (Properties.Settings.Default.programStandard == true)
                    {
                        MessageBox.Show("Opcja Receptury dostępna w wersji PRO.");
                        return;
                    }
                }
                catch
                {

                }
                try
                {
                    // This acts as a guard. A current row without a numeric id makes the
                    // conversion throw, and the outer catch then skips opening the window.
                    Convert.ToInt64(dgvTowary.CurrentRow.Cells["id"].Value.ToString());
                    towarProdukcja okno = new towarProdukcja();
                    // The window works on a copy, so cancelling leaves this form's materials table
                    // unchanged. The result is copied back only on OK.
                    okno.materialy = materialy.Copy();
                    // The order id, plus the line id, goods id and texts of the current line, tell
                    // the window which line the recipe belongs to. All are read straight from the
                    // grid cells.
                    okno.zl_id = zl_id;
                    okno.zlp_id = dgvTowary.CurrentRow.Cells["id"].Value.ToString();
                    okno.zl_twid = dgvTowary.CurrentRow.Cells["tw_id"].Value.ToString();
                    okno.textTwSymbol.Text = dgvTowary.CurrentRow.Cells["symbol"].Value.ToString();
                    okno.textTwNazwa.Text = dgvTowary.CurrentRow.Cells["nazwa"].Value.ToString();
                    okno.textTwOpis.Text = dgvTowary.CurrentRow.Cells["opis towaru"].Value.ToString();
                    okno.textTwOpisNasz.Text = dgvTowary.CurrentRow.Cells["opis nasz"].Value.ToString();
                    okno.textOpisUkryty.Text = dgvTowary.CurrentRow.Cells["opis ukryty"].Value.ToString();

                    // The quantity is parsed from the cell text using the current culture. It is
                    // also used to preload the window's quantity control.
                    okno.iloscProd = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString());
                    // Unit prices and cost are passed as line totals, meaning unit value times
                    // quantity. They are divided back by quantity and rounded to 2 decimals when
                    // compared below.
                    okno.netto = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["cena netto"].Value.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString()); ;
                    okno.brutto = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["cena brutto"].Value.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString());
                    okno.koszt = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["koszt szt."].Value.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString());
                    okno.nrIlosc.Value = okno.iloscProd;
                    okno.laProwadzacy.Text = "Prowadzący: " + dgvTowary.CurrentRow.Cells["Mechanik"].Value.ToString();
                    // The status goes in as text. On OK the window's cbStatus text is written back
                    // to the line.
                    okno.status = dgvTowary.CurrentRow.Cells["Status"].Value.ToString();
                    try
                    {
                        okno.dtZlecZamkniecie.Text = dgvTowary.CurrentRow.Cells["Termin"].Value.ToString();
                    }
                    catch
                    {
                    }
                    // The line's material warehouse symbol. On OK the window's cbMagazyn text
                    // replaces it.
                    okno.magSymbol = dgvTowary.CurrentRow.Cells["zlp_materialMag"].Value.ToString();
                    okno.ShowDialog();
                    if (okno.DialogResult == DialogResult.OK)
                    {
                        // The window's table is copied again rather than taken over, so this form
                        // keeps its own materials table, and the grid is rebound to that copy.
                        materialy = okno.materialy.Copy();
                        dgvMaterialy.DataSource = materialy;

                        dgvTowary.CurrentRow.Cells["opis nasz"].Value = okno.textTwOpisNasz.Text;
                        dgvTowary.CurrentRow.Cells["opis ukryty"].Value = okno.textOpisUkryty.Text;
                        dgvTowary.CurrentRow.Cells["Status"].Value = okno.cbStatus.Text;
                        try
                        {
                            dgvTowary.CurrentRow.Cells["Termin"].Value = okno.dtZlecZamkniecie.Text;
                        }
                        catch
                        {
                        }
                        dgvTowary.CurrentRow.Cells["zlp_materialMag"].Value = okno.cbMagazyn.Text;

                        try
                        {
                            // Comparing against the rounded unit cost avoids prompting over
                            // sub-grosz differences. For example, a total cost of 10.00 over
                            // quantity 3 gives 3.33. A quantity of 0 makes the division throw, and
                            // the catch skips the update.
                            if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["koszt szt."].Value.ToString()) != decimal.Round(okno.koszt / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString()), 2))
                            {
                                if (Properties.Settings.Default.produkcjaAktualizujKoszt == true)
                                {
                                    if (MessageBox.Show("Uległ zmianie koszt 1 szt. \r\nz: " + Convert.ToDecimal(dgvTowary.CurrentRow.Cells["koszt szt."].Value.ToString()).ToString() + " na: " + decimal.Round(okno.koszt / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString()), 2).ToString() + "\r\nZaktualizować pozycję?", "Zmiana kosztu", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        try
                                        {
                                            // Setting CurrentCell on a hidden column throws. The
                                            // catch makes the column visible and retries.
                                            dgvTowary.CurrentCell = dgvTowary.CurrentRow.Cells["cena netto"];
                                        }
                                        catch
                                        {
                                            dgvTowary.Columns["Cena Netto"].Visible = true;
                                            dgvTowary.CurrentCell = dgvTowary.CurrentRow.Cells["cena netto"];
                                        }
                                        dgvTowary.CurrentRow.Cells["koszt szt."].Value = decimal.Round(okno.koszt / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString()), 2);
                                        // After changing the cost, prices are recomputed from
                                        // whichever side, net or gross, is the current basis.
                                        // CellEndEdit is then raised by hand so the usual edit
                                        // handling runs.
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
                                        dgvTowary_CellEndEdit(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }


                        try
                        {
                            // The setting decides whether the recipe's net or gross total drives
                            // the unit-price check. Only one side is ever compared and updated.
                            if (Properties.Settings.Default.oknoTowarWstawCenaNetto == true)
                            {
                                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["cena netto"].Value.ToString()) != decimal.Round(okno.netto / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString()), 2))
                                {
                                    if (Properties.Settings.Default.produkcjaAktualizujCene == true)
                                    {
                                        if (MessageBox.Show("Uległa zmianie cena 1 szt. \r\nz: " + Convert.ToDecimal(dgvTowary.CurrentRow.Cells["cena netto"].Value.ToString()).ToString() + " na: " + decimal.Round(okno.netto / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString()), 2).ToString() + " netto \r\nZaktualizować pozycję?", "Zmiana ceny", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            try
                                            {
                                                dgvTowary.CurrentCell = dgvTowary.CurrentRow.Cells["cena netto"];
                                                // The edit is opened before the value is written, so
                                                // that the simulated CellEndEdit below applies the
                                                // new price through the normal path.
                                                dgvTowary.BeginEdit(true);
                                            }
                                            catch
                                            {
                                                dgvTowary.Columns["Cena Netto"].Visible = true;
                                                dgvTowary.CurrentCell = dgvTowary.CurrentRow.Cells["cena netto"];
                                                dgvTowary.BeginEdit(true);
                                            }
                                            dgvTowary.CurrentRow.Cells["cena netto"].Value = decimal.Round(okno.netto / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString()), 2);
                                            fvCenaNettoZmiana();
                                            fvCenaNettoPoZmiana();
                                            dgvTowary_CellEndEdit(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                                        }
                                    }
                                }

                            }
                            else
                            {
                                if (Convert.ToDecimal(dgvTowary.CurrentRow.Cells["cena brutto"].Value.ToString()) != decimal.Round(okno.brutto / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString()), 2))
                                {
                                    if (Properties.Settings.Default.produkcjaAktualizujCene == true)
                                    {

                                        if (MessageBox.Show("Uległa zmianie cena 1 szt. \r\nz: " + Convert.ToDecimal(dgvTowary.CurrentRow.Cells["cena brutto"].Value.ToString()).ToString() + " na: " + decimal.Round(okno.brutto / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString()), 2).ToString() + " brutto \r\nZaktualizować pozycję?", "Zmiana ceny", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            try
                                            {
                                                dgvTowary.CurrentCell = dgvTowary.CurrentRow.Cells["cena brutto"];
                                                dgvTowary.BeginEdit(true);
                                            }
                                            catch
                                            {

                                                dgvTowary.Columns["Cena Brutto"].Visible = true;
                                                dgvTowary.CurrentCell = dgvTowary.CurrentRow.Cells["cena brutto"];
                                                dgvTowary.BeginEdit(true);
                                            }
                                            dgvTowary.CurrentRow.Cells["cena brutto"].Value = decimal.Round(okno.brutto / Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString()), 2);
                                            fvCenaBruttoZmiana();
                                            fvCenaBruttoPoZmiana();
                                            dgvTowary_CellEndEdit(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }

                        try
                        {
                            // The quantity column is forced visible, because it is made current
                            // and edited next.
                            if (dgvTowary.Columns["Ilość"].Visible == false)
                            {
                                dgvTowary.Columns["Ilość"].Visible = true;
                                dgvTowary.Columns["Ilość"].Width = 50;
                            }
                            dgvTowary.CurrentCell = dgvTowary.CurrentRow.Cells["ilość"];
                            dgvTowary.BeginEdit(true);
                            // Raising CellClick by hand lets the grid's click handling run for the
                            // quantity cell, as if the user had clicked it.
                            dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                        }
                        catch
                        {
                        }
                    }
                    // A recipe left without materials clears the line's term and status. This runs
                    // even when the window was cancelled.
                    if (okno.dgvMaterialy.Rows.Count == 0)
                    {
                        dgvTowary.CurrentRow.Cells["Termin"].Value = "";
                        dgvTowary.CurrentRow.Cells["Status"].Value = "";
                    }
                }
                catch
                {
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Double-clicking the materials preview opens the recipe window for the current goods
        /// line, with all the same guards.
        /// </summary>
        private void dgvMaterialyPodglad_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btProdukcja_Click(null, null);
        }

        /// <summary>
        /// Saved on every change of the box, so a change made in code is persisted as well.
        /// </summary>
        private void chPrzenosKosztZeZlecenia_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.oknoZleceniePrzenosKoszPominFifo = chPrzenosKosztZeZlecenia.Checked;
            Properties.Settings.Default.Save();
        }
        private void dgvTowary_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            zmianyGridTowary = true;
            // Rows are walked from the last to the first, so removing one does not shift the
            // indexes still to be visited. Every material linked to the deleted line by
            // MaterialDlaZlpId is removed.
            int maximum1 = dgvMaterialy.Rows.Count;
            int wiersz = dgvMaterialy.Rows.Count - 1;
            for (int index = 0; index < maximum1; ++index)
            {
                if (dgvMaterialy.Rows[wiersz].Cells["MaterialDlaZlpId"].Value.ToString() == e.Row.Cells["id"].Value.ToString())
                {
                    // Rows[wiersz].Index equals wiersz here, so this removes the row that was just
                    // compared.
                    dgvMaterialy.Rows.RemoveAt(dgvMaterialy.Rows[wiersz].Index);
                }
                --wiersz;
            }
        }

        /// <summary>
        /// The table-font label opens the same font choice as its button.
        /// </summary>
        private void laCzcionkaTabeli_Click(object sender, EventArgs e)
        {
            btSerwisZlecenieTowaryCzcionka_Click(null, null);
        }
        /// <summary>
        /// Opens the commission window for goods lines of a saved order. It opens one dialog for a
        /// single selected row, one dialog per row when several are selected, and only a tooltip
        /// when none are.
        /// </summary>
        private void btAkordDodaj_Click(object sender, EventArgs e)
        {
            // Only the count matters here. The loop counts the selected rows and switches the mode
            // once a second one is seen.
            int ilosc = 0;
            String tryb = "";
            // Selecting more than one row switches the commission window into "Auto" mode.
            foreach (DataGridViewRow row in dgvTowary.SelectedRows)
            {
                ilosc++;
                if (ilosc > 1)
                {
                    tryb = "Auto";
                }
            }
            // Commissions need a saved order, because each one refers to the order and line ids.
            // While adding, the action is refused. Which hint is shown depends on chMenNalProw.
            if (dodawanie == true)
            {

                if (chMenNalProw.Checked == false)
                {
                    toolTip1.ToolTipTitle = "Zbiorcze nanoszenie prowizji";
                    toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip1.Show("Najpierw zapisz zlecenie.", btAkordDodaj, btAkordDodaj.Width, 0, 5000);
                    return;
                }
                else
                {
                    MessageBox.Show("Najpierw zapisz zlecenie, popraw i zapisz.", "Nanoszenie prowizji");
                    return;
                }
            }
            if (ilosc == 1)
            {
                // The single-row path reads the grid's current row rather than the selected-rows
                // collection.
                menadzerPoprawAkord awans = new menadzerPoprawAkord();
                awans.mechanik = dgvTowary.CurrentRow.Cells["Mechanik"].Value.ToString();
                awans.laRodzaj.Text = dgvTowary.CurrentRow.Cells["R"].Value.ToString();
                awans.textNazwa.Text = dgvTowary.CurrentRow.Cells["Nazwa"].Value.ToString() + " (" + dgvTowary.CurrentRow.Cells["cena netto po"].FormattedValue.ToString() + "zł x " + dgvTowary.CurrentRow.Cells["Ilość"].FormattedValue.ToString() + "=" + dgvTowary.CurrentRow.Cells["Wartość Netto"].FormattedValue.ToString() + ")";
                // The order label becomes the description text. For example, "Zlecenie nr:
                // 12/SY/03/2024" becomes "ZL 12/SY/03/2024".
                awans.textOpis.Text = lbZlecNrPelny.Text.Replace("Zlecenie nr:", "ZL");
                awans.akIlosc = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Ilość"].FormattedValue.ToString());
                // The commission base per unit is the net price after discount minus unit cost.
                // For example, 120.00 - 80.00 = 40.00. The formatted cell text is parsed, so the
                // display format must stay parseable as decimal.
                awans.akCena = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["cena netto po"].FormattedValue.ToString()) - Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Koszt szt."].FormattedValue.ToString());
                // The operation date is taken from the order closing date, not the opening date.
                awans.dtZlecOtwarcie.Value = dtZlecZamkniecie.Value;
                // The order, line and goods ids are taken from formatted cell text, so they follow
                // the grid's display format.
                awans.dokId = dgvTowary.CurrentRow.Cells["zl_id"].FormattedValue.ToString();
                // The document type and position type are fixed text values sent for every line
                // from this form.
                awans.dokTyp = "1";
                awans.dokPozId = dgvTowary.CurrentRow.Cells["id"].FormattedValue.ToString();
                awans.dokTwId = dgvTowary.CurrentRow.Cells["tw_id"].FormattedValue.ToString();
                awans.dokPozTyp = "1";
                // The mode stays empty for a single row. "Auto" is set only on the bulk path.
                awans.tryb = tryb;
                awans.ShowDialog();
                // The tooltip reflects how the dialog closed: OK shows success, and any other
                // close shows the failure text.
                if (awans.DialogResult == DialogResult.OK)
                {
                    toolTip1.ToolTipTitle = "Nanoszenie prowizji";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    toolTip1.Show("Naniesiono prowizję", btAkordDodaj, btAkordDodaj.Width, 0, 5000);
                }
                else
                {
                    toolTip1.ToolTipTitle = "Nanoszenie prowizji";
                    toolTip1.ToolTipIcon = ToolTipIcon.Error;
                    toolTip1.Show("NIE Naniesiono prowizji", btAkordDodaj, btAkordDodaj.Width, 0, 5000);
                }
            }
            else
            {
                if (ilosc > 1)
                {
                    // One dialog opens per selected row. Each result is ignored, so the final
                    // tooltip reports that the run ended, not that every commission was saved.
                    foreach (DataGridViewRow row in dgvTowary.SelectedRows)
                    {
                        menadzerPoprawAkord awans = new menadzerPoprawAkord();
                        awans.mechanik = row.Cells["Mechanik"].Value.ToString();
                        awans.laRodzaj.Text = row.Cells["R"].Value.ToString();
                        awans.textNazwa.Text = row.Cells["Nazwa"].Value.ToString() + " (" + row.Cells["cena netto po"].FormattedValue.ToString() + "zł x " + row.Cells["Ilość"].FormattedValue.ToString() + "=" + row.Cells["Wartość Netto"].FormattedValue.ToString() + ")";
                        awans.textOpis.Text = lbZlecNrPelny.Text.Replace("Zlecenie nr:", "ZL");
                        awans.akIlosc = Convert.ToDecimal(row.Cells["Ilość"].FormattedValue.ToString());
                        awans.akCena = Convert.ToDecimal(row.Cells["cena netto po"].FormattedValue.ToString()) - Convert.ToDecimal(row.Cells["Koszt szt."].FormattedValue.ToString()); 
                        awans.dtZlecOtwarcie.Value = dtZlecZamkniecie.Value;
                        awans.dokId = row.Cells["zl_id"].FormattedValue.ToString();
                        awans.dokTyp = "1";
                        awans.dokPozId = row.Cells["id"].FormattedValue.ToString();
                        awans.dokTwId = row.Cells["tw_id"].FormattedValue.ToString();
                        awans.dokPozTyp = "1";
                        awans.tryb = tryb;
                        awans.ShowDialog();
                    }
                    toolTip1.ToolTipTitle = "Zbiorcze nanoszenie prowizji";
                    toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip1.Show("Zkończono nanoszenie prowizji", btAkordDodaj, btAkordDodaj.Width, 0, 5000);
                }
                else
                {
                    // Reached on a saved order when no goods rows are selected.
                    toolTip1.ToolTipTitle = "Zbiorcze nanoszenie prowizji";
                    toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip1.Show("Brak pozycji w zleceniu.", btAkordDodaj, btAkordDodaj.Width, 0, 5000);
                }

            }


        }

        /// <summary>
        /// Selects every goods line and runs the commission handler on them. It then returns focus
        /// to the quantity cell of the last row.
        /// </summary>
        private void btAkordZaznaczAll_Click(object sender, EventArgs e)
        {
            try
            {
                dgvTowary.SelectAll();
                // Selecting all rows makes the handler take the bulk path whenever there are two
                // or more lines. With a single line it takes the single-row path.
                btAkordDodaj_Click(null, null);
                // Focus returns to the grid, and the current cell is cleared before the quantity
                // column is made sure to be visible.
                dgvTowary.Select();
                dgvTowary.CurrentCell = null;
                if (dgvTowary.Columns["Ilość"].Visible == false)
                {
                    dgvTowary.Columns["Ilość"].Visible = true;
                    dgvTowary.Columns["Ilość"].Width = 50;
                }
                // Focus is moved to the quantity cell of the last row. This throws on an empty
                // grid, and the catch swallows it.
                dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];
            }
            catch
            {
            }
        }
        /// <summary>
        /// The manager group title shows the closing date, which is the date the commission window
        /// takes as its operation date.
        /// </summary>
        private void dtZlecZamkniecie_ValueChanged(object sender, EventArgs e)
        {
            gbMenadzer.Text = "Menadżer - operacje dn: " + dtZlecZamkniecie.Text;
        }

        /// <summary>
        /// Double-clicking a client price runs the client discount handler.
        /// </summary>
        private void dgvCenyKh_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btRabatKlient_Click(null, null);
        }

        /// <summary>
        /// Any cell value change marks the goods grid as changed. The same flag is set by the add,
        /// delete and recipe paths.
        /// </summary>
        private void dgvTowary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            zmianyGridTowary = true;
        }

        /// <summary>
        /// Reprices every goods line when the net/gross basis switch changes, then returns to the
        /// row that was current before.
        /// </summary>
        private void chLiczOdNetto_CheckedChanged(object sender, EventArgs e)
        {
            // The current row index is remembered, so the cursor can be returned to it after the
            // loop moves it through every row.
            int n = 0;
            try
            {
                n = dgvTowary.CurrentRow.Index;
            }
            catch
            {
            }
            // The column may be missing, so its existence is checked first. The loop below makes
            // its cells current, which needs the column visible.
            if (dgvTowary.Columns["Ilość"] != null && dgvTowary.Columns["Ilość"].Visible == false)
            {
                dgvTowary.Columns["Ilość"].Visible = true;
                dgvTowary.Columns["Ilość"].Width = 50;
            }
            foreach (DataGridViewRow row in dgvTowary.Rows)
            {
                // The wczytuje flag is raised around each recompute. Each row is made current
                // because fvCenaNettoZmiana works on the current row.
                wczytuje = true;
                dgvTowary.CurrentCell = dgvTowary.Rows[row.Index].Cells["ilość"];
                fvCenaNettoZmiana();
                wczytuje = false;
            }
            try
            {
                // If no row was current, n stays 0 and the first row is made current. On an empty
                // grid this throws and is ignored.
                dgvTowary.CurrentCell = dgvTowary.Rows[n].Cells["ilość"];
            }
            catch
            {
            }
            // Totals are recomputed once, after all rows have been repriced.
            podsumowanie();

        }

        private void textKodKreskowy_TextChanged(object sender, EventArgs e)
        {
        }

        private void chLiczOdNettoZawsze_MouseClick(object sender, MouseEventArgs e)
        {

            // This is saved on a mouse click rather than on CheckedChanged, so only a user click
            // persists the default.
            Properties.Settings.Default.oknoZlecenieLiczOdNetto = chLiczOdNettoZawsze.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Shown is raised only the first time the form is displayed, so szerokieOkno runs once per
        /// form instance.
        /// </summary>
        private void Zlecenie_Shown(object sender, EventArgs e)
        {
            szerokieOkno();
        }

        /// <summary>
        /// Looks an id up in the permission table held in the settings. A listed id gives false, an
        /// absent id gives true, and any failure, such as a missing table, gives false. Example:
        /// with upr_id "12" in the table, "12" gives false and "13" gives true.
        /// </summary>
        private bool uprawnieniaOdczt(string uprawnienie)
        {
            try
            {
                foreach (DataRow wiersz in Properties.Settings.Default.programUprawnieniaTabela.Rows)
                {
                    if (wiersz["upr_id"].ToString() == uprawnienie)
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Lets the user pick the order's client from the shared client window, then fills the
        /// client fields from that window's current row.
        /// </summary>
        private void btOdbiorca_Click(object sender, EventArgs e)
        {
            oknoKh.ShowDialog();
            if (oknoKh.DialogResult == DialogResult.OK)
            {
                textKhId.Text = oknoKh.dgvKH.CurrentRow.Cells["kh_id"].Value.ToString();
                lbSymbol.Text = oknoKh.dgvKH.CurrentRow.Cells["symbol"].Value.ToString();
                lbNazwa.Text = oknoKh.dgvKH.CurrentRow.Cells["nazwa"].Value.ToString();
                lbMiasto.Text = oknoKh.dgvKH.CurrentRow.Cells["miejscowosc"].Value.ToString();
                lbUlica.Text = oknoKh.dgvKH.CurrentRow.Cells["ulica"].Value.ToString();
                textTelefon.Text = oknoKh.dgvKH.CurrentRow.Cells["telefon"].Value.ToString();
                // The e-mail cell may hold several lines. For example, "first\r\nsecond\r\n" is
                // trimmed to "first\r\nsecond" and becomes "first; second".
                textEmail.Text = oknoKh.dgvKH.CurrentRow.Cells["e-mail"].Value.ToString().Trim().Replace("\r\n", "; ").TrimEnd(';');
                lbNip.Text = oknoKh.dgvKH.CurrentRow.Cells["NIP"].Value.ToString();

                // Discounts and overdue documents are loaded for the client id just written to
                // textKhId, in that order.
                wczytajRabaty(textKhId.Text);
                sprawdzNaleznosci(textKhId.Text);
            }
            // The client window is replaced by a fresh instance after every use, so the next pick
            // starts from a new window.
            oknoKh = new kontrahenci();
            // The VIP check runs whether or not a client was chosen, using whatever id textKhId
            // now holds.
            vip();
        }

        /// <summary>
        /// Every change of the client id reloads the client's employees into cbOdebral.
        /// </summary>
        private void textKhId_TextChanged(object sender, EventArgs e)
        {
            wczytajPracownikow(cbOdebral);
        }

        private void cbOdebral_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the form is loading data, selection changes are ignored, so loading does not
            // overwrite the phone and e-mail fields.
            if (wczytuje) return;
            try
            {
                // A non-numeric or empty selected value throws and is swallowed. Only a positive
                // id is looked up.
                if (Convert.ToInt64(cbOdebral.SelectedValue) > 0)
                {
                    classZlecenieEdytuj edPrac = new classZlecenieEdytuj();
                    if (edPrac.wczytajPracownika(cbOdebral.SelectedValue.ToString()))
                    {
                        // Only non-empty values are copied, so an employee without a phone or
                        // e-mail leaves the current text unchanged.
                        if (edPrac.pracownikTelefon != "") textZlTelefon.Text = edPrac.pracownikTelefon;
                        if (edPrac.pracownikEmail != "") textEmail.Text = edPrac.pracownikEmail;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the employee dictionary for the current client, then reloads the receiver list.
        /// </summary>
        private void btOdebralAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or non-numeric client id throws into the catch, and id 0 skips the
                // block. Both cases end at the choose-a-client tooltip.
                if (Convert.ToInt64(textKhId.Text) != 0)
                {
                    slownik1 okno = new slownik1();
                    okno.idGlowny = textKhId.Text;
                    okno.laOpis.Text = "Pracownicy kontrahenta:\r\n" + lbNazwa.Text;
                    okno.typSlownik = "Pracownicy kontrahenta";
                    okno.ShowDialog();
                    // The receiver text shown before the dictionary was opened is kept across the
                    // list reload and put back afterwards.
                    string odebralaDto = cbOdebral.Text;
                    wczytajPracownikow(cbOdebral);
                    cbOdebral.Text = odebralaDto;
                    // The return skips the tooltip that follows, which is meant only for the case
                    // without a client.
                    return;
                }
            }
            catch { }
            toolTip1.ToolTipTitle = "Uwaga";
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.Show("Wybierz kontrahenta", btOdebralAdd, 50, 0, 5000);
        }

        /// <summary>
        /// Sets the discounts for goods and services and the client's own prices from the
        /// client's card; the first two nex_wyp_rabaty rows are the goods and services discounts.
        /// </summary>
        void wczytajRabaty(string kontrahent)
        {
            try
            {
                SqlConnection sklep = new SqlConnection(Properties.Settings.Default.connectString);
                sklep.Open();
                // The order by rab_ogolny, rab_grupa decides which two rows become the goods and
                // services discounts.
                SqlDataAdapter sda = new SqlDataAdapter(@"select * from [nex_wyp_rabaty] where rab_khid=@kh_id order by rab_ogolny, rab_grupa ", sklep);
                sda.SelectCommand.Parameters.AddWithValue("@kh_id", kontrahent);
                DataTable ds = new DataTable();
                sda.Fill(ds);
                // Both discounts are set only when at least two rows exist. For example, first-row
                // and second-row values of 5 and 10 give goods 5.00 and services 10.00. With fewer
                // rows, both are reset to 0.
                if (ds.Rows.Count > 1)
                {
                    nrTowary.Value = Convert.ToDecimal(ds.Rows[0]["rab_wartosc"].ToString());
                    nrUslugi.Value = Convert.ToDecimal(ds.Rows[1]["rab_wartosc"].ToString());
                    toolTip2.ToolTipTitle = "Rabaty";
                    toolTip2.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip2.Show("Ustawiono rabaty.\r\nTowary -" + nrTowary.Value.ToString("n2") + "\r\nUsługi -" + nrUslugi.Value.ToString("n2"), btOdbiorca, btOdbiorca.Width, 0, 5000);
                }
                else
                {
                    nrTowary.Value = 0;
                    nrUslugi.Value = 0;
                }
                // The client's own prices come from the client price table, joined to goods by
                // tw_id and listed by symbol.
                SqlDataAdapter sdaCeny = new SqlDataAdapter(@"SELECT tw_id, tw_symbol Symbol, tw_nazwa Nazwa,khc_cenaB [Cena brutto] ,khc_rabat [Rab.] FROM nex_wyp__KantrahenciCena inner join nex_wyp__towary on khc_twid=tw_id where khc_khid =@kh_id  order by tw_symbol", sklep);
                sdaCeny.SelectCommand.Parameters.AddWithValue("@kh_id", kontrahent);
                DataTable wczytaneCenyKh = new DataTable();
                sdaCeny.Fill(wczytaneCenyKh);
                dgvCenyKh.DataSource = wczytaneCenyKh;
                // The goods id stays in the data but is hidden. Gross prices are shown with two
                // decimals and right-aligned.
                dgvCenyKh.Columns["tw_id"].Visible = false;
                dgvCenyKh.Columns["Cena brutto"].DefaultCellStyle.Format = "n2";
                dgvCenyKh.Columns["Cena brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                sklep.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Marks a client as VIP when, within VipDni days, they had at least VipDokumentow sales
        /// documents worth at least VipWartosc.
        /// </summary>
        void vip()
        {
            try
            {
                // A sum below 1, as when all three thresholds are 0, or the standard edition,
                // turns the check off and resets the label.
                if (Properties.Settings.Default.VipDni + Properties.Settings.Default.VipDokumentow + Properties.Settings.Default.VipWartosc < 1 || Properties.Settings.Default.programStandard)
                {
                    label7.ForeColor = Color.Navy;
                    label7.Text = "Symbol:";
                    return;
                }
                SqlConnection sklep = new SqlConnection(polacz);
                // The query aggregates without grouping and filters with HAVING, so it returns one
                // row only when both thresholds are met, and no row otherwise. GETDATE()-@dni goes
                // back that many days. Example: with VipDni 90, VipDokumentow 3 and VipWartosc
                // 1000, four documents worth 1500 in 90 days give one row and the VIP label.
                SqlDataAdapter sda = new SqlDataAdapter("select COUNT(dok_id) zlecen, CONVERT(DECIMAL(10,2),SUM(dok_wartoscBrutto)) wartosc from nex_wyp_dokumenty where dok_typ<1000 and dok_khid=@khid and dok_dataWystawienia >= GETDATE()-@dni having COUNT(dok_id)>=@dokumentow and SUM(dok_wartoscBrutto)>=@wartosc", sklep);
                sda.SelectCommand.Parameters.AddWithValue("@khid", textKhId.Text);
                sda.SelectCommand.Parameters.AddWithValue("@dni", Properties.Settings.Default.VipDni);
                sda.SelectCommand.Parameters.AddWithValue("@dokumentow", Properties.Settings.Default.VipDokumentow);
                sda.SelectCommand.Parameters.AddWithValue("@wartosc", Properties.Settings.Default.VipWartosc);
                DataTable dt = new DataTable();
                sda.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // The tooltip shows the document count and gross total from the single result
                    // row.
                    toolTip2.Show("Uwaga klient VIP\r\n\r\nW ciągu ostatnich " + Properties.Settings.Default.VipDni.ToString() + " dni\r\ndokumentów: " + dt.Rows[0]["zlecen"].ToString() + "\r\no wartości: " + dt.Rows[0]["wartosc"].ToString() + " pln", btOdbiorca, 0, 0, 5000);
                    label7.ForeColor = Color.Red;
                    label7.Text = "--VIP--";
                }
                else
                {
                    label7.ForeColor = Color.Navy;
                    label7.Text = "Symbol:";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Warns when the client has sales documents paid later than the client's allowed delay
        /// (kh_spoznienie).
        /// </summary>
        private void sprawdzNaleznosci(string kontrahent)
        {
            try
            {
                SqlConnection sklep = new SqlConnection(Properties.Settings.Default.connectString);
                // Each document's unpaid part is its goods-plus-services gross minus five payment
                // fields. A missing transfer due date counts as today, which gives 0 days late.
                // Only clients with a positive allowed delay are checked, and a document counts
                // once it is that many days past due. Example: 500.00 gross, 200.00 paid, due 20
                // days ago, allowed delay 14: 300.00 unpaid and 20 days late.
                SqlDataAdapter sda = new SqlDataAdapter("select count(dok_id) ile, sum((dok_wartoscTowaryB+dok_wartoscUslugiB)-(dok_zaplaconoGotowka+dok_zaplaconoGotowkaPo+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew)) wartosc, max(DATEDIFF(day,(ISNULL(dok_zaplaconoPrzelewTermin,GETDATE())),GETDATE())) dni " +
                    "from nex_wyp_dokumenty inner join nex_wyp__kontrahenci on kh_Id=dok_khid where dok_typ in (10,15,19) and kh_spoznienie>0 and kh_id=@kh_id " +
                    "and (dok_wartoscTowaryB+dok_wartoscUslugiB) <> (dok_zaplaconoGotowka+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew+dok_zaplaconoGotowkaPo) " +
                    "and DATEDIFF(day,(ISNULL(dok_zaplaconoPrzelewTermin,GETDATE())),GETDATE()) >= kh_spoznienie", sklep);
                sda.SelectCommand.Parameters.AddWithValue("@kh_id", kontrahent);
                DataTable ds = new DataTable();
                sda.Fill(ds);
                // The aggregate always returns one row, so the count is checked as well. With no
                // matching document the count is 0, the value is null, and no warning is shown.
                if (ds.Rows.Count > 0 && Convert.ToInt32(ds.Rows[0]["ile"]) > 0)
                {
                    toolTip2.ToolTipTitle = "Należności";
                    toolTip2.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip2.Show("Przekroczone należności: \r\ndokumentów: " + ds.Rows[0]["ile"].ToString() + "\r\nwartość: " + Convert.ToDecimal(ds.Rows[0]["wartosc"]).ToString("n2") + "\r\ndni po terminie: " + ds.Rows[0]["dni"].ToString(), btOdbiorca, btOdbiorca.Width, 0, 8000);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Colours the positions already done on the web order panel; the colouring itself is
        /// kept by the main window, so here it is reloaded for this order's positions.
        /// </summary>
        private void kolorowanieWierszyWykonane(DataGridView dgv, string dok_id)
        {
            // Skipped in the standard edition, when publishing is switched off, or when the grid
            // has no rows.
            if (Properties.Settings.Default.programStandard || !Properties.Settings.Default.OknoSprzedazPublikujNaWww || dgv.Rows.Count <= 0)
                return;
            // The panel id setting is used when it is set. Otherwise the configured NIP identifies
            // this company's data in the web database.
            string nip = Properties.Settings.Default.wwwPanelId != "" ? Properties.Settings.Default.wwwPanelId : Properties.Settings.Default.SubiektNIP;
            try
            {
                // The connection times out after 2 seconds, so an unreachable web database falls
                // into the catch quickly and leaves the row colours unchanged.
                MySql.Data.MySqlClient.MySqlConnection connection = new MySql.Data.MySqlClient.MySqlConnection("server=db.example;database=YOUR_DATABASE;uid=YOUR_USER;password=YOUR_PASSWORD; connectiontimeout = 2");
                connection.Open();
                // Results are filtered by that identifier, by the branch symbol from
                // ProgramSymbolZlec, and by the given order id.
                MySql.Data.MySqlClient.MySqlDataAdapter da = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT zlw_dokpid FROM `zl_zamowieniaWykonane` where zlw_nip=@nip and zlw_oddzial =@oddzial and zlw_dokid=@dokid", connection);
                da.SelectCommand.Parameters.AddWithValue("@nip", nip);
                da.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec);
                da.SelectCommand.Parameters.AddWithValue("@dokid", dok_id);
                DataTable dt = new DataTable();
                da.Fill(dt);
                connection.Close();
                // Every grid row is compared with every returned position id. Matching rows get a
                // light green background, and the other rows keep their colour.
                foreach (DataGridViewRow wiersz in dgv.Rows)
                    foreach (DataRow w in dt.Rows)
                        if (wiersz.Cells["id"].Value.ToString() == w[0].ToString())
                            wiersz.DefaultCellStyle.BackColor = Color.LightGreen;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a one-off service line that is not in the goods list.
        /// </summary>
        private void btJednorazowa_Click(object sender, EventArgs e)
        {
            TowarWstaw t = new TowarWstaw();
            // Goods id 0 and kind "J" mark the line as one-off. Name and description are made
            // editable because there is no goods card behind the line.
            t.textTwId.Text = "0";
            t.textRodzaj.Text = "J";
            t.textTwSymbol.Text = "Usługa jednorazowa";
            // The VAT value is used below as a gross-to-net divisor. The text is parsed with the
            // current culture; where the comma is the decimal separator it gives 1.23, so a gross
            // price of 123.00 becomes 100.00 net.
            t.vat.Value = Convert.ToDecimal("1,23");
            t.textTwVatId.Text = "1000";
            t.cenaBezRabatu.Value = 0;
            t.Kalkulacyjna.Value = 0;
            t.textTwOpis.ReadOnly = false;
            t.textTwNazwa.ReadOnly = false;
            t.ShowDialog();
            // Both OK and Yes add the line. Yes also goes on to the add-goods handler afterwards.
            if (t.DialogResult == DialogResult.OK || t.DialogResult == DialogResult.Yes)
            {
                zmianyGridTowary = true;
                // The line number is one past the current row count. The current time, down to
                // milliseconds, becomes the line's index text.
                string lp = (dgvTowary.Rows.Count + 1).ToString();
                string indeksowanie = DateTime.Now.ToString("yyMMddHHmmssfff");
                // The discounted gross price is rounded to two decimals once, as text, and reused,
                // so the line totals are built from that rounded price.
                string cenabruttorabat = t.cenaPoRabacie.Value.ToString("n2");
                // The values must follow the towary table's column order. Net prices are gross
                // divided by the VAT value, and the net total is the rounded price times quantity
                // over VAT. Example: price 12.30, quantity 2 and VAT 1.23 give gross 24.60 and net
                // 20.00.
                towary.Rows.Add(lp, indeksowanie, this.zl_id, t.textTwId.Text, t.textRodzaj.Text, t.textTwSymbol.Text, t.textTwNazwa.Text, t.ilosc.Value.ToString("n3"),
                    (t.cenaBezRabatu.Value / t.vat.Value).ToString("n2"), t.vat.Value.ToString("n2"), t.cenaBezRabatu.Value.ToString("n2"), t.rabat.Value.ToString("n2"),
                    (t.cenaPoRabacie.Value / t.vat.Value).ToString("n2"), cenabruttorabat, t.cbmechanik.Text, t.textTwOpisNasz.Text, t.textOpisUkryty.Text, t.textTwOpis.Text,
                    (Convert.ToDecimal(cenabruttorabat) * t.ilosc.Value / t.vat.Value).ToString("n2"), (Convert.ToDecimal(cenabruttorabat) * t.ilosc.Value).ToString("n2"),
                    t.Kalkulacyjna.Value.ToString("n2"), t.textTwVatId.Text, "0");
                dgvTowary.Select();
                if (t.DialogResult == DialogResult.Yes)
                {
                    btTowarDodaj_Click(null, null);
                }
            }
            // Totals are recalculated whether or not a line was added.
            podsumowanie();
        }

        private void dgvTowary_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the goods grid closes an open quick-search list and clears the search text.
            if (dgvInstynkt.Visible)
            {
                dgvInstynkt.Visible = false;
                textInstynkt.Text = "";
            }
        }

        private void dgvTowary_Sorted(object sender, EventArgs e)
        {
            // Totals are recomputed after every sort of the goods grid.
            podsumowanie();
        }

        private void dgvTowary_ColumnSortModeChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Any column whose sort mode is changed is set back to not sortable.
            e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Quick search (FindNEX): lists the goods whose symbol, name or description contain every
        /// typed word; chStan limits the list to goods in stock.
        /// </summary>
        private void pcInstynkt_Click(object sender, EventArgs e)
        {
            // The timer is stopped first, so a pending delayed search does not run again after a
            // direct call.
            timer1.Stop();
            // Empty text hides the list without running a query.
            if (textInstynkt.Text.Trim() == "")
            {
                dgvInstynkt.Visible = false;
                return;
            }
            try
            {
                string where = "";
                SqlConnection polaczenie = new SqlConnection(polacz);
                SqlDataAdapter da = new SqlDataAdapter("", polaczenie);
                // Each word becomes its own parameter and its own condition, joined with AND. For
                // example, "oil filter" requires both "%oil%" and "%filter%" to appear somewhere
                // in the symbol, name or description.
                string[] slowa = textInstynkt.Text.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < slowa.Length; i++)
                {
                    where += " and (tw_symbol + ' ' + tw_nazwa + ' ' + isnull(tw_opis,'')) like @s" + i.ToString();
                    da.SelectCommand.Parameters.AddWithValue("@s" + i.ToString(), "%" + slowa[i] + "%");
                }
                // One configured cooperation mode searches the stock tables for the warehouse
                // symbol set in the settings. Every other mode searches nex_wyp__towary.
                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // With chStan checked, goods without positive stock are dropped, but services
                    // (tw_rodzaj 2, shown as "U") always stay. At most 50 rows are returned,
                    // ordered by symbol.
                    da.SelectCommand.CommandText = "select top 50 tw_id, case when tw_rodzaj=2 then 'U' else 'T' end R, tw_symbol Symbol, tw_nazwa Nazwa, tw_JednMiary jm, st_Stan Stan from tw__towar inner join tw_stan on tw_id=st_towid inner join sl_magazyn on mag_id=st_magid where tw_Zablokowany = 0 and mag_symbol=@mag" + where + (chStan.Checked ? " and (st_Stan>0 or tw_rodzaj=2)" : "") + " order by tw_symbol";
                    // A null warehouse symbol is sent as an empty string.
                    da.SelectCommand.Parameters.AddWithValue("@mag", Properties.Settings.Default.SubiektMagazynSymbol ?? "");
                }
                else
                {
                    // In this branch a null active flag counts as active, and a gross price column
                    // takes the place of the stock column.
                    da.SelectCommand.CommandText = "select top 50 tw_id, case when tw_rodzaj=2 then 'U' else 'T' end R, tw_symbol Symbol, tw_nazwa Nazwa, tw_jm jm, tw_cenaBrutto Brutto from nex_wyp__towary where isnull(tw_aktywny,1)=1" + where + " order by tw_symbol";
                }
                DataTable dt = new DataTable();
                da.Fill(dt);
                dgvInstynkt.DataSource = dt;
                dgvInstynkt.Columns["tw_id"].Visible = false;
                // The list is placed at the search box's left edge, at the top of the form, and
                // brought in front of the other controls.
                dgvInstynkt.Location = new Point(textInstynkt.Left, 0);
                dgvInstynkt.BringToFront();
                // The list stays hidden when nothing matches.
                dgvInstynkt.Visible = dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                // Query errors appear as a tooltip by the search icon rather than as a message
                // box.
                toolTip1.ToolTipTitle = "FindNEX";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                toolTip1.Show(ex.Message, pcInstynkt, 0, 24, 5000);
            }
        }

        /// <summary>
        /// Typing restarts the search delay, so the list is searched once the typing pauses.
        /// </summary>
        private void textInstynkt_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke restarts the 500 ms countdown, so the search runs once, 500 ms after
            // the last change.
            timer1.Stop();
            timer1.Interval = 500;
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // pcInstynkt_Click stops the timer straight away, so each pause in typing triggers
            // exactly one search.
            pcInstynkt_Click(null, null);
        }

        /// <summary>
        /// Enter adds the first found item, the down arrow moves into the list and Escape closes
        /// it.
        /// </summary>
        private void textInstynkt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && dgvInstynkt.Visible && dgvInstynkt.Rows.Count > 0)
            {
                // The goods id comes from the list's current row, which is the first row unless
                // the user has moved within the list.
                KodKreskowyWstaw("", dgvInstynkt.CurrentRow.Cells["tw_id"].Value.ToString());
                dgvInstynkt.Visible = false;
                // Clearing the text restarts the timer. The resulting search sees empty text and
                // keeps the list hidden.
                textInstynkt.Text = "";
            }
            else if (e.KeyCode == Keys.Down && dgvInstynkt.Visible)
            {
                dgvInstynkt.Select();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                dgvInstynkt.Visible = false;
            }
        }

        private void chStan_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the stock filter repeats the search only when there is text to search for.
            if (textInstynkt.Text.Trim() != "") pcInstynkt_Click(null, null);
        }

        private void chInstynktIlosc_MouseClick(object sender, MouseEventArgs e)
        {
            // Saved only on a mouse click, so setting the box in code does not change the stored
            // default.
            Properties.Settings.Default.OknoSprzedazFVInstynktIlosc = chInstynktIlosc.Checked;
            Properties.Settings.Default.Save();
        }

        private void chInstynktIloscInnaSzt_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.OknoSprzedazFVInstynktIloscInnaSzt = chInstynktIloscInnaSzt.Checked;
            Properties.Settings.Default.Save();
        }

        private void chPytajIloscDniNaWykonanie_CheckedChanged(object sender, EventArgs e)
        {
            // The days field can be edited only while asking for the days is switched off.
            nrDniPlus.Enabled = !chDniPlusPytaj.Checked;
        }

        /// <summary>
        /// Opens the visits calendar to book the next visit for this order's client and vehicle.
        /// </summary>
        private void pcAddKalendarz_Click(object sender, EventArgs e)
        {
            KalendarzSerwisAdd kal = new KalendarzSerwisAdd();
            kal.dodawanie = true;
            kal.ShowDialog();
        }

        private void label81_Click(object sender, EventArgs e)
        {
            vip();
        }

        private void btZastepczeDodaj_Click(object sender, EventArgs e)
        {
            // The button and a double-click on the list both add a replacement booking in the same
            // way.
            zastepczeDodaj();
        }

        private void dgvZastepcze_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            zastepczeDodaj();
        }

        private void dgvZastepcze_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A missing current row throws, and the terms grid is cleared instead.
                zastepczeSzczegoly(dgvZastepcze.CurrentRow.Cells["poj_id"].Value.ToString());
            }
            catch
            {
                dgvZastepczeTerminy.DataSource = null;
            }
        }

        /// <summary>
        /// Deletes the booking of the replacement vehicle or device made from this order.
        /// </summary>
        private void btZastepczeUsun_Click(object sender, EventArgs e)
        {
            // An empty id or id 0 means there is no booking to delete.
            if (textZastepczeIdRezerwacji.Text == "0" || textZastepczeIdRezerwacji.Text == "") return;
            // The question defaults to No, so pressing Enter keeps the booking.
            if (MessageBox.Show("Usunąć rezerwację nr: " + textZastepczeIdRezerwacji.Text + "?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No) return;
            using (SqlConnection con = new SqlConnection(polacz))
            {
                con.Open();
                // One batch deletes the booking, any bookings whose parent is this id, and this
                // booking's positions, all through the same id parameter.
                SqlCommand usun = new SqlCommand(" delete from nex_wyp__rezerwacje where rez_id=@id" + " delete from nex_wyp__rezerwacje where rez_idOjca=@id" + " delete from nex_wyp__rezerwacjePozycje where rezp_rezid=@id", con);
                usun.Parameters.AddWithValue("@id", textZastepczeIdRezerwacji.Text);
                usun.ExecuteNonQuery();
            }
            // The booking list is reloaded after the delete.
            zastepczeZnajdz();
        }

        private void btZastepczeDrukuj_Click(object sender, EventArgs e)
        {
            if (textZastepczeIdRezerwacji.Text == "0" || textZastepczeIdRezerwacji.Text == "") return;
            // Same guard as for deleting. The print is made for the current booking id.
            new Drukuj() { rodzajWydruku = "Użyczenie - zastępcze", id = textZastepczeIdRezerwacji.Text }.ShowDialog();
        }

        private void btListaZadanDrukuj_Click(object sender, EventArgs e)
        {
            Drukuj drukuj = new Drukuj();
            drukuj.rodzajWydruku = "Tabela";
            drukuj.nadTabela = "Lista zadań - " + lbZlecNrPelny.Text;
            // The print window receives the task grid's own data source, not a copy.
            drukuj.dgvNaglowek.DataSource = dgvListaZadan.DataSource;
            drukuj.ShowDialog();
        }

        /// <summary>
        /// Result and date cells of the task list are edited with the shared combo box and
        /// date picker shown over the clicked cell.
        /// </summary>
        private void dgvListaZadan_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            try
            {
                Rectangle r = dgvListaZadan.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true);
                // The cell rectangle is converted from grid to screen to form coordinates, so the
                // shared control lands exactly over the clicked cell.
                Point p = this.PointToClient(dgvListaZadan.PointToScreen(r.Location));
                if (dgvListaZadan.Columns[e.ColumnIndex].Name == "Wynik")
                {
                    cb.Location = p;
                    cb.Width = r.Width;
                    cb.DropDownStyle = ComboBoxStyle.DropDownList;
                    cb.BringToFront();
                    cb.Visible = true;
                    // The list drops down immediately, so one click shows the choices.
                    cb.DroppedDown = true;
                }
                else if (dgvListaZadan.Columns[e.ColumnIndex].Name.ToLower() == "data")
                {
                    // The picker is added to the form only once, on first use.
                    if (!this.Controls.Contains(dtPicker)) this.Controls.Add(dtPicker);
                    dtPicker.Format = DateTimePickerFormat.Short;
                    dtPicker.Location = p;
                    dtPicker.Width = r.Width;
                    DateTime d;
                    // The cell's shown text is parsed. Unreadable or empty text starts the picker
                    // at the current date and time.
                    dtPicker.Value = DateTime.TryParse(dgvListaZadan.CurrentCell.FormattedValue.ToString(), out d) ? d : DateTime.Now;
                    dtPicker.BringToFront();
                    dtPicker.Visible = true;
                    dtPicker.Select();
                }
            }
            catch { }
        }

        private void dgvListaZadan_Click(object sender, EventArgs e)
        {
            // Any click on the task grid hides the date picker.
            dtPicker.Visible = false;
        }

        private void dgvListaZadan_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click hides the result list.
            if (e.Button == MouseButtons.Right) cb.Visible = false;
        }

        private void dgvListaZadan_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event stops the grid from showing its default error dialog for values
            // that do not fit a column.
            e.Cancel = true;
        }

        private void dtPicker_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The visibility check keeps a Value set while the picker is hidden from being
                // written into the cell. Dates are stored as yyyy-MM-dd text, for example
                // 2024-03-05.
                if (dtPicker.Visible && dgvListaZadan.CurrentCell != null)
                    dgvListaZadan.CurrentCell.Value = dtPicker.Value.ToString("yyyy-MM-dd");
            }
            catch { }
        }

        private void dtPicker_Validated(object sender, EventArgs e)
        {
            // The picker hides once its value has been validated, which happens when focus leaves
            // it.
            dtPicker.Visible = false;
        }

        /// <summary>
        /// Reads a client's order (ZK) into this order's positions: every position of the chosen
        /// order document is added as a line.
        /// </summary>
        private void btZamowienieWczytaj_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens without a selected order.
                if (dgvZamowienia.CurrentRow == null) return;
                string dokId = dgvZamowienia.CurrentRow.Cells["dok_id"].Value.ToString();
                SqlConnection con = new SqlConnection(polacz);
                // Only the goods id of each position is read, in the document's line order. Each
                // one is inserted through KodKreskowyWstaw with an empty code, so a goods id
                // listed twice is inserted twice.
                SqlDataAdapter da = new SqlDataAdapter("select dokp_twid from nex_wyp_dokumentyPozycje where dokp_dokid=@dok order by dokp_lp", con);
                da.SelectCommand.Parameters.AddWithValue("@dok", dokId);
                DataTable dt = new DataTable();
                da.Fill(dt);
                foreach (DataRow w in dt.Rows)
                    KodKreskowyWstaw("", w[0].ToString());
                // Totals are recomputed once, after all positions have been inserted.
                podsumowanie();
            }
            catch (Exception ex)
            {
                // A failure part-way through keeps the lines already inserted and shows the error
                // text.
                MessageBox.Show("Wczytanie zamówienia: " + ex.Message);
            }
        }
    }
}
