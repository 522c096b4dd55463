/*
 * Fills the invoice form's item lists and client data. Picking a client loads its payment form,
 * discounts, individual prices, overdue receivables and a VIP check, each straight from SQL
 * Server. The discounts in nrTowary and nrUslugi and the price list in dgvCenyKh are read later
 * when items are added, so they apply only after a client has been chosen. Items come from the
 * full picker, the quick search or a one-off service line, and all reach the grid through
 * dodajTowarRowsAdd with net prices derived as gross divided by a VAT multiplier. dyspozycjeDodaj
 * writes stock dispositions for goods rows, wczytajTabeleJPK fills two tick-box dictionaries, and
 * the payment handler splits the total over the chosen payment form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Program
{
    public partial class fv : Form
    {
        /// <summary>
        /// Rewrites the stock dispositions of the current document in one SQL batch. kierunek gives
        /// the sign of every quantity and rodzaj is stored with each inserted row. The database is
        /// left untouched when the stock-keeping setting is off or the document type is 2015, 2010
        /// or 2510.
        /// </summary>
        private void dyspozycjeDodaj(int kierunek, string rodzaj)
        {
            if (Properties.Settings.Default.programUzytkownikPilnujStan == false)
                return;
            if (dok_typ == "2015" || dok_typ == "2010" || dok_typ == "2510")
                return;

            SqlConnection polaczMetoda = new SqlConnection(polacz);
            polaczMetoda.Open();
            // The batch always begins by deleting the document's rows of kind 'Dodanie', so a
            // repeated call replaces them instead of duplicating them. Rows of other kinds stay.
            string liniaSQL = @" delete from [nex_wyp_dyspozycje] where dy_dokid="+ dok_id + @" and dy_rodzaj='Dodanie' " + "\r\n";

            string status = Convert.ToString(cbStatus.SelectedValue);
            // For status 0, -10 or -20 the direction is forced to 0 and the delete widens to every
            // row of the document, whatever its kind. The batch then only clears, because the
            // insert loops below are skipped.
            if (status == "0" || status == "-10" || status == "-20")
            {
                kierunek = 0;
                liniaSQL = @" delete from [nex_wyp_dyspozycje] where dy_dokid=" + dok_id + @" " + "\r\n";
            }



            if (kierunek != 0)
            {

                // For these four document types the sign is inverted, so a kierunek of 1 is stored
                // as negative quantities and -1 as positive ones.
                if (dok_typ == "1010" || dok_typ == "1020" || dok_typ == "1501" || dok_typ == "1502")
                {
                    kierunek = kierunek * (-1);
                }


                // Only rows whose R cell is "T" are written, and other kinds are skipped.
                // dgvTowary and dgvMaterialy are handled the same way.
                foreach (DataGridViewRow dr in dgvTowary.Rows)
                {

                    if (dr.Cells["R"].Value.ToString() == "T")
                    {
                        // The quantity is formatted with "n3" in the current culture, then commas
                        // become dots and no-break spaces are dropped. E.g. 1234.5 × -1, under a
                        // culture with comma decimals and no-break-space grouping, gives "-1
                        // 234,500", which becomes "-1234.500". Only @mag and @rodzaj are passed as
                        // parameters, and every INSERT in the batch shares them.
                        liniaSQL = liniaSQL +

                       @" INSERT INTO [nex_wyp_dyspozycje] ([dy_dokid],[dy_dokpid],[dy_twid] ,[dy_ilosc],[dy_mag], [dy_rodzaj]) VALUES (" +
                       dok_id + "," +
                       dr.Cells["id"].FormattedValue.ToString() + "," +
                       dr.Cells["tw_id"].FormattedValue.ToString() + "," +
                       (Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString()) * kierunek
                       ).ToString("n3").Replace(',', '.').Replace("\u00A0", "") +

                       ",@mag,@rodzaj) " + "\r\n";
                    }
                }

                foreach (DataGridViewRow dr in dgvMaterialy.Rows)
                {

                    if (dr.Cells["R"].Value.ToString() == "T")
                    {
                        liniaSQL = liniaSQL +

                       @" INSERT INTO [nex_wyp_dyspozycje] ([dy_dokid],[dy_dokpid],[dy_twid] ,[dy_ilosc],[dy_mag], [dy_rodzaj]) VALUES (" +
                        dok_id + "," +
                        dr.Cells["id"].FormattedValue.ToString() + "," +
                        dr.Cells["tw_id"].FormattedValue.ToString() + "," +
                        (Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString()) * kierunek
                        ).ToString("n3").Replace(',', '.').Replace("\u00A0", "") +

                        ",@mag,@rodzaj) " + "\r\n";
                    }
                }
            }
            // One command runs the whole batch. When no row qualifies, the batch is the delete
            // alone.
            SqlCommand cmdInsert = new SqlCommand(liniaSQL, polaczMetoda);
            // Every inserted row gets its warehouse value from textSymbolZlec.
            cmdInsert.Parameters.AddWithValue("@mag", textSymbolZlec.Text ?? "");
            cmdInsert.Parameters.AddWithValue("@rodzaj", rodzaj ?? "");
            cmdInsert.ExecuteNonQuery();
            polaczMetoda.Close();
        }

        /// <summary>
        /// Loads two dictionaries into grids, each led by a boolean X column that starts unticked
        /// for every row. The id and Symbol columns are hidden but stay in the data source. The two
        /// loads sit in separate try blocks, so a failure in the first does not stop the second,
        /// and a failed load leaves its grid as it was.
        /// </summary>
        private void wczytajTabeleJPK()
        {
            try
            {
                SqlConnection polaczenieJPK = new SqlConnection(Properties.Settings.Default.connectString);
                polaczenieJPK.Open();
                // VAT-type entries with an id above 0 and type 'vtp', in vtp_lp order.
                SqlDataAdapter adapterJPK = new SqlDataAdapter(@"" +
                    @" select CAST(0 AS BIT)  AS X , vtp_id , vtp_opis Symbol, vtp_nazwa Nazwa from nex_wyp__sl_vatTyp where vtp_id>0 and vtp_typ = 'vtp' order by vtp_lp", polaczenieJPK);

                DataTable tabelaJPK = new DataTable();
                adapterJPK.Fill(tabelaJPK);
                polaczenieJPK.Close();
                dgvJpkVat.DataSource = tabelaJPK;


                foreach (DataGridViewColumn col in dgvJpkVat.Columns)
                {
                    // X is the only column left editable. Every other column is set read-only.
                    if (col.HeaderText == "X")
                        continue;
                    col.ReadOnly = true;
                }

                dgvJpkVat.Columns["vtp_id"].Visible = false;
                dgvJpkVat.Columns["Symbol"].Visible = false;
                // Column 0 is X because the query selects it first.
                dgvJpkVat.Columns[0].Width = 70;
                dgvJpkVat.Columns["Nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            }
            catch
            {

            }


            try
            {
                SqlConnection polaczenieJPK = new SqlConnection(Properties.Settings.Default.connectString);
                polaczenieJPK.Open();
                // Same layout for the GTU dictionary: ids above 0, in gtu_lp order.
                SqlDataAdapter adapterJPK = new SqlDataAdapter(@"" +
               @" select CAST(0 AS BIT)  AS X, gtu_id , gtu_opis Symbol, gtu_nazwa Nazwa from nex_wyp__sl_GTU where gtu_id>0 order by gtu_lp", polaczenieJPK);

                DataTable tabelaJPK = new DataTable();
                adapterJPK.Fill(tabelaJPK);
                polaczenieJPK.Close();
                dgvJpkGtu.DataSource = tabelaJPK;




                foreach (DataGridViewColumn col in  dgvJpkGtu.Columns)
                {
                    if (col.HeaderText == "X")
                        continue;
                    col.ReadOnly = true;
                }

                dgvJpkGtu.Columns["gtu_id"].Visible = false;
                dgvJpkGtu.Columns["Symbol"].Visible = false;
                dgvJpkGtu.Columns[0].Width = 70;
                dgvJpkGtu.Columns["Nazwa"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            }
            catch
            {

            }
        }


        /// <summary>
        /// Returns false when the given id appears in the upr_id column of the permission table
        /// kept in settings, and true when it does not. It also returns false when reading the
        /// table throws, for example when the table is not set. Callers block an action on a false
        /// result.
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
        /// Builds a vehicle-details fragment for remarks from the first header row. Each non-empty
        /// cell poj_w1 to poj_w4 adds its label from settings, ": ", the value and ", ". pw5 to pw8
        /// are never filled, so at most four parts appear. E.g. with only poj_w1 = "120000" and
        /// label "L1", the result is ", L1: 120000, ". With all four cells empty it is ", ". At
        /// least one header row must exist.
        /// </summary>
        private string uwagi_budowa()
        {
            string pw1 = "";
            string pw2 = "";
            string pw3 = "";
            string pw4 = "";
            string pw5 = "";
            string pw6 = "";
            string pw7 = "";
            string pw8 = "";
            string uwagi = "";

            if (dgvNaglowek.Rows[0].Cells["poj_w1"].Value.ToString() != "")
                pw1 = Properties.Settings.Default.pojPW1 + ": " + dgvNaglowek.Rows[0].Cells["poj_w1"].Value.ToString() + ", ";
            if (dgvNaglowek.Rows[0].Cells["poj_w2"].Value.ToString() != "")
                pw2 = Properties.Settings.Default.pojPW2 + ": " + dgvNaglowek.Rows[0].Cells["poj_w2"].Value.ToString() + ", ";
            if (dgvNaglowek.Rows[0].Cells["poj_w3"].Value.ToString() != "")
                pw3 = Properties.Settings.Default.pojPW3 + ": " + dgvNaglowek.Rows[0].Cells["poj_w3"].Value.ToString() + ", ";
            if (dgvNaglowek.Rows[0].Cells["poj_w4"].Value.ToString() != "")
                pw4 = Properties.Settings.Default.pojPW4 + ": " + dgvNaglowek.Rows[0].Cells["poj_w4"].Value.ToString() + ", ";

            uwagi = pw1 + pw2 + pw3 + pw4 + pw5 + pw6 + pw7 + pw8;

            return string.Format(", " + uwagi);
        }

        /// <summary>
        /// Opens the client picker. On OK it copies the selected client into the form, then loads
        /// payment form, discounts and prices (wczytajRabaty) and overdue receivables
        /// (sprawdzNaleznosci), which can disable saving.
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
                // Multi-line e-mail cells become one line: the value is trimmed, each CRLF becomes
                // "; " and trailing semicolons are removed. "a@x\r\nb@y\r\n" becomes "a@x; b@y".
                textEmail.Text = oknoKh.dgvKH.CurrentRow.Cells["e-mail"].Value.ToString().Trim().Replace("\r\n", "; ").TrimEnd(';');

                lbNip.Text = oknoKh.dgvKH.CurrentRow.Cells["NIP"].Value.ToString();

                wczytajRabaty(textKhId.Text);
                sprawdzNaleznosci(textKhId.Text);
            }

                // A fresh picker replaces the old one after every use, on cancel as well. The VIP
                // check then runs for whatever client id the form holds, which may be one chosen
                // earlier.
                oknoKh = new kontrahenci();
                vip();
                textSzukaj.Select();
        }

        /// <summary>
        /// Marks the current client as VIP in label7 when its recent documents meet the count and
        /// value thresholds from settings. Otherwise label7 shows the plain "Symbol:" caption.
        /// </summary>
        void vip()
        {
            try
            {
                // These two client ids always get the plain caption.
                if (textKhId.Text == "5000" || textKhId.Text == "4900")
                {
                    label7.ForeColor = Color.Navy;
                    label7.Text = "Symbol:";
                    return;
                }

                // When the three thresholds add up to less than 1 the check is off; with
                // non-negative settings this means all three are zero.
                if (Properties.Settings.Default.VipDni + Properties.Settings.Default.VipDokumentow + Properties.Settings.Default.VipWartosc < 1)
                {
                    label7.ForeColor = Color.Navy;
                    label7.Text = "Symbol:";
                    return;
                }


                // In standard mode nothing is queried, and label7 keeps whatever it showed before.
                if (Properties.Settings.Default.programStandard == true)
                    return;

                SqlConnection sklep = new SqlConnection(polacz);
                sklep.Open();

                // An aggregate with no GROUP BY returns one row, and the HAVING clause removes it
                // when either threshold is missed, so the row count alone gives the verdict. Only
                // documents of type below 1000 issued in the last VipDni days count. E.g. with
                // VipDni 30, VipDokumentow 5 and VipWartosc 1000, six documents worth 1500 give
                // one row, while four documents give none.
                SqlDataAdapter sda = new SqlDataAdapter("select (select '" + Properties.Settings.Default.VipDni.ToString() + @"') dni, COUNT(dok_id)zlecen, CONVERT(DECIMAL(10,2),SUM(dok_wartoscBrutto)) wartosc from nex_wyp_dokumenty where  dok_typ<1000 and " +
                                                        " dok_khid=@khid and dok_dataWystawienia >= GETDATE()-" + Properties.Settings.Default.VipDni.ToString() + " " +
                                                        " having COUNT(dok_id)>=" + Properties.Settings.Default.VipDokumentow.ToString() + " and SUM(dok_wartoscBrutto)>=" + Properties.Settings.Default.VipWartosc.ToString(), sklep);
                sda.SelectCommand.Parameters.AddWithValue("@khid", textKhId.Text);

                DataSet ds = new DataSet();
                sda.Fill(ds);
                sklep.Close();


                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The tooltip stays at btOdbiorca for 5 seconds and shows the count and gross
                    // total found.
                    toolTip2.Show("Uwaga klient VIP\r\n\r\n" +
                                     "W ciągu ostatnich " + Properties.Settings.Default.VipDni.ToString() + " dni\r\n" +
                                     "dokumentów: " + ds.Tables[0].Rows[0]["zlecen"].ToString() + "\r\n" +
                                     "o wartości: " + ds.Tables[0].Rows[0]["wartosc"].ToString() + " pln", btOdbiorca, 0, 0, 5000);
                    label7.ForeColor = Color.Red;
                    label7.Text = "--VIP--";

                }
                else
                {
                    label7.ForeColor = Color.Navy;
                    label7.Text = "Symbol:";
                }
            }
            catch (Exception)
            {

            }

        }



        private void sprawdzNaleznosci(string kontrahent)
        {

            // Any failure, including a column 8 value that does not convert, is swallowed and
            // leaves btZapisz as it was.
            try
            {

            // The inner query takes documents of type 10, 15 or 19 whose gross goods-plus-services
            // total differs from the sum of the five payment fields, only when kh_spoznienie is
            // above 0. The middle query keeps those whose days late (today minus due date, or 0
            // with no due date) lie between kh_spoznienie and 99999, so documents without a due
            // date never count. The outer query groups them per client: count in column 0, amount
            // left to pay in column 8, largest delay in column 9. E.g. with kh_spoznienie 14 and a
            // due date 20 days ago, 20 is in range and the document counts.
            string linijka = @" " +
            "\r\nSelect count(dok_nrpelny) ile,''pusta,  id ,CONVERT(bit, 0) AS Wybrane," +
            "kh_symbol Symbol, Nazwa,NIP,SUM([Wartość z dokumentu])[Wartość z dokumentu],SUM([Pozostało do zapłaty]) [Pozostało do zapłaty],\r\nMAX([Dni spóźnienia])[MAX dni] \r\n" +
            " from \r\n(\r\nselect\r\nkh_id id,kh_symbol, kh_kod+' ' +kh_miasto miasto, kh_ulica+kh_nrdomu+'/'+kh_nrlokalu ulica, dok_dataWystawienia [Data wystawienia],dok_nrpelny," +
            "DATEDIFF(day,(ISNULL( dok_zaplaconoPrzelewTermin,GETDATE())),GETDATE())[Dni spóźnienia],dok_zaplaconoPrzelewTermin [Termin płatności],\r\n39 'nzf_typ', dok_wartoscTowaryB+dok_wartoscUslugiB [Wartość z dokumentu],\r\n(dok_wartoscTowaryB+dok_wartoscUslugiB)-(dok_zaplaconoGotowka+dok_zaplaconoGotowkaPo+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew) [Pozostało do zapłaty] \r\n" +
            ",kh_nazwapelna Nazwa,kh_nip NIP,kh_email email,kh_telefon Telefon\r\n\r\n\r\n from\r\n(\r\nselect \r\n \r\nkh_Nazwa Klient   \r\n,poj_nrrej + CHAR(13) + CHAR(10)+ poj_marka+' '+poj_model Pojazd\r\n\r\n\r\n,kh_NazwaPelna+ CHAR(13)+CHAR(10) +kh_kod+' '+kh_miasto+ ', ' +kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end + CHAR(13)+CHAR(10) +kh_Telefon as [Nazwa Pełna]\r\n,kh_kod+' '+kh_miasto Miejscowosc\r\n,kh_Ulica +' '+ kh_NrDomu + case when kh_NrLokalu <>'' then '/'+kh_NrLokalu else '' end Ulica\r\n,*\r\nfrom nex_wyp_dokumenty \r\ninner join  nex_wyp__kontrahenci on kh_Id=dok_khid\r\nleft join nex_wyp_pojazdy on dok_pojid = poj_id\r\n\r\nwhere dok_id >0 " +
            @" and [dok_dataWystawienia] between '19990101' and '22221231' " +
            @" and [dok_typ] in (10,15,19) " +
            @" and (dok_wartoscTowaryB+dok_wartoscUslugiB) <> (dok_zaplaconoGotowka+dok_zaplaconoKarta+dok_zaplaconoKartaPo+dok_zaplaconoPrzelew+dok_zaplaconoGotowkaPo) " +
            "\r\nand kh_spoznienie>0\r\nand kh_id=@kh_id\r\n)  as zlecenia  \r\n\r\nwhere dok_id >0 \r\nand DATEDIFF(day,(ISNULL( dok_zaplaconoPrzelewTermin,GETDATE())),GETDATE())  between kh_spoznienie and '99999'\r\n\r\n\r\n) as naglowki \r\n" +
            "group by  id ,kh_symbol, Nazwa,NIP,email ,Telefon, miasto , ulica ";

                SqlConnection sklep = new SqlConnection(Properties.Settings.Default.connectString);
                sklep.Open();
                SqlDataAdapter sda = new SqlDataAdapter(linijka, sklep);
                sda.SelectCommand.Parameters.AddWithValue("@kh_id", kontrahent);

                DataTable ds = new DataTable();
                sda.Fill(ds);
                sklep.Close();

                if (ds.Rows.Count > 0)
                {
                    ToolTip wyswP = new ToolTip();
                    wyswP.ToolTipTitle = "Należności";
                    wyswP.ToolTipIcon = ToolTipIcon.Warning;
                    // The warning stays for 8 seconds at the right edge of lbDokument. The column
                    // positions read here follow the order of the select list above.
                    wyswP.Show("Przekroczone należności: \r\ndokumentów: " + ds.Rows[0][0].ToString() + "\r\nwartość: " + Convert.ToDecimal(ds.Rows[0][8].ToString()).ToString("n2") + "\r\ndni po terminie: " + ds.Rows[0][9].ToString(), lbDokument, lbDokument.Width, 0, 8000);

                    // A false result for this id blocks sale types 10, 15, 19 and 20. The next
                    // check does the same for type 2010 under another id.
                    if (uprawnieniaOdczt("91300263") == false)
                    {
                        if (dok_typ == "10" || dok_typ == "15" || dok_typ == "19" || dok_typ == "20")
                        {
                            MessageBox.Show("Nie masz uprawnień do wystawienia sprzedaży klientowi z przeterminowanymi należnościami.\r\n\r\n"+
                            "Przekroczone należności: \r\ndokumentów: " + ds.Rows[0][0].ToString() + "\r\nwartość: " + Convert.ToDecimal(ds.Rows[0][8].ToString()).ToString("n2") + "\r\ndni po terminie: " + ds.Rows[0][9].ToString(),
                                                                    "Blokada dokumentów", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            btZapisz.Enabled = false;
                        }
                    }

                    if (uprawnieniaOdczt("91300264") == false)
                    {
                        if (dok_typ == "2010")
                        {
                            MessageBox.Show("Nie masz uprawnień do wystawienia zamówienia klientowi z przeterminowanymi należnościami.\r\n\r\n" +
                            "Przekroczone należności: \r\ndokumentów: " + ds.Rows[0][0].ToString() + "\r\nwartość: " + Convert.ToDecimal(ds.Rows[0][8].ToString()).ToString("n2") + "\r\ndni po terminie: " + ds.Rows[0][9].ToString(),
                                                                    "Blokada dokumentów", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            btZapisz.Enabled = false;
                        }
                    }
                }
                else
                {
                   // Saving is re-enabled only when nothing is overdue. When a warning is shown
                   // but neither block applies, btZapisz keeps its current state.
                   btZapisz.Enabled = true;
                }

            }
            catch 
            { 
            }
        }


        /// <summary>
        /// Puts the client's stored payment form into cbPlatnosc. This happens only for a new
        /// document (dodawanie), only when it was not created from an order (zZamowienia), and only
        /// when the client has a stored form. If the client id is not found, Rows[0] throws and the
        /// outer catch leaves the combo unchanged.
        /// </summary>
        private void formaPlatnosci(string kontrahent)
        {



            try
            {
                SqlConnection sklep = new SqlConnection(Properties.Settings.Default.connectString);
                sklep.Open();
                SqlDataAdapter sda = new SqlDataAdapter("select * from nex_wyp__kontrahenci where kh_id=@kh_id", sklep);
                sda.SelectCommand.Parameters.AddWithValue("@kh_id", kontrahent);

                DataTable ds = new DataTable();
                sda.Fill(ds);
                sklep.Close();
                if (ds.Rows[0]["kh_formaPlatnosci"].ToString() != "" && dodawanie == true && zZamowienia == false)
                {
                    try
                    {
                        cbPlatnosc.Text = ds.Rows[0]["kh_formaPlatnosci"].ToString();

                    }
                    catch
                    {
                        // If assigning the stored text throws, the combo falls back to "Gotówka".
                        cbPlatnosc.Text = "Gotówka";
                    }
                }

            }
            catch
            {

            }
        }


        /// <summary>
        /// Runs for every chosen client. It sets the payment form first, then the discounts and the
        /// individual price list that btTowarDodaj_Click reads when items are added.
        /// </summary>
        void wczytajRabaty(string kontrahent)
        {
            formaPlatnosci(kontrahent);
            try
            {
                SqlConnection sklep = new SqlConnection(Properties.Settings.Default.connectString);
                sklep.Open();
                // After sorting by rab_ogolny and rab_grupa, the first row becomes the goods
                // discount and the second, if any, the services discount. Any further rows are
                // ignored.
                SqlDataAdapter sda = new SqlDataAdapter(@"select * from [nex_wyp_rabaty] where rab_khid=@kh_id order by rab_ogolny, rab_grupa ", sklep);
                sda.SelectCommand.Parameters.AddWithValue("@kh_id", kontrahent);

                DataTable ds = new DataTable();
                sda.Fill(ds);
                if (ds.Rows.Count > 0)
                {
                    // A NumericUpDown throws when given a value outside its range. The catch then
                    // skips everything after it, the price list included.
                    nrTowary.Value = Convert.ToDecimal(ds.Rows[0]["rab_wartosc"].ToString());
                    nrUslugi.Value = ds.Rows.Count > 1 ? Convert.ToDecimal(ds.Rows[1]["rab_wartosc"].ToString()) : 0;
                    ToolTip wyswP = new ToolTip();
                    wyswP.ToolTipTitle = "Rabaty";
                    wyswP.ToolTipIcon = ToolTipIcon.Warning;
                    wyswP.Show("Ustawiono rabaty.\r\nTowary -" + nrTowary.Value.ToString("n2") + "\r\nUsługi -" + nrUslugi.Value.ToString("n2"), btOdbiorca, btOdbiorca.Width, 0, 5000);

                }
                else
                {
                    
                    // A client without discount rows resets both discounts to 0, so a previous
                    // client's discounts never carry over.
                    nrTowary.Value = 0;
                    nrUslugi.Value = 0;
                }

                // Loads the individual prices: one row per goods item with its gross price and the
                // Rab. flag. btTowarDodaj_Click reads Rab. to decide whether the client discount
                // is applied on top. Both queries share the same open connection, which is closed
                // after the grid is laid out.
                SqlDataAdapter sdaCeny = new SqlDataAdapter(@"SELECT tw_id, tw_symbol Symbol, tw_nazwa Nazwa,khc_cenaB [Cena brutto] ,khc_rabat [Rab.] FROM nex_wyp__KantrahenciCena inner join nex_wyp__towary on khc_twid=tw_id where khc_khid =@kh_id  order by tw_symbol", sklep);
                sdaCeny.SelectCommand.Parameters.AddWithValue("@kh_id", kontrahent);

                DataTable wczytaneCenyKh = new DataTable();
                sdaCeny.Fill(wczytaneCenyKh);
                dgvCenyKh.DataSource = wczytaneCenyKh;
                dgvCenyKh.Columns["tw_id"].Visible = false;
                dgvCenyKh.Columns["Symbol"].Width = 80;
                dgvCenyKh.Columns["Nazwa"].Width = 195;
                dgvCenyKh.Columns["Cena brutto"].Width = 60;
                dgvCenyKh.Columns["Cena brutto"].DefaultCellStyle.Format = "n2";
                dgvCenyKh.Columns["Cena brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvCenyKh.Columns["Rab."].Width = 30;



                sklep.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds one catalogue item. The Towary picker chooses it, TowarWstaw is pre-filled with
        /// prices, VAT and the client's discount, and the confirmed line is appended through
        /// dodajTowarRowsAdd. podsumowanie runs at the end whether or not anything was added.
        /// </summary>
        private void btTowarDodaj_Click(object sender, EventArgs e)
        {
            // The enabled check matters because this method is also called directly, with null
            // arguments, when adds are chained.
            if (btTowarDodaj.Enabled==false)
                return;

            liczFifo = true;


            Towary okno = new Towary();
            okno.Size = Properties.Settings.Default.OknoTowary;
            if (dok_typ == "14")
                okno.Text = okno.Text + " - towary VAT Marża";

            if (dok_typ == "1010" || dok_typ == "1501" || dok_typ == "1020")
                okno.Text = okno.Text + " - Dostawa";
            okno.ShowDialog();

          
            if (okno.DialogResult == DialogResult.OK)
            {
                

                TowarWstaw okno2 = new TowarWstaw();
                if (dok_typ == "14")
                    okno2.Text = okno2.Text + " - VAT marża";
                okno2.textTwId.Text = okno.dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
                okno2.textRodzaj.Text = okno.dgvKH.CurrentRow.Cells["R"].Value.ToString();
                okno2.textTwSymbol.Text = okno.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
                okno2.textTwNazwa.Text = okno.dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString();
                okno2.textTwOpis.Text = okno.dgvKH.CurrentRow.Cells["Opis"].Value.ToString();
                okno2.vat.Value = Convert.ToDecimal(okno.dgvKH.CurrentRow.Cells["vat"].FormattedValue.ToString());
                okno2.textTwVatId.Text = okno.dgvKH.CurrentRow.Cells["tw_vatid"].FormattedValue.ToString();
                okno2.laVatSymbol.Text = okno.dgvKH.CurrentRow.Cells["VAT "].FormattedValue.ToString();
                // Margin-VAT goods entered on delivery types 1010, 1501 or 1020 get a multiplier
                // of 1 with a fixed VAT id and symbol, so their net price equals gross.
                if (okno.dgvKH.CurrentRow.Cells["VAT marża"].FormattedValue.ToString() == "True")
                {
                    if (dok_typ == "1010" || dok_typ == "1501" || dok_typ == "1020")
                    {
                        okno2.vat.Value = 1;
                        okno2.textTwVatId.Text = "1009";
                        okno2.laVatSymbol.Text = "npo";
                    }
                }


                okno2.cenaBezRabatu.Value = Convert.ToDecimal(okno.dgvKH.CurrentRow.Cells["Brutto"].FormattedValue.ToString());
                okno2.Kalkulacyjna.Value= Convert.ToDecimal(okno.dgvKH.CurrentRow.Cells["kalkulacyjna"].FormattedValue.ToString());

                // Sale types 10, 15, 19, 20 and 2010 use the client's terms. ceny_kh 0 means no
                // individual price. 1 means an individual price without discount, and the dialog's
                // own rabat stays. 2 means an individual price plus the client discount. The scan
                // does not stop at a match, so the last matching row wins.
                if (dok_typ=="10" || dok_typ == "15" || dok_typ == "19" || dok_typ == "2010"  || dok_typ == "20")
                {
                    int ceny_kh = 0;
                    if (dgvCenyKh.Rows.Count > 0)
                    {
                        foreach (DataGridViewRow cena in dgvCenyKh.Rows)
                        {
                            if (cena.Cells["tw_id"].Value.ToString() == okno2.textTwId.Text)
                            {
                                okno2.cenaBezRabatu.Value = Convert.ToDecimal(cena.Cells["Cena brutto"].FormattedValue.ToString());
                                ceny_kh = 1;
                                okno2.groupBox1.Text = "Ilość i cena INDYWIDUALNA";
                                if (cena.Cells["Rab."].FormattedValue.ToString() == "True")
                                {
                                    // R "T" takes the goods discount nrTowary, and any other kind
                                    // takes nrUslugi.
                                    if (okno.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T")
                                    {
                                        okno2.rabat.Value = nrTowary.Value;
                                    }
                                    else
                                    {
                                        okno2.rabat.Value = nrUslugi.Value;
                                    }
                                    ceny_kh = 2;
                                }

                            }
                        }

                    }


                    if (ceny_kh == 0)
                    {
                        if (okno.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T")
                        {
                            okno2.rabat.Value = nrTowary.Value;
                        }
                        else
                        {
                            okno2.rabat.Value = nrUslugi.Value;
                        }
                    }
                }


                // The FIFO grid is cleared first, so a previous item's result can never be read
                // below.
                dgvFifo.DataSource = null;
                dgvFifo.Refresh();

                if (Properties.Settings.Default.programStandard == false && liczFifo==true)
                {
                    // The FIFO cost applies only to goods (R "T"), only outside the delivery
                    // types, and only in one named cooperation mode.
                    if(okno.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T" && dok_typ != "1010" && dok_typ != "1020" && dok_typ != "1501" && Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {

                        try
                        {
                            // fifo is called for quantity 1. The first row of dgvFifo is then
                            // read, and when its cena differs from ewidencyjna, cena replaces the
                            // calculation price in TowarWstaw. An empty grid makes Rows[0] throw,
                            // which the inner catch reports as no deliveries. A failure inside
                            // fifo itself goes to the outer message box.
                            fifo(decimal.One, Convert.ToDecimal(okno.dgvKH.CurrentRow.Cells["kalkulacyjna"].FormattedValue.ToString()), okno2.textTwId.Text);
                            try
                            {
                                if (Convert.ToDecimal(dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString()) != Convert.ToDecimal(dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString()))
                                {
                                    toolTip1.ToolTipTitle = "Zmiana kosztu";
                                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                                    toolTip1.Show("Zmieniono koszt pozycji na koszt z najstarszej istniejącej dostawy\r\n" +
                                        "Było (ewidencyjna): " + dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString() + "\r\n" +
                                        "Zmieniono na: " + dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString(), btTowarDodaj, btTowarDodaj.Width, 0, 5000);
                                    okno2.Kalkulacyjna.Value = Convert.ToDecimal(dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString());
                                    okno2.label2.Text = "Cena z FIFO:";
                                }
                            }
                            catch (Exception)
                            {
                                toolTip1.ToolTipTitle = "Błąd kolejki FIFO";
                                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                                toolTip1.Show("Nie istnieją dostawy", btTowarDodaj, btTowarDodaj.Width, 0, 5000);
                            }

                            

                            
                        }
                        catch (Exception exB)
                        {
                            MessageBox.Show("Błąd fifo: " + exB.Message);

                        }
                    }
                }

                okno2.textTwSymbol.Text = okno.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();

                // On delivery and these related types, the net list price is set from the
                // calculation price and the calculation field is locked.
                if (dok_typ == "1010" || dok_typ == "1020" || dok_typ == "1501" || dok_typ == "501" || dok_typ == "1502" || dok_typ == "502" || dok_typ == "2510")
                {
                    okno2.cenaBezRabatuNetto.Value = okno2.Kalkulacyjna.Value;
                    okno2.Kalkulacyjna.Enabled = false;
                }

                okno2.ShowDialog();




                // OK adds the line. Yes adds it and then opens the picker again through a
                // recursive call.
                if (okno2.DialogResult == DialogResult.OK || okno2.DialogResult == DialogResult.Yes)
                {
                    
                    // w is the next line number (rows + 1) and x is a timestamp to the
                    // millisecond; both are passed as strings.
                    string w = (dgvTowary.Rows.Count + 1).ToString();
                    string x = DateTime.Now.ToString("yyMMddHHmmssfff");
                    string y = dok_id;
                    string z = okno2.textTwId.Text;
                    string rodz = okno2.textRodzaj.Text;
                    string wzor = "";
                    string syme = okno2.textTwSymbol.Text;
                    string nazwe = okno2.textTwNazwa.Text;
                    string ilosc;
                    string cenab;
                    string vate = okno2.vat.Value.ToString("n2");
                    string cenaR;
                    string rabat;
                    string cenapr;
                    string cenapr_b;
                    string wartoscbrnetto;
                    string mech = okno2.cbmechanik.Text;
                    string opisT = okno2.textTwOpisNasz.Text;
                    string opisU = okno2.textOpisUkryty.Text;
                    string opisTD = okno2.textTwOpis.Text;
                    string wartosc_nb;
                    string wartoscR_b;
                    string cenakalk = okno2.Kalkulacyjna.Value.ToString("n2");
                    string vat_id=okno2.textTwVatId.Text;
                    string vatSymbol = okno2.laVatSymbol.Text;

                    ilosc = okno2.ilosc.Value.ToString("n3");
                    // vat holds a multiplier such as 1.23, so dividing gross by it gives net.
                    // wartoscbrnetto is rounded to two places as a string and parsed back, so line
                    // values use the rounded price. E.g. cenaBezRabatu 123.00, vat 1.23,
                    // cenaPoRabacie 110.70 and ilosc 2 give cenab 100.00, cenapr_b 90.00,
                    // wartosc_nb 180.00 and wartoscR_b 221.40.
                    cenab = (okno2.cenaBezRabatu.Value / okno2.vat.Value).ToString("n2");
                    cenaR = okno2.cenaBezRabatu.Value.ToString("n2");
                    rabat = okno2.rabat.Value.ToString("n2");
                    cenapr_b = (okno2.cenaPoRabacie.Value / okno2.vat.Value).ToString("n2");
                    cenapr = okno2.cenaPoRabacie.Value.ToString("n2");
                    wartoscbrnetto = okno2.cenaPoRabacie.Value.ToString("n2");
                    wartosc_nb = (Convert.ToDecimal(wartoscbrnetto) * okno2.ilosc.Value / okno2.vat.Value).ToString("n2");
                    wartoscR_b = (Convert.ToDecimal(wartoscbrnetto) * okno2.ilosc.Value).ToString("n2");

                    // Type 14 takes its net figures from cenaBezRabatuNetto instead of dividing by
                    // vat, and uses the same net price before and after discount.
                    if (dok_typ == "14")
                    {
                        cenab = okno2.cenaBezRabatuNetto.Value.ToString("n2");
                        cenapr_b = okno2.cenaBezRabatuNetto.Value.ToString("n2");
                        wartosc_nb = (okno2.cenaBezRabatuNetto.Value * okno2.ilosc.Value).ToString("n2");
                    }



                    bool doDok = true;

                    // For non-J lines, every existing row with the same symbol asks its own
                    // question. A single No is enough to drop the new line.
                    foreach (DataGridViewRow wiersz in dgvTowary.Rows)
                    {
                        if (wiersz.Cells["Symbol"].Value.ToString() == syme)
                        {

                            if (rodz != "J" && MessageBox.Show("Towar istnieje w dokumencie, czy dodać?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                doDok = false;
                            }
                        }
                    }

                    if (doDok == true)
                        {

                         // Every add path here passes the same two trailing "0" arguments.
                         dodajTowarRowsAdd(w, x, y, z, rodz, wzor, syme, nazwe, ilosc, cenab, vate, vatSymbol, cenaR, rabat, cenapr_b, cenapr, mech, opisT, opisU, opisTD, wartosc_nb, wartoscR_b, cenakalk, vat_id, "0", "0");

                            dgvTowary.Select();
                            // CurrentCell is cleared first, then moved to the quantity cell of the
                            // last row with editing started, so the user can type the quantity at
                            // once. The click handler is called by hand so it runs as if that cell
                            // had been clicked.
                            dgvTowary.CurrentCell = null;
                            if (dgvTowary.Rows.Count > 0)
                            {
                                dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];
                                dgvTowary.BeginEdit(true);
                                dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                            }
                        }

                    // When adds are chained, each nested call runs its own podsumowanie before
                    // this one finishes.
                    if (okno2.DialogResult == DialogResult.Yes)
                    {
                        btTowarDodaj_Click(null, null);
                    }
                }


            }

            podsumowanie();

        }

        /// <summary>
        /// Splits the document total over the chosen payment form: cash and card are paid at
        /// once, a transfer stays to pay with its due date after the given days. Skipped while
        /// the document loads and for several payment forms, which are settled separately.
        /// </summary>
        private void cbPlatnosc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // wieleFormPlatnosci is updated before the early return, so it stays current while the
            // document loads too.
            wieleFormPlatnosci = cbPlatnosc.Text.Contains("Wiele");
            if (wczytuje || wieleFormPlatnosci) return;
            try
            {
                // The total is parsed from the label text in the current culture, less the deposit
                // already paid. If parsing fails, the catch leaves every field untouched.
                decimal razem = Convert.ToDecimal(lRazemBrutto.Text) - nrPlatnoscZaplaconoZadatek.Value;
                nrPlatnoscZaplacono.Value = 0;
                nrPlatnoscZaplaconoKarta.Value = 0;
                nrPlatnoscZaplaconoPrzelew.Value = 0;
                nrPlatnoscPozostaje.Value = 0;
                // The checks run in order, so a text containing both "Gotówka" and "Karta" counts
                // as cash. Any text containing neither leaves the whole amount to pay.
                if (cbPlatnosc.Text.Contains("Gotówka")) nrPlatnoscZaplacono.Value = razem;
                else if (cbPlatnosc.Text.Contains("Karta")) nrPlatnoscZaplaconoKarta.Value = razem;
                else nrPlatnoscPozostaje.Value = razem;
                if (cbPlatnosc.Text.Contains("Przelew"))
                {
                    int dni = 0;
                    // All digits in the text are joined into one number. "Przelew 14 dni" gives 14
                    // and a due date 14 days after issue. A text with no digits gives 0, which is
                    // the issue date itself.
                    int.TryParse(new string(cbPlatnosc.Text.Where(char.IsDigit).ToArray()), out dni);
                    dtPlatnoscTermin.Value = dtFvWystawienia.Value.AddDays(dni);
                }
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
            // Id "0" and kind "J" mark a line outside the catalogue. Kind J also skips the
            // duplicate question on every path.
            TowarWstaw forma_wstaw = new TowarWstaw();
            forma_wstaw.textTwId.Text = "0";
            forma_wstaw.textRodzaj.Text = "J";
            forma_wstaw.textTwSymbol.Text = "Usługa jednorazowa";
            // The string is parsed in the current culture. With a comma decimal separator it gives
            // the multiplier 1.23, the same form as the (rate + 100) / 100 used by the quick
            // search.
            forma_wstaw.vat.Value = Convert.ToDecimal("1,23");
            forma_wstaw.textTwVatId.Text = "1000";
            forma_wstaw.cenaBezRabatu.Value = 0;
            forma_wstaw.Kalkulacyjna.Value = 0;
            // Name and description stay editable because there is no catalogue entry to copy them
            // from.
            forma_wstaw.textTwOpis.ReadOnly = false;
            forma_wstaw.textTwNazwa.ReadOnly = false;
            forma_wstaw.ShowDialog();
            if (forma_wstaw.DialogResult == DialogResult.OK || forma_wstaw.DialogResult == DialogResult.Yes)
            {
                // No duplicate question is asked. Yes continues with the normal catalogue add, not
                // another one-off line.
                dodajZWstawienia(forma_wstaw, false);
                if (forma_wstaw.DialogResult == DialogResult.Yes)
                {
                    btTowarDodaj_Click(null, null);
                }
            }
            podsumowanie();
        }

        /// <summary>
        /// Adds the line filled in the insert window; the duplicate question is asked for goods
        /// already on the document unless pytaj is false.
        /// </summary>
        private void dodajZWstawienia(TowarWstaw okno2, bool pytaj)
        {
            // Uses the same price arithmetic as btTowarDodaj_Click: net is gross divided by the
            // vat multiplier, and line values use the price already rounded to two places. There
            // is no type-14 branch here.
            string cenapr = okno2.cenaPoRabacie.Value.ToString("n2");
            if (pytaj)
            {
                foreach (DataGridViewRow wiersz in dgvTowary.Rows)
                {
                    // A No for the first matching row ends the method without adding anything. J
                    // lines never ask.
                    if (wiersz.Cells["Symbol"].Value.ToString() == okno2.textTwSymbol.Text && okno2.textRodzaj.Text != "J"
                        && MessageBox.Show("Towar istnieje w dokumencie, czy dodać?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }
            }
            dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), DateTime.Now.ToString("yyMMddHHmmssfff"), dok_id, okno2.textTwId.Text, okno2.textRodzaj.Text, "",
                okno2.textTwSymbol.Text, okno2.textTwNazwa.Text, okno2.ilosc.Value.ToString("n3"), (okno2.cenaBezRabatu.Value / okno2.vat.Value).ToString("n2"),
                okno2.vat.Value.ToString("n2"), okno2.laVatSymbol.Text, okno2.cenaBezRabatu.Value.ToString("n2"), okno2.rabat.Value.ToString("n2"),
                (okno2.cenaPoRabacie.Value / okno2.vat.Value).ToString("n2"), cenapr, okno2.cbmechanik.Text, okno2.textTwOpisNasz.Text, okno2.textOpisUkryty.Text, okno2.textTwOpis.Text,
                (Convert.ToDecimal(cenapr) * okno2.ilosc.Value / okno2.vat.Value).ToString("n2"), (Convert.ToDecimal(cenapr) * okno2.ilosc.Value).ToString("n2"),
                okno2.Kalkulacyjna.Value.ToString("n2"), okno2.textTwVatId.Text, "0", "0");
            dgvTowary.Select();
        }

        /// <summary>
        /// Quick search: the goods whose symbol, name or description contain every word typed in
        /// textSzukaj are listed in dgvInstynkt; chStan limits them to goods in stock.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // textSzukaj_TextChanged restarts this 500 ms timer on every keystroke, so the search
            // runs once typing pauses. Stopping the timer here makes each pause produce exactly
            // one query.
            timer1.Stop();
            if (textSzukaj.Text.Trim() == "")
            {
                dgvInstynkt.Visible = false;
                return;
            }
            try
            {
                string where = "";
                SqlConnection polaczenie = new SqlConnection(polacz);
                // Fill opens and closes the connection itself because it is passed closed.
                SqlDataAdapter da = new SqlDataAdapter("", polaczenie);
                // Each word gets its own parameter @s0, @s1 and so on, and must occur somewhere in
                // symbol, name or description. E.g. "oil 5w30" requires both "%oil%" and "%5w30%".
                // Up to 50 active goods are listed by symbol, with a null active flag counting as
                // active; tw_rodzaj 2 shows as "U" and anything else as "T".
                string[] slowa = textSzukaj.Text.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < slowa.Length; i++)
                {
                    where += " and (tw_symbol + ' ' + tw_nazwa + ' ' + isnull(tw_opis,'')) like @s" + i.ToString();
                    da.SelectCommand.Parameters.AddWithValue("@s" + i.ToString(), "%" + slowa[i] + "%");
                }
                da.SelectCommand.CommandText = "select top 50 tw_id, case when tw_rodzaj=2 then 'U' else 'T' end R, tw_symbol Symbol, tw_nazwa Nazwa, tw_jm jm, tw_cenaBrutto Brutto from nex_wyp__towary where isnull(tw_aktywny,1)=1" + where + " order by tw_symbol";
                DataTable dt = new DataTable();
                da.Fill(dt);
                dgvInstynkt.DataSource = dt;
                dgvInstynkt.Columns["tw_id"].Visible = false;
                dgvInstynkt.BringToFront();
                // The list is shown only when something matched. Errors appear as a tooltip under
                // the search box.
                dgvInstynkt.Visible = dt.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                toolTip1.ToolTipTitle = "FindNEX";
                toolTip1.ToolTipIcon = ToolTipIcon.Warning;
                toolTip1.Show(ex.Message, textSzukaj, 0, 24, 5000);
            }
        }

        private void textSzukaj_TextChanged(object sender, EventArgs e)
        {
            timer1.Stop();
            timer1.Interval = 500;
            timer1.Start();
        }

        private void textSzukaj_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter adds the highlighted item, Down moves focus into the list, and Escape hides
            // it.
            if (e.KeyCode == Keys.Return && dgvInstynkt.Visible && dgvInstynkt.Rows.Count > 0) dgvInstynktDodajTowar();
            else if (e.KeyCode == Keys.Down && dgvInstynkt.Visible) dgvInstynkt.Select();
            else if (e.KeyCode == Keys.Escape) dgvInstynkt.Visible = false;
        }

        /// <summary>
        /// Adds the goods highlighted in the quick-search list with the quantity from nrIlosc (or
        /// asked in fvIlosc, as chInstynktIlosc and chInstynktIloscInnaSzt say) and the client's
        /// discount for goods or services.
        /// </summary>
        private void dgvInstynktDodajTowar()
        {
            try
            {
                SqlConnection polaczenie = new SqlConnection(polacz);
                // The item is re-read by id, with its VAT rate turned into a multiplier as
                // (vat_Stawka + 100) / 100. If the item is no longer found, nothing is added.
                SqlDataAdapter da = new SqlDataAdapter("select case when tw_rodzaj=2 then 'U' else 'T' end R,tw_symbol Symbol, tw_nazwa Nazwa,tw_opis Opis, tw_id, tw_jm jm, tw_cenaBrutto Brutto, tw_cenaNettoEwidencyjna Kalkulacyjna, (vat_Stawka+100)/100 vat, vat_id tw_vatid, vat_symbol [VAT ] from nex_wyp__towary inner join nex_wyp__sl_vat on tw_vatid=vat_id where tw_id=@towId", polaczenie);
                da.SelectCommand.Parameters.AddWithValue("@towId", dgvInstynkt.CurrentRow.Cells["tw_id"].Value.ToString());
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count == 0) return;
                DataRow tw = dt.Rows[0];

                decimal ilosc = nrIlosc.Value;
                string jm = tw["jm"].ToString();
                // The quantity window always opens when chInstynktIlosc is ticked. When
                // chInstynktIloscInnaSzt is ticked, it opens only for units other than the four
                // spellings of "szt". Cancelling it adds nothing.
                if (chInstynktIlosc.Checked || (chInstynktIloscInnaSzt.Checked && jm != "Szt." && jm != "szt." && jm != "szt" && jm != "Szt"))
                {
                    fvIlosc fvIlosc = new fvIlosc();
                    fvIlosc.nrIlosc.Value = nrIlosc.Value;
                    fvIlosc.lbJm.Text = jm;
                    fvIlosc.ShowDialog();
                    if (fvIlosc.DialogResult != DialogResult.OK) return;
                    ilosc = fvIlosc.nrIlosc.Value;
                }
                decimal vat = Convert.ToDecimal(tw["vat"]);
                decimal brutto = Convert.ToDecimal(tw["Brutto"]);
                decimal rabat = tw["R"].ToString() == "T" ? nrTowary.Value : nrUslugi.Value;
                // The discounted gross price is rounded to two places before net and line values
                // are derived. E.g. Brutto 49.99 with a 10 % discount gives 49.99 × 90 / 100 =
                // 44.991, stored as 44.99; with quantity 2 the gross line value is 89.98.
                decimal bruttoPo = decimal.Round(brutto * (100 - rabat) / 100, 2);
                // Unlike the dialog paths, this one asks no duplicate question. The mechanic cell
                // gets a dotted placeholder.
                dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), DateTime.Now.ToString("yyMMddHHmmssfff"), dok_id, tw["tw_id"].ToString(), tw["R"].ToString(), "",
                    tw["Symbol"].ToString(), tw["Nazwa"].ToString(), ilosc.ToString("n3"), (brutto / vat).ToString("n2"), vat.ToString("n2"), tw["VAT "].ToString(),
                    brutto.ToString("n2"), rabat.ToString("n2"), (bruttoPo / vat).ToString("n2"), bruttoPo.ToString("n2"), ".......... ..........", "", "", tw["Opis"].ToString(),
                    (bruttoPo * ilosc / vat).ToString("n2"), (bruttoPo * ilosc).ToString("n2"), Convert.ToDecimal(tw["Kalkulacyjna"]).ToString("n2"), tw["tw_vatid"].ToString(), "0", "0");
                dgvInstynkt.Visible = false;
                // Clearing the text restarts the timer, and its tick then finds the box empty and
                // hides the list.
                textSzukaj.Text = "";
                zmianyGridTowary = true;
                podsumowanie();
            }
            catch (Exception ex)
            {
                MessageBox.Show("FindNEX: " + ex.Message);
            }
        }
    }
}
