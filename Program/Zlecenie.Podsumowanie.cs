/*
 * Supports the order form's vehicle card, the assignment of a vehicle to a customer, the check for
 * an already issued sales document, the highlighting of stock shortages and the value and VAT
 * summary of the order's item grids. podsumowanie is the recalculation entry point: unless
 * wczytuje is set or zmianyGridTowary is clear, it calls podsumowanieMaterialy, then
 * podsumowanieOdWartosci, then kolorowanieBraki. podsumowanieOdWartosci rewrites the value cells
 * of dgvTowary and fills the summary labels and dgvVat. kolorowanieBraki colours rows of dgvTowary
 * and dgvMaterialy against warehouse stock, and it skips that work when wystawionaFV, set by
 * czyFvWystawiono, is true. Each database call opens its own SqlConnection from the polacz
 * connection string, and Settings.Default.programWspolpraca selects which SQL text a query uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Program.Properties;

namespace Program
{
    public partial class Zlecenie : Form
    {
        /// <summary>
        /// Opens the vehicle dialog for the vehicle whose id is in textPojID and, when the dialog
        /// closes with OK, copies its fields back into the form's vehicle text boxes.
        /// </summary>
        private void btPojazdKarta_Click(object sender, EventArgs e)
        {
            // Both an empty id and "0" count as no vehicle chosen. The tooltip text is built from
            // btPojazd's caption, so it follows whatever label that button shows.
            if (this.textPojID.Text == "" || this.textPojID.Text == "0")
            {
                this.toolTip1.ToolTipTitle = "Uwaga";
                this.toolTip1.ToolTipIcon = ToolTipIcon.Error;
                // An x offset equal to the button width places the tooltip just right of the
                // button, at its top edge, for 5000 ms.
                this.toolTip1.Show("Wybierz " + this.btPojazd.Text, this.btPojazd, this.btPojazd.Width, 0, 5000);
                return;
            }
            try
            {
                // The dialog gets dodawanie cleared and the current id before ShowDialog, which
                // blocks until the user closes it.
                pojazdyAdd pojazdyAdd = new pojazdyAdd();
                pojazdyAdd.dodawanie = false;
                pojazdyAdd.id_pojazdu = this.textPojID.Text;
                pojazdyAdd.ShowDialog();
                // Only an OK result copies values back; any other result leaves the form's fields
                // untouched. Fuel, kind and body type come from the dialog's combo boxes as their
                // displayed text.
                if (pojazdyAdd.DialogResult == DialogResult.OK)
                {
                    this.textPojNrRej.Text = pojazdyAdd.textRej.Text;
                    this.textPojMarka.Text = pojazdyAdd.textMarka.Text;
                    this.textPojModel.Text = pojazdyAdd.textModel.Text;
                    this.textPojPojemnosc.Text = pojazdyAdd.textPojemnosc.Text;
                    this.textPojRokprod.Text = pojazdyAdd.textRokprod.Text;
                    this.textPojPaliwo.Text = pojazdyAdd.cbPaliwo.Text;
                    this.textPojVin.Text = pojazdyAdd.textNrVin.Text;
                    this.textPojW1.Text = pojazdyAdd.textPw1.Text;
                    this.textPojW2.Text = pojazdyAdd.textPw2.Text;
                    this.textPojW3.Text = pojazdyAdd.textPw3.Text;
                    this.textPojW4.Text = pojazdyAdd.textPw4.Text;
                    this.textMoc.Text = pojazdyAdd.textMoc.Text;
                    this.textOpis.Text = pojazdyAdd.textOpis.Text;
                    this.textOpisWww.Text = pojazdyAdd.textOpisWww.Text;
                    this.textPojRodzaj.Text = pojazdyAdd.cbRodzaj.Text;
                    this.textPojNadwozie.Text = pojazdyAdd.cbNadwozie.Text;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the chosen customer id into the vehicle record. Both ids must be non-empty;
        /// unlike btPojazdKarta_Click, an id of "0" passes this check.
        /// </summary>
        private void label11_Click(object sender, EventArgs e)
        {
            if (this.textKhId.Text == "")
            {
                this.toolTip1.ToolTipTitle = "Uwaga";
                this.toolTip1.ToolTipIcon = ToolTipIcon.Error;
                this.toolTip1.Show("Wybierz odbiorcę", this.btOdbiorca, this.btOdbiorca.Width, 0, 5000);
                return;
            }
            if (this.textPojID.Text == "")
            {
                this.toolTip1.ToolTipTitle = "Uwaga";
                this.toolTip1.ToolTipIcon = ToolTipIcon.Error;
                this.toolTip1.Show("Wybierz " + this.btPojazd.Text, this.btPojazd, this.btPojazd.Width, 0, 5000);
                return;
            }
            // There is no try block here, so a connection or SQL error propagates out of the click
            // handler.
            SqlConnection sqlConnection = new SqlConnection(this.polacz);
            sqlConnection.Open();
            // Both values are passed as strings through AddWithValue, and SQL Server converts them
            // to the column types when it compares and assigns.
            SqlCommand sqlCommand = new SqlCommand("update nex_wyp_pojazdy set poj_khid=@khId where poj_id=@pojId", sqlConnection);
            sqlCommand.Parameters.AddWithValue("@khId", this.textKhId.Text);
            sqlCommand.Parameters.AddWithValue("@pojId", this.textPojID.Text);
            sqlCommand.ExecuteNonQuery();
            sqlConnection.Close();
            // The success tooltip is shown once ExecuteNonQuery returns, whatever number of rows
            // it reports, so an id that matches no vehicle still shows it.
            this.toolTip1.ToolTipTitle = "Wykonano";
            this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
            this.toolTip1.Show("Przypisano " + this.btPojazd.Text + " do klienta", this.label11, this.label11.Width, 0, 5000);
        }

        /// <summary>
        /// Returns true when a sales document is found for the given order id. It also shows a
        /// warning box in that case and stores the result in wystawionaFV, so each call has those
        /// side effects.
        /// </summary>
        private bool czyFvWystawiono(string zlecenieId)
        {
            // The CASE turns an empty zl_dokid into 0 and casts any other value to a number; a
            // NULL is first replaced by '0', which also gives 0. For example, '' gives 0 and '123'
            // gives 123, which is then matched against dok_id.
            string cmd = "select  zl_id from nex_wyp_SerZlecenia inner join dok__Dokument  on dok_id= CAST(case when isnull(zl_dokid,'0')='' then 0 else CAST(zl_dokid AS numeric) end AS numeric) where zl_id=@zlId";
            // In standalone mode the later assignments override the earlier ones: the Optima query
            // replaces the local-table query, and the WF-MAG query replaces both when wfmagPodmiot
            // is above zero.
            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                cmd = "select zl_id from nex_wyp_SerZlecenia inner join nex_wyp_dokumenty  on dok_id= CAST(case when isnull(zl_dokid,'0')='' then 0 else CAST(zl_dokid AS numeric) end AS numeric) where zl_id=@zlId";
                if (Settings.Default.optimaPodmiot != "" && Settings.Default.optimaMagazynId > 0)
                {
                    // Here the order id is matched against the transport-list number field of the
                    // document header; only the number of rows returned matters.
                    cmd = "select TrN_NumerPelny, * from [CDN].[TraNag] where TrN_NrListuPrzewozowego=@zlId";
                }
                if (Settings.Default.wfmagPodmiot > 0)
                {
                    cmd = "select numer, * from ZAMOWIENIE where NR_ZAMOWIENIA_KLIENTA = @zlId";
                }
            }
            else if (Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {
                // In NEXO mode the document id is matched against the id column of the NEXO
                // documents table, with the same CASE conversion as above.
                cmd = "select  zl_id from nex_wyp_SerZlecenia inner join  [ModelDanychContainer].[Dokumenty] fv on fv.id= CAST(case when isnull(zl_dokid,'0')='' then 0 else CAST(zl_dokid AS numeric) end AS numeric) where zl_id=@zlId";
            }
            // Every variant uses the single @zlId parameter, so one binding serves whichever SQL
            // text was chosen.
            SqlConnection sqlConnection = new SqlConnection(this.polacz);
            sqlConnection.Open();
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd, sqlConnection);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@zlId", zlecenieId);
            DataTable dataTable = new DataTable();
            sqlDataAdapter.Fill(dataTable);
            sqlConnection.Close();
            bool result;
            // Any returned row counts as an issued document; no column value is inspected.
            if (dataTable.Rows.Count > 0)
            {
                MessageBox.Show("Wystawiono już dokument handlowy", "UWAGA", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // kolorowanieBraki reads this flag and does no highlighting while it is true.
                this.wystawionaFV = true;
                result = true;
            }
            else
            {
                this.wystawionaFV = false;
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Colours stock rows red when the quantity the order needs exceeds available stock, and
        /// white otherwise. It does nothing in NEXO mode or when any of its three switches is off.
        /// </summary>
        private void kolorowanieBraki()
        {
            if (Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {
                return;
            }
            try
            {
                // Rows keep their current colours when the check box is off, a document exists or
                // programStandard is set, because no branch resets them.
                if (this.chKolorujBraki.Checked && !this.wystawionaFV && !Settings.Default.programStandard)
                {
                    // The outer try surrounds both loops, so an exception from a query ends the
                    // whole pass and leaves later rows with their previous colours.
                    foreach (DataGridViewRow row in (IEnumerable)this.dgvTowary.Rows)
                    {
                        // Each row opens its own connection and closes it at the end of that
                        // iteration.
                        SqlConnection sqlConnection = new SqlConnection(this.polacz);
                        sqlConnection.Open();
                        // Only rows whose R cell is "T" are checked against stock; every other row
                        // is painted white.
                        if (row.Cells["R"].Value.ToString() == "T")
                        {
                            // The default query reads the stored stock level of the product in the
                            // warehouse configured in SubiektMagazyn.
                            string cmd = "select st_Stan from tw_Stan where st_MagId=@magId and  st_TowId = @twId";
                            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                            {
                                // Standalone mode computes free stock as the v_stan level for the
                                // order's warehouse symbol, minus quantities on item and material
                                // lines of other orders that have no document and a status outside
                                // the listed values. Example: stock 10 and 3 plus 2 units on other
                                // such orders give 5.
                                cmd = " \r\n\r\nselect isnull( sum(stan),0) dostepne from (\r\nSELECT isnull(st_stan,0) stan FROM [v_stan] where st_twId=@twId  and st_mag=@mag\r\nunion all\r\nselect isnull(zlp_ilosc,0)*-1  from nex_wyp_SerZleceniaPozycje  inner join nex_wyp_SerZlecenia on zl_id=zlp_zlid where zl_status not in (5,10,13,14,15,16) and zl_dokid='' and zlp_twid=@twId  and zlp_zlid<> @zlId  and zl_nrroz=@mag\r\nunion all\r\nselect isnull(zlp_ilosc,0)*-1  from nex_wyp_SerZleceniaPozycjeMaterial  inner join nex_wyp_SerZlecenia on zl_id=zlp_zlid where zl_status not in (5,10,13,14,15,16) and zl_dokid='' and  zlp_twid=@twId  and zlp_zlid<> @zlId and zl_nrroz=@mag )\r\n as dost";
                            }
                            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd, sqlConnection);
                            // All four parameters are bound for either query text. The default
                            // query uses @magId and @twId, and the standalone query uses @twId,
                            // @mag and @zlId. A null setting or order id is sent as DBNull.
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@magId", (object)Settings.Default.SubiektMagazyn ?? DBNull.Value);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@twId", row.Cells["tw_id"].Value.ToString());
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@mag", (object)Settings.Default.ProgramSymbolZlec ?? DBNull.Value);
                            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@zlId", (object)this.zl_id ?? DBNull.Value);
                            DataTable dataTable = new DataTable();
                            sqlDataAdapter.Fill(dataTable);
                            try
                            {
                                // The required quantity is this row's quantity plus that of every
                                // row in both grids with the same tw_id and a different id.
                                // Example: 2 here, 3 on another item row and 1 on a material row
                                // give 6, which turns the row red against 5 available.
                                decimal ilosc = Convert.ToDecimal(row.Cells["Ilość"].FormattedValue.ToString());
                                foreach (DataGridViewRow rowTowar in (IEnumerable)this.dgvTowary.Rows)
                                {
                                    if (row.Cells["id"].Value.ToString() != rowTowar.Cells["id"].Value.ToString() && row.Cells["tw_id"].Value.ToString() == rowTowar.Cells["tw_id"].Value.ToString())
                                    {
                                        ilosc += Convert.ToDecimal(rowTowar.Cells["Ilość"].FormattedValue.ToString());
                                    }
                                }
                                foreach (DataGridViewRow rowMaterial in (IEnumerable)this.dgvMaterialy.Rows)
                                {
                                    if (row.Cells["id"].Value.ToString() != rowMaterial.Cells["id"].Value.ToString() && row.Cells["tw_id"].Value.ToString() == rowMaterial.Cells["tw_id"].Value.ToString())
                                    {
                                        ilosc += Convert.ToDecimal(rowMaterial.Cells["Ilość"].FormattedValue.ToString());
                                    }
                                }
                                // If the default query returns no rows, Rows[0] throws, the inner
                                // catch absorbs it and the row keeps its previous colour. Equal
                                // stock and demand counts as enough because the test is strictly
                                // less-than.
                                if (Convert.ToDecimal(dataTable.Rows[0][0].ToString()) < ilosc)
                                {
                                    row.DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#EB8A8A");
                                }
                                else
                                {
                                    row.DefaultCellStyle.BackColor = Color.White;
                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            row.DefaultCellStyle.BackColor = Color.White;
                        }
                        sqlConnection.Close();
                    }
                    // Repeats the same check for the materials grid. Demand again sums matching
                    // tw_id rows from both grids; the exclusion compares only the id value, so a
                    // row in either grid with this row's id is skipped.
                    foreach (DataGridViewRow rowMat in (IEnumerable)this.dgvMaterialy.Rows)
                    {
                        SqlConnection sqlConnection2 = new SqlConnection(this.polacz);
                        sqlConnection2.Open();
                        // As for items, only R = "T" rows are compared with stock, and the rest
                        // are painted white.
                        if (rowMat.Cells["R"].Value.ToString() == "T")
                        {
                            string cmd2 = "select st_Stan from tw_Stan where st_MagId=@magId and  st_TowId = @twId";
                            if (Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                            {
                                // Same free-stock calculation as for items, excluding the current
                                // order through @zlId.
                                cmd2 = " \r\n\r\nselect isnull( sum(stan),0) dostepne from (\r\nSELECT isnull(st_stan,0) stan FROM [v_stan] where st_twId=@twId  and st_mag=@mag\r\nunion all\r\nselect isnull(zlp_ilosc,0)*-1  from nex_wyp_SerZleceniaPozycje  inner join nex_wyp_SerZlecenia on zl_id=zlp_zlid where zl_status not in (5,10,13,14,15,16) and zl_dokid='' and zlp_twid=@twId  and zlp_zlid<> @zlId  and zl_nrroz=@mag\r\nunion all\r\nselect isnull(zlp_ilosc,0)*-1  from nex_wyp_SerZleceniaPozycjeMaterial  inner join nex_wyp_SerZlecenia on zl_id=zlp_zlid where zl_status not in (5,10,13,14,15,16) and zl_dokid='' and  zlp_twid=@twId  and zlp_zlid<> @zlId and zl_nrroz=@mag )\r\n as dost";
                            }
                            SqlDataAdapter sqlDataAdapter2 = new SqlDataAdapter(cmd2, sqlConnection2);
                            sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@magId", (object)Settings.Default.SubiektMagazyn ?? DBNull.Value);
                            sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@twId", rowMat.Cells["tw_id"].Value.ToString());
                            sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@mag", (object)Settings.Default.ProgramSymbolZlec ?? DBNull.Value);
                            sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@zlId", (object)this.zl_id ?? DBNull.Value);
                            DataTable dataTable2 = new DataTable();
                            sqlDataAdapter2.Fill(dataTable2);
                            try
                            {
                                // Starts from the material row's own quantity and adds the
                                // quantities of matching rows in dgvTowary and dgvMaterialy.
                                decimal ilosc2 = Convert.ToDecimal(rowMat.Cells["Ilość"].FormattedValue.ToString());
                                foreach (DataGridViewRow rowTowar2 in (IEnumerable)this.dgvTowary.Rows)
                                {
                                    if (rowMat.Cells["id"].Value.ToString() != rowTowar2.Cells["id"].Value.ToString() && rowMat.Cells["tw_id"].Value.ToString() == rowTowar2.Cells["tw_id"].Value.ToString())
                                    {
                                        ilosc2 += Convert.ToDecimal(rowTowar2.Cells["Ilość"].FormattedValue.ToString());
                                    }
                                }
                                foreach (DataGridViewRow rowMaterial2 in (IEnumerable)this.dgvMaterialy.Rows)
                                {
                                    if (rowMat.Cells["id"].Value.ToString() != rowMaterial2.Cells["id"].Value.ToString() && rowMat.Cells["tw_id"].Value.ToString() == rowMaterial2.Cells["tw_id"].Value.ToString())
                                    {
                                        ilosc2 += Convert.ToDecimal(rowMaterial2.Cells["Ilość"].FormattedValue.ToString());
                                    }
                                }
                                // Same strict comparison and red colour as for item rows; a
                                // missing stock row is absorbed by the catch.
                                if (Convert.ToDecimal(dataTable2.Rows[0][0].ToString()) < ilosc2)
                                {
                                    rowMat.DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#EB8A8A");
                                }
                                else
                                {
                                    rowMat.DefaultCellStyle.BackColor = Color.White;
                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            rowMat.DefaultCellStyle.BackColor = Color.White;
                        }
                        sqlConnection2.Close();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recalculation entry point. It returns at once while wczytuje is set or when
        /// zmianyGridTowary is false.
        /// </summary>
        private void podsumowanie()
        {
            if (this.wczytuje)
            {
                return;
            }
            if (!this.zmianyGridTowary)
            {
                return;
            }
            // Colouring runs last, after the value summary has refreshed the grid cells.
            this.podsumowanieMaterialy();
            this.podsumowanieOdWartosci();
            this.kolorowanieBraki();
        }

        /// <summary>
        /// Recomputes line values in dgvTowary, splits them into goods and services and by VAT
        /// rate, and shows totals, cost, profit and a per-rate VAT table.
        /// </summary>
        private void podsumowanieOdWartosci()
        {
            // For each rate there are separate goods, services and combined net and gross
            // accumulators; the combined ones are filled only after the row loop.
            decimal towaryNetto23 = 0m;
            decimal towaryBrutto23 = 0m;
            decimal uslugiNetto23 = 0m;
            decimal uslugiBrutto23 = 0m;
            decimal razemNetto23 = 0m;
            decimal razemBrutto23 = 0m;
            decimal towaryNetto8 = 0m;
            decimal towaryBrutto8 = 0m;
            decimal uslugiNetto8 = 0m;
            decimal uslugiBrutto8 = 0m;
            decimal razemNetto8 = 0m;
            decimal razemBrutto8 = 0m;
            decimal towaryNetto5 = 0m;
            decimal towaryBrutto5 = 0m;
            decimal uslugiNetto5 = 0m;
            decimal uslugiBrutto5 = 0m;
            decimal razemNetto5 = 0m;
            decimal razemBrutto5 = 0m;
            decimal towaryNetto3 = 0m;
            decimal towaryBrutto3 = 0m;
            decimal uslugiNetto3 = 0m;
            decimal uslugiBrutto3 = 0m;
            decimal razemNetto3 = 0m;
            decimal razemBrutto3 = 0m;
            decimal towaryNetto0 = 0m;
            decimal towaryBrutto0 = 0m;
            decimal uslugiNetto0 = 0m;
            decimal uslugiBrutto0 = 0m;
            decimal razemNetto0 = 0m;
            decimal razemBrutto0 = 0m;
            decimal towaryNettoZw = 0m;
            decimal towaryBruttoZw = 0m;
            decimal uslugiNettoZw = 0m;
            decimal uslugiBruttoZw = 0m;
            decimal razemNettoZw = 0m;
            decimal razemBruttoZw = 0m;
            decimal towaryNettoUe = 0m;
            decimal towaryBruttoUe = 0m;
            decimal uslugiNettoUe = 0m;
            decimal uslugiBruttoUe = 0m;
            decimal razemNettoUe = 0m;
            decimal razemBruttoUe = 0m;
            decimal towaryNettoNpo = 0m;
            decimal towaryBruttoNpo = 0m;
            decimal uslugiNettoNpo = 0m;
            decimal uslugiBruttoNpo = 0m;
            decimal razemNettoNpo = 0m;
            decimal razemBruttoNpo = 0m;
            decimal towaryNetto = 0m;
            decimal towaryBrutto = 0m;
            decimal uslugiNetto = 0m;
            decimal uslugiBrutto = 0m;
            decimal razemNetto = 0m;
            decimal razemBrutto = 0m;
            // koszt covers every named row, while kosztTowary and kosztUslugi split the same
            // amount by the R flag.
            decimal koszt = 0m;
            decimal kosztTowary = 0m;
            decimal kosztUslugi = 0m;
            foreach (DataGridViewRow row in this.dgvTowary.Rows)
            {
                // Rows with an empty name, such as the grid's blank new row, are left out of all
                // values and totals.
                if (row.Cells["nazwa"].FormattedValue.ToString() != "")
                {
                    if (this.chLiczOdNetto.Checked)
                    {
                        // In net mode, line net = net price after discount × quantity, and line
                        // gross = net × the Vat cell, which holds a multiplier. Example: 10 × 2 =
                        // 20 net, and 20 × 1,23 = 24,60 gross, with no rounding here.
                        row.Cells["Wartość Netto"].Value = Convert.ToDecimal(row.Cells["Cena Netto Po"].FormattedValue.ToString()) * Convert.ToDecimal(row.Cells["ilość"].FormattedValue.ToString());
                        row.Cells["Wartość Brutto"].Value = Convert.ToDecimal(row.Cells["Wartość Netto"].FormattedValue.ToString()) * Convert.ToDecimal(row.Cells["Vat"].FormattedValue.ToString());
                    }
                    else
                    {
                        // In gross mode, line gross = gross price after discount × quantity, and
                        // net = gross / Vat. Example: 24,60 / 1,23 = 20. The division sits in a
                        // try block, so an unparseable or zero Vat leaves the previous net value
                        // in place.
                        row.Cells["Wartość Brutto"].Value = Convert.ToDecimal(row.Cells["Cena Brutto Po"].FormattedValue.ToString()) * Convert.ToDecimal(row.Cells["ilość"].FormattedValue.ToString());
                        try
                        {
                            row.Cells["Wartość Netto"].Value = Convert.ToDecimal(row.Cells["Wartość Brutto"].FormattedValue.ToString()) / Convert.ToDecimal(row.Cells["Vat"].FormattedValue.ToString());
                        }
                        catch
                        {
                        }
                    }
                    // Unit cost × quantity is summed for every named row, whatever its rate.
                    koszt += Convert.ToDecimal(row.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(row.Cells["ilość"].FormattedValue.ToString());
                    // R = "T" marks a stock item (goods); any other value puts the line among
                    // services.
                    if (row.Cells["R"].Value.ToString() == "T")
                    {
                        // DataGridView finds columns by name without regard to case, so "Wartość
                        // netto" reaches the same column that was written as "Wartość Netto".
                        towaryNetto += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                        towaryBrutto += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        kosztTowary += Convert.ToDecimal(row.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(row.Cells["ilość"].FormattedValue.ToString());
                        // The rate bucket depends on the exact text of the VAT cell: "1,23",
                        // "1,08", "1,05", "1,03" or "1". Any other text, for example "1,00", falls
                        // into the 23% bucket.
                        if (row.Cells["VAT"].Value.ToString() == "1,23")
                        {
                            towaryNetto23 += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                            towaryBrutto23 += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                        else if (row.Cells["VAT"].Value.ToString() == "1,08")
                        {
                            towaryNetto8 += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                            towaryBrutto8 += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                        else if (row.Cells["VAT"].Value.ToString() == "1,05")
                        {
                            towaryNetto5 += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                            towaryBrutto5 += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                        else if (row.Cells["VAT"].Value.ToString() == "1,03")
                        {
                            towaryNetto3 += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                            towaryBrutto3 += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                        else if (row.Cells["VAT"].Value.ToString() == "1")
                        {
                            towaryNetto0 += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                            towaryBrutto0 += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                        else
                        {
                            towaryNetto23 += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                            towaryBrutto23 += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                    }
                    else
                    {
                        uslugiNetto += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                        uslugiBrutto += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        kosztUslugi += Convert.ToDecimal(row.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(row.Cells["ilość"].FormattedValue.ToString());
                        // Services are bucketed with the same exact-text matching and the same 23%
                        // fallback.
                        if (row.Cells["VAT"].Value.ToString() == "1,23")
                        {
                            uslugiNetto23 += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                            uslugiBrutto23 += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                        else if (row.Cells["VAT"].Value.ToString() == "1,08")
                        {
                            uslugiNetto8 += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                            uslugiBrutto8 += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                        else if (row.Cells["VAT"].Value.ToString() == "1,05")
                        {
                            uslugiNetto5 += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                            uslugiBrutto5 += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                        else if (row.Cells["VAT"].Value.ToString() == "1,03")
                        {
                            uslugiNetto3 += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                            uslugiBrutto3 += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                        else if (row.Cells["VAT"].Value.ToString() == "1")
                        {
                            uslugiNetto0 += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                            uslugiBrutto0 += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                        else
                        {
                            uslugiNetto23 += Convert.ToDecimal(row.Cells["Wartość netto"].FormattedValue.ToString());
                            uslugiBrutto23 += Convert.ToDecimal(row.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                    }
                }
            }
            // Net mode discards the gross sums from the loop and recomputes each bucket's gross
            // from its summed net, rounded to two places with halves away from zero.
            // Convert.ToDecimal parses the "1,23"-style factors with the current culture.
            if (this.chLiczOdNetto.Checked)
            {
                towaryBrutto23 = decimal.Round(towaryNetto23 * Convert.ToDecimal("1,23"), 2, MidpointRounding.AwayFromZero);
                towaryBrutto8 = decimal.Round(towaryNetto8 * Convert.ToDecimal("1,08"), 2, MidpointRounding.AwayFromZero);
                towaryBrutto5 = decimal.Round(towaryNetto5 * Convert.ToDecimal("1,05"), 2, MidpointRounding.AwayFromZero);
                towaryBrutto3 = decimal.Round(towaryNetto3 * Convert.ToDecimal("1,03"), 2, MidpointRounding.AwayFromZero);
                towaryBrutto0 = decimal.Round(towaryNetto0 * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                towaryBruttoZw = decimal.Round(towaryNettoZw * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                towaryBruttoUe = decimal.Round(towaryNettoUe * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                towaryBruttoNpo = decimal.Round(towaryNettoNpo * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                towaryNetto = towaryNetto23 + towaryNetto8 + towaryNetto5 + towaryNetto3 + towaryNetto0 + towaryNettoZw + towaryNettoUe + towaryNettoNpo;
                towaryBrutto = towaryBrutto23 + towaryBrutto8 + towaryBrutto5 + towaryBrutto3 + towaryBrutto0 + towaryBruttoZw + towaryBruttoUe + towaryBruttoNpo;
                uslugiBrutto23 = decimal.Round(uslugiNetto23 * Convert.ToDecimal("1,23"), 2, MidpointRounding.AwayFromZero);
                uslugiBrutto8 = decimal.Round(uslugiNetto8 * Convert.ToDecimal("1,08"), 2, MidpointRounding.AwayFromZero);
                uslugiBrutto5 = decimal.Round(uslugiNetto5 * Convert.ToDecimal("1,05"), 2, MidpointRounding.AwayFromZero);
                uslugiBrutto3 = decimal.Round(uslugiNetto3 * Convert.ToDecimal("1,03"), 2, MidpointRounding.AwayFromZero);
                uslugiBrutto0 = decimal.Round(uslugiNetto0 * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                uslugiBruttoZw = decimal.Round(uslugiNettoZw * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                uslugiBruttoUe = decimal.Round(uslugiNettoUe * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                uslugiBruttoNpo = decimal.Round(uslugiNettoNpo * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                uslugiNetto = uslugiNetto23 + uslugiNetto8 + uslugiNetto5 + uslugiNetto3 + uslugiNetto0 + uslugiNettoZw + uslugiNettoUe + uslugiNettoNpo;
                uslugiBrutto = uslugiBrutto23 + uslugiBrutto8 + uslugiBrutto5 + uslugiBrutto3 + uslugiBrutto0 + uslugiBruttoZw + uslugiBruttoUe + uslugiBruttoNpo;
                // Combined gross per rate is rounded from the combined net, so it can differ by a
                // cent from goods plus services gross. Example: 0,03 net each gives 0,04 gross
                // each (0,08 together), but 0,06 combined gives 0,07.
                razemNetto23 = towaryNetto23 + uslugiNetto23;
                razemBrutto23 = decimal.Round(razemNetto23 * Convert.ToDecimal("1,23"), 2, MidpointRounding.AwayFromZero);
                razemNetto8 = towaryNetto8 + uslugiNetto8;
                razemBrutto8 = decimal.Round(razemNetto8 * Convert.ToDecimal("1,08"), 2, MidpointRounding.AwayFromZero);
                razemNetto5 = towaryNetto5 + uslugiNetto5;
                razemBrutto5 = decimal.Round(razemNetto5 * Convert.ToDecimal("1,05"), 2, MidpointRounding.AwayFromZero);
                razemNetto3 = towaryNetto3 + uslugiNetto3;
                razemBrutto3 = decimal.Round(razemNetto3 * Convert.ToDecimal("1,03"), 2, MidpointRounding.AwayFromZero);
                razemNetto0 = towaryNetto0 + uslugiNetto0;
                razemBrutto0 = decimal.Round(razemNetto0 * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                razemNettoZw = towaryNettoZw + uslugiNettoZw;
                razemBruttoZw = decimal.Round(razemNettoZw * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                razemNettoUe = towaryNettoUe + uslugiNettoUe;
                razemBruttoUe = decimal.Round(razemNettoUe * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                razemNettoNpo = towaryNettoNpo + uslugiNettoNpo;
                razemBruttoNpo = decimal.Round(razemNettoNpo * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                // Gross mode keeps the loop sums for goods and services. Each rate's combined net
                // is gross minus the VAT part gross/(100+rate)×rate, rounded. Example: 123,00 −
                // 123/123×23 = 100,00. At 0%, ZW, UE and npo, net equals gross.
                razemBrutto23 = towaryBrutto23 + uslugiBrutto23;
                razemNetto23 = decimal.Round(razemBrutto23 - razemBrutto23 / Convert.ToDecimal("123") * 23m, 2, MidpointRounding.AwayFromZero);
                razemBrutto8 = towaryBrutto8 + uslugiBrutto8;
                razemNetto8 = decimal.Round(razemBrutto8 - razemBrutto8 / Convert.ToDecimal("108") * 8m, 2, MidpointRounding.AwayFromZero);
                razemBrutto5 = towaryBrutto5 + uslugiBrutto5;
                razemNetto5 = decimal.Round(razemBrutto5 - razemBrutto5 / Convert.ToDecimal("105") * 5m, 2, MidpointRounding.AwayFromZero);
                razemBrutto3 = towaryBrutto3 + uslugiBrutto3;
                razemNetto3 = decimal.Round(razemBrutto3 - razemBrutto3 / Convert.ToDecimal("103") * 3m, 2, MidpointRounding.AwayFromZero);
                razemBrutto0 = towaryBrutto0 + uslugiBrutto0;
                razemNetto0 = razemBrutto0;
                razemBruttoZw = towaryBruttoZw + uslugiBruttoZw;
                razemNettoZw = razemBruttoZw;
                razemBruttoUe = towaryBruttoUe + uslugiBruttoUe;
                razemNettoUe = razemBruttoUe;
                razemBruttoNpo = towaryBruttoNpo + uslugiBruttoNpo;
                razemNettoNpo = razemBruttoNpo;
            }
            // Overall totals are sums of the per-rate combined buckets, so they follow the
            // rounding applied above.
            razemNetto = razemNetto23 + razemNetto8 + razemNetto5 + razemNetto3 + razemNetto0 + razemNettoZw + razemNettoUe + razemNettoNpo;
            razemBrutto = razemBrutto23 + razemBrutto8 + razemBrutto5 + razemBrutto3 + razemBrutto0 + razemBruttoZw + razemBruttoUe + razemBruttoNpo;
            // Labels use "n2", which shows two decimals with the current culture's separators.
            // Profit is combined net minus total cost; for example, 100,00 − 60,00 gives 40,00.
            this.lTowaryNetto.Text = towaryNetto.ToString("n2");
            this.lTowaryBrutto.Text = towaryBrutto.ToString("n2");
            this.lUslugiNetto.Text = uslugiNetto.ToString("n2");
            this.lUslugiBrutto.Text = uslugiBrutto.ToString("n2");
            this.lRazemNetto.Text = razemNetto.ToString("n2");
            this.lRazemBrutto.Text = razemBrutto.ToString("n2");
            this.lKosztNetto.Text = koszt.ToString("n2");
            this.lZyskNetto.Text = (razemNetto - koszt).ToString("n2");
            this.lKosztNettoTowar.Text = kosztTowary.ToString("n2");
            this.lKosztNettoUslugi.Text = kosztUslugi.ToString("n2");
            // Builds a new table for dgvVat on each call. vatId holds a fixed code for each rate,
            // and Procent holds the rate as a number, or -1 on the total row.
            DataTable dataTable = new DataTable();
            dataTable.Columns.Add("vatId", typeof(string));
            dataTable.Columns.Add("Stawka", typeof(string));
            dataTable.Columns.Add("Procent", typeof(double));
            dataTable.Columns.Add("Netto", typeof(double));
            dataTable.Columns.Add("Vat", typeof(double));
            dataTable.Columns.Add("Brutto", typeof(double));
            // A rate row is added only when its combined net is non-zero. The added order is 23%,
            // 8%, 0%, ZW, UE, 5%, 3%, npo.
            if (razemNetto23 != 0m)
            {
                // Values are passed as "n2" strings and converted to the double columns as the row
                // is added. VAT is gross minus net, for example 123,00 − 100,00 = 23,00.
                dataTable.Rows.Add(new object[]
                {
                    "1000",
                    "23%",
                    23,
                    razemNetto23.ToString("n2"),
                    (razemBrutto23 - razemNetto23).ToString("n2"),
                    razemBrutto23.ToString("n2")
                });
            }
            if (razemNetto8 != 0m)
            {
                dataTable.Rows.Add(new object[]
                {
                    "1001",
                    "8%",
                    8,
                    razemNetto8.ToString("n2"),
                    (razemBrutto8 - razemNetto8).ToString("n2"),
                    razemBrutto8.ToString("n2")
                });
            }
            // 0% keeps its own row even though its VAT amount is zero because gross equals net.
            if (razemNetto0 != 0m)
            {
                dataTable.Rows.Add(new object[]
                {
                    "1002",
                    "0%",
                    0,
                    razemNetto0.ToString("n2"),
                    (razemBrutto0 - razemNetto0).ToString("n2"),
                    razemBrutto0.ToString("n2")
                });
            }
            // ZW, UE and npo rows show a Procent of 0, like the 0% row.
            if (razemNettoZw != 0m)
            {
                dataTable.Rows.Add(new object[]
                {
                    "1003",
                    "ZW",
                    0,
                    razemNettoZw.ToString("n2"),
                    (razemBruttoZw - razemNettoZw).ToString("n2"),
                    razemBruttoZw.ToString("n2")
                });
            }
            if (razemNettoUe != 0m)
            {
                dataTable.Rows.Add(new object[]
                {
                    "1004",
                    "UE",
                    0,
                    razemNettoUe.ToString("n2"),
                    (razemBruttoUe - razemNettoUe).ToString("n2"),
                    razemBruttoUe.ToString("n2")
                });
            }
            if (razemNetto5 != 0m)
            {
                dataTable.Rows.Add(new object[]
                {
                    "1005",
                    "5%",
                    5,
                    razemNetto5.ToString("n2"),
                    (razemBrutto5 - razemNetto5).ToString("n2"),
                    razemBrutto5.ToString("n2")
                });
            }
            if (razemNetto3 != 0m)
            {
                dataTable.Rows.Add(new object[]
                {
                    "1006",
                    "3%",
                    3,
                    razemNetto3.ToString("n2"),
                    (razemBrutto3 - razemNetto3).ToString("n2"),
                    razemBrutto3.ToString("n2")
                });
            }
            if (razemNettoNpo != 0m)
            {
                dataTable.Rows.Add(new object[]
                {
                    "1009",
                    "npo",
                    0,
                    razemNettoNpo.ToString("n2"),
                    (razemBruttoNpo - razemNettoNpo).ToString("n2"),
                    razemBruttoNpo.ToString("n2")
                });
            }
            // The "Razem:" total row is always added, even when every rate bucket was skipped.
            dataTable.Rows.Add(new object[]
            {
                "-1",
                "Razem:",
                -1,
                razemNetto.ToString("n2"),
                (razemBrutto - razemNetto).ToString("n2"),
                razemBrutto.ToString("n2")
            });
            // Replacing DataSource rebinds the grid on every call. vatId and Procent stay in the
            // table but are hidden, and the amount columns are shown as "n2" and aligned right.
            this.dgvVat.DataSource = dataTable;
            this.dgvVat.Columns["vatId"].Visible = false;
            this.dgvVat.Columns["Procent"].Visible = false;
            this.dgvVat.Columns["Netto"].DefaultCellStyle.Format = "n2";
            this.dgvVat.Columns["Netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            this.dgvVat.Columns["Vat"].DefaultCellStyle.Format = "n2";
            this.dgvVat.Columns["Vat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            this.dgvVat.Columns["Brutto"].DefaultCellStyle.Format = "n2";
            this.dgvVat.Columns["Brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
        }
    }
}
