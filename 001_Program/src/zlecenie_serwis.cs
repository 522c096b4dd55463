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
using PosnetThermalLibrary;
using System.ServiceModel;
using System.Linq;


namespace Program
{
    public partial class Zlecenie : Form
    {

        private void btHistoriaSzczegoly_Click(object sender, EventArgs e)
        {
            try
            {
                string wynik = "";
                string pytanie = "";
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
                    SqlDataAdapter ad = new SqlDataAdapter("", cn);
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
                    wynik = "select zl_id ,zl_dataOtwarcia Data,zl_nrpelny Numer,zl_wartoscTowaryB+zl_wartoscUslugiB Wartość,zl_zgloszenieklienta Zgłoszenie,zl_opisserwisu [Opis serwis] ,zl_uwagi Uwagi,zl_mechanik Prowadzący  from nex_wyp_SerZlecenia where zl_pojid ={poj}    order by zl_dataOtwarcia desc   ";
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
                oknoHisttoria.Size = Properties.Settings.Default.OknoZestawieniaWynik;
                oknoHisttoria.ShowDialog();
            }
            catch
            {

            }

        }

        private void dtZlecOtwarcie_ValueChanged(object sender, EventArgs e)
        {
            // The full number label is rebuilt only while adding. For example, an opening date of
            // 2024-03-05 gives "Zlecenie nr: <nr>/<symbol>/03/2024".
            if (dodawanie == true)
            {
                lbMc.Text = dtZlecOtwarcie.Value.ToString("MM");
                lbRok.Text = dtZlecOtwarcie.Value.ToString("yyyy");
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

        private void btInfo_Click(object sender, EventArgs e)
        {
            lbSymbol_Click(null, null);
        }

        private void label7_Click(object sender, EventArgs e)
        {
            vip();
        }




        #region Mechaników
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


        private void btProdukcja_Click(object sender, EventArgs e)
        {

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
                    if (dgvTowary.CurrentRow.Cells["R"].Value.ToString() == "T" && Properties.Settings.Default.programWspolpraca != "Tryb samodzielny ValraNex")
                    {
                        MessageBox.Show("Receptury można użyć do usługi");
                        return;
                    }
                }

                try
                {
                    if (Properties.Settings.Default.optimaPodmiot != "")
                    {
                        MessageBox.Show("Opcja \"Receptury\" niedostępna dla tej konfiguracji dot.: Wystawienie dokumentów w Optimie.");
                        return;
                    }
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
                    okno.zl_id = zl_id;
                    okno.zlp_id = dgvTowary.CurrentRow.Cells["id"].Value.ToString();
                    okno.zl_twid = dgvTowary.CurrentRow.Cells["tw_id"].Value.ToString();
                    okno.textTwSymbol.Text = dgvTowary.CurrentRow.Cells["symbol"].Value.ToString();
                    okno.textTwNazwa.Text = dgvTowary.CurrentRow.Cells["nazwa"].Value.ToString();
                    okno.textTwOpis.Text = dgvTowary.CurrentRow.Cells["opis towaru"].Value.ToString();
                    okno.textTwOpisNasz.Text = dgvTowary.CurrentRow.Cells["opis nasz"].Value.ToString();
                    okno.textOpisUkryty.Text = dgvTowary.CurrentRow.Cells["opis ukryty"].Value.ToString();

                    okno.iloscProd = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString());
                    // Unit prices and cost are passed as line totals, meaning unit value times
                    // quantity. They are divided back by quantity and rounded to 2 decimals when
                    // compared below.
                    okno.netto = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["cena netto"].Value.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString()); ;
                    okno.brutto = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["cena brutto"].Value.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString());
                    okno.koszt = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["koszt szt."].Value.ToString()) * Convert.ToDecimal(dgvTowary.CurrentRow.Cells["ilość"].Value.ToString());
                    okno.nrIlosc.Value = okno.iloscProd;
                    okno.laProwadzacy.Text = "Prowadzący: " + dgvTowary.CurrentRow.Cells["Mechanik"].Value.ToString();
                    okno.status = dgvTowary.CurrentRow.Cells["Status"].Value.ToString();
                    try
                    {
                        okno.dtZlecZamkniecie.Text = dgvTowary.CurrentRow.Cells["Termin"].Value.ToString();
                    }
                    catch
                    {
                    }
                    okno.magSymbol = dgvTowary.CurrentRow.Cells["zlp_materialMag"].Value.ToString();
                    okno.ShowDialog();
                    if (okno.DialogResult == DialogResult.OK)
                    {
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
                                            dgvTowary.Columns["cena netto"].Visible = true;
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
                                                dgvTowary.Columns["cena netto"].Visible = true;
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

                                                dgvTowary.Columns["cena brutto"].Visible = true;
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
                            if (dgvTowary.Columns["ilość"].Visible == false)
                            {
                                dgvTowary.Columns["ilość"].Visible = true;
                                dgvTowary.Columns["ilość"].Width = 50;
                            }
                            dgvTowary.CurrentCell = dgvTowary.CurrentRow.Cells["ilość"];
                            dgvTowary.BeginEdit(true);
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

        private void dgvMaterialyPodglad_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btProdukcja_Click(null, null);
        }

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
                    dgvMaterialy.Rows.RemoveAt(dgvMaterialy.Rows[wiersz].Index);
                }
                --wiersz;
            }
        }

        private void laCzcionkaTabeli_Click(object sender, EventArgs e)
        {
            btSerwisZlecenieTowaryCzcionka_Click(null, null);
        }
        private void btAkordDodaj_Click(object sender, EventArgs e)
        {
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
                menadzerPoprawAkord awans = new menadzerPoprawAkord();
                awans.mechanik = dgvTowary.CurrentRow.Cells["Mechanik"].Value.ToString();
                awans.laRodzaj.Text = dgvTowary.CurrentRow.Cells["R"].Value.ToString();
                awans.textNazwa.Text = dgvTowary.CurrentRow.Cells["Nazwa"].Value.ToString() + " (" + dgvTowary.CurrentRow.Cells["cena netto po"].FormattedValue.ToString() + "zł x " + dgvTowary.CurrentRow.Cells["Ilość"].FormattedValue.ToString() + "=" + dgvTowary.CurrentRow.Cells["Wartość Netto"].FormattedValue.ToString() + ")";
                awans.textOpis.Text = lbZlecNrPelny.Text.Replace("Zlecenie nr:", "ZL");
                awans.akIlosc = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Ilość"].FormattedValue.ToString());
                // The commission base per unit is the net price after discount minus unit cost.
                // For example, 120.00 - 80.00 = 40.00. The formatted cell text is parsed, so the
                // display format must stay parseable as decimal.
                awans.akCena = Convert.ToDecimal(dgvTowary.CurrentRow.Cells["cena netto po"].FormattedValue.ToString()) - Convert.ToDecimal(dgvTowary.CurrentRow.Cells["Koszt szt."].FormattedValue.ToString());
                // The operation date is taken from the order closing date, not the opening date.
                awans.dtZlecOtwarcie.Value = dtZlecZamkniecie.Value;
                awans.dokId = dgvTowary.CurrentRow.Cells["zl_id"].FormattedValue.ToString();
                awans.dokTyp = "1";
                awans.dokPozId = dgvTowary.CurrentRow.Cells["id"].FormattedValue.ToString();
                awans.dokTwId = dgvTowary.CurrentRow.Cells["tw_id"].FormattedValue.ToString();
                awans.dokPozTyp = "1";
                awans.tryb = tryb;
                awans.ShowDialog();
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
                    toolTip1.ToolTipTitle = "Zbiorcze nanoszenie prowizji";
                    toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip1.Show("Brak pozycji w zleceniu.", btAkordDodaj, btAkordDodaj.Width, 0, 5000);
                }

            }


        }

        private void btAkordZaznaczAll_Click(object sender, EventArgs e)
        {
            try
            {
                dgvTowary.SelectAll();
                // Selecting all rows makes the handler take the bulk path whenever there are two
                // or more lines. With a single line it takes the single-row path.
                btAkordDodaj_Click(null, null);
                dgvTowary.Select();
                dgvTowary.CurrentCell = null;
                if (dgvTowary.Columns["ilość"].Visible == false)
                {
                    dgvTowary.Columns["ilość"].Visible = true;
                    dgvTowary.Columns["ilość"].Width = 50;
                }
                // Focus is moved to the quantity cell of the last row. This throws on an empty
                // grid, and the catch swallows it.
                dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];
            }
            catch
            {
            }
        }
        private void dtZlecZamkniecie_ValueChanged(object sender, EventArgs e)
        {
            gbMenadzer.Text = "Menadżer - operacje dn: " + dtZlecZamkniecie.Text;
        }

        private void dgvCenyKh_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btRabatKlient_Click(null, null);
        }

        private void dgvTowary_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            zmianyGridTowary = true;
        }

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
            foreach (DataGridViewRow row in (IEnumerable)dgvTowary.Rows)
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
    }
}
