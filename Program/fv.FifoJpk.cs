/*
 * Works out which recent purchase deliveries make up the current stock of an item, checks and sets
 * the JPK GTU and VAT markers and the split-payment (MPP) flag for the edited document, and checks
 * its reserved quantities against warehouse stock. Every query opens its own connection from
 * `polacz` and reads the warehouse from `textSymbolZlec.Text` and the document from `dok_id`. The
 * `x` cells in `dgvJpkGtu` and `dgvJpkVat` are shared state: `sprawdzJpkGTUAutomat` and
 * `sprawdzMpp` fill them, and `zapiszJpkGTU` turns them into a SQL script that replaces the saved
 * rows. `fifo` only writes to the `dgvFifo` grid and swallows every error, so a failed lookup just
 * leaves that grid as it was.
 */
using System;
using System.Windows.Forms;



using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Drawing;
using System.Xml.Serialization;
using System.ServiceModel;
using Microsoft.Web.WebView2.Core;
using DevComponents.DotNetBar;
using System.Net.Mail;
using System.Drawing.Imaging;
using System.Globalization;
namespace Program
{
    public partial class fv : Form
    {
        private void fifo(decimal ileSprzedac, decimal ewidencyjna, string towar)
        {
            // Skipped for the listed document types, for rodzaj "-1", for status "-10", when a
            // setting turns it off, and while `wczytuje` is set.
            if (dok_typ == "1010" || dok_typ == "1020" || dok_typ == "1501" || dok_rodzaj == "-1" || Convert.ToString(cbStatus.SelectedValue) == "-10") return;

            if (global::Program.Properties.Settings.Default.oknoZleceniePrzenosKoszPominFifo) return;
            if (wczytuje) return;
            SqlConnection Sq2 = null;
            try
            {
                DataTable ts = new DataTable();
                Sq2 = new SqlConnection(polacz);
                Sq2.Open();
                // The first query gives current stock: the `v_stan` total for the item and
                // warehouse, minus this document's own `nex_wyp_dyspozycje` reservations. The
                // `select 0` union keeps that sum from being NULL when there are no reservations.
                // When the item has no stock row at all, `stan` comes back NULL, the decimal
                // conversion below throws, and the catch ends the method.
                SqlDataAdapter da = new SqlDataAdapter(" declare @towar int set @towar = @pTowar declare @magazyn varchar(10) set @magazyn = @pMagazyn declare @dokid numeric(16) set @dokid= @pDokid " +
                "  declare @stan money set @stan= (select sum(st_stan)-(  select sum(dyspozycja) dyspozycja from ( select 0 dyspozycja " +
            " union all " +
            "select ISNULL( dy_ilosc,0) from nex_wyp_dyspozycje where dy_twid=st_twId and dy_mag=@magazyn and dy_dokid=@dokid )as dy) Stan " +
            " from v_stan where isnull(st_mag,'')=@magazyn and " +
            " st_twId=@towar group by st_twId,st_mag)" +
            "  declare @dostawy money set @dostawy=0 declare @proc money set @proc = 0 select @stan stan,@dostawy dostawy,@proc procent ", Sq2);
                da.SelectCommand.Parameters.AddWithValue("@pTowar", towar ?? "");
                da.SelectCommand.Parameters.AddWithValue("@pMagazyn", textSymbolZlec.Text);
                da.SelectCommand.Parameters.AddWithValue("@pDokid", dok_id ?? "");
                da.Fill(ts);
                decimal ilosc = Convert.ToDecimal(ts.Rows[0]["stan"].ToString());
                // With this setting on, the grid is left untouched when stock is below the
                // quantity to be sold. `ileSprzedac` is used only here.
                if (global::Program.Properties.Settings.Default.programUzytkownikPilnujStan)
                {
                    if (ilosc < ileSprzedac) return;
                }
                DataTable dt = new DataTable();
                // The second query lists incoming movements (positive quantity), newest first, so
                // the loop below walks back from the latest delivery until the current stock is
                // covered.
                SqlDataAdapter da1 = new SqlDataAdapter(" declare @towar int set @towar = @pTowar declare @magazyn varchar(10) set @magazyn = @pMagazyn "
             + "  select ru_dokdataOtrzymania dok_dataOtrzymania, ru_dokmnem+ ru_doknrpelny dok_nrpelny, ru_doknrOryginalu dok_nrOryginalu, ru_doknr nr, ru_twid id,  ru_ilosc ilosc ,ru_fifo dokp_cenaNettopo , ru_dokmag mag  from v_ruchtowaru where ru_ilosc>0 and ru_dokmag=@magazyn and ru_twid=@towar order by dok_dataOtrzymania desc ,ru_doknr desc ,ru_dokpid desc" + "", Sq2);
                da1.SelectCommand.Parameters.AddWithValue("@pTowar", towar ?? "");
                da1.SelectCommand.Parameters.AddWithValue("@pMagazyn", textSymbolZlec.Text);
                da1.Fill(dt);
                Sq2.Close();

                decimal stan = 0;

                DataTable dt3 = new DataTable();

                dt3.Columns.Add("lp", typeof(double));
                dt3.Columns.Add("data", typeof(string));
                dt3.Columns.Add("nrDok", typeof(string));
                dt3.Columns.Add("nrOr", typeof(string));
                dt3.Columns.Add("ilosc", typeof(double));
                dt3.Columns.Add("cena", typeof(double));
                dt3.Columns.Add("ewidencyjna", typeof(double));
                double lp = 0;


                // The quantities are summed until the total reaches the stock, and the last
                // delivery is cut down to the remainder. Example: stock 10, deliveries 6 and 5
                // (newest first). After the first, stan = 6 < 10, so 6 is added. After the second,
                // stan = 11 >= 10, so 5 + (10 − 11) = 4 is added and the loop stops.
                foreach (DataRow dr in dt.Rows)
                {


                    lp++;

                    stan = stan + Convert.ToDecimal(dr["ilosc"].ToString());
                    if (stan < ilosc)
                    {
                        dt3.Rows.Add(lp, dr["dok_dataotrzymania"].ToString(), dr["dok_nrpelny"].ToString(), dr["dok_nroryginalu"].ToString(), Convert.ToDecimal(dr["ilosc"].ToString()), Convert.ToDecimal(dr["dokp_cenaNettopo"].ToString()), ewidencyjna);
                    }
                    else if (stan >= ilosc)
                    {
                        dt3.Rows.Add(lp, dr["dok_dataotrzymania"].ToString(), dr["dok_nrpelny"].ToString(), dr["dok_nroryginalu"].ToString(), Convert.ToDecimal(dr["ilosc"].ToString()) + (ilosc - stan), Convert.ToDecimal(dr["dokp_cenaNettopo"].ToString()), ewidencyjna);
                        break;
                    }
                }

                // Rows with zero or negative quantity are dropped, for example when stock is 0 and
                // the first delivery is fully cut. If every row is dropped, `CopyToDataTable`
                // throws on the empty sequence and the catch keeps the previous grid content. The
                // sort on `dtt`'s view is what the grid shows: higher `lp` means an older
                // delivery, so the oldest covered batch comes first.
                dt3.DefaultView.Sort = "lp desc";
                DataTable dtt = dt3.AsEnumerable()
                .Where(r => r.Field<double>("ilosc") > 0)
                .CopyToDataTable();
                dtt.DefaultView.Sort = "lp desc";
                dgvFifo.DataSource = dtt;





                dgvFifo.Columns["lp"].HeaderText = "Lp.";
                dgvFifo.Columns["data"].HeaderText = "Data";
                dgvFifo.Columns["nrDok"].HeaderText = "Nr dok.";
                dgvFifo.Columns["ilosc"].HeaderText = "Ilość";
                dgvFifo.Columns["cena"].HeaderText = "Cena zakupu";
                dgvFifo.Columns["ewidencyjna"].HeaderText = "Cena ewidencyjna";
                dgvFifo.Columns["ilosc"].DefaultCellStyle.Format = "n3";
                dgvFifo.Columns["cena"].DefaultCellStyle.Format = "n2";
                dgvFifo.Columns["ewidencyjna"].DefaultCellStyle.Format = "n2";


            }
            catch (Exception)
            {
            }
            finally
            {
                if (Sq2 != null) Sq2.Dispose();
            }


        }
        /// <summary>
        /// Puts back the value saved in `przedZmiana` when the grid cannot accept the typed value,
        /// and shows an error tooltip by the add button for 5 seconds.
        /// </summary>
        private void dgvTowary_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            dgvTowary.CurrentCell.Value = przedZmiana;
            toolTip1.ToolTipTitle = "Błąd";
            toolTip1.ToolTipIcon = ToolTipIcon.Error;
            toolTip1.Show("\r\nWypełnij poprawnie pole (E1) ", btTowarDodaj, btTowarDodaj.Width, 0, 5 * 1000);
        }

        private void dgvTowary_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvMaterialy_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// With `auto` set and automatic GTU enabled, GTU markers come from the GTU codes of all
        /// products and materials on the document. With automatic GTU off and `baza` set, they are
        /// loaded from the saved row of `zDokumentuID`. The VAT markers are handled in a separate
        /// try, so a GTU failure does not skip them.
        /// </summary>
        void sprawdzJpkGTUAutomat(bool auto, bool baza, string zDokumentuID)
        {
            try
            {


                if (chJpkGtuAutomat.Checked & auto)
                {
                    string symTo = "";
                    SqlCommand cmdTo = new SqlCommand();
                    int nrTo = 0;
                    foreach (DataGridViewRow dgvTo in dgvTowary.Rows)
                    {
                        // Each item id becomes its own parameter (@tw0, @tw1, …). The leading 0 in
                        // the IN list keeps the SQL valid when both grids are empty.
                        string par = "@tw" + nrTo++;
                        cmdTo.Parameters.AddWithValue(par, dgvTo.Cells["tw_id"].Value.ToString());
                        symTo += par + ",";
                    }
                    foreach (DataGridViewRow dgvM in dgvMaterialy.Rows)
                    {
                        string par = "@tw" + nrTo++;
                        cmdTo.Parameters.AddWithValue(par, dgvM.Cells["tw_id"].Value.ToString());
                        symTo += par + ",";
                    }


                    var Sq1 = new SqlConnection(polacz);
                    Sq1.Open();
                    cmdTo.Connection = Sq1;
                    cmdTo.CommandText = "select tw_gtu from nex_wyp__towary where tw_id in (0," + symTo.TrimEnd(',') + " ) group by tw_gtu";
                    SqlDataAdapter da1 = new SqlDataAdapter(cmdTo);
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    Sq1.Close();


                    // All markers are cleared first, and then each distinct GTU code found sets
                    // the row whose `gtu_id` matches it to 1.
                    foreach (DataGridViewRow dgvJ in dgvJpkGtu.Rows)
                    {
                        dgvJ.Cells["x"].Value = 0;
                    }
                    foreach (DataRow dr1 in dt1.Rows)
                    {
                        foreach (DataGridViewRow dgvJ in dgvJpkGtu.Rows)
                        {
                            if (dr1["tw_gtu"].ToString() == dgvJ.Cells["gtu_id"].Value.ToString())
                            {
                                dgvJ.Cells["x"].Value = 1;
                            }
                        }
                    }



                }
                else
                {
                    // When automatic GTU is on but `auto` is false, neither branch runs and the
                    // current markers stay as they are.
                    if (!chJpkGtuAutomat.Checked & baza)
                    {
                        var Sq1 = new SqlConnection(polacz);
                        Sq1.Open();
                        SqlDataAdapter da1 = new SqlDataAdapter("select * from  nex_wyp_rejVatJpkGTU where gtu_dokId=@dokId", Sq1);
                        da1.SelectCommand.Parameters.AddWithValue("@dokId", zDokumentuID ?? "");
                        DataTable dt1 = new DataTable();
                        da1.Fill(dt1);
                        Sq1.Close();


                        foreach (DataGridViewRow dgvJ in dgvJpkGtu.Rows)
                        {
                            dgvJ.Cells["x"].Value = 0;
                        }
                        // The saved table has one column per marker symbol. A grid row takes the
                        // value of the column whose name equals its symbol, read from the first
                        // saved row. If the document has no saved row, the first match throws
                        // after the reset, so every marker stays 0.
                        foreach (DataColumn dc1 in dt1.Columns)
                        {
                            foreach (DataGridViewRow dgvJ in dgvJpkGtu.Rows)
                            {
                                if (dc1.ColumnName == dgvJ.Cells["symbol"].Value.ToString())
                                {
                                    dgvJ.Cells["x"].Value = dt1.Rows[0][dc1].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }


            //JPK VAT
            try
            {
                // MPP follows the checkbox first. When `baza` is set, the reset and load below
                // overwrite it with the saved value.
                foreach (DataGridViewRow dgvJ in dgvJpkVat.Rows)
                {
                    if (dgvJ.Cells["symbol"].Value.ToString() == "MPP")
                    {
                        dgvJ.Cells["x"].Value = chMpp.Checked;
                    }

                }

                if (baza)
                {
                    var Sq1 = new SqlConnection(polacz);
                    Sq1.Open();
                    SqlDataAdapter da1 = new SqlDataAdapter("select * from   nex_wyp_rejVatJpk where jpk_dokId=@dokId", Sq1);
                    da1.SelectCommand.Parameters.AddWithValue("@dokId", zDokumentuID ?? "");
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    Sq1.Close();
                    foreach (DataGridViewRow dgvJ in dgvJpkVat.Rows)
                    {
                        dgvJ.Cells["x"].Value = 0;
                    }
                    foreach (DataColumn dc1 in dt1.Columns)
                    {
                        foreach (DataGridViewRow dgvJ in dgvJpkVat.Rows)
                        {
                            if (dc1.ColumnName == dgvJ.Cells["symbol"].Value.ToString())
                            {
                                dgvJ.Cells["x"].Value = dt1.Rows[0][dc1].ToString();
                            }
                        }
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// Asks about split payment when the document contains an MPP-flagged product (from
        /// `dgvTowary` only), its gross total is at least 15000, and `dodawanie` is set. Returns
        /// Yes or No, or Cancel when the user cancels the prompt; Cancel leaves `chMpp` unchanged.
        /// </summary>
        DialogResult sprawdzMpp()
        {
            try
            {

                string symTo = "";
                SqlCommand cmdTo = new SqlCommand();
                int nrTo = 0;
                foreach (DataGridViewRow dgvTo in dgvTowary.Rows)
                {
                    string par = "@tw" + nrTo++;
                    cmdTo.Parameters.AddWithValue(par, dgvTo.Cells["tw_id"].Value.ToString());
                    symTo += par + ",";
                }

                var Sq1 = new SqlConnection(polacz);
                Sq1.Open();
                cmdTo.Connection = Sq1;
                cmdTo.CommandText = "select * from nex_wyp__towary where tw_mpp =1 and tw_id in (0," + symTo.TrimEnd(',') + " )";
                SqlDataAdapter da1 = new SqlDataAdapter(cmdTo);
                DataTable dt1 = new DataTable();
                da1.Fill(dt1);
                Sq1.Close();

                // Non-breaking spaces, used as digit-group separators in formatted totals, are
                // removed before parsing with the current culture. If parsing fails, the catch
                // reports an error and returns No without changing the checkbox.
                if (dt1.Rows.Count > 0 && Convert.ToDecimal(lRazemBrutto.Text.Replace("\u00A0", "")) >= 15000 && dodawanie)
                {
                    // An already-checked MPP box is accepted without a prompt.
                    if (chMpp.Checked)
                    {
                        return DialogResult.Yes;
                    }
                    else
                    {
                        var result = MessageBox.Show("Dokument spełania warunki MPP (podzielona płatność) \r\nZaznaczyć MPP?", "Dokument MPP", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                        if (result == DialogResult.Yes)
                        {
                            chMpp.Checked = true;
                            return result;
                        }
                        else if (result == DialogResult.No)
                        {
                            chMpp.Checked = false;
                            return result;
                        }
                        else
                        {
                            return result;
                        }
                    }
                }
                else
                {
                    // When the conditions are not met, MPP is forced off.
                    chMpp.Checked = false;
                    return DialogResult.No;
                }

            }
            catch
            {
                MessageBox.Show("Błąd MPP");
                return DialogResult.No;
            }
        }
        /// <summary>
        /// Builds, without running it, a script that deletes and re-inserts this document's GTU and
        /// JPK VAT rows. Each grid row adds one column (its symbol) and one value (its `x`) in the
        /// same order, so the two lists line up. Example: rows GTU_01 = True and GTU_02 = "0" with
        /// `dok_id` 123 give `(gtu_dokId, gtu_00, [GTU_01], [GTU_02]) values (123, 0, 1, 0)`.
        /// </summary>
        string zapiszJpkGTU()
        {
            string tempSql;

            // `dok_id` is put into the text directly, so it must be a numeric id.
            tempSql = " \r\ndelete from nex_wyp_rejVatJpkGTU where gtu_dokId=" + dok_id + " \r\n";
            tempSql = tempSql + "insert into nex_wyp_rejVatJpkGTU (gtu_dokId, gtu_00";
            foreach (DataGridViewRow dgvRow in dgvJpkGtu.Rows)
            {
                tempSql = tempSql + ", " + jpkKolumna(dgvRow.Cells["symbol"].Value.ToString());
            }
            tempSql = tempSql + ") values (" + dok_id + ", 0";
            foreach (DataGridViewRow dgvRow in dgvJpkGtu.Rows)
            {
                tempSql = tempSql + ", " + jpkWartosc(dgvRow.Cells["x"].Value.ToString());
            }


            tempSql = tempSql + ")";

            tempSql = tempSql.Replace("False", "0").Replace("True", "1");


            // The VAT table gets the same treatment, with a fixed `sk` column set to 0.
            tempSql = tempSql + " \r\ndelete from nex_wyp_rejVatJpk where jpk_dokId=" + dok_id + " \r\n";
            tempSql = tempSql + "insert into nex_wyp_rejVatJpk (jpk_dokId, sk";
            foreach (DataGridViewRow dgvRow in dgvJpkVat.Rows)
            {
                tempSql = tempSql + ", " + jpkKolumna(dgvRow.Cells["symbol"].Value.ToString());
            }
            tempSql = tempSql + ") values (" + dok_id + ", 0";
            foreach (DataGridViewRow dgvRow in dgvJpkVat.Rows)
            {
                tempSql = tempSql + ", " + jpkWartosc(dgvRow.Cells["x"].Value.ToString());
            }


            tempSql = tempSql + ")";

            tempSql = tempSql.Replace("False", "0").Replace("True", "1");

            return tempSql;
        }

        /// <summary>
        /// Brackets the name and doubles any `]`, so "a]b" becomes `[a]]b]` and stays one
        /// identifier.
        /// </summary>
        private static string jpkKolumna(string symbol)
        {
            return "[" + symbol.Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Booleans (in any letter case) become 1 or 0. Invariant-culture numbers are written back
        /// in invariant form, such as "1" or "0" loaded from the database. Anything else, including
        /// an empty cell, becomes NULL.
        /// </summary>
        private static string jpkWartosc(string wartosc)
        {
            bool b;
            if (bool.TryParse(wartosc, out b)) return b ? "1" : "0";
            decimal d;
            if (decimal.TryParse(wartosc, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return d.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }

        /// <summary>
        /// Returns false after listing and highlighting the items whose reservations on this
        /// document exceed stock. It is not wrapped in a try, so database errors reach the caller.
        /// </summary>
        private bool dyspozycjeSprawdzStanMagazynowy()
        {
            // These document types, and remarks containing "(BS)", skip the check.
            if (dok_typ == "2015" || dok_typ == "2010" || dok_typ == "2510" || textUwagi.Text.Contains("(BS)") ) return true;


            var Sq1 = new SqlConnection(polacz);
            Sq1.Open();
            // The right join keeps reserved items that have no stock row, counting their stock as
            // 0. HAVING keeps only items short of stock. Example: stock 3 and reserved 5 gives
            // Dostępne −2, so the item is listed.
            SqlDataAdapter da1 = new SqlDataAdapter("select dy_twid,tw_symbol, tw_nazwa, isnull(st_stan,0) stan , sum(dy_ilosc) Dyspozycja,isnull(st_stan,0) - sum(dy_ilosc) Dostępne ,dy_mag Mag from v_stan right join nex_wyp_dyspozycje on st_twId=dy_twid and dy_mag=st_mag inner join nex_wyp__towary on tw_id=dy_twid where dy_mag=@magazyn and dy_dokid=@dokid group by dy_twid,st_stan,tw_symbol,tw_nazwa,dy_mag having isnull(st_stan,0) - sum(dy_ilosc)<0 ", Sq1);
            da1.SelectCommand.Parameters.AddWithValue("@magazyn", textSymbolZlec.Text);
            da1.SelectCommand.Parameters.AddWithValue("@dokid", dok_id ?? "");
            DataTable dt1 = new DataTable();
            da1.Fill(dt1);
            Sq1.Close();
            if (dt1.Rows.Count > 0)
            {
                string teskt = "Brak towaru na stanie: \r\n\r\n";
                foreach (DataRow dt1r in dt1.Rows)
                {
                    teskt = teskt + "Towar: " + dt1r["tw_symbol"].ToString() + "; Stan: " + dt1r["stan"].ToString() + "; Dyspozycja: " + dt1r["dyspozycja"].ToString() + "\r\n";
                    // Product rows are matched by symbol, and their quantity cell is coloured
                    // light red.
                    foreach (DataGridViewRow dr in dgvTowary.Rows)
                    {
                        if (dt1r["tw_symbol"].ToString() == dr.Cells["symbol"].Value.ToString())
                        {
                            dr.Cells["Ilość"].Style.BackColor = Color.FromArgb(240, 128, 128);
                        }
                    }
                }
                MessageBox.Show(teskt, "Kontrola stanu magazynowego");
                return false;
            }
            return true;
        }
    }
}
