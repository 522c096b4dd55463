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
            dgvVat.Columns["Procent"].Visible = false;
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

        /// <summary>
        /// Creates every control and lays out the document window; InitializeComponentPart3 and Part4 set up the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fv));
            this.btSerwisZlecenieTowaryCzcionka = new System.Windows.Forms.Button();
            this.components = new System.ComponentModel.Container();
            this.textSzukaj = new System.Windows.Forms.TextBox();
            this.dgvInstynkt = new System.Windows.Forms.DataGridView();
            this.dgvTowary = new System.Windows.Forms.DataGridView();
            this.chPlatnoscWybor = new System.Windows.Forms.CheckBox();
            this.chResztaMala = new System.Windows.Forms.CheckBox();
            this.nrIlosc = new System.Windows.Forms.NumericUpDown();
            this.chKolejnyParagon = new System.Windows.Forms.CheckBox();
            this.dgvFifo = new System.Windows.Forms.DataGridView();
            this.btTowarDodaj = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lbSymbol = new System.Windows.Forms.Label();
            this.textKhId = new System.Windows.Forms.TextBox();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.lbMiasto = new System.Windows.Forms.Label();
            this.lbUlica = new System.Windows.Forms.Label();
            this.textTelefon = new System.Windows.Forms.TextBox();
            this.textEmail = new System.Windows.Forms.TextBox();
            this.lbNip = new System.Windows.Forms.Label();
            this.contextMenuStrip3 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.chLiczOdNetto = new System.Windows.Forms.CheckBox();
            this.panelDaty = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chLiczOdNettoZawsze = new System.Windows.Forms.CheckBox();
            this.dgvMaterialy = new System.Windows.Forms.DataGridView();
            this.cbWczytajDane = new System.Windows.Forms.ComboBox();
            this.btPojazd = new System.Windows.Forms.Button();
            this.textPojId = new System.Windows.Forms.TextBox();
            this.cbCykliczna = new System.Windows.Forms.ComboBox();
            this.gbNarzut = new System.Windows.Forms.GroupBox();
            this.chPublikujWww = new System.Windows.Forms.CheckBox();
            this.chDrukuj = new System.Windows.Forms.CheckBox();
            this.chInstynktIlosc = new System.Windows.Forms.CheckBox();
            this.chInstynktIloscInnaSzt = new System.Windows.Forms.CheckBox();
            this.cbRabatNanies = new System.Windows.Forms.ComboBox();
            this.cbPlatnosc = new System.Windows.Forms.ComboBox();
            this.chAutomatOdbiorca = new System.Windows.Forms.CheckBox();
            this.textSymbolZlec = new System.Windows.Forms.TextBox();
            this.chJpkGtuAutomat = new System.Windows.Forms.CheckBox();
            this.rNaglowekWczytajGT = new System.Windows.Forms.RichTextBox();
            this.rNaglowekWczytajNEXO = new System.Windows.Forms.RichTextBox();
            this.rNaglowekFvWczytajVeldaniaNEX = new System.Windows.Forms.RichTextBox();
            this.dgvNaglowek = new System.Windows.Forms.DataGridView();
            this.chMpp = new System.Windows.Forms.CheckBox();
            this.cbVatRodzaj = new System.Windows.Forms.ComboBox();
            this.lbDokument = new System.Windows.Forms.Label();
            this.gbMenadzer = new System.Windows.Forms.GroupBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbWystawieniaOtrzymania = new System.Windows.Forms.Label();
            this.lbZakonczeniaWystawienia = new System.Windows.Forms.Label();
            this.laMmZoddzialu = new System.Windows.Forms.Label();
            this.cbMmDoOdzialu = new System.Windows.Forms.ComboBox();
            this.btZapisz = new System.Windows.Forms.Button();
            this.lbNrOryginalu = new System.Windows.Forms.Label();
            this.textNrOryginalu = new System.Windows.Forms.TextBox();
            this.chFZk = new System.Windows.Forms.CheckBox();
            this.laCykliczna = new System.Windows.Forms.Label();
            this.cbStatus = new System.Windows.Forms.ComboBox();
            this.cbKategoria = new System.Windows.Forms.ComboBox();
            this.dtFvWystawienia = new System.Windows.Forms.DateTimePicker();
            this.dtFvZakonczenia = new System.Windows.Forms.DateTimePicker();
            this.lbZlecNrPelny = new System.Windows.Forms.Label();
            this.lbZlecenie = new System.Windows.Forms.Label();
            this.lbMc = new System.Windows.Forms.Label();
            this.lbRok = new System.Windows.Forms.Label();
            this.textUwagi = new System.Windows.Forms.TextBox();
            this.textUwagiUkryte = new System.Windows.Forms.TextBox();
            this.textZlPw1 = new System.Windows.Forms.TextBox();
            this.textZlPw2 = new System.Windows.Forms.TextBox();
            this.textZlPw3 = new System.Windows.Forms.TextBox();
            this.textZlPw4 = new System.Windows.Forms.TextBox();
            this.textZlPw5 = new System.Windows.Forms.TextBox();
            this.textZlPw6 = new System.Windows.Forms.TextBox();
            this.cbUzytkownik = new System.Windows.Forms.ComboBox();
            this.cbMechanik = new System.Windows.Forms.ComboBox();
            this.textZlTelefon = new System.Windows.Forms.TextBox();
            this.textUwagiZlecenie = new System.Windows.Forms.TextBox();
            this.cbOdebral = new System.Windows.Forms.ComboBox();
            this.nrPlatnoscZaplacono = new System.Windows.Forms.NumericUpDown();
            this.nrPlatnoscZaplaconoKarta = new System.Windows.Forms.NumericUpDown();
            this.nrPlatnoscZaplaconoKartaPo = new System.Windows.Forms.NumericUpDown();
            this.nrPlatnoscZaplaconoGotowkaPo = new System.Windows.Forms.NumericUpDown();
            this.nrPlatnoscZaplaconoPrzelew = new System.Windows.Forms.NumericUpDown();
            this.nrPlatnoscZaplaconoZadatek = new System.Windows.Forms.NumericUpDown();
            this.dtPlatnoscTermin = new System.Windows.Forms.DateTimePicker();
            this.textKhId2 = new System.Windows.Forms.TextBox();
            this.textOdbiorca2 = new System.Windows.Forms.TextBox();
            this.rPozycjeWczytajGT = new System.Windows.Forms.RichTextBox();
            this.rPozycjeWczytajNEXO = new System.Windows.Forms.RichTextBox();
            this.rPozycjeFvWczytajVeldaniaNEX = new System.Windows.Forms.RichTextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.nrPlatnoscPozostaje = new System.Windows.Forms.NumericUpDown();
            this.lRazemBrutto = new System.Windows.Forms.Label();
            this.btOdbiorca = new System.Windows.Forms.Button();
            this.rNaglowekWczytajVeldaniaNEX = new System.Windows.Forms.RichTextBox();
            this.rPozycjeWczytajVeldaniaNEX = new System.Windows.Forms.RichTextBox();
            this.dgvNaglowekWyposazenie = new System.Windows.Forms.DataGridView();
            this.lZyskNetto = new System.Windows.Forms.Label();
            this.lKosztNetto = new System.Windows.Forms.Label();
            this.lKosztNettoTowar = new System.Windows.Forms.Label();
            this.lKosztNettoUslugi = new System.Windows.Forms.Label();
            this.laStatus = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btAkordDodaj = new System.Windows.Forms.Button();
            this.btWyliczCenySprzedazy = new System.Windows.Forms.Button();
            this.nrNarzut = new System.Windows.Forms.NumericUpDown();
            this.chNarzut = new System.Windows.Forms.CheckBox();
            this.btOdebralAdd = new System.Windows.Forms.Button();
            this.laPojNrRej = new System.Windows.Forms.Label();
            this.laPojMarkaModel = new System.Windows.Forms.Label();
            this.btPojEdit = new System.Windows.Forms.Button();
            this.dgvJpkGtu = new System.Windows.Forms.DataGridView();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.label82 = new System.Windows.Forms.Label();
            this.laZlPW6 = new System.Windows.Forms.Label();
            this.laZlPW5 = new System.Windows.Forms.Label();
            this.laZlPW3 = new System.Windows.Forms.Label();
            this.laZlPW4 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.laCzcionkaExpress = new System.Windows.Forms.Label();
            this.laCzcionkaTabeli = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btOdkryjKolumny = new System.Windows.Forms.Button();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.dgvVat = new System.Windows.Forms.DataGridView();
            this.poprawTowarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ruchTowaruSprzedażToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.historiaCenToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.sprzedażzakupKlientaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvImport = new System.Windows.Forms.DataGridView();
            this.dgvTowaryExpress = new System.Windows.Forms.DataGridView();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvJpkVat = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.pcTelKartotekaKh = new System.Windows.Forms.PictureBox();
            this.pcSMSszybkiKh = new System.Windows.Forms.PictureBox();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.nrUslugi = new System.Windows.Forms.NumericUpDown();
            this.nrTowary = new System.Windows.Forms.NumericUpDown();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.dgvCenyKh = new System.Windows.Forms.DataGridView();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pcEmail = new System.Windows.Forms.PictureBox();
            this.pcPrzeniesMechanika = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pcTelKartoteka = new System.Windows.Forms.PictureBox();
            this.pcSMSszybki = new System.Windows.Forms.PictureBox();
            this.pcEmailPoprzedniaWizyta = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btTowarPopraw = new System.Windows.Forms.Button();
            this.btTowarUsun = new System.Windows.Forms.Button();
            this.rNaglowekDodaj = new System.Windows.Forms.RichTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.laZlPW1 = new System.Windows.Forms.Label();
            this.laZlPW2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lRazemNetto = new System.Windows.Forms.Label();
            this.lUslugiNetto = new System.Windows.Forms.Label();
            this.lUslugiBrutto = new System.Windows.Forms.Label();
            this.lTowaryNetto = new System.Windows.Forms.Label();
            this.lTowaryBrutto = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.rNaglowekPopraw = new System.Windows.Forms.RichTextBox();
            this.rPozycjeDodaj = new System.Windows.Forms.RichTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.laZapGotowka = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.laZapPozostalo = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btJednorazowa = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.laZapKarta = new System.Windows.Forms.Label();
            this.laZapPrzelew = new System.Windows.Forms.Label();
            this.laZapGotowkaPo = new System.Windows.Forms.Label();
            this.rZapiszRozliczenia = new System.Windows.Forms.RichTextBox();
            this.laZapKartaPo = new System.Windows.Forms.Label();
            this.rNaglowekUmowyWczytajVeldaniaNEX = new System.Windows.Forms.RichTextBox();
            this.chStan = new System.Windows.Forms.CheckBox();
            this.rVeldaniaNExInstynkt = new System.Windows.Forms.RichTextBox();
            this.rImportDodajTw = new System.Windows.Forms.RichTextBox();
            this.btMaterialDoTowarow = new System.Windows.Forms.Button();
            this.lKosztNettoMaterial = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lZyskNettoMaterial = new System.Windows.Forms.Label();
            this.lUslugiNettoMaterial = new System.Windows.Forms.Label();
            this.lUslugiBruttoMaterial = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.btMaterialUsun = new System.Windows.Forms.Button();
            this.btMaterialTowarDodaj = new System.Windows.Forms.Button();
            this.btMaterialJednorazowa = new System.Windows.Forms.Button();
            this.btMaterialPopraw = new System.Windows.Forms.Button();
            this.lRazemNettoMaterial = new System.Windows.Forms.Label();
            this.lRazemBruttoMaterial = new System.Windows.Forms.Label();
            this.lTowaryNettoMaterial = new System.Windows.Forms.Label();
            this.lTowaryBruttoMaterial = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.btRabatKlient = new System.Windows.Forms.Button();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.btTowaryExpress = new System.Windows.Forms.Button();
            this.btInfo = new System.Windows.Forms.Button();
            this.rMaterialyDoTowarow = new System.Windows.Forms.RichTextBox();
            this.chMaterialyPytanie = new System.Windows.Forms.CheckBox();
            this.laMaterialySpytaj = new System.Windows.Forms.Label();
            this.laTrybExpress = new System.Windows.Forms.Label();
            this.btTowaryGrupa = new System.Windows.Forms.Button();
            this.btAkordZaznaczAll = new System.Windows.Forms.Button();
            this.chMenNalProw = new System.Windows.Forms.CheckBox();
            this.laPojUsun = new System.Windows.Forms.Label();
            this.btOdbiorca2 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInstynkt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTowary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrIlosc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFifo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaterialy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplacono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoKarta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoKartaPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoGotowkaPo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoPrzelew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscZaplaconoZadatek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrPlatnoscPozostaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNaglowekWyposazenie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrNarzut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJpkGtu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTowaryExpress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJpkVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTelKartotekaKh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcSMSszybkiKh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrUslugi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrTowary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCenyKh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcPrzeniesMechanika)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTelKartoteka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcSMSszybki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcEmailPoprzedniaWizyta)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip3.SuspendLayout();
            this.panelDaty.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbNarzut.SuspendLayout();
            this.gbMenadzer.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // textSzukaj
            // 
            this.textSzukaj.Name = "textSzukaj";
            this.textSzukaj.TextChanged += new System.EventHandler(this.textSzukaj_TextChanged);
            this.textSzukaj.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textSzukaj_KeyUp);
            // 
            // dgvInstynkt
            // 
            this.dgvInstynkt.Name = "dgvInstynkt";
            this.dgvInstynkt.Visible = false;
            this.dgvInstynkt.AllowUserToAddRows = false;
            this.dgvInstynkt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInstynkt_KeyDown);
            // 
            // dgvTowary
            // 
            this.dgvTowary.Name = "dgvTowary";
            this.dgvTowary.AllowUserToAddRows = false;
            this.dgvTowary.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvTowary_MouseClick);
            this.dgvTowary.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dgvTowary_UserDeletedRow);
            this.dgvTowary.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvTowary_UserDeletingRow);
            this.dgvTowary.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgvTowary_MouseUp);
            this.dgvTowary.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTowary_CellMouseClick);
            this.dgvTowary.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTowary_CellValueChanged);
            this.dgvTowary.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTowary_CellEndEdit);
            this.dgvTowary.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvTowary_CellBeginEdit);
            this.dgvTowary.CurrentCellChanged += new System.EventHandler(this.dgvTowary_CurrentCellChanged);
            this.dgvTowary.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvTowary_KeyDown);
            this.dgvTowary.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvTowary_RowsAdded);
            this.dgvTowary.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvTowary_RowsRemoved);
            this.dgvTowary.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTowary_CellMouseDoubleClick);
            this.dgvTowary.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvTowary_DataError);
            this.dgvTowary.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTowary_CellClick);
            // 
            // nrIlosc
            // 
            this.nrIlosc.Name = "nrIlosc";
            this.nrIlosc.DecimalPlaces = 3;
            this.nrIlosc.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrIlosc.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nrIlosc.MouseUp += new System.Windows.Forms.MouseEventHandler(this.nrIlosc_MouseUp);
            this.nrIlosc.ValueChanged += new System.EventHandler(this.nrIlosc_ValueChanged);
            // 
            // toolTip1
            // 
            // 
            // btTowarDodaj
            // 
            this.btTowarDodaj.Name = "btTowarDodaj";
            this.btTowarDodaj.Click += new System.EventHandler(this.btTowarDodaj_Click);
            // 
            // chLiczOdNetto
            // 
            this.chLiczOdNetto.Name = "chLiczOdNetto";
            this.chLiczOdNetto.CheckedChanged += new System.EventHandler(this.chLiczOdNetto_CheckedChanged);
            // 
            // panelDaty
            // 
            this.panelDaty.Name = "panelDaty";
            // 
            // panel1
            // 
            this.panel1.Name = "panel1";
            // 
            // dgvMaterialy
            // 
            this.dgvMaterialy.Name = "dgvMaterialy";
            this.dgvMaterialy.AllowUserToAddRows = false;
            this.dgvMaterialy.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaterialy_CellValueChanged);
            this.dgvMaterialy.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvMaterialy_RowsAdded);
            this.dgvMaterialy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaterialy_CellClick);
            this.dgvMaterialy.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvMaterialy_UserDeletingRow);
            this.dgvMaterialy.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvMaterialy_RowsRemoved);
            this.dgvMaterialy.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMaterialy_CellMouseDoubleClick);
            // 
            // cbWczytajDane
            // 
            this.cbWczytajDane.Name = "cbWczytajDane";
            this.cbWczytajDane.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWczytajDane.Items.AddRange(new object[] {
            "Wczytaj z pliku wymiany",
            "Inter Cars FV - plik xml",
            "Inter Cars WZ - plik xml",
            "Inter Cars Zam. - plik xml",
            "Inter Cars e-Catalog (CSV)",
            "S-Auto FV - plik xml",
            "Elit Polska FV/WZ - plik csv",
            "Larsson FV/WZ  - plik csv",
            "Auto Partner FV/WZ  - plik xml",
            "Auto Partner FV/WZ v 1.0 - plik txt",
            "Auto Partner FV v 1.1 - plik txt",
            "Autostacja - plik xml",
            "Elite - plik xml",
            "InterTeam WZ - plik csv",
            "InterTeam FV - plik csv",
            "InterTeam FV - plik txt",
            "InterTeam FV - plik xml",
            "Celkar - plik csv",
            "AcomNEX v1.01 - plik nex",
            "Interparts / Autoland - plik csv",
            "AD Polska - plik csv",
            "SubiektGT - plik epp",
            "Gordon FV - plik epp",
            "Gordon WZ - plik csv",
            "Autos FV - plik xml",
            "Hart - plik txt"});
            this.cbWczytajDane.SelectedIndexChanged += new System.EventHandler(this.cbWczytajDane_SelectedIndexChanged);
            // 
            // gbNarzut
            // 
            this.gbNarzut.Name = "gbNarzut";
            this.gbNarzut.Visible = false;
            // 
            // textSymbolZlec
            // 
            this.textSymbolZlec.Name = "textSymbolZlec";
            // 
            // chJpkGtuAutomat
            // 
            this.chJpkGtuAutomat.Name = "chJpkGtuAutomat";
            this.chJpkGtuAutomat.CheckedChanged += new System.EventHandler(this.chJpkGtuAutomat_CheckedChanged);
            // 
            // rNaglowekWczytajGT
            // 
            this.rNaglowekWczytajGT.Name = "rNaglowekWczytajGT";
            // 
            // rNaglowekWczytajNEXO
            // 
            this.rNaglowekWczytajNEXO.Name = "rNaglowekWczytajNEXO";
            // 
            // rNaglowekFvWczytajVeldaniaNEX
            // 
            this.rNaglowekFvWczytajVeldaniaNEX.Name = "rNaglowekFvWczytajVeldaniaNEX";
            // 
            // dgvNaglowek
            // 
            this.dgvNaglowek.Name = "dgvNaglowek";
            this.dgvNaglowek.AllowUserToAddRows = false;
            // 
            // cbVatRodzaj
            // 
            this.cbVatRodzaj.Name = "cbVatRodzaj";
            // 
            // lbDokument
            // 
            this.lbDokument.Name = "lbDokument";
            // 
            // gbMenadzer
            // 
            this.gbMenadzer.Name = "gbMenadzer";
            this.gbMenadzer.Visible = false;
            // 
            // panel10
            // 
            this.panel10.Name = "panel10";
            // 
            // panel3
            // 
            this.panel3.Name = "panel3";
            // 
            // lbWystawieniaOtrzymania
            // 
            this.lbWystawieniaOtrzymania.Name = "lbWystawieniaOtrzymania";
            // 
            // lbZakonczeniaWystawienia
            // 
            this.lbZakonczeniaWystawienia.Name = "lbZakonczeniaWystawienia";
            // 
            // lbNrOryginalu
            // 
            this.lbNrOryginalu.Name = "lbNrOryginalu";
            this.lbNrOryginalu.Visible = false;
            // 
            // textNrOryginalu
            // 
            this.textNrOryginalu.Name = "textNrOryginalu";
            this.textNrOryginalu.Visible = false;
            // 
            // dtFvWystawienia
            // 
            this.dtFvWystawienia.Name = "dtFvWystawienia";
            // 
            // dtFvZakonczenia
            // 
            this.dtFvZakonczenia.Name = "dtFvZakonczenia";
            // 
            // lbZlecNrPelny
            // 
            this.lbZlecNrPelny.Name = "lbZlecNrPelny";
            this.lbZlecNrPelny.Text = "Nr: (AUTO)";
            // 
            // lbZlecenie
            // 
            this.lbZlecenie.Name = "lbZlecenie";
            this.lbZlecenie.Text = "(AUTO)";
            // 
            // lbMc
            // 
            this.lbMc.Name = "lbMc";
            this.lbMc.Text = "(AUTO)";
            // 
            // lbRok
            // 
            this.lbRok.Name = "lbRok";
            this.lbRok.Text = "(AUTO)";
            // 
            // nrPlatnoscZaplacono
            // 
            this.nrPlatnoscZaplacono.Name = "nrPlatnoscZaplacono";
            this.nrPlatnoscZaplacono.DecimalPlaces = 2;
            this.nrPlatnoscZaplacono.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrPlatnoscZaplacono.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            // 
            // nrPlatnoscZaplaconoKarta
            // 
            this.nrPlatnoscZaplaconoKarta.Name = "nrPlatnoscZaplaconoKarta";
            this.nrPlatnoscZaplaconoKarta.DecimalPlaces = 2;
            this.nrPlatnoscZaplaconoKarta.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrPlatnoscZaplaconoKarta.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            // 
            // nrPlatnoscZaplaconoKartaPo
            // 
            this.nrPlatnoscZaplaconoKartaPo.Name = "nrPlatnoscZaplaconoKartaPo";
            this.nrPlatnoscZaplaconoKartaPo.DecimalPlaces = 2;
            this.nrPlatnoscZaplaconoKartaPo.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrPlatnoscZaplaconoKartaPo.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            // 
            // nrPlatnoscZaplaconoGotowkaPo
            // 
            this.nrPlatnoscZaplaconoGotowkaPo.Name = "nrPlatnoscZaplaconoGotowkaPo";
            this.nrPlatnoscZaplaconoGotowkaPo.DecimalPlaces = 2;
            this.nrPlatnoscZaplaconoGotowkaPo.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrPlatnoscZaplaconoGotowkaPo.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            // 
            // nrPlatnoscZaplaconoPrzelew
            // 
            this.nrPlatnoscZaplaconoPrzelew.Name = "nrPlatnoscZaplaconoPrzelew";
            this.nrPlatnoscZaplaconoPrzelew.DecimalPlaces = 2;
            this.nrPlatnoscZaplaconoPrzelew.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrPlatnoscZaplaconoPrzelew.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            // 
            // nrPlatnoscZaplaconoZadatek
            // 
            this.nrPlatnoscZaplaconoZadatek.Name = "nrPlatnoscZaplaconoZadatek";
            this.nrPlatnoscZaplaconoZadatek.DecimalPlaces = 2;
            this.nrPlatnoscZaplaconoZadatek.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrPlatnoscZaplaconoZadatek.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            // 
            // rPozycjeWczytajGT
            // 
            this.rPozycjeWczytajGT.Name = "rPozycjeWczytajGT";
            // 
            // rPozycjeWczytajNEXO
            // 
            this.rPozycjeWczytajNEXO.Name = "rPozycjeWczytajNEXO";
            // 
            // rPozycjeFvWczytajVeldaniaNEX
            // 
            this.rPozycjeFvWczytajVeldaniaNEX.Name = "rPozycjeFvWczytajVeldaniaNEX";
            // 
            // nrPlatnoscPozostaje
            // 
            this.nrPlatnoscPozostaje.Name = "nrPlatnoscPozostaje";
            this.nrPlatnoscPozostaje.DecimalPlaces = 2;
            this.nrPlatnoscPozostaje.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nrPlatnoscPozostaje.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            // 
            // rNaglowekWczytajVeldaniaNEX
            // 
            this.rNaglowekWczytajVeldaniaNEX.Name = "rNaglowekWczytajVeldaniaNEX";
            // 
            // rPozycjeWczytajVeldaniaNEX
            // 
            this.rPozycjeWczytajVeldaniaNEX.Name = "rPozycjeWczytajVeldaniaNEX";
            // 
            // dgvNaglowekWyposazenie
            // 
            this.dgvNaglowekWyposazenie.Name = "dgvNaglowekWyposazenie";
            this.dgvNaglowekWyposazenie.AllowUserToAddRows = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Name = "groupBox3";
            // 
            // btAkordDodaj
            // 
            this.btAkordDodaj.Name = "btAkordDodaj";
            this.btAkordDodaj.Click += new System.EventHandler(this.btAkordDodaj_Click);
            // 
            // btWyliczCenySprzedazy
            // 
            this.btWyliczCenySprzedazy.Name = "btWyliczCenySprzedazy";
            this.btWyliczCenySprzedazy.Click += new System.EventHandler(this.btWyliczCenySprzedazy_Click);
            // 
            // nrNarzut
            // 
            this.nrNarzut.Name = "nrNarzut";
            this.nrNarzut.DecimalPlaces = 2;
            this.nrNarzut.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            // 
            // chNarzut
            // 
            this.chNarzut.Name = "chNarzut";
            this.chNarzut.CheckedChanged += new System.EventHandler(this.chNarzut_CheckedChanged);
            // 
            // dgvJpkGtu
            // 
            this.dgvJpkGtu.Name = "dgvJpkGtu";
            this.dgvJpkGtu.AllowUserToAddRows = false;
            // 
            // toolTip2
            // 
            // 
            // timer1
            // 
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // tabControl3
            // 
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tabControl3_MouseClick);
            this.tabControl3.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl3_Selecting);
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            // 
            // dgvImport
            // 
            this.dgvImport.Name = "dgvImport";
            this.dgvImport.AllowUserToAddRows = false;
            // 
            // dgvTowaryExpress
            // 
            this.dgvTowaryExpress.Name = "dgvTowaryExpress";
            this.dgvTowaryExpress.Visible = false;
            this.dgvTowaryExpress.AllowUserToAddRows = false;
            this.dgvTowaryExpress.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTowaryExpress_CellClick);
            this.dgvTowaryExpress.MouseLeave += new System.EventHandler(this.dgvTowaryExpress_MouseLeave);
            // 
            // tabPage4
            // 
            this.tabPage4.Name = "tabPage4";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // panel7
            // 
            this.panel7.Name = "panel7";
            // 
            // tabPage13
            // 
            this.tabPage13.Name = "tabPage13";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // dgvJpkVat
            // 
            this.dgvJpkVat.Name = "dgvJpkVat";
            this.dgvJpkVat.AllowUserToAddRows = false;
            // 
            // panel4
            // 
            this.panel4.Name = "panel4";
            // 
            // panel5
            // 
            this.panel5.Name = "panel5";
            // 
            // btTowarPopraw
            // 
            this.btTowarPopraw.Name = "btTowarPopraw";
            this.btTowarPopraw.Click += new System.EventHandler(this.btTowarPopraw_Click);
            // 
            // btTowarUsun
            // 
            this.btTowarUsun.Name = "btTowarUsun";
            this.btTowarUsun.Click += new System.EventHandler(this.btTowarUsun_Click);
            // 
            // rNaglowekDodaj
            // 
            this.rNaglowekDodaj.Name = "rNaglowekDodaj";
            // 
            // rNaglowekPopraw
            // 
            this.rNaglowekPopraw.Name = "rNaglowekPopraw";
            // 
            // rPozycjeDodaj
            // 
            this.rPozycjeDodaj.Name = "rPozycjeDodaj";
            // 
            // fontDialog1
            // 
            // 
            // btJednorazowa
            // 
            this.btJednorazowa.Name = "btJednorazowa";
            // 
            // label11
            // 
            this.label11.Name = "label11";
            // 
            // label39
            // 
            this.label39.Name = "label39";
            // 
            // label41
            // 
            this.label41.Name = "label41";
            // 
            // label40
            // 
            this.label40.Name = "label40";
            // 
            // laZapPrzelew
            // 
            this.laZapPrzelew.Name = "laZapPrzelew";
            // 
            // laZapGotowkaPo
            // 
            this.laZapGotowkaPo.Name = "laZapGotowkaPo";
            // 
            // rZapiszRozliczenia
            // 
            this.rZapiszRozliczenia.Name = "rZapiszRozliczenia";
            // 
            // laZapKartaPo
            // 
            this.laZapKartaPo.Name = "laZapKartaPo";
            // 
            // rNaglowekUmowyWczytajVeldaniaNEX
            // 
            this.rNaglowekUmowyWczytajVeldaniaNEX.Name = "rNaglowekUmowyWczytajVeldaniaNEX";
            // 
            // chStan
            // 
            this.chStan.Name = "chStan";
            // 
            // rVeldaniaNExInstynkt
            // 
            this.rVeldaniaNExInstynkt.Name = "rVeldaniaNExInstynkt";
            // 
            // rImportDodajTw
            // 
            this.rImportDodajTw.Name = "rImportDodajTw";
            // 
            // btMaterialDoTowarow
            // 
            this.btMaterialDoTowarow.Name = "btMaterialDoTowarow";
            this.btMaterialDoTowarow.Click += new System.EventHandler(this.btMaterialDoTowarow_Click);
            // 
            // lKosztNettoMaterial
            // 
            this.lKosztNettoMaterial.Name = "lKosztNettoMaterial";
            // 
            // label20
            // 
            this.label20.Name = "label20";
            // 
            // lZyskNettoMaterial
            // 
            this.lZyskNettoMaterial.Name = "lZyskNettoMaterial";
            // 
            // lUslugiNettoMaterial
            // 
            this.lUslugiNettoMaterial.Name = "lUslugiNettoMaterial";
            // 
            // lUslugiBruttoMaterial
            // 
            this.lUslugiBruttoMaterial.Name = "lUslugiBruttoMaterial";
            // 
            // label72
            // 
            this.label72.Name = "label72";
            // 
            // btMaterialUsun
            // 
            this.btMaterialUsun.Name = "btMaterialUsun";
            this.btMaterialUsun.Click += new System.EventHandler(this.btMaterialUsun_Click);
            // 
            // btMaterialTowarDodaj
            // 
            this.btMaterialTowarDodaj.Name = "btMaterialTowarDodaj";
            this.btMaterialTowarDodaj.Click += new System.EventHandler(this.btMaterialTowarDodaj_Click);
            // 
            // btMaterialJednorazowa
            // 
            this.btMaterialJednorazowa.Name = "btMaterialJednorazowa";
            this.btMaterialJednorazowa.Click += new System.EventHandler(this.btMaterialJednorazowa_Click);
            // 
            // btMaterialPopraw
            // 
            this.btMaterialPopraw.Name = "btMaterialPopraw";
            this.btMaterialPopraw.Click += new System.EventHandler(this.btMaterialPopraw_Click);
            // 
            // lRazemNettoMaterial
            // 
            this.lRazemNettoMaterial.Name = "lRazemNettoMaterial";
            // 
            // lRazemBruttoMaterial
            // 
            this.lRazemBruttoMaterial.Name = "lRazemBruttoMaterial";
            // 
            // lTowaryNettoMaterial
            // 
            this.lTowaryNettoMaterial.Name = "lTowaryNettoMaterial";
            // 
            // lTowaryBruttoMaterial
            // 
            this.lTowaryBruttoMaterial.Name = "lTowaryBruttoMaterial";
            // 
            // label55
            // 
            this.label55.Name = "label55";
            // 
            // label73
            // 
            this.label73.Name = "label73";
            // 
            // btTowaryExpress
            // 
            this.btTowaryExpress.Name = "btTowaryExpress";
            this.btTowaryExpress.Click += new System.EventHandler(this.btTowaryExpress_Click);
            // 
            // rMaterialyDoTowarow
            // 
            this.rMaterialyDoTowarow.Name = "rMaterialyDoTowarow";
            // 
            // laTrybExpress
            // 
            this.laTrybExpress.Name = "laTrybExpress";
            // 
            // btTowaryGrupa
            // 
            this.btTowaryGrupa.Name = "btTowaryGrupa";
            this.btTowaryGrupa.Click += new System.EventHandler(this.btTowaryGrupa_Click);
            // 
            // btAkordZaznaczAll
            // 
            this.btAkordZaznaczAll.Name = "btAkordZaznaczAll";
            this.btAkordZaznaczAll.Click += new System.EventHandler(this.btAkordZaznaczAll_Click);
            // 
            // chMenNalProw
            // 
            this.chMenNalProw.Name = "chMenNalProw";
            this.chMenNalProw.Visible = false;
            // 
            // label5
            // 
            this.label5.Name = "label5";
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Controls.Add(this.tabPage5);
            this.tabPage5.Text = "Towary i usługi";
            this.tabPage5.UseVisualStyleBackColor = true;
            this.tabPage5.Controls.Add(this.dgvTowary);
            this.dgvTowary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Controls.Add(this.tabPage4);
            this.tabPage4.Text = "Materiały";
            this.tabPage4.UseVisualStyleBackColor = true;
            this.tabPage4.Controls.Add(this.tableLayoutPanel5);
            this.dgvMaterialy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Controls.Add(this.tabPage13);
            this.tabPage13.Text = "JPK";
            this.tabPage13.UseVisualStyleBackColor = true;
            this.tabPage13.Controls.Add(this.dgvJpkGtu);
            this.dgvJpkGtu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage13.Controls.Add(this.dgvJpkVat);
            this.dgvJpkVat.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // the header: the document and its number (fv.Load.cs puts the number after lbDokument), the buyer's
            // tabs (tabControl4, placed by InitializeComponentPart3), the dates in panelDaty (fv_Resize keeps it
            // at the right edge) and the goods' buttons between them; gbMenadzer holds its buttons as in the order
            // window and takes the place of gbNarzut (fv_Load; a purchase shows gbNarzut with the markup), the
            // Materiały tab its buttons and sums as in the order window; controls that only hold data are hidden
            // 
            this.panel1.Controls.Add(this.lbDokument);
            this.lbDokument.Location = new System.Drawing.Point(4, 8);
            this.lbDokument.AutoSize = true;
            this.panel1.Controls.Add(this.lbZlecNrPelny);
            this.lbZlecNrPelny.AutoSize = true;
            this.panel1.Controls.Add(this.tabControl4);
            this.panel1.Controls.Add(this.cbWczytajDane);
            this.cbWczytajDane.Location = new System.Drawing.Point(540, 5);
            this.cbWczytajDane.Size = new System.Drawing.Size(186, 21);
            this.panel1.Controls.Add(this.textSzukaj);
            this.textSzukaj.Location = new System.Drawing.Point(540, 32);
            this.textSzukaj.Size = new System.Drawing.Size(120, 20);
            this.panel1.Controls.Add(this.nrIlosc);
            this.nrIlosc.Location = new System.Drawing.Point(666, 32);
            this.nrIlosc.Size = new System.Drawing.Size(60, 20);
            this.panel1.Controls.Add(this.cbVatRodzaj);
            this.cbVatRodzaj.Location = new System.Drawing.Point(731, 32);
            this.cbVatRodzaj.Size = new System.Drawing.Size(75, 21);
            this.panel1.Controls.Add(this.btTowarDodaj);
            this.btTowarDodaj.Location = new System.Drawing.Point(540, 58);
            this.btTowarDodaj.Size = new System.Drawing.Size(90, 23);
            this.btTowarDodaj.Text = "Towar dodaj";
            this.panel1.Controls.Add(this.btTowarPopraw);
            this.btTowarPopraw.Location = new System.Drawing.Point(636, 58);
            this.btTowarPopraw.Size = new System.Drawing.Size(90, 23);
            this.btTowarPopraw.Text = "Towar popraw";
            this.panel1.Controls.Add(this.laTrybExpress);
            this.laTrybExpress.Location = new System.Drawing.Point(731, 63);
            this.laTrybExpress.AutoSize = true;
            this.panel1.Controls.Add(this.btTowarUsun);
            this.btTowarUsun.Location = new System.Drawing.Point(540, 84);
            this.btTowarUsun.Size = new System.Drawing.Size(90, 23);
            this.btTowarUsun.Text = "Towar usun";
            this.panel1.Controls.Add(this.btJednorazowa);
            this.btJednorazowa.Location = new System.Drawing.Point(636, 84);
            this.btJednorazowa.Size = new System.Drawing.Size(90, 23);
            this.btJednorazowa.Text = "Jednorazowa";
            this.panel1.Controls.Add(this.btTowaryExpress);
            this.btTowaryExpress.Location = new System.Drawing.Point(540, 110);
            this.btTowaryExpress.Size = new System.Drawing.Size(90, 23);
            this.btTowaryExpress.Text = "Express";
            this.panel1.Controls.Add(this.btTowaryGrupa);
            this.btTowaryGrupa.Location = new System.Drawing.Point(636, 110);
            this.btTowaryGrupa.Size = new System.Drawing.Size(90, 23);
            this.btTowaryGrupa.Text = "Grupy";
            this.panel1.Controls.Add(this.chLiczOdNetto);
            this.chLiczOdNetto.Location = new System.Drawing.Point(540, 138);
            this.chLiczOdNetto.AutoSize = true;
            this.chLiczOdNetto.Text = "Licz od netto";
            this.panel1.Controls.Add(this.chJpkGtuAutomat);
            this.chJpkGtuAutomat.Location = new System.Drawing.Point(540, 162);
            this.chJpkGtuAutomat.AutoSize = true;
            this.chJpkGtuAutomat.Text = "Jpk gtu automat";
            this.panel1.Controls.Add(this.gbNarzut);
            this.gbNarzut.Location = new System.Drawing.Point(731, 83);
            this.gbNarzut.Size = new System.Drawing.Size(75, 105);
            this.gbNarzut.Text = "Narzut";
            this.gbNarzut.Controls.Add(this.chNarzut);
            this.chNarzut.Location = new System.Drawing.Point(5, 16);
            this.chNarzut.Size = new System.Drawing.Size(68, 30);
            this.chNarzut.Text = "Narzut %";
            this.gbNarzut.Controls.Add(this.nrNarzut);
            this.nrNarzut.Location = new System.Drawing.Point(5, 48);
            this.nrNarzut.Size = new System.Drawing.Size(65, 20);
            this.gbNarzut.Controls.Add(this.btWyliczCenySprzedazy);
            this.btWyliczCenySprzedazy.Location = new System.Drawing.Point(5, 72);
            this.btWyliczCenySprzedazy.Size = new System.Drawing.Size(65, 28);
            this.btWyliczCenySprzedazy.Text = "Wylicz ceny";
            this.panel1.Controls.Add(this.gbMenadzer);
            this.gbMenadzer.Location = new System.Drawing.Point(731, 83);
            this.gbMenadzer.Size = new System.Drawing.Size(75, 105);
            this.gbMenadzer.Text = "Menadżer";
            this.gbMenadzer.Controls.Add(this.btAkordDodaj);
            this.btAkordDodaj.Location = new System.Drawing.Point(5, 18);
            this.btAkordDodaj.Size = new System.Drawing.Size(65, 36);
            this.btAkordDodaj.Text = "Nanieś prowizję";
            this.gbMenadzer.Controls.Add(this.btAkordZaznaczAll);
            this.btAkordZaznaczAll.Location = new System.Drawing.Point(5, 58);
            this.btAkordZaznaczAll.Size = new System.Drawing.Size(65, 36);
            this.btAkordZaznaczAll.Text = "Zaznacz wszystko";
            this.gbMenadzer.Controls.Add(this.chMenNalProw);
            this.chMenNalProw.Location = new System.Drawing.Point(5, 94);
            this.chMenNalProw.AutoSize = true;
            this.chMenNalProw.Text = "Naliczaj prowizję";
            this.panel1.Controls.Add(this.panelDaty);
            this.panelDaty.Location = new System.Drawing.Point(810, 0);
            this.panelDaty.Size = new System.Drawing.Size(200, 150);
            this.panelDaty.Controls.Add(this.lbWystawieniaOtrzymania);
            this.lbWystawieniaOtrzymania.Location = new System.Drawing.Point(6, 6);
            this.lbWystawieniaOtrzymania.AutoSize = true;
            this.lbWystawieniaOtrzymania.Text = "Data wystawienia";
            this.panelDaty.Controls.Add(this.dtFvWystawienia);
            this.dtFvWystawienia.Location = new System.Drawing.Point(6, 22);
            this.dtFvWystawienia.Size = new System.Drawing.Size(92, 20);
            this.dtFvWystawienia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.panelDaty.Controls.Add(this.lbZakonczeniaWystawienia);
            this.lbZakonczeniaWystawienia.Location = new System.Drawing.Point(6, 48);
            this.lbZakonczeniaWystawienia.AutoSize = true;
            this.lbZakonczeniaWystawienia.Text = "Data zakończenia";
            this.panelDaty.Controls.Add(this.dtFvZakonczenia);
            this.dtFvZakonczenia.Location = new System.Drawing.Point(6, 64);
            this.dtFvZakonczenia.Size = new System.Drawing.Size(92, 20);
            this.dtFvZakonczenia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.panelDaty.Controls.Add(this.lbNrOryginalu);
            this.lbNrOryginalu.Location = new System.Drawing.Point(6, 90);
            this.lbNrOryginalu.AutoSize = true;
            this.lbNrOryginalu.Text = "Nr oryginału";
            this.panelDaty.Controls.Add(this.textNrOryginalu);
            this.textNrOryginalu.Location = new System.Drawing.Point(6, 106);
            this.textNrOryginalu.Size = new System.Drawing.Size(150, 20);
            foreach (System.Windows.Forms.Control dane in new System.Windows.Forms.Control[] { this.textSymbolZlec, this.lbZlecenie, this.lbMc, this.lbRok, this.chStan,
                this.nrPlatnoscZaplacono, this.nrPlatnoscZaplaconoKarta, this.nrPlatnoscZaplaconoKartaPo, this.nrPlatnoscZaplaconoGotowkaPo, this.nrPlatnoscZaplaconoPrzelew,
                this.nrPlatnoscZaplaconoZadatek, this.nrPlatnoscPozostaje, this.dgvNaglowekWyposazenie, this.dgvImport, this.panel3, this.groupBox3, this.tableLayoutPanel2, this.panel4, this.panel5 })
            {
                this.panel1.Controls.Add(dane);
                dane.Visible = false;
            }
            // 
            // the Materiały tab: its buttons and sums above the grid
            // 
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.panel10, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.panel7, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Controls.Add(this.dgvMaterialy);
            this.panel10.Controls.Add(this.btMaterialTowarDodaj);
            this.btMaterialTowarDodaj.Location = new System.Drawing.Point(2, 3);
            this.btMaterialTowarDodaj.Size = new System.Drawing.Size(62, 23);
            this.btMaterialTowarDodaj.Text = "Magazyn";
            this.panel10.Controls.Add(this.btMaterialJednorazowa);
            this.btMaterialJednorazowa.Location = new System.Drawing.Point(70, 3);
            this.btMaterialJednorazowa.Size = new System.Drawing.Size(111, 23);
            this.btMaterialJednorazowa.Text = "Usł. jednorazowa";
            this.panel10.Controls.Add(this.btMaterialPopraw);
            this.btMaterialPopraw.Location = new System.Drawing.Point(187, 3);
            this.btMaterialPopraw.Size = new System.Drawing.Size(62, 23);
            this.btMaterialPopraw.Text = "Popraw";
            this.panel10.Controls.Add(this.btMaterialUsun);
            this.btMaterialUsun.Location = new System.Drawing.Point(255, 3);
            this.btMaterialUsun.Size = new System.Drawing.Size(62, 23);
            this.btMaterialUsun.Text = "Usuń";
            this.panel10.Controls.Add(this.btMaterialDoTowarow);
            this.btMaterialDoTowarow.Location = new System.Drawing.Point(416, 2);
            this.btMaterialDoTowarow.Size = new System.Drawing.Size(87, 23);
            this.btMaterialDoTowarow.Text = "Do towarów";
            this.panel10.Controls.Add(this.label73);
            this.label73.Location = new System.Drawing.Point(575, 0);
            this.label73.AutoSize = true;
            this.label73.Text = "Towary:";
            this.panel10.Controls.Add(this.label72);
            this.label72.Location = new System.Drawing.Point(575, 16);
            this.label72.AutoSize = true;
            this.label72.Text = "Usługi:";
            this.panel10.Controls.Add(this.lTowaryNettoMaterial);
            this.lTowaryNettoMaterial.Location = new System.Drawing.Point(620, 0);
            this.lTowaryNettoMaterial.AutoSize = true;
            this.panel10.Controls.Add(this.lTowaryBruttoMaterial);
            this.lTowaryBruttoMaterial.Location = new System.Drawing.Point(686, 0);
            this.lTowaryBruttoMaterial.AutoSize = true;
            this.panel10.Controls.Add(this.lUslugiNettoMaterial);
            this.lUslugiNettoMaterial.Location = new System.Drawing.Point(620, 16);
            this.lUslugiNettoMaterial.AutoSize = true;
            this.panel10.Controls.Add(this.lUslugiBruttoMaterial);
            this.lUslugiBruttoMaterial.Location = new System.Drawing.Point(686, 16);
            this.lUslugiBruttoMaterial.AutoSize = true;
            this.panel10.Controls.Add(this.label55);
            this.label55.Location = new System.Drawing.Point(758, 0);
            this.label55.AutoSize = true;
            this.label55.Text = "Razem:";
            this.panel10.Controls.Add(this.label20);
            this.label20.Location = new System.Drawing.Point(758, 16);
            this.label20.AutoSize = true;
            this.label20.Text = "Koszt / Zysk:";
            this.panel10.Controls.Add(this.lRazemNettoMaterial);
            this.lRazemNettoMaterial.Location = new System.Drawing.Point(831, 0);
            this.lRazemNettoMaterial.AutoSize = true;
            this.panel10.Controls.Add(this.lRazemBruttoMaterial);
            this.lRazemBruttoMaterial.Location = new System.Drawing.Point(897, 0);
            this.lRazemBruttoMaterial.AutoSize = true;
            this.panel10.Controls.Add(this.lKosztNettoMaterial);
            this.lKosztNettoMaterial.Location = new System.Drawing.Point(831, 16);
            this.lKosztNettoMaterial.AutoSize = true;
            this.panel10.Controls.Add(this.lZyskNettoMaterial);
            this.lZyskNettoMaterial.Location = new System.Drawing.Point(897, 16);
            this.lZyskNettoMaterial.AutoSize = true;
            this.Controls.Add(this.dgvInstynkt);
            this.rNaglowekWczytajGT.Text = resources.GetString("rNaglowekWczytajGT.Text");
            this.Controls.Add(this.rNaglowekWczytajGT);
            this.rNaglowekWczytajGT.Visible = false;
            this.rNaglowekWczytajNEXO.Text = resources.GetString("rNaglowekWczytajNEXO.Text");
            this.Controls.Add(this.rNaglowekWczytajNEXO);
            this.rNaglowekWczytajNEXO.Visible = false;
            this.rNaglowekFvWczytajVeldaniaNEX.Text = resources.GetString("rNaglowekFvWczytajVeldaniaNEX.Text");
            this.Controls.Add(this.rNaglowekFvWczytajVeldaniaNEX);
            this.rNaglowekFvWczytajVeldaniaNEX.Visible = false;
            this.Controls.Add(this.dgvNaglowek);
            this.Controls.Add(this.chFZk);
            this.rPozycjeWczytajGT.Text = resources.GetString("rPozycjeWczytajGT.Text");
            this.Controls.Add(this.rPozycjeWczytajGT);
            this.rPozycjeWczytajGT.Visible = false;
            this.rPozycjeWczytajNEXO.Text = resources.GetString("rPozycjeWczytajNEXO.Text");
            this.Controls.Add(this.rPozycjeWczytajNEXO);
            this.rPozycjeWczytajNEXO.Visible = false;
            this.rPozycjeFvWczytajVeldaniaNEX.Text = resources.GetString("rPozycjeFvWczytajVeldaniaNEX.Text");
            this.Controls.Add(this.rPozycjeFvWczytajVeldaniaNEX);
            this.rPozycjeFvWczytajVeldaniaNEX.Visible = false;
            this.rNaglowekWczytajVeldaniaNEX.Text = resources.GetString("rNaglowekWczytajVeldaniaNEX.Text");
            this.Controls.Add(this.rNaglowekWczytajVeldaniaNEX);
            this.rNaglowekWczytajVeldaniaNEX.Visible = false;
            this.rPozycjeWczytajVeldaniaNEX.Text = resources.GetString("rPozycjeWczytajVeldaniaNEX.Text");
            this.Controls.Add(this.rPozycjeWczytajVeldaniaNEX);
            this.rPozycjeWczytajVeldaniaNEX.Visible = false;
            this.Controls.Add(this.dgvTowaryExpress);
            this.Controls.Add(this.tableLayoutPanel3);
            this.rNaglowekDodaj.Text = resources.GetString("rNaglowekDodaj.Text");
            this.Controls.Add(this.rNaglowekDodaj);
            this.rNaglowekDodaj.Visible = false;
            this.rNaglowekPopraw.Text = resources.GetString("rNaglowekPopraw.Text");
            this.Controls.Add(this.rNaglowekPopraw);
            this.rNaglowekPopraw.Visible = false;
            this.rPozycjeDodaj.Text = resources.GetString("rPozycjeDodaj.Text");
            this.Controls.Add(this.rPozycjeDodaj);
            this.rPozycjeDodaj.Visible = false;
            this.rZapiszRozliczenia.Text = resources.GetString("rZapiszRozliczenia.Text");
            this.Controls.Add(this.rZapiszRozliczenia);
            this.rZapiszRozliczenia.Visible = false;
            this.Controls.Add(this.rNaglowekUmowyWczytajVeldaniaNEX);
            this.rNaglowekUmowyWczytajVeldaniaNEX.Visible = false;
            this.Controls.Add(this.rVeldaniaNExInstynkt);
            this.rVeldaniaNExInstynkt.Visible = false;
            this.rImportDodajTw.Text = resources.GetString("rImportDodajTw.Text");
            this.Controls.Add(this.rImportDodajTw);
            this.rImportDodajTw.Visible = false;
            this.rMaterialyDoTowarow.Text = resources.GetString("rMaterialyDoTowarow.Text");
            this.Controls.Add(this.rMaterialyDoTowarow);
            this.rMaterialyDoTowarow.Visible = false;
            // 
            // btSerwisZlecenieTowaryCzcionka
            // 
            this.panel1.Controls.Add(this.btSerwisZlecenieTowaryCzcionka);
            this.btSerwisZlecenieTowaryCzcionka.Name = "btSerwisZlecenieTowaryCzcionka";
            this.btSerwisZlecenieTowaryCzcionka.Location = new System.Drawing.Point(731, 4);
            this.btSerwisZlecenieTowaryCzcionka.Size = new System.Drawing.Size(75, 23);
            this.btSerwisZlecenieTowaryCzcionka.Text = "Czcionka";
            this.btSerwisZlecenieTowaryCzcionka.UseVisualStyleBackColor = true;
            this.btSerwisZlecenieTowaryCzcionka.Click += new System.EventHandler(this.btSerwisZlecenieTowaryCzcionka_Click);
        }
        private System.Windows.Forms.Button btSerwisZlecenieTowaryCzcionka;
    }
}
