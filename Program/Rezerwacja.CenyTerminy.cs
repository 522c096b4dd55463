/*
 * Keeps the reservation form's rental length, dates and gross/net amounts in step, reads tiered
 * prices and agreements from SQL Server, and checks whether the vehicle and each equipment row is
 * free in the chosen window. Changing the end date recomputes nrDni. Setting nrDni raises its
 * handler, which runs the price handler, the mileage-limit handler, sprawdzTermin and
 * zmianaInneCeny in that order. The shared odczyt flag makes handlers skip their recalculation
 * while another handler writes linked controls. Money values are rounded by formatting with "n2"
 * and parsing back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Program
{
    public partial class Rezerwacja : Form
    {
        /// <summary>
        /// A vehicle id of "0" switches to no-vehicle mode: vehicle extras, the price group and the
        /// vehicle button are disabled, and only rbOsobno stays enabled and is forced checked. Any
        /// other id re-enables all of these controls.
        /// </summary>
        private void czyBezPojazdu(string idPojazdu)
        {
            if (idPojazdu == "0")
            {
                panelDodatkowePojazd.Enabled = false;
                gbCeny.Enabled = false;
                rbDolicz.Enabled = false;
                rbOsobno.Enabled = true;
                rbOsobno.Checked = true;
                rbGratis.Enabled = false;
                btPojazd.Enabled = false;
            }
            else
            {
                panelDodatkowePojazd.Enabled = true;
                gbCeny.Enabled = true;
                rbDolicz.Enabled = true;
                rbOsobno.Enabled = true;
                rbGratis.Enabled = true;
                btPojazd.Enabled = true;
            }
        }

        /// <summary>
        /// Reruns the advance and deposit checks, then looks up an agreement for this reservation.
        /// If one exists, its full number goes on the button, its id into textUmowaId, and the
        /// pricing, recipient, vehicle and equipment controls are locked. With no agreement, or on
        /// any exception, the button text resets and textUmowaId becomes "0". In that case only
        /// btWczytajCeny is re-enabled, and the other controls keep their current state.
        /// </summary>
        private void SprawczenieUmowy()
        {
            sprawdzenieZadatkow();
            sprawdzenieKaucji();

            try
            {
                SqlConnection con = new SqlConnection(polacz);
                con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp_umowy where umo_idRez = @rezId", con);
                // The reservation id comes from the first header-grid row. An empty grid or a null
                // cell throws here, and the catch below handles it.
                adapter.SelectCommand.Parameters.AddWithValue("@rezId", dgvNaglowek.Rows[0].Cells["rez_id"].Value.ToString());
                DataTable table = new DataTable();
                adapter.Fill(table);
                con.Close();
                // Only the first matching agreement row is used.
                if (table.Rows.Count > 0)
                {
                    btUmowaGeneruj.Text = "Umowa: " + table.Rows[0]["umo_nrpelny"].ToString();
                    textUmowaId.Text = table.Rows[0]["umo_id"].ToString();
                    gbCeny.Enabled = false;
                    groupBox3.Enabled = false;
                    btOdbiorca.Enabled = false;
                    btPojazd.Enabled = false;
                    panelWyposazenie.Enabled = false;
                    cbRodzajRez.Enabled = false;
                    nrKaucja.Enabled = false;
                    nrZadatek.Enabled = false;
                    btWczytajCeny.Enabled = false;
                }
                else
                {
                    btUmowaGeneruj.Text = "Generuj umowę";
                    textUmowaId.Text = "0";
                    btWczytajCeny.Enabled = true;
                }
            }
            catch
            {
                btUmowaGeneruj.Text = "Generuj umowę";
                textUmowaId.Text = "0";
                btWczytajCeny.Enabled = true;
            } 
        }


        /// <summary>
        /// Recomputes the start/stop values first. Unless odczyt is set, it then derives nrDni in
        /// the unit shown in cbGodziny. Writing nrDni raises nrDni_ValueChanged, which reprices the
        /// form. ZmianyDokonane is set even while odczyt is on.
        /// </summary>
        private void dtRezDo_ValueChanged(object sender, EventArgs e)
        {
            ustawDatyStartStop();
            if (!odczyt)
            {
                if (!chInnaDataOdbioru.Checked)
                {
                    // Without a separate pickup date, the pickup date and hour follow the end
                    // date, so the two stay equal.
                    dtRezOdbior.Value = dtRezDo.Value;
                    dtKalDoGOdbior.Text = dtKalDoG.Text;
                }

                if (cbGodziny.Text == "godz.")
                {
                    try
                    {
                        // Hour mode strips ".00" from hour texts such as "14.00" and adds the hour
                        // to each date's midnight. The result is the difference in hours: from
                        // 10.00 one day to 14.00 the next gives 28. A parse failure, or a value
                        // outside nrDni's range, leaves nrDni unchanged.
                        nrDni.Value = Convert.ToInt32(((dtRezDo.Value.Date.AddHours(Convert.ToInt32(dtKalDoG.Text.Replace(".00", "")))) -
                               (dtRezOd.Value.Date.AddHours(Convert.ToInt32(dtKalOdG.Text.Replace(".00", "")))))
                                .TotalHours);
                    }
                    catch
                    {
                    }
                }
                else if (cbGodziny.Text == "m-c")
                {
                    DateTime dataOd = new DateTime(dtRezOd.Value.Year, dtRezOd.Value.Month, dtRezOd.Value.Day);
                    DateTime dataDo = new DateTime(dtRezDo.Value.Year, dtRezDo.Value.Month, dtRezDo.Value.Day);
                    int ileDni = 0;
                    // Month mode adds one month at a time to the start date until the year and
                    // month match the end date, ignoring the day. For example, 15th of January to
                    // 10th of March matches February at i=0 and March at i=1, so the result is 2.
                    // If the end date is in the start month or earlier, or more than 1001 months
                    // away, nothing matches and the result is 0.
                    for (int i = 0; i <= 1000; i++)
                    {
                        dataOd = dataOd.AddMonths(1);
                        if (dataOd.Month == dataDo.Month && dataOd.Year == dataDo.Year)
                        {
                            ileDni = i + 1;
                            break;
                        }
                    }
                    nrDni.Value = ileDni;
                }
                else
                {
                    // Any other unit counts whole calendar days with the time ignored, so the 3rd
                    // to the 7th gives 4.
                    nrDni.Value = Convert.ToInt32((dtRezDo.Value.Date - dtRezOd.Value.Date).TotalDays);
                }
            }
            ZmianyDokonane = true;
        }

        /// <summary>
        /// Picks the price tier for the current nrDni. Each query unions the base price at
        /// thresholds 0 and 1 with the vehicle's extra tiers of one type. It keeps the rows whose
        /// threshold is at most nrDni and takes the highest one. For example, with a base of 200, a
        /// 7-unit tier of 150 and a 30-unit tier of 120, nrDni 10 selects 150 and nrDni 0 selects
        /// the base. All three queries run on every call, but only the one matching cbGodziny
        /// writes its field.
        /// </summary>
        private void zmianaInneCeny()
        {
            // Returns at once while odczytLoadForm is set, leaving every price field as it is.
            if (odczytLoadForm)
                return;

            SqlConnection con = new SqlConnection(polacz);
            con.Open();
            // nrDni is formatted with "n0" and non-breaking spaces are removed, so a value shown
            // with such group separators is inserted into the SQL as a plain integer.
            SqlDataAdapter adapter = new SqlDataAdapter("select top 1 * from (select poj_cenaBrutto Cena,0  ilosc from nex_wyp_pojazdy where poj_id=@pojId"
             + " union all select poj_cenaBrutto Cena,1  ilosc from nex_wyp_pojazdy where poj_id=@pojId" +
             " union all select pci_cenaB,pci_ilosc from nex_wyp_pojazdyCenaInna where pci_typ='Doba' and pci_pojId=@pojId" +
             " ) as wynik where ilosc<=" + nrDni.Value.ToString("n0").Replace("\u00A0", "") + " order by ilosc desc", con);
            adapter.SelectCommand.Parameters.AddWithValue("@pojId", textPojID.Text);
            DataTable table = new DataTable();
            adapter.Fill(table);

            // The daily price is written only in "doba" mode. When no row matches, it keeps its
            // previous value.
            if (cbGodziny.Text == "doba")
                if (table.Rows.Count > 0)
                {
                    nrCenaBruttoDoba.Value = Convert.ToDecimal(table.Rows[0]["cena"].ToString());
                }

            // Uses the same tier pattern for the hourly price, with tiers of type 'Godz.'.
            SqlDataAdapter adapter2 = new SqlDataAdapter("select top 1 * from (select poj_cenaBruttoGodz Cena,0  ilosc from nex_wyp_pojazdy where poj_id=@pojId"
            + " union all select poj_cenaBruttoGodz Cena,1  ilosc from nex_wyp_pojazdy where poj_id=@pojId" +
            " union all select pci_cenaB,pci_ilosc from nex_wyp_pojazdyCenaInna where pci_typ='Godz.' and pci_pojId=@pojId" +
            " ) as wynik where ilosc<=" + nrDni.Value.ToString("n0").Replace("\u00A0", "") + " order by ilosc desc", con);
            adapter2.SelectCommand.Parameters.AddWithValue("@pojId", textPojID.Text);
            table = new DataTable();
            adapter2.Fill(table);

            if (cbGodziny.Text == "godz.")
                if (table.Rows.Count > 0)
                {
                    nrCenaBruttoGodzina.Value = Convert.ToDecimal(table.Rows[0]["cena"].ToString());
                }

            // Uses the same tier pattern for the monthly price, with tiers of type 'm-c'.
            SqlDataAdapter adapter3 = new SqlDataAdapter("select top 1 * from (select poj_cenaBruttoMiesiac Cena,0  ilosc from nex_wyp_pojazdy where poj_id=@pojId"
            + " union all select poj_cenaBruttoMiesiac Cena,1  ilosc from nex_wyp_pojazdy where poj_id=@pojId" +
            " union all select pci_cenaB,pci_ilosc from nex_wyp_pojazdyCenaInna where pci_typ='m-c' and pci_pojId=@pojId" +
            " ) as wynik where ilosc<=" + nrDni.Value.ToString("n0").Replace("\u00A0", "") + " order by ilosc desc", con);
            adapter3.SelectCommand.Parameters.AddWithValue("@pojId", textPojID.Text);
            table = new DataTable();
            adapter3.Fill(table);

            if (cbGodziny.Text == "m-c")
                if (table.Rows.Count > 0)
                {
                    nrCenaBruttoMiesiac.Value = Convert.ToDecimal(table.Rows[0]["cena"].ToString());
                }
            con.Close();
        }

        /// <summary>
        /// When nrDni is editable, moves the end date by nrDni days or months from the start; hour
        /// mode leaves the dates as they are. Setting dtRezDo raises dtRezDo_ValueChanged, which
        /// recomputes the count from the dates; for a day count this gives the same number back.
        /// The handler then reprices, recomputes the mileage limit, quietly checks availability,
        /// looks up tier prices and refreshes the goods rows and their total.
        /// </summary>
        private void nrDni_ValueChanged(object sender, EventArgs e)
        {
            if (!odczyt)
            {
                if (nrDni.Enabled)
                {
                    if (cbGodziny.Text == "doba")
                    {
                        // Counts from the start date's midnight, so the end date carries no time
                        // of day.
                        dtRezDo.Value = dtRezOd.Value.Date.AddDays((int)nrDni.Value);
                    }
                    else if (cbGodziny.Text == "m-c")
                    {
                        DateTime dataOd = new DateTime(dtRezOd.Value.Year, dtRezOd.Value.Month, dtRezOd.Value.Day);
                        dataOd = dataOd.AddMonths((int)nrDni.Value);
                        dtRezDo.Value = dataOd;
                    }
                }
                nrCenaBrutto_ValueChanged(null, null);
                nrLimitDzienny_ValueChanged(null, null);
                // Passing true for cicho puts the result in label21 instead of a message box.
                sprawdzTermin(true, dataStart, dataOdbior, textPojID.Text, rez_nr, false, null);
                zmianaInneCeny();
                foreach (DataGridViewRow row in dgvTowary.Rows)
                {
                    if (row.Cells["Licz"].FormattedValue.ToString() == "True")
                    {
                        // Only goods rows whose Licz cell shows "True" take the new count. It is
                        // written with a dot as decimal separator and without non-breaking group
                        // spaces.
                        row.Cells["Czas"].Value = nrDni.Value.ToString("n0").Replace(",", ".").Replace("\u00A0", "");
                    }
                }
                nrTowaryWartosc.Value = WartoscBruttoInnaAll();
            }
            ZmianyDokonane = true;
        }

        /// <summary>
        /// Derives the gross price from the net price, then recomputes every total. odczyt is set
        /// during the first three writes so that nrCenaBrutto's handler does not convert back to
        /// net; it is cleared before the discounted values are computed. Any exception resets
        /// odczyt, shows a warning tooltip at the end date, and moves the end date to one day after
        /// the start.
        /// </summary>
        private void nrCenaNetto_ValueChanged(object sender, EventArgs e)
        {
            if (!odczyt)
            {
                try
                {
                    odczyt = true;
                    nrCenaBrutto.Value = Convert.ToDecimal((nrCenaNetto.Value * mnoznik).ToString("n2"));
                    nrWartoscBrutto.Value = Convert.ToDecimal((nrCenaBrutto.Value * nrDni.Value).ToString("n2"));
                    nrWartoscNetto.Value = Convert.ToDecimal((nrWartoscBrutto.Value / mnoznik).ToString("n2"));
                    odczyt = false;
                    // Applies the discount as gross × −(rabat/100 − 1), which equals gross × (1 −
                    // rabat/100). For example, 100 with a 20% discount gives 100 × 0.8 = 80.00.
                    nrCenaBruttoPo.Value = Convert.ToDecimal(((nrCenaBrutto.Value * ((nrRabat.Value / 100) - 1)) * -1).ToString("n2"));
                    nrCenaNettoPo.Value = Convert.ToDecimal((nrCenaBruttoPo.Value / mnoznik).ToString("n2"));
                    nrWartoscBruttoPo.Value = Convert.ToDecimal((nrCenaBruttoPo.Value * nrDni.Value).ToString("n2"));
                    nrWartoscNettoPo.Value = Convert.ToDecimal((nrWartoscBruttoPo.Value / mnoznik).ToString("n2"));
                    nrWartoscBruttoPoRazem.Value = Convert.ToDecimal((nrWartoscBruttoPo.Value + nrWartoscBruttoPoWyposazenie.Value + nrTowaryWartosc.Value).ToString("n2"));
                    nrWartoscNettoPoRazem.Value = Convert.ToDecimal((nrWartoscBruttoPoRazem.Value / mnoznik).ToString("n2"));
                    // The amount due starts as the discounted rental value minus the advance
                    // payment (nrZadatek).
                    nrDoZaplaty.Value = nrWartoscBruttoPo.Value - nrZadatek.Value;
                }
                catch
                {
                    odczyt = false;
                    ToolTip newInfo = new ToolTip();
                    newInfo.ToolTipTitle = "Uwaga";
                    newInfo.ToolTipIcon = ToolTipIcon.Warning;
                    newInfo.Show("Zmieniono datę Do.", this.dtRezDo, -50, -50, 5000);
                    dtRezDo.Value = dtRezOd.Value.AddDays(1);
                }
            }
            // This step and the next run on every call, even when odczyt is set. Equipment value
            // is added to the amount due only in "osobno" mode, while goods value is always added.
            // The combined totals above include equipment in every mode.
            if (wyposazenieDolicz == "osobno")
            {
                nrDoZaplaty.Value = nrDoZaplaty.Value + nrWartoscBruttoPoWyposazenie.Value;
            }
            nrDoZaplaty.Value = nrDoZaplaty.Value + nrTowaryWartosc.Value;
        }

        /// <summary>
        /// Mirrors the net-price handler with gross as the input, and also calls
        /// wczytajCenyKartotekowe(false) at the end of the try block. Any failure inside it
        /// triggers the same date reset.
        /// </summary>
        private void nrCenaBrutto_ValueChanged(object sender, EventArgs e)
        {
            if (!odczyt)
            {
                try
                {
                    odczyt = true;
                    nrCenaNetto.Value = Convert.ToDecimal((nrCenaBrutto.Value / mnoznik).ToString("n2"));
                    nrWartoscBrutto.Value = Convert.ToDecimal((nrCenaBrutto.Value * nrDni.Value).ToString("n2"));
                    nrWartoscNetto.Value = Convert.ToDecimal((nrWartoscBrutto.Value / mnoznik).ToString("n2"));
                    odczyt = false;
                    nrCenaBruttoPo.Value = Convert.ToDecimal(((nrCenaBrutto.Value * ((nrRabat.Value / 100) - 1)) * -1).ToString("n2"));
                    nrCenaNettoPo.Value = Convert.ToDecimal((nrCenaBruttoPo.Value / mnoznik).ToString("n2"));
                    nrWartoscBruttoPo.Value = Convert.ToDecimal((nrCenaBruttoPo.Value * nrDni.Value).ToString("n2"));
                    nrWartoscNettoPo.Value = Convert.ToDecimal((nrWartoscBruttoPo.Value / mnoznik).ToString("n2"));
                    nrWartoscBruttoPoRazem.Value = Convert.ToDecimal((nrWartoscBruttoPo.Value + nrWartoscBruttoPoWyposazenie.Value + nrTowaryWartosc.Value).ToString("n2"));
                    nrWartoscNettoPoRazem.Value = Convert.ToDecimal((nrWartoscBruttoPoRazem.Value / mnoznik).ToString("n2"));
                    nrDoZaplaty.Value = nrWartoscBruttoPo.Value - nrZadatek.Value;

                    wczytajCenyKartotekowe(false);
                }
                catch
                {
                    odczyt = false;
                    ToolTip newInfo = new ToolTip();
                    newInfo.ToolTipTitle = "Uwaga";
                    newInfo.ToolTipIcon = ToolTipIcon.Warning;
                    newInfo.Show("Zmieniono datę Do.", this.dtRezDo, -50, -50, 5000);
                    dtRezDo.Value = dtRezOd.Value.AddDays(1);
                }
            }
            if (wyposazenieDolicz == "osobno")
            {
                nrDoZaplaty.Value = nrDoZaplaty.Value + nrWartoscBruttoPoWyposazenie.Value;
            }
            nrDoZaplaty.Value = nrDoZaplaty.Value + nrTowaryWartosc.Value;
        }

        /// <summary>
        /// Deposit, advance and discount changes all rerun the gross-price calculation. The
        /// arguments are passed as null because that handler does not read them. The deposit value
        /// itself is not used in these formulas.
        /// </summary>
        private void nrKaucja_ValueChanged(object sender, EventArgs e)
        {
            nrCenaBrutto_ValueChanged(null, null);
        }

        private void nrZadatek_ValueChanged(object sender, EventArgs e)
        {
            nrCenaBrutto_ValueChanged(null, null);
        }

        private void nrRabat_ValueChanged(object sender, EventArgs e)
        {
            nrCenaBrutto_ValueChanged(null, null);
        }

        /// <summary>
        /// Converts the net limit price to gross, with odczyt guarding against the gross handler
        /// converting it back. The excess charge is the gross limit price times the distance driven
        /// beyond the allowance, or 0 when within it. For example, a difference of 1200 against an
        /// allowance of 1000 at 0.50 gives 100.
        /// </summary>
        private void nrLimitCenaNetto_ValueChanged(object sender, EventArgs e)
        {
            if (!odczyt)
            {
                odczyt = true;
                nrLimitCenaBrutto.Value = Convert.ToDecimal((nrLimitCenaNetto.Value * mnoznik).ToString("n2"));
                odczyt = false;
            }
            if (nrPojPrzebiegRoznica.Value - nrLimitSuma.Value > 0)
                nrLimitDoZaplaty.Value = nrLimitCenaBrutto.Value * (nrPojPrzebiegRoznica.Value - nrLimitSuma.Value);
            else
                nrLimitDoZaplaty.Value = 0;
        }

        /// <summary>
        /// Converts the gross limit price to net under the same odczyt guard, then applies the same
        /// excess-charge rule.
        /// </summary>
        private void nrLimitCenaBrutto_ValueChanged(object sender, EventArgs e)
        {
            if (!odczyt)
            {
                odczyt = true;
                nrLimitCenaNetto.Value = Convert.ToDecimal((nrLimitCenaBrutto.Value / mnoznik).ToString("n2"));
                odczyt = false;
            }
            if (nrPojPrzebiegRoznica.Value - nrLimitSuma.Value > 0)
                nrLimitDoZaplaty.Value = nrLimitCenaBrutto.Value * (nrPojPrzebiegRoznica.Value - nrLimitSuma.Value);
            else
                nrLimitDoZaplaty.Value = 0;
        }

        /// <summary>
        /// The allowance is the daily limit times nrDni, so 200 × 5 gives 1000. The excess distance
        /// is also stored in nrLimitPonad, clamped to 0.
        /// </summary>
        private void nrLimitDzienny_ValueChanged(object sender, EventArgs e)
        {
            nrLimitSuma.Value = nrLimitDzienny.Value * (nrDni.Value);
            if (nrPojPrzebiegRoznica.Value - nrLimitSuma.Value > 0)
                nrLimitDoZaplaty.Value = nrLimitCenaBrutto.Value * (nrPojPrzebiegRoznica.Value - nrLimitSuma.Value);
            else
                nrLimitDoZaplaty.Value = 0;
            if (nrPojPrzebiegRoznica.Value - nrLimitSuma.Value > 0)
                nrLimitPonad.Value = (nrPojPrzebiegRoznica.Value - nrLimitSuma.Value);
            else
                nrLimitPonad.Value = 0;
        }

        /// <summary>
        /// Rechecks every equipment row against its own Od/Zwrot stamps and item id, marking each
        /// row taken or free. It is called from inside sprawdzTermin's try block, so a null cell
        /// here makes that call return false.
        /// </summary>
        private void sprawdzenieTerminWyposazenie()
        {
            foreach (DataGridViewRow row in dgvWyposazenie.Rows)
            {
                sprawdzTermin(true,
                   Convert.ToInt64(row.Cells["Od"].Value.ToString()),
                   Convert.ToInt64(row.Cells["Zwrot"].Value.ToString()),
                   row.Cells["pojId"].Value.ToString(),
                   row.Cells["rezId"].Value.ToString(),
                   true,
                   row);
            }
        }

        /// <summary>
        /// Returns true if no other reservation of the same item overlaps the window, and false if
        /// one does or on any exception. The first branch finds reservations that start within [od,
        /// do−1] or end within [od+1, do]. The second finds reservations that contain od+1 or do−1.
        /// These one-unit trims let a booking begin exactly when another ends: an existing stop of
        /// 1000 against a new start of 1000 counts as free. For display, separators are inserted
        /// after the 4th, 6th, 8th and 10th digit of the stored value.
        /// </summary>
        private bool sprawdzTermin(bool cicho,long wypozyczenieOd, long odbiorDo, string pojazdId, string rezerwacjaId, bool czyWyposazenie = false, DataGridViewRow rowWyposazenie = null)
        {
            try
            {
                SqlConnection con = new SqlConnection(polacz);
                con.Open();
                string kwerenda = @" select case when rez_idOjca!=0 then rez_idOjca else rez_id end rezIdnO, * from nex_wyp__rezerwacje where rez_pojazd<>0 and (rez_start between '" + wypozyczenieOd +
                   "' and '" + (odbiorDo - 1) + "'  or rez_stopOdbior between '" + (wypozyczenieOd + 1) + "' and '" + (odbiorDo) + @"') and rez_pojazd=@pojazdId and rez_id<>@rezerwacjaId" +
                   @" union all select case when rez_idOjca!=0 then rez_idOjca else rez_id end rezIdnO, * from nex_wyp__rezerwacje where rez_pojazd<>0 and ('" + (wypozyczenieOd + 1) + @"' between rez_start and rez_stopOdbior or  '" + (odbiorDo - 1) + "' between rez_start and rez_stopOdbior ) and rez_pojazd=@pojazdId and rez_id<>@rezerwacjaId";
                SqlDataAdapter adapter = new SqlDataAdapter(kwerenda, con);
                adapter.SelectCommand.Parameters.AddWithValue("@pojazdId", pojazdId);
                adapter.SelectCommand.Parameters.AddWithValue("@rezerwacjaId", rezerwacjaId);

                DataTable table = new DataTable();
                adapter.Fill(table);
                con.Close();
                // rezIdnO is the parent reservation id when rez_idOjca is nonzero, otherwise the
                // reservation's own id. Only the first conflicting row is reported.
                if (table.Rows.Count > 0)
                {
                    // A check for the main item, whether taken or free, also rechecks all
                    // equipment rows. Those calls pass true for czyWyposazenie, so the recursion
                    // stops after one level.
                    if (czyWyposazenie == false)
                    {
                        if (cicho)
                        {
                            label21.Text = "Termin zajęty rezerwacja: " + table.Rows[0]["rezIdnO"].ToString() + "\r\n" + table.Rows[0]["rez_start"].ToString().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":") + " / " +
                               table.Rows[0]["rez_stopOdbior"].ToString().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":");
                            label21.ForeColor = Color.Red;
                        }
                        else
                        {
                            MessageBox.Show("Termin zajęty przez rezerwację nr: " + table.Rows[0]["rezIdnO"].ToString() + "\r\n" + table.Rows[0]["rez_start"].ToString().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":") + " / " +
                               table.Rows[0]["rez_stopOdbior"].ToString().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":"));
                        }
                        sprawdzenieTerminWyposazenie();


                    }
                    else
                    {
                        // An equipment check requires rowWyposazenie; a null row throws and the
                        // method returns false. A taken row shows "Błąd" in Lp with details in its
                        // tooltip, and a free row gets its position back as index+1.
                        rowWyposazenie.Cells["Lp"].Value = "Błąd";
                        rowWyposazenie.Cells["Lp"].ToolTipText = "Zajęty rez.:" + table.Rows[0]["rezIdnO"].ToString() + "\r\n" + table.Rows[0]["rez_start"].ToString().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":") + " / " +
                           table.Rows[0]["rez_stopOdbior"].ToString().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":");
                        rowWyposazenie.DefaultCellStyle.ForeColor = Color.Red;

                        ToolTip newInfo = new ToolTip();
                        newInfo.ToolTipTitle = "Uwaga";
                        newInfo.ToolTipIcon = ToolTipIcon.Warning;
                        newInfo.Show("\r\nZajęty rez.: " + table.Rows[0]["rezIdnO"].ToString() + "\r\n" + table.Rows[0]["rez_start"].ToString().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":") + " / " +
                           table.Rows[0]["rez_stopOdbior"].ToString().Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":"), this.btWyposazenieDodaj, -50, -50, 5000);
                    }
                    return false;
                }
                else
                {
                    if (czyWyposazenie == false)
                    {

                        label21.Text = "Termin wolny";
                        label21.ForeColor = Color.Green;
                        sprawdzenieTerminWyposazenie();
                        return true;
                    }
                    else
                    {
                        rowWyposazenie.Cells["Lp"].Value = (rowWyposazenie.Index + 1).ToString();
                        rowWyposazenie.Cells["Lp"].ToolTipText = "";
                        rowWyposazenie.DefaultCellStyle.ForeColor = Color.Black;
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Does nothing when zapiszAutomatycznie is set. Loads the insurance, technical and
        /// periodic inspection dates with dashes removed, so they compare as yyyyMMdd integers,
        /// plus the odometer threshold rounded to an integer. It collects one warning per item due
        /// by the reservation's end and shows them in a single message box. An empty or non-numeric
        /// value throws, and the whole check is dropped without a message.
        /// </summary>
        private void sprawdzeniePrzegladów(string pojazdId)
        {
            if (zapiszAutomatycznie)
                return;
            try
            {
                string kwerenda = @"
select REPLACE( poj_ubezpieczenie,'-','') ubezpieczenie
,poj_ubezpieczenie ubezpieczenieData
,REPLACE( poj_kolejnyprzegladTechniczny,'-','')  techniczny
, poj_kolejnyprzegladTechniczny   technicznyData
,REPLACE( poj_kolejnyprzegladOkresowy,'-','')  okresowy
, poj_kolejnyprzegladOkresowy   okresowyData
,cast(round(poj_kolejnyPrzegladOkresowyLicznik,2) as numeric(36,0)) licznik  
from nex_wyp_pojazdy where poj_id=@pojazdId";

                SqlConnection con = new SqlConnection(polacz);
                con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(kwerenda, con);
                adapter.SelectCommand.Parameters.AddWithValue("@pojazdId", pojazdId);
                DataTable table = new DataTable();
                adapter.Fill(table);
                con.Close();
                string wynik = "";
                if (table.Rows.Count > 0)
                {
                    // An item is due when its date is on or before the end date, unless the stored
                    // digits equal the fixed string compared here.
                    if (Convert.ToInt64(table.Rows[0]["ubezpieczenie"].ToString()) <= Convert.ToInt64(dtRezDo.Value.ToString("yyyyMMdd")) &&
                        table.Rows[0]["ubezpieczenie"].ToString() != "19990101")
                    {
                        wynik += "Ubezpieczenie wygaśnie w okresie rezerwacji.\r\n   Data: " + table.Rows[0]["ubezpieczenieData"].ToString() + "\r\n\r\n";
                    }
                    if (Convert.ToInt64(table.Rows[0]["techniczny"].ToString()) <= Convert.ToInt64(dtRezDo.Value.ToString("yyyyMMdd")) &&
                        table.Rows[0]["techniczny"].ToString() != "19990101")
                    {
                        wynik += "Przegląd techniczny wygaśnie w okresie rezerwacji.\r\n   Data: " + table.Rows[0]["technicznyData"].ToString() + "\r\n\r\n";
                    }
                    if ((Convert.ToInt64(table.Rows[0]["okresowy"].ToString()) <= Convert.ToInt64(dtRezDo.Value.ToString("yyyyMMdd")) &&
                        table.Rows[0]["okresowy"].ToString() != "19990101"))
                    {
                        wynik += "Przegląd okresowy wygaśnie w okresie rezerwacji.\r\n   Data: " + table.Rows[0]["okresowyData"].ToString() + "\r\n\r\n";
                    }
                    // The odometer threshold is due when it is at or below either the start or the
                    // stop mileage. A threshold of "0" is never reported.
                    if (Convert.ToInt64(table.Rows[0]["licznik"].ToString()) <= Convert.ToInt64(nrPojPrzebiegStart.Value) ||
                        Convert.ToInt64(table.Rows[0]["licznik"].ToString()) <= Convert.ToInt64(nrPojPrzebiegStop.Value))
                    {
                        if (table.Rows[0]["licznik"].ToString() != "0")
                        {
                            wynik += "Przegląd okresowy (licznik) wygaśnie w okresie rezerwacji.\r\n   Przebieg: " + table.Rows[0]["licznik"].ToString() + "\r\n\r\n";
                        }
                    }
                    if (wynik != "")
                    {
                        // The closing instruction names the vehicle or the device record depending
                        // on the programWybranyPrzeznaczenie setting.
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                        {
                            wynik = wynik + "Wykonaj czynności i uzupełnij dane przeglądów w kartotece pojazdu.";
                        }
                        else
                        {
                            wynik = wynik + "Wykonaj czynności i uzupełnij dane przeglądów w kartotece urządzenia.";
                        }
                        MessageBox.Show(wynik, "Przekroczone terminy",
                        MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);

                    }
                }
            }
            catch { }
        }
    }
}
