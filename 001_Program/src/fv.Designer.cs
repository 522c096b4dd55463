using MySql.Data.MySqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;

namespace Program
{
    public partial class fv : Form
    {
        private bool czyJestInternet()
        {
            try
            {
                using (var client = new WebClient())
                using (client.OpenRead("http://google.com/generate_204"))
                    return true;
            }
            catch
            {
                try
                {
                    Ping pingSender = new Ping();
                    PingReply reply = pingSender.Send(Properties.Settings.Default.internetPingAdres, Convert.ToInt32(5500));
                    if (reply.RoundtripTime > 0 && reply.RoundtripTime < 5000)
                        return true;
                    else return false;

                }
                catch (Exception) { return false; }
            }
        }

        private void publikujNaWwwPanelZlecen()
        {
           
            if (!czyJestInternet())
            {
                MessageBox.Show("Nie można wysłać zamówienia, brak dostępu do internetu.");
                return;
            }

            if (Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                MessageBox.Show("Abonament na ulepszenia wygasł,\r\nOpcja wysyłania zamówień dostępna tylko dla posiadaczy aktywnego abonamentu.\r\n\r\nAby wyłączyć wysyłanie przejdź do zakładki opcje i ustawienia w zamówieniu i wyłącz wysyłanie zamówień lub wykup abonament na ulepszenia", "Wysyłanie zamówień na www", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (Properties.Settings.Default.programStandard)
            {
                MessageBox.Show("To jest wersja Standard programu,\r\nOpcja wysyłania zamówień dostępna w wersji PRO.\r\n\r\nAby wyłączyć wysyłanie przejdź do zakładki opcje i ustawienia w zamówieniu i wyłącz wysyłanie zamówień lub zmień wersję na PRO", "Wysyłanie zamówień na www", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string idRestauracji = Properties.Settings.Default.SubiektNIP;
            if (Properties.Settings.Default.wwwPanelId != "")
            {
                idRestauracji = Properties.Settings.Default.wwwPanelId;
            }
          
            try
            {
                SqlConnection conn1 = new SqlConnection(polacz);

                conn1.Open();
                SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp_dokumenty inner join nex_wyp_dokumentyPozycje on dok_id=dokp_dokid left join nex_wyp__towary on tw_id=dokp_twid  left join nex_wyp_stoliki on st_id=dok_stolik where dokp_Material='' and dok_id =@dokId order by dokp_lp", conn1);
                adapter.SelectCommand.Parameters.AddWithValue("@dokId", dok_id);
                DataTable dtPobierz = new DataTable();
                adapter.Fill(dtPobierz);
                conn1.Close();

                MySqlCommand log2 = new MySqlCommand("delete from zl_zamowienia where zk_dokid=@dokId and zk_nip=@nip", connwww);
                log2.Parameters.AddWithValue("@dokId", dtPobierz.Rows[0]["dok_id"].ToString());
                log2.Parameters.AddWithValue("@nip", idRestauracji);
                connwww.Open();
                log2.ExecuteNonQuery();

                int LP=0;
                foreach (DataRow dr in dtPobierz.Rows)
                {
                    LP = LP + 1;
                    MySqlCommand log = new MySqlCommand(" INSERT INTO `zl_zamowienia`(" +
                        "`zk_program`"+
                        ",`zk_data`" +
                        ",`zk_nip`" +
                        ",`zk_oddzial`" +
                        ",`zk_dzial`" +
                        ",`zk_stanowisko`" +
                        ",`zk_pojazd`" +
                        ",`zk_stolik`" +
                        ",`zk_dokid`" +
                        ",`zk_dokUwagi`" +
                        ",`zk_dokpid`" +
                        ",`zk_lp`" +
                        ",`zk_status`" +
                        ",`zk_mnem`" +
                        ",`zk_zknrpelny`" +
                        ",`zk_rok`" +
                        ",`zk_nr`" +
                        ",`zk_symbol`" +
                        ",`zk_nazwa`" +
                        ",`zk_opis`" +
                        ",`zk_opisNasz`" +
                        ",`zk_ilosc`" +
                        ") VALUES (" +
                        "@program," + //program
                        "@data," + //data dok
                        "@nip," + //nip
                        "@oddzial," + //oddzial
                        "@dzial," + //dzial
                        "'',''," + //stanowisko , pojazd 
                        "@stolik," + //stolik
                        "@dokId," + //id dok
                        "@dokUwagi," + // dok_uwagi
                        "@dokpId," + //pozycja dok
                        "@lp," + //kolejnosc pozycji
                        "0," + //status 
                        "@mnem," +//mnem dok
                        "@nrPelny," +//nrpelny dok
                        "@rok," + //rok pelny dok
                        "@nr," + //nr dok
                        "@symbol," + //symbol towaru
                        "@nazwa," + //nazwa towaru na dok
                        "@opis," + //opis towaru na dok
                        "@opisNasz," + //opis towaru nasz na dok
                        "@ilosc" + //ilosc
                        ")" +
                        "", connwww);
                    log.Parameters.AddWithValue("@program", Properties.Settings.Default.programWybrany);
                    log.Parameters.AddWithValue("@data", dtFvWystawienia.Text.ToString());
                    log.Parameters.AddWithValue("@nip", idRestauracji);
                    log.Parameters.AddWithValue("@oddzial", textSymbolZlec.Text);
                    log.Parameters.AddWithValue("@dzial", dr["tw_dzial"].ToString());
                    log.Parameters.AddWithValue("@stolik", dr["st_nazwa"].ToString());
                    log.Parameters.AddWithValue("@dokId", dr["dok_id"].ToString());
                    log.Parameters.AddWithValue("@dokUwagi", dr["dok_uwagi"].ToString());
                    log.Parameters.AddWithValue("@dokpId", dr["dokp_id"].ToString());
                    log.Parameters.AddWithValue("@lp", LP);
                    log.Parameters.AddWithValue("@mnem", dr["dok_mnem"].ToString());
                    log.Parameters.AddWithValue("@nrPelny", dr["dok_nrpelny"].ToString());
                    log.Parameters.AddWithValue("@rok", dr["dok_rok"].ToString());
                    log.Parameters.AddWithValue("@nr", dr["dok_nr"].ToString());
                    log.Parameters.AddWithValue("@symbol", dr["tw_symbol"].ToString());
                    log.Parameters.AddWithValue("@nazwa", dr["dokp_nazwa"].ToString());
                    log.Parameters.AddWithValue("@opis", dr["dokp_opis"].ToString());
                    log.Parameters.AddWithValue("@opisNasz", dr["dokp_opisNasz"].ToString());
                    log.Parameters.AddWithValue("@ilosc", dr["dokp_ilosc"].ToString().Replace(",", "."));
                    log.ExecuteNonQuery();
                }
                connwww.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd dodania do strony www: \r\n" + ex.Message);
                return;
            }
            finally
            {
                connwww.Close();
            }
        }

 

        private void label1_Click(object sender, EventArgs e)
        {
            if (dgvTowary.Columns.Count >= 2)
            {
                try
                {
                    string RozmiarySzerokosci = "";
                    foreach (DataGridViewColumn kl in dgvTowary.Columns)
                    {
                        RozmiarySzerokosci = RozmiarySzerokosci + kl.Width.ToString() + ";";
                    }
                    RozmiarySzerokosci=RozmiarySzerokosci.TrimEnd(';');
                    Properties.Settings.Default.TabelaFVTw = RozmiarySzerokosci;
                    Properties.Settings.Default.Save();
                }
                catch
                {
                }
            }
        }

        private void Zlecenie_ResizeEnd(object sender, EventArgs e)
        {           
            cbWczytajDane.DropDownHeight = this.Height - 230;
            Properties.Settings.Default.OknoSprzedazFV = this.Size;
            Properties.Settings.Default.Save();

        }
        public void pokaz()
        {
            MessageBox.Show("ok");

        }


        private void Zlecenie_FormClosed(object sender, FormClosedEventArgs e)
        {
            label1_Click(null, null);
            try
            {
                this.dgvFifo.DataSource = null;
                this.dgvFifo.Refresh();                
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    SqlConnection conn1 = new SqlConnection(polacz);
                    conn1.Open();
                    SqlCommand comwww = new SqlCommand(" delete from  [nex_wyp_dyspozycje] where dy_dokid=@dokId" + 
                        " delete from  [nex_wyp_zdok] where zd_dokid=@dokId and zd_program = @program "
                        , conn1);
                    comwww.Parameters.AddWithValue("@dokId", dok_id);
                    comwww.Parameters.AddWithValue("@program", Properties.Settings.Default.programWybrany);
                    comwww.ExecuteNonQuery();                    
                    conn1.Close();
                }                
            }
            catch { }
            Properties.Settings.Default.OknoSprzedazPublikujNaWww = chPublikujWww.Checked;
            Properties.Settings.Default.OknoSprzedazFVAutomatOdbiorca = chAutomatOdbiorca.Checked;

            Properties.Settings.Default.OknoSprzedazFV = this.Size;
            Properties.Settings.Default.Save();
        }



        private void podsumowanieOdWartosci()
        {
            decimal TowaryNetto = 0;
            decimal TowaryBrutto = 0;
            decimal TowaryNetto23 = 0;
            decimal TowaryBrutto23 = 0;
            decimal TowaryNetto8 = 0;
            decimal TowaryBrutto8 = 0;
            decimal TowaryNetto5 = 0;
            decimal TowaryBrutto5 = 0;
            decimal TowaryNetto3 = 0;
            decimal TowaryBrutto3 = 0;
            decimal TowaryNetto0 = 0;
            decimal TowaryBrutto0 = 0;
            decimal TowaryNettoZW = 0;
            decimal TowaryBruttoZW = 0;
            decimal TowaryNettoUE = 0;
            decimal TowaryBruttoUE = 0;
            decimal TowaryNettoNpo = 0;
            decimal TowaryBruttoNpo = 0;
            decimal UslugiNetto = 0;
            decimal UslugiBrutto = 0;
            decimal UslugiNetto23 = 0;
            decimal UslugiBrutto23 = 0;
            decimal UslugiNetto8 = 0;
            decimal UslugiBrutto8 = 0;
            decimal UslugiNetto5 = 0;
            decimal UslugiBrutto5 = 0;
            decimal UslugiNetto3 = 0;
            decimal UslugiBrutto3 = 0;
            decimal UslugiNetto0 = 0;
            decimal UslugiBrutto0 = 0;
            decimal UslugiNettoZW = 0;
            decimal UslugiBruttoZW = 0;
            decimal UslugiNettoUE = 0;
            decimal UslugiBruttoUE = 0;
            decimal UslugiNettoNpo = 0;
            decimal UslugiBruttoNpo = 0;
            decimal RazemNetto = 0;
            decimal RazemBrutto = 0;
            decimal Razem23Netto = 0;
            decimal Razem23Brutto = 0;
            decimal Razem8Netto = 0;
            decimal Razem8Brutto = 0;
            decimal Razem5Netto = 0;
            decimal Razem5Brutto = 0;
            decimal Razem3Netto = 0;
            decimal Razem3Brutto = 0;
            decimal Razem0Netto = 0;
            decimal Razem0Brutto = 0;
            decimal RazemZWNetto = 0;
            decimal RazemZWBrutto = 0;
            decimal RazemUENetto = 0;
            decimal RazemUEBrutto = 0;
            decimal RazemNpoNetto = 0;
            decimal RazemNpoBrutto = 0;
            decimal suma_kosztTowary = 0;
            decimal suma_kosztUslugi = 0;
            decimal suma_koszt = 0;
            foreach (DataGridViewRow dr in dgvTowary.Rows)
            {

                //sprawdzamy czy to materialy, towary natomiast nie moga miec procka M
                if (dr.Cells["Mat."].Value.ToString() != "M")
                {
                    if (chLiczOdNetto.Checked == true)
                    {
                        dr.Cells["Wartość Netto"].Value = Convert.ToDecimal(dr.Cells["Cena Netto Po"].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());
                        dr.Cells["Wartość Brutto"].Value = Convert.ToDecimal(dr.Cells["Wartość Netto"].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["Vat"].FormattedValue.ToString());
                    }
                    else
                    {
                        dr.Cells["Wartość Brutto"].Value = Convert.ToDecimal(dr.Cells["Cena Brutto Po"].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());
                        if (dok_typ != "14")
                        {
                            dr.Cells["Wartość Netto"].Value = Convert.ToDecimal(dr.Cells["Wartość Brutto"].FormattedValue.ToString()) / Convert.ToDecimal(dr.Cells["Vat"].FormattedValue.ToString());
                        }
                    }

                    suma_koszt = suma_koszt + Convert.ToDecimal(dr.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());

                    if (dr.Cells["R"].Value.ToString() == "T")
                    {
                        TowaryNetto = TowaryNetto + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                        TowaryBrutto = TowaryBrutto + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        suma_kosztTowary = suma_kosztTowary + Convert.ToDecimal(dr.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());

                        if (dr.Cells["VAT "].Value.ToString() == "23%")
                        {
                            TowaryNetto23 = TowaryNetto23 + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            TowaryBrutto23 = TowaryBrutto23 + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        } else
                        if (dr.Cells["VAT "].Value.ToString() == "8%")
                        {
                            TowaryNetto8 = TowaryNetto8 + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            TowaryBrutto8 = TowaryBrutto8 + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "5%")
                        {
                            TowaryNetto5 = TowaryNetto5 + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            TowaryBrutto5 = TowaryBrutto5 + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "3%")
                        {
                            TowaryNetto3 = TowaryNetto3 + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            TowaryBrutto3 = TowaryBrutto3 + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "0%")
                        {
                            TowaryNetto0 = TowaryNetto0 + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            TowaryBrutto0 = TowaryBrutto0 + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "zw")
                        {
                            TowaryNettoZW = TowaryNettoZW + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            TowaryBruttoZW = TowaryBruttoZW + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "ue")
                        {
                            TowaryNettoUE = TowaryNettoUE + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            TowaryBruttoUE = TowaryBruttoUE + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "npo")
                        {
                            TowaryNettoNpo = TowaryNettoNpo + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            TowaryBruttoNpo = TowaryBruttoNpo + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                    }
                    else
                    {
                        UslugiNetto = UslugiNetto + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                        UslugiBrutto = UslugiBrutto + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        suma_kosztUslugi = suma_kosztUslugi + Convert.ToDecimal(dr.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());

                        if (dr.Cells["VAT "].Value.ToString() == "23%")
                        {
                            UslugiNetto23 = UslugiNetto23 + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            UslugiBrutto23 = UslugiBrutto23 + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "8%")
                        {
                            UslugiNetto8 = UslugiNetto8 + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            UslugiBrutto8 = UslugiBrutto8 + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "5%")
                        {
                            UslugiNetto5 = UslugiNetto5 + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            UslugiBrutto5 = UslugiBrutto5 + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "3%")
                        {
                            UslugiNetto3 = UslugiNetto3 + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            UslugiBrutto3 = UslugiBrutto3 + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "0%")
                        {
                            UslugiNetto0 = UslugiNetto0 + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            UslugiBrutto0 = UslugiBrutto0 + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "zw")
                        {
                            UslugiNettoZW = UslugiNettoZW + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            UslugiBruttoZW = UslugiBruttoZW + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "ue")
                        {
                            UslugiNettoUE = UslugiNettoUE + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            UslugiBruttoUE = UslugiBruttoUE + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }else
                        if (dr.Cells["VAT "].Value.ToString() == "npo")
                        {
                            UslugiNettoNpo = UslugiNettoNpo + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                            UslugiBruttoNpo = UslugiBruttoNpo + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        }
                    }
                }
            }

            if (chLiczOdNetto.Checked == true)
            {
                TowaryBrutto23 = decimal.Round(TowaryNetto23 * Convert.ToDecimal("1,23"), 2, MidpointRounding.AwayFromZero);
                TowaryBrutto8 = decimal.Round(TowaryNetto8 * Convert.ToDecimal("1,08"), 2, MidpointRounding.AwayFromZero);
                TowaryBrutto5 = decimal.Round(TowaryNetto5 * Convert.ToDecimal("1,05"), 2, MidpointRounding.AwayFromZero);
                TowaryBrutto3 = decimal.Round(TowaryNetto3 * Convert.ToDecimal("1,03"), 2, MidpointRounding.AwayFromZero);
                TowaryBrutto0 = decimal.Round(TowaryNetto0 * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                TowaryBruttoZW = decimal.Round(TowaryNettoZW * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                TowaryBruttoUE = decimal.Round(TowaryNettoUE * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                TowaryBruttoNpo = decimal.Round(TowaryNettoNpo * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);

                TowaryNetto = TowaryNetto23 + TowaryNetto8 + TowaryNetto5 + TowaryNetto3 + TowaryNetto0 + TowaryNettoZW + TowaryNettoUE + TowaryNettoNpo;
                TowaryBrutto = TowaryBrutto23 + TowaryBrutto8 + TowaryBrutto5 + TowaryBrutto3 + TowaryBrutto0 + TowaryBruttoZW + TowaryBruttoUE + TowaryBruttoNpo;

                UslugiBrutto23 = decimal.Round(UslugiNetto23 * Convert.ToDecimal("1,23"), 2, MidpointRounding.AwayFromZero);
                UslugiBrutto8 = decimal.Round(UslugiNetto8 * Convert.ToDecimal("1,08"), 2, MidpointRounding.AwayFromZero);
                UslugiBrutto5 = decimal.Round(UslugiNetto5 * Convert.ToDecimal("1,05"), 2, MidpointRounding.AwayFromZero);
                UslugiBrutto3 = decimal.Round(UslugiNetto3 * Convert.ToDecimal("1,03"), 2, MidpointRounding.AwayFromZero);
                UslugiBrutto0 = decimal.Round(UslugiNetto0 * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                UslugiBruttoZW = decimal.Round(UslugiNettoZW * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                UslugiBruttoUE = decimal.Round(UslugiNettoUE * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                UslugiBruttoNpo = decimal.Round(UslugiNettoNpo * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                UslugiNetto = UslugiNetto23 + UslugiNetto8 + UslugiNetto5 + UslugiNetto3 + UslugiNetto0 + UslugiNettoZW + UslugiNettoUE + UslugiNettoNpo;
                UslugiBrutto = UslugiBrutto23 + UslugiBrutto8 + UslugiBrutto5 + UslugiBrutto3 + UslugiBrutto0 + UslugiBruttoZW + UslugiBruttoUE + UslugiBruttoNpo;

                Razem23Netto = TowaryNetto23 + UslugiNetto23;
                Razem23Brutto = decimal.Round(Razem23Netto * Convert.ToDecimal("1,23"), 2, MidpointRounding.AwayFromZero);
                Razem8Netto = TowaryNetto8 + UslugiNetto8;
                Razem8Brutto = decimal.Round(Razem8Netto * Convert.ToDecimal("1,08"), 2, MidpointRounding.AwayFromZero);
                Razem5Netto = TowaryNetto5 + UslugiNetto5;
                Razem5Brutto = decimal.Round(Razem5Netto * Convert.ToDecimal("1,05"), 2, MidpointRounding.AwayFromZero);
                Razem3Netto = TowaryNetto3 + UslugiNetto3;
                Razem3Brutto = decimal.Round(Razem3Netto * Convert.ToDecimal("1,03"), 2, MidpointRounding.AwayFromZero);
                Razem0Netto = TowaryNetto0 + UslugiNetto0;
                Razem0Brutto = decimal.Round(Razem0Netto * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                RazemZWNetto = TowaryNettoZW + UslugiNettoZW;
                RazemZWBrutto = decimal.Round(RazemZWNetto * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                RazemUENetto = TowaryNettoUE + UslugiNettoUE;
                RazemUEBrutto = decimal.Round(RazemUENetto * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
                RazemNpoNetto = TowaryNettoNpo + UslugiNettoNpo;
                RazemNpoBrutto = decimal.Round(RazemNpoNetto * Convert.ToDecimal("1,00"), 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                if (dok_typ == "14")
                {
                    Razem23Brutto = TowaryBrutto23 + UslugiBrutto23;
                    Razem23Netto = TowaryNetto23 + UslugiNetto23;
                    Razem8Brutto = TowaryBrutto8 + UslugiBrutto8;
                    Razem8Netto = TowaryNetto8 + UslugiNetto8;
                    Razem5Brutto = TowaryBrutto5 + UslugiBrutto5;
                    Razem5Netto = TowaryNetto5 + UslugiNetto5;
                    Razem3Brutto = TowaryBrutto3 + UslugiBrutto3;
                    Razem3Netto = TowaryNetto3 + UslugiNetto3;
                    Razem0Brutto = TowaryBrutto0 + UslugiBrutto0;
                    Razem0Netto = TowaryNetto0 + UslugiNetto0;
                    RazemZWBrutto = TowaryBruttoZW + UslugiBruttoZW;
                    RazemZWNetto = TowaryNettoZW + UslugiNettoZW;
                    RazemUEBrutto = TowaryBruttoUE + UslugiBruttoUE;
                    RazemUENetto = TowaryNettoUE + UslugiNettoUE;
                    RazemNpoBrutto = TowaryBruttoNpo + UslugiBruttoNpo;
                    RazemNpoNetto = TowaryNettoNpo + UslugiNettoNpo;
                }
                else
                {
                    Razem23Brutto = TowaryBrutto23 + UslugiBrutto23;
                    Razem23Netto = decimal.Round(Razem23Brutto - Razem23Brutto / Convert.ToDecimal("123") * 23, 2, MidpointRounding.AwayFromZero);
                    Razem8Brutto = TowaryBrutto8 + UslugiBrutto8;
                    Razem8Netto = decimal.Round(Razem8Brutto - Razem8Brutto / Convert.ToDecimal("108") * 8, 2, MidpointRounding.AwayFromZero);
                    Razem5Brutto = TowaryBrutto5 + UslugiBrutto5;
                    Razem5Netto = decimal.Round(Razem5Brutto - Razem5Brutto / Convert.ToDecimal("105") * 5, 2, MidpointRounding.AwayFromZero);
                    Razem3Brutto = TowaryBrutto3 + UslugiBrutto3;
                    Razem3Netto = decimal.Round(Razem3Brutto - Razem3Brutto / Convert.ToDecimal("103") * 3, 2, MidpointRounding.AwayFromZero);
                    Razem0Brutto = TowaryBrutto0 + UslugiBrutto0;
                    Razem0Netto = Razem0Brutto;
                    RazemZWBrutto = TowaryBruttoZW + UslugiBruttoZW;
                    RazemZWNetto = RazemZWBrutto;
                    RazemUEBrutto = TowaryBruttoUE + UslugiBruttoUE;
                    RazemUENetto = RazemUEBrutto;
                    RazemNpoBrutto = TowaryBruttoNpo + UslugiBruttoNpo;
                    RazemNpoNetto = RazemNpoBrutto;
                }
            }

            RazemNetto = Razem23Netto + Razem8Netto + Razem5Netto + Razem3Netto + Razem0Netto + RazemZWNetto + RazemUENetto + RazemNpoNetto;

            RazemBrutto = Razem23Brutto + Razem8Brutto + Razem5Brutto + Razem3Brutto + Razem0Brutto + RazemZWBrutto + RazemUEBrutto + RazemNpoBrutto;

            //Informacje do podsumowania sprzedaży           
            lTowaryNetto.Text = TowaryNetto.ToString("n2");
            lTowaryBrutto.Text = TowaryBrutto.ToString("n2");
            lUslugiNetto.Text = UslugiNetto.ToString("n2");
            lUslugiBrutto.Text = UslugiBrutto.ToString("n2");
            lRazemNetto.Text = RazemNetto.ToString("n2");
            lRazemBrutto.Text = RazemBrutto.ToString("n2");

            lKosztNetto.Text = suma_koszt.ToString("n2");
            lZyskNetto.Text = (RazemNetto - suma_koszt).ToString("n2");

            lKosztNetto.Text = suma_koszt.ToString("n2");
            lKosztNettoTowar.Text = suma_kosztTowary.ToString("n2");
            lKosztNettoUslugi.Text = suma_kosztUslugi.ToString("n2");
            lZyskNetto.Text = (RazemNetto - suma_koszt).ToString("n2");

            cbPlatnosc_SelectedIndexChanged(null, null);

            DataTable vatTab = new DataTable();
            vatTab.Columns.Add("vatId", typeof(string));
            vatTab.Columns.Add("Stawka", typeof(string));
            vatTab.Columns.Add("Procent", typeof(double));
            vatTab.Columns.Add("Netto", typeof(double));
            vatTab.Columns.Add("Vat", typeof(double));
            vatTab.Columns.Add("Brutto", typeof(double));
            if (Razem23Netto != 0) { vatTab.Rows.Add(new Object[] { "1000", "23%", "23", Razem23Netto.ToString("n2"), (Razem23Brutto - Razem23Netto).ToString("n2"), Razem23Brutto.ToString("n2") }); }
            if (Razem8Netto != 0) { vatTab.Rows.Add(new Object[] { "1001", "8%", "8", Razem8Netto.ToString("n2"), (Razem8Brutto - Razem8Netto).ToString("n2"), Razem8Brutto.ToString("n2") }); }
            if (Razem0Netto != 0) { vatTab.Rows.Add(new Object[] { "1002", "0%", "0", Razem0Netto.ToString("n2"), (Razem0Brutto - Razem0Netto).ToString("n2"), Razem0Brutto.ToString("n2") }); }
            if (RazemZWNetto != 0) { vatTab.Rows.Add(new Object[] { "1003", "ZW", "0", RazemZWNetto.ToString("n2"), (RazemZWBrutto - RazemZWNetto).ToString("n2"), RazemZWBrutto.ToString("n2") }); }
            if (RazemUENetto != 0) { vatTab.Rows.Add(new Object[] { "1004", "UE", "0", RazemUENetto.ToString("n2"), (RazemUEBrutto - RazemUENetto).ToString("n2"), RazemUEBrutto.ToString("n2") }); }
            if (Razem5Netto != 0) { vatTab.Rows.Add(new Object[] { "1005", "5%", "5", Razem5Netto.ToString("n2"), (Razem5Brutto - Razem5Netto).ToString("n2"), Razem5Brutto.ToString("n2") }); }
            if (Razem3Netto != 0) { vatTab.Rows.Add(new Object[] { "1006", "3%", "3", Razem3Netto.ToString("n2"), (Razem3Brutto - Razem3Netto).ToString("n2"), Razem3Brutto.ToString("n2") }); }
            if (RazemNpoNetto != 0) { vatTab.Rows.Add(new Object[] { "1009", "npo", "0", RazemNpoNetto.ToString("n2"), (RazemNpoBrutto - RazemNpoNetto).ToString("n2"), RazemNpoBrutto.ToString("n2") }); }
           
              
            vatTab.Rows.Add(new Object[] { "-1", "Razem:", "-1", RazemNetto.ToString("n2"), (RazemBrutto - RazemNetto).ToString("n2"), RazemBrutto.ToString("n2") });

            dgvVat.DataSource = vatTab;
            dgvVat.Columns["vatId"].Visible = false;
            dgvVat.Columns["procent"].Visible = false;
            dgvVat.Columns["Netto"].DefaultCellStyle.Format = "n2";
            dgvVat.Columns["Netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvVat.Columns["Vat"].DefaultCellStyle.Format = "n2";
            dgvVat.Columns["Vat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
            dgvVat.Columns["Brutto"].DefaultCellStyle.Format = "n2";
            dgvVat.Columns["Brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;

    }


        private void podsumowanieBrutto()
        {
            decimal TowaryNetto = 0;
            decimal TowaryBrutto = 0;
            decimal UslugiNetto = 0;
            decimal UslugiBrutto = 0;
            decimal RazemNetto = 0;
            decimal RazemBrutto = 0;
            decimal suma_kosztTowary = 0;
            decimal suma_kosztUslugi = 0;
            decimal suma_koszt = 0;
            foreach (DataGridViewRow dr in dgvTowary.Rows)
            {
                //sprawdzamy czy to materialy, towary natomiast nie moga miec procka M
                if (dr.Cells["Mat."].Value.ToString() != "M")
                {

                    dr.Cells["Wartość Brutto"].Value = Convert.ToDecimal(dr.Cells["Cena Brutto Po"].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());
                    if (dok_typ != "14")
                    {
                        dr.Cells["Wartość Netto"].Value = Convert.ToDecimal(dr.Cells["Wartość Brutto"].FormattedValue.ToString()) / Convert.ToDecimal(dr.Cells["Vat"].FormattedValue.ToString());
                    }

                    suma_koszt = suma_koszt + Convert.ToDecimal(dr.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());

                    if (dr.Cells["R"].Value.ToString() == "T")
                    {
                        TowaryNetto = TowaryNetto + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                        TowaryBrutto = TowaryBrutto + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        suma_kosztTowary = suma_kosztTowary + Convert.ToDecimal(dr.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());

                    }
                    else
                    {
                        UslugiNetto = UslugiNetto + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                        UslugiBrutto = UslugiBrutto + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                        suma_kosztUslugi = suma_kosztUslugi + Convert.ToDecimal(dr.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());

                    }
                }
            }
            RazemNetto = TowaryNetto + UslugiNetto;
            RazemBrutto = TowaryBrutto + UslugiBrutto;

            //Informacje do podsumowania sprzedaży           
            lTowaryNetto.Text = TowaryNetto.ToString("n2");
            lTowaryBrutto.Text = TowaryBrutto.ToString("n2");
            lUslugiNetto.Text = UslugiNetto.ToString("n2");
            lUslugiBrutto.Text = UslugiBrutto.ToString("n2");
            lRazemNetto.Text = RazemNetto.ToString("n2");
            lRazemBrutto.Text = RazemBrutto.ToString("n2");

            lKosztNetto.Text = suma_koszt.ToString("n2");
            lKosztNettoTowar.Text = suma_kosztTowary.ToString("n2");
            lKosztNettoUslugi.Text = suma_kosztUslugi.ToString("n2");
            lZyskNetto.Text = (RazemNetto - suma_koszt).ToString("n2");
            cbPlatnosc_SelectedIndexChanged(null, null);
        }



        private void podsumowanie()
        {
            if (wczytuje) { return; }
            if (!zmianyGridTowary) { return; }
            podsumowanieMaterialy();
            podsumowanieOdWartosci();
        }

        private void podsumowanieMaterialy()
        {
            if (wczytuje) { return; }
            decimal TowaryNetto = 0;
            decimal TowaryBrutto = 0;
            decimal UslugiNetto = 0;
            decimal UslugiBrutto = 0;
            decimal RazemNetto = 0;
            decimal RazemBrutto = 0;
            decimal suma_kosztTowary = 0;
            decimal suma_kosztUslugi = 0;
            decimal suma_koszt = 0;



            foreach (DataGridViewRow dr in dgvMaterialy.Rows)
            {
                dr.Cells["Wartość Brutto"].Value = Convert.ToDecimal(dr.Cells["Cena Brutto Po"].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());
                dr.Cells["Wartość Netto"].Value = Convert.ToDecimal(dr.Cells["Wartość Brutto"].FormattedValue.ToString()) / Convert.ToDecimal(dr.Cells["Vat"].FormattedValue.ToString());
                suma_koszt = suma_koszt + Convert.ToDecimal(dr.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());

                if (dr.Cells["R"].Value.ToString() == "T")
                {
                    TowaryNetto = TowaryNetto + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                    TowaryBrutto = TowaryBrutto + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                    suma_kosztTowary = suma_kosztTowary + Convert.ToDecimal(dr.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());
                }
                else
                {
                    UslugiNetto = UslugiNetto + Convert.ToDecimal(dr.Cells["Wartość netto"].FormattedValue.ToString());
                    UslugiBrutto = UslugiBrutto + Convert.ToDecimal(dr.Cells["Wartość brutto"].FormattedValue.ToString());
                    suma_kosztUslugi = suma_kosztUslugi + Convert.ToDecimal(dr.Cells["Koszt szt."].FormattedValue.ToString()) * Convert.ToDecimal(dr.Cells["ilość"].FormattedValue.ToString());
                }
            }
            RazemNetto = TowaryNetto + UslugiNetto;
            RazemBrutto = TowaryBrutto + UslugiBrutto;

            //Informacje do podsumowania sprzedaży           
            lTowaryNettoMaterial.Text = TowaryNetto.ToString("n2");
            lTowaryBruttoMaterial.Text = TowaryBrutto.ToString("n2");
            lUslugiNettoMaterial.Text = UslugiNetto.ToString("n2");
            lUslugiBruttoMaterial.Text = UslugiBrutto.ToString("n2");
            lRazemNettoMaterial.Text = RazemNetto.ToString("n2");
            lRazemBruttoMaterial.Text = RazemBrutto.ToString("n2");

            lKosztNettoMaterial.Text = suma_koszt.ToString("n2");
            lZyskNettoMaterial.Text = (RazemNetto - suma_koszt).ToString("n2");
           
        }
    }
}
