/*
 * Edits one document line (quantity, gross and net price, discount, VAT rate, person and
 * descriptions) and hands the result back to the caller through DialogResult. Load reads textTwId,
 * textTwVatId, textRodzaj, automat and the window title, so a caller has to set these before
 * showing the form. filtry binds the VAT and person lists, FillData2 fills the price and
 * custom-field grids, and the VAT choice then stores a multiplier such as 1.23 in the hidden vat
 * spinner. The price spinners are chained through their ValueChanged handlers, so changing one
 * recomputes the others, and each pass ends in wartosc, which refreshes the line value, profit and
 * margin.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Program {
    public partial class TowarWstaw : Form {
        /// <summary>
        /// Placeholder text for "no person chosen". filtry copies it into cbmechanik, and both save
        /// handlers treat any text containing "....." as unselected, so this default fails the
        /// required-person check.
        /// </summary>
        public string mechanikWybor = ".......... ..........";
        private ToolTip toolTip1 = new ToolTip();
        /// <summary>
        /// When true, Load calls btZapisz_Click itself, so the form can validate and close with OK
        /// before the user touches it.
        /// </summary>
        public bool automat;
        /// <summary>
        /// Set in Load when the title contains "- VAT marża". In that mode VAT is charged only on
        /// the amount above the cost price (Kalkulacyjna), which changes the net price, profit and
        /// value formulas.
        /// </summary>
        private bool vatMarza;
        public TowarWstaw()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A row whose upr_id equals the code means the right is withheld, and the method returns
        /// false; with no match it returns true. Any exception also returns false, so a missing or
        /// unreadable table withholds every right checked here. Callers hide or disable controls on
        /// !uprawnieniaOdczt(code).
        /// </summary>
        private bool uprawnieniaOdczt(string uprawnienie)
        {
            try
            {
                foreach (System.Data.DataRow r in Properties.Settings.Default.programUprawnieniaTabela.Rows)
                {
                    if (r["upr_id"].ToString() == uprawnienie)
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
        /// filtry must run before the VAT selection further down, because it binds cbVat and cbVat2
        /// to their data. FillData2 needs textTwId, so the caller must fill that before the form
        /// loads.
        /// </summary>
        private void TowarWstaw_Load(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX")
            {
                this.liTowarEdit.Visible = false;
            }
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                this.label1.Text = "Serwisant:";
            }
            if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                this.label1.Text = "Prowadzący:";
            }
            // Without this right the cost price spinner is hidden and its label is marked as
            // lacking permission.
            if (!uprawnieniaOdczt("91210004"))
            {
                this.Kalkulacyjna.Visible = false;
                this.label2.Text += " - brak uprawnień";
            }
            filtry();
            wartosc();
            FillData2();
            ilosc.Select(0, 10);
            this.ilosc.Select();
            // Setting Checked raises checkBox1_CheckedChanged, which enables or disables the net
            // price spinner to match the saved preference.
            this.checkBox1.Checked = Properties.Settings.Default.oknoTowarWstawCenaNetto;
            // VAT-margin mode turns off net price entry and the discount controls, so only the
            // gross price and the cost price drive the calculation. The margin label is hidden as
            // well.
            if (this.Text.Contains("- VAT marża"))
            {
                this.vatMarza = true;
                this.checkBox1.Checked = false;
                this.checkBox1.Enabled = false;
                this.marza.Visible = false;
                this.marzaWart.Visible = false;
                this.label7.Enabled = false;
                this.rabat.Enabled = false;
                this.laCenaZR.Enabled = false;
                this.cenaPoRabacie.Enabled = false;
            }
            // Select(0, 10) highlights each spinner's text, so the first keystroke replaces the
            // value. The final Select puts focus back on quantity.
            this.ilosc.Select(0, 10);
            this.cenaBezRabatuNetto.Select(0, 10);
            this.cenaBezRabatu.Select(0, 10);
            this.rabat.Select(0, 10);
            this.cenaPoRabacie.Select(0, 10);
            this.ilosc.Select();
            if (!uprawnieniaOdczt("91210005"))
            {
                this.zyskWart.Visible = false;
                this.marzaWart.Visible = false;
            }
            // For kind "J" focus moves to the name box, and the product description box is
            // disabled.
            if (this.textRodzaj.Text == "J")
            {
                this.textTwNazwa.Select();
                this.textTwOpis.Enabled = false;
            }
            if (Properties.Settings.Default.programWybrany == "Sprzedaż" || Properties.Settings.Default.programWybrany == "RestoNEX" || Properties.Settings.Default.programWybrany == "TimeNEX" || Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Wypożyczalnia" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                this.label10.Text = "Opis\r\nniedrukowany";
                label1.Text = "Prowadzący:";
            }
            // With no stored VAT id, the row with id 100001 is picked. cbVat and cbVat2 are bound
            // to the same DataTable and so share one binding position; the handler then reads the
            // rate of that row from cbVat2. If no row matched, the code tries to select an item by
            // the display text "23", and if the text is still empty, "23%".
            if (this.textTwVatId.Text == "0" || this.textTwVatId.Text =="")
            {
                this.cbVat.SelectedValue = 100001;
                this.cbVat2_SelectedIndexChanged(null, null);
                if (this.cbVat.Text=="")
                {
                    this.cbVat.Text = "23";
                }
                if (this.cbVat.Text == "")
                {
                    this.cbVat.Text = "23%";
                }
                
                this.cbVat2_SelectedIndexChanged(null, null);
            }
            else
            {
                // Convert.ToInt32 runs outside any try, so a non-numeric textTwVatId would stop
                // Load here.
                this.cbVat.SelectedValue = Convert.ToInt32(this.textTwVatId.Text);
                this.cbVat2_SelectedIndexChanged(null, null);
                if (this.cbVat.Text == "")
                {
                    this.cbVat.Text = "23";
                }
                if (this.cbVat.Text == "")
                {
                    this.cbVat.Text = "23%";
                }
            }
            // The automatic save runs before the tab restore and before the permission locks
            // below.
            if (this.automat)
            {
                this.btZapisz_Click(null, null);
            }
            // Restores the last tab. The empty catch ignores a stored index that the tab control
            // rejects.
            try
            {
                this.tabDodatkowe.SelectedIndex = Properties.Settings.Default.oknoTowarWstawZakladka;
            }
            catch
            {

            }
            // Rights 91210011 (discount) and 91210012 (prices) lock those spinners, but never for
            // kind "J" items.
            if(!uprawnieniaOdczt("91210011") && this.textRodzaj.Text != "J")
            {
                this.rabat.Enabled = false;
            }
            if (!uprawnieniaOdczt("91210012") && this.textRodzaj.Text != "J")
            {
                this.cenaBezRabatu.Enabled = false;
                this.cenaBezRabatuNetto.Enabled = false;
                this.cenaPoRabacie.Enabled = false;
            }
            this.ilosc.Select();
        }

        /// <summary>
        /// Shows the item's stored message for 5 seconds as a tooltip on the symbol box, once the
        /// form is visible. When the item has no parameter row, Rows[0] throws, and the empty catch
        /// means nothing is shown.
        /// </summary>
        private void komunikatPoDodaniu(string idTowaruKomunikatu)
        {
            try
            {
                SqlConnection cn = new SqlConnection(Properties.Settings.Default.connectString);
                cn.Open();
                string qstr = "SELECT twp_komunikat,twp_komunikatOkno   FROM [nex_wyp__towaryParametry] where twp_twid=@twId";
                SqlDataAdapter adapterG = new SqlDataAdapter(qstr, cn);
                adapterG.SelectCommand.Parameters.AddWithValue("@twId", idTowaruKomunikatu);
                DataTable t1 = new DataTable();
                adapterG.Fill(t1);
                cn.Close();
                if (t1.Rows[0]["twp_komunikat"].ToString().Trim() != "")
                {
                    ToolTip tool2 = new ToolTip();
                    tool2.ToolTipTitle = "Komunikat po wybraniu pozycji";
                    tool2.ToolTipIcon = ToolTipIcon.Info;
                    tool2.Show("\r\n" + t1.Rows[0]["twp_komunikat"].ToString(), this.textTwSymbol, 0, 0, 5000);
                }
            }
            catch
            {

            }
            finally
            {

            }
        }


        /// <summary>
        /// Loads the VAT list and the person list. For each integration mode both VAT combos are
        /// bound to one table: cbVat shows the symbol, and cbVat2 shows the rate as a multiplier
        /// with a comma decimal. For example, vat_Stawka 23 gives (100+23)/100 = 1.23, shown as
        /// "1,23". For any other mode both combos stay disabled and unbound.
        /// </summary>
        private void filtry()
        {
            SqlConnection cn = new SqlConnection(Properties.Settings.Default.connectString);
            cn.Open();
            DataTable t1;
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                string qstr1 = "select vat_Id,vat_Symbol,REPLACE( convert (varchar(30),(100+vat_Stawka)/100,1),'.',',')stawka from nex_wyp__sl_vat where vat_CzyWidoczna=1 order by vat_PozDomyslna";
                SqlDataAdapter adapter1 = new SqlDataAdapter(qstr1, cn);
                DataSet DS = new DataSet();
                adapter1.Fill(DS);
                cn.Close();
                cbVat.DataSource = DS.Tables[0];
                cbVat2.DataSource = DS.Tables[0];
                cbVat.DisplayMember = DS.Tables[0].Columns["vat_Symbol"].ToString(); ;
                cbVat.ValueMember = DS.Tables[0].Columns["vat_id"].ToString();
                cbVat2.DisplayMember = DS.Tables[0].Columns["stawka"].ToString(); ;
                cbVat2.ValueMember = DS.Tables[0].Columns["vat_id"].ToString();
            }
            else if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
            {
                string qstr2 = "select vat_Id,vat_Symbol,REPLACE( convert (varchar(30),(100+vat_Stawka)/100,1),'.',',')stawka from sl_StawkaVAT where vat_CzyWidoczna=1 order by vat_PozDomyslna";
                SqlDataAdapter adapter2 = new SqlDataAdapter(qstr2, cn);
                DataSet DS = new DataSet();
                adapter2.Fill(DS);
                cn.Close();
                cbVat.DataSource = DS.Tables[0];
                cbVat2.DataSource = DS.Tables[0];
                cbVat.DisplayMember = DS.Tables[0].Columns["vat_Symbol"].ToString(); ;
                cbVat.ValueMember = DS.Tables[0].Columns["vat_id"].ToString();
                cbVat2.DisplayMember = DS.Tables[0].Columns["stawka"].ToString(); ;
                cbVat2.ValueMember = DS.Tables[0].Columns["vat_id"].ToString();
            }
            else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {
                // Here Stawka is scaled by 100 before the same conversion, so a stored 0.23 also
                // yields "1,23", cut to four characters. Quantity gets four decimal places in this
                // mode only.
                string qstr2 = "SELECT Convert(int, Convert(varbinary(36), [Id])) vat_id,[Symbol] vat_Symbol,left( REPLACE( convert (varchar(30),(((100*[Stawka])+100))/100,1),'.',','),4)  stawka  FROM [ModelDanychContainer].[StawkiVat] order by [NumerPorzadkowy] ";
                SqlDataAdapter adapter2 = new SqlDataAdapter(qstr2, cn);
                DataSet DS = new DataSet();
                adapter2.Fill(DS);
                cn.Close();
                cbVat.DataSource = DS.Tables[0];
                cbVat2.DataSource = DS.Tables[0];
                cbVat.DisplayMember = DS.Tables[0].Columns["vat_Symbol"].ToString(); ;
                cbVat.ValueMember = DS.Tables[0].Columns["vat_id"].ToString();
                cbVat2.DisplayMember = DS.Tables[0].Columns["stawka"].ToString(); ;
                cbVat2.ValueMember = DS.Tables[0].Columns["vat_id"].ToString();
                ilosc.DecimalPlaces = 4;
            }
            else
            {
                cbVat.Enabled = false;
                cbVat2.Enabled = false;
            }
            // Returns the placeholder-named row plus the people of the current branch
            // (ProgramSymbolZlec, or "" when null), sorted by full name. The connection was closed
            // above; SqlDataAdapter.Fill opens a closed connection itself and closes it again.
            string querryM = "select rezm_id id,rezm_nazwisko+' '+rezm_imie nazwa from nex_wyp__sl_mechnik where rezm_nazwisko+' '+rezm_imie =' ..........  ..........' or rezm_oddzial=@oddzial  order by rezm_nazwisko+' '+rezm_imie ";
            SqlDataAdapter adapterM = new SqlDataAdapter(querryM, cn);
            adapterM.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec ?? "");
            t1 = new DataTable();
            adapterM.Fill(t1);
            // ValueMember and DisplayMember are set before DataSource. Setting Text afterwards
            // selects the item with that text, if there is one.
            cbmechanik.ValueMember = "id";
            cbmechanik.DisplayMember = "nazwa";

            cbmechanik.DataSource = t1;
            this.cbmechanik.Text = this.mechanikWybor;
            cn.Close();
        }

        //zmiana cen
        private void cenaBezRabatu_ValueChanged(object sender, EventArgs e)
        {
            if (vatMarza)
            {
                // VAT-margin net = cost + (discounted − cost) / multiplier; for example a cost of
                // 100 and a discounted price of 223 at 1.23 give 100 + 123 / 1.23 = 200. A
                // multiplier of 0 would throw here, since this handler has no try.
                cenaPoRabacie.Value = cenaBezRabatu.Value * ((rabat.Value - 100) / -100);
                cenaBezRabatuNetto.Value = Kalkulacyjna.Value + ((cenaPoRabacie.Value - Kalkulacyjna.Value) / vat.Value);
            }
            else
            {
                cenaPoRabacie.Value = cenaBezRabatu.Value * ((rabat.Value - 100) / -100);
                cenaBezRabatuNetto.Value = cenaBezRabatu.Value / vat.Value;
            }
        }

        /// <summary>
        /// Only the discounted price is recomputed. Its handler then derives the discount back from
        /// the two prices, which rounds it to two decimals.
        /// </summary>
        private void rabat_ValueChanged(object sender, EventArgs e)
        {
            cenaPoRabacie.Value = cenaBezRabatu.Value * ((rabat.Value - 100) / -100);
        }

        /// <summary>
        /// Keeps the discount consistent with the two prices. A discounted price above the gross
        /// price resets the discount to 0, which sets the discounted price back to gross, and the
        /// user is warned twice. Otherwise discount = (1 − after / before) × 100; for example 180
        /// against 200 gives 10.
        /// </summary>
        private void cenaPoRabacie_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (cenaBezRabatu.Value < cenaPoRabacie.Value)
                {
                    rabat.Value = 0;
                    rabat_ValueChanged(null, null);
                    MessageBox.Show("Rabat nie może być ujemny,\r\nCena po rabacie wyższa od ceny przed rabatem.");
                    toolTip1.ToolTipTitle = "Błąd";
                    toolTip1.ToolTipIcon = ToolTipIcon.Error;
                    toolTip1.Show("Rabat nie może być ujemny,\r\nCena po rabacie wyższa od ceny przed rabatem.", this.cenaPoRabacie, cenaPoRabacie.Width, 0, 5000);
                }
                else
                {
                    // With equal prices the formula gives 0, and "#.##" formats 0 as an empty
                    // string, so Convert.ToDecimal would throw. Setting 0 here first keeps the
                    // discount right in that case. A gross price of 0, or a result above the
                    // spinner's 99.99 maximum, also throws and is swallowed.
                    if (cenaBezRabatu.Value == cenaPoRabacie.Value)
                    {
                        rabat.Value = 0;
                        rabat_ValueChanged(null, null);
                    }

                    rabat.Value = Convert.ToDecimal(Convert.ToDecimal((cenaPoRabacie.Value / cenaBezRabatu.Value - 1) * -100).ToString("#.##"));
                    rabat_ValueChanged(null, null);
                }
            }
            catch
            {
            }
            wartosc();

            // Colours all three prices red when the cost is at or above the net of the discounted
            // price. For example, a cost of 100 against 123 / 1.23 = 100 is red. The try catches
            // division by a multiplier of 0.
            try
            {
                if (Kalkulacyjna.Value >= cenaPoRabacie.Value / vat.Value)
                {
                    this.cenaBezRabatuNetto.ForeColor = System.Drawing.Color.Red;
                    this.cenaBezRabatu.ForeColor = System.Drawing.Color.Red;
                    this.cenaPoRabacie.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    this.cenaBezRabatuNetto.ForeColor = System.Drawing.Color.Black;
                    this.cenaBezRabatu.ForeColor = System.Drawing.Color.Black;
                    this.cenaPoRabacie.ForeColor = System.Drawing.Color.Black;
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Line value last computed by wartosc: rounded discounted price × quantity.
        /// </summary>
        private decimal wartoscpoz;
        /// <summary>
        /// Refreshes the value link and the profit and margin labels from the current spinners.
        /// </summary>
        private void wartosc()
        {
            // The discounted price goes through "n2" text first, so the value uses the two-decimal
            // price. For example, 180.004 × 2.5 becomes 180.00 × 2.5 = 450.00, shown as currency.
            wartoscpoz = Convert.ToDecimal(this.cenaPoRabacie.Value.ToString("n2")) * this.ilosc.Value;
            liWartosc.Text = String.Format("Wartość:\r\n{0:C}", wartoscpoz);
            if (vatMarza)
            {
                // In VAT-margin mode, when the cost exceeds the gross price, the loss is shown
                // without taking VAT off. Otherwise the difference over cost is divided by the
                // multiplier, so (223 − 100) / 1.23 × 1 = 100.
                this.KalulacyjnaRazem.Value = this.Kalkulacyjna.Value * ilosc.Value;
                if (this.Kalkulacyjna.Value > cenaBezRabatu.Value)
                {
                    this.zyskWart.Text = ((cenaBezRabatu.Value - this.Kalkulacyjna.Value) * ilosc.Value).ToString("n2");
                }
                else
                {
                    this.zyskWart.Text = (((cenaPoRabacie.Value - this.Kalkulacyjna.Value) / vat.Value) * ilosc.Value).ToString("n2");
                }
            }
            else
            {
                try
                {
                    // Profit = (discounted / multiplier − cost) × quantity. Margin % = the share
                    // of the discounted price above the gross cost; for example 246 against 100 ×
                    // 1.23 = 123 gives 50. A quantity or price of 0 divides by zero, and the catch
                    // then leaves the previous labels in place.
                    this.KalulacyjnaRazem.Value = this.Kalkulacyjna.Value * ilosc.Value;
                    this.zyskWart.Text = (((cenaPoRabacie.Value / vat.Value) - this.Kalkulacyjna.Value) * ilosc.Value).ToString("n2");
                    this.marzaWart.Text = (((cenaPoRabacie.Value - (this.Kalkulacyjna.Value * vat.Value)) * ilosc.Value / (ilosc.Value * cenaPoRabacie.Value)) * 100).ToString("n2");
                }
                catch
                {

                }
            }
        }

        private void ilosc_ValueChanged(object sender, EventArgs e)
        {
            wartosc();
        }

        /// <summary>
        /// Fills the price grid and the custom-field grid for textTwId, and refreshes the record
        /// price and the value labels. The first query builds one row for each of up to ten named
        /// price levels whose name in tw_Parametr is not empty, plus a "Cena Kartotekowa" row
        /// numbered 11. In VeldaniaNEX mode, two rows come from nex_wyp__towary instead, with Marża
        /// set to −100 when the net price is 0.
        /// </summary>
        public void FillData2()
        {
            string qstr = @" select 1,(select twp_nazwaceny1 from tw_Parametr) as Cena,tc_cenanetto1 as Netto,tc_cenabrutto1 as Brutto,tc_zysk1 as Zysk,tc_marza1 as Marża from tw_Cena where tc_idtowar={0} and '' <> (select twp_nazwaceny1 from tw_Parametr) union select 2, (select twp_nazwaceny2 from tw_Parametr),tc_cenanetto2,tc_cenabrutto2,tc_zysk2,tc_marza2 from tw_Cena where tc_idtowar={0} and '' <> (select twp_nazwaceny2 from tw_Parametr) union select 3,(select twp_nazwaceny3 from tw_Parametr),tc_cenanetto3,tc_cenabrutto3,tc_zysk3,tc_marza3 from tw_Cena where tc_idtowar={0} and '' <> (select twp_nazwaceny3 from tw_Parametr) union select 4,(select twp_nazwaceny4 from tw_Parametr),tc_cenanetto4,tc_cenabrutto4,tc_zysk4,tc_marza4 from tw_Cena where tc_idtowar={0} and '' <> (select twp_nazwaceny4 from tw_Parametr) union select 5,(select twp_nazwaceny5 from tw_Parametr),tc_cenanetto5,tc_cenabrutto5,tc_zysk5,tc_marza5 from tw_Cena where tc_idtowar={0} and '' <> (select twp_nazwaceny5 from tw_Parametr) union select 6,(select twp_nazwaceny6 from tw_Parametr),tc_cenanetto6,tc_cenabrutto6,tc_zysk6,tc_marza6 from tw_Cena where tc_idtowar={0} and '' <> (select twp_nazwaceny6 from tw_Parametr) union select 7,(select twp_nazwaceny7 from tw_Parametr),tc_cenanetto7,tc_cenabrutto7,tc_zysk7,tc_marza7 from tw_Cena where tc_idtowar={0} and '' <> (select twp_nazwaceny7 from tw_Parametr) union select 8,(select twp_nazwaceny8 from tw_Parametr),tc_cenanetto8,tc_cenabrutto8,tc_zysk8,tc_marza8 from tw_Cena where tc_idtowar={0} and '' <> (select twp_nazwaceny8 from tw_Parametr) union select 9,(select twp_nazwaceny9 from tw_Parametr),tc_cenanetto9,tc_cenabrutto9,tc_zysk9,tc_marza9 from tw_Cena where tc_idtowar={0} and '' <> (select twp_nazwaceny9 from tw_Parametr) union select 10,(select twp_nazwaceny10 from tw_Parametr),tc_cenanetto10,tc_cenabrutto10,tc_zysk10,tc_marza10 from tw_Cena where tc_idtowar={0} and '' <> (select twp_nazwaceny10 from tw_Parametr) union select 11,'Cena Kartotekowa',tc_cenanetto0,0,0,0 from tw_Cena where tc_idtowar={0} ";
            // Each {0} becomes the @twId parameter, so the id is never pasted into the SQL text.
            qstr = qstr.Replace("{0}", "@twId");
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                qstr = "select 1,'Cana sprzedaży' Cena, tw_cenaNetto Netto,tw_cenaBrutto Brutto,tw_cenaNetto-tw_cenaNettoEwidencyjna Zysk, case when tw_cenaNetto=0 then -100 else (((tw_cenaNetto-tw_cenaNettoEwidencyjna) /tw_cenaNetto) *(100)) end Marża from nex_wyp__towary where tw_id={0}";
                qstr += " union select 2,'Cena Kartotekowa' Nazwa, tw_cenaNettoEwidencyjna,0,0,0 from nex_wyp__towary where tw_id={0}";
                qstr = qstr.Replace("{0}", "@twId");
            }
            SqlConnection cn = new SqlConnection(Properties.Settings.Default.connectString);
            try
            {
                cn.Open();
                SqlDataAdapter adapterG = new SqlDataAdapter(qstr, cn);
                adapterG.SelectCommand.Parameters.AddWithValue("@twId", this.textTwId.Text);
                DataTable t1 = new DataTable();

                adapterG.Fill(t1);
                cn.Close();
                // The formatting below addresses columns by index 0 to 5, so both queries must
                // keep that column order.
                this.dgvCeny.DataSource = t1;
                dgvCeny.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                dgvCeny.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvCeny.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvCeny.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                dgvCeny.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;


                dgvCeny.Columns[0].Visible = false;
                dgvCeny.Columns[1].Width = 120;
                dgvCeny.Columns[2].Width = 97;
                dgvCeny.Columns[3].Width = 97;
                dgvCeny.Columns[4].Width = 97;
                dgvCeny.Columns[5].Width = 97;

                dgvCeny.Columns[2].DefaultCellStyle.Format = "c2";
                dgvCeny.Columns[3].DefaultCellStyle.Format = "c2";
                dgvCeny.Columns[4].DefaultCellStyle.Format = "c2";
                dgvCeny.Columns[5].DefaultCellStyle.Format = "n2";
                dgvCeny.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvCeny.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvCeny.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvCeny.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvCeny.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvCeny.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Hides the last grid row, meant to be the record-price row, which carries the
                // highest number in the hidden first column. An empty result makes this index −1
                // and throws, and the catch then only sets the record price label.
                dgvCeny.Rows[t1.Rows.Count - 1].Visible = false;
                lbCenakartotekowa.Text = Kalkulacyjna.Value.ToString("n2");
                wartosc();
                // Right 91210005 hides the profit and margin columns and shows 0,00 as the record
                // price.
                if (!uprawnieniaOdczt("91210005"))
                {

                    dgvCeny.Columns[4].Visible = false;
                    dgvCeny.Columns[5].Visible = false;
                    lbCenakartotekowa.Text = "0,00";
                }
            }
            catch (Exception)
            {

                lbCenakartotekowa.Text = Kalkulacyjna.Value.ToString("n2");
            }




            //wyświetlanie pól parametryzowalnych od użytkownika
            try
            {
                // Pairs each non-empty field name from tw_Parametr with the item's value from
                // tw__Towar (eight fields). It then adds six more names taken from
                // nex_wyp_ustawienia (ids 551–556 or 651–656), with values from
                // nex_wyp__towaryParametry.
                string qstrPole = @"SELECT twp_Nazwa1 Nazwa,(select tw_pole1 from tw__Towar where tw_id={0}) Wartość FROM tw_Parametr where twp_Nazwa1<>''
                                union all SELECT twp_Nazwa2 ,(select tw_pole2 from tw__Towar where tw_id={0})   FROM tw_Parametr where twp_Nazwa2<>''
                                union all SELECT twp_Nazwa3 ,(select tw_pole3 from tw__Towar where tw_id={0})   FROM tw_Parametr where twp_Nazwa3<>''
                                union all SELECT twp_Nazwa4 ,(select tw_pole4 from tw__Towar where tw_id={0})   FROM tw_Parametr where twp_Nazwa4<>''
                                union all SELECT twp_Nazwa5 ,(select tw_pole5 from tw__Towar where tw_id={0})   FROM tw_Parametr where twp_Nazwa5<>''
                                union all SELECT twp_Nazwa6 ,(select tw_pole6 from tw__Towar where tw_id={0})   FROM tw_Parametr where twp_Nazwa6<>''
                                union all SELECT twp_Nazwa7 ,(select tw_pole7 from tw__Towar where tw_id={0})   FROM tw_Parametr where twp_Nazwa7<>''
                                union all SELECT twp_Nazwa8 ,(select tw_pole8 from tw__Towar where tw_id={0})   FROM tw_Parametr where twp_Nazwa8<>''";
                qstrPole += @"union all SELECT us_wartosc1 Nazwa,(select twp_pole1 from nex_wyp__towaryParametry where twp_twid={0}) Wartość FROM nex_wyp_ustawienia where us_wartosc1<>'' and us_id in (551,651) and us_przeznaczenie='_urządzenia'
                            union all SELECT us_wartosc1 Nazwa,(select twp_pole2 from nex_wyp__towaryParametry where twp_twid={0}) Wartość FROM nex_wyp_ustawienia where us_wartosc1<>'' and us_id in (552,652) and us_przeznaczenie='_urządzenia'
                            union all SELECT us_wartosc1 Nazwa,(select twp_pole3 from nex_wyp__towaryParametry where twp_twid={0}) Wartość FROM nex_wyp_ustawienia where us_wartosc1<>'' and us_id in (553,653) and us_przeznaczenie='_urządzenia'
                            union all SELECT us_wartosc1 Nazwa,(select twp_pole4 from nex_wyp__towaryParametry where twp_twid={0}) Wartość FROM nex_wyp_ustawienia where us_wartosc1<>'' and us_id in (554,654) and us_przeznaczenie='_urządzenia'
                            union all SELECT us_wartosc1 Nazwa,(select twp_pole5 from nex_wyp__towaryParametry where twp_twid={0}) Wartość FROM nex_wyp_ustawienia where us_wartosc1<>'' and us_id in (555,655) and us_przeznaczenie='_urządzenia'
                            union all SELECT us_wartosc1 Nazwa,(select twp_pole6 from nex_wyp__towaryParametry where twp_twid={0}) Wartość FROM nex_wyp_ustawienia where us_wartosc1<>'' and us_id in (556,656) and us_przeznaczenie='_urządzenia' ";
                // VeldaniaNEX and NEXO modes keep only the second group of fields.
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" || Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    qstrPole = @"SELECT us_wartosc1 Nazwa,(select twp_pole1 from nex_wyp__towaryParametry where twp_twid={0}) Wartość FROM nex_wyp_ustawienia where us_wartosc1<>'' and us_id in (551,651) and us_przeznaczenie='_urządzenia'
                            union all SELECT us_wartosc1 Nazwa,(select twp_pole2 from nex_wyp__towaryParametry where twp_twid={0}) Wartość FROM nex_wyp_ustawienia where us_wartosc1<>'' and us_id in (552,652) and us_przeznaczenie='_urządzenia'
                            union all SELECT us_wartosc1 Nazwa,(select twp_pole3 from nex_wyp__towaryParametry where twp_twid={0}) Wartość FROM nex_wyp_ustawienia where us_wartosc1<>'' and us_id in (553,653) and us_przeznaczenie='_urządzenia'
                            union all SELECT us_wartosc1 Nazwa,(select twp_pole4 from nex_wyp__towaryParametry where twp_twid={0}) Wartość FROM nex_wyp_ustawienia where us_wartosc1<>'' and us_id in (554,654) and us_przeznaczenie='_urządzenia'
                            union all SELECT us_wartosc1 Nazwa,(select twp_pole5 from nex_wyp__towaryParametry where twp_twid={0}) Wartość FROM nex_wyp_ustawienia where us_wartosc1<>'' and us_id in (555,655) and us_przeznaczenie='_urządzenia'
                            union all SELECT us_wartosc1 Nazwa,(select twp_pole6 from nex_wyp__towaryParametry where twp_twid={0}) Wartość FROM nex_wyp_ustawienia where us_wartosc1<>'' and us_id in (556,656) and us_przeznaczenie='_urządzenia' ";

                }
                // The literal '_urządzenia' is replaced with the @przeznaczenie parameter, so the
                // settings rows are filtered by programWybranyPrzeznaczenie (or "" when null).
                qstrPole = qstrPole.Replace("{0}", "@twId").Replace("'_urządzenia'", "@przeznaczenie");
                // If the first block threw after opening the connection, it is still open, and
                // Open would throw. The empty catch lets the code go on with the open connection.
                try
                {
                    cn.Open();
                }
                catch
                {

                }
                SqlDataAdapter adapterPole = new SqlDataAdapter(qstrPole, cn);
                adapterPole.SelectCommand.Parameters.AddWithValue("@twId", this.textTwId.Text);
                adapterPole.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                DataTable t2 = new DataTable();

                adapterPole.Fill(t2);
                cn.Close();
                this.dgvPolaWlasne.DataSource = t2;
            }
            catch
            {
                //musi być
            }
        }

        /// <summary>
        /// Gross = cost × multiplier; for example 100 × 1.23 = 123. This sets off the usual price
        /// cascade.
        /// </summary>
        private void liPrzepiszKartotekowa_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.cenaBezRabatu.Value = this.Kalkulacyjna.Value * this.vat.Value;
        }

        /// <summary>
        /// Plain save, which returns OK. The required-person check applies only outside "Sprzedaż",
        /// with the force setting on and programStandard off. The zero-price prompt appears only
        /// when right 91210070 is not withheld, and "No" is its default button. Choosing "Yes"
        /// falls through to the name check, and an empty name blocks closing.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programWybrany != "Sprzedaż" && Properties.Settings.Default.oknoZleceniePozycjaMechanikWymuszaj && cbmechanik.Text.Contains(".....") && !Properties.Settings.Default.programStandard)
            {
                toolTip1.ToolTipTitle = "Wybierz " + label1.Text;
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                toolTip1.Show("Pole wymagane.", this.cbmechanik, this.cbmechanik.Width, 0, 5000);
            }
            else
            {
                if (this.cenaBezRabatu.Value <= 0 && uprawnieniaOdczt("91210070"))
                {
                    toolTip1.ToolTipTitle = "Zerowa cena";
                    toolTip1.ToolTipIcon = ToolTipIcon.Error;
                    toolTip1.Show("Podaj cene pozycji", this.cenaBezRabatu, this.cenaBezRabatu.Width, 0, 5000);

                    cenaBezRabatu.Select(0, 10);
                    cenaBezRabatu.Select();

                    DialogResult r1 = MessageBox.Show("Dodać pozycję z zerową ceną?", "Zerowa cena", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                    if (r1 == DialogResult.Yes)
                    {
                    }
                    else if (r1 == DialogResult.No)
                    {
                        return;
                    }
                }
                if (this.textTwNazwa.Text.Trim() == "")
                {
                    toolTip1.ToolTipTitle = "Brak nazwy";
                    toolTip1.ToolTipIcon = ToolTipIcon.Error;
                    toolTip1.Show("Podaj nazwę pozycji", this.textTwNazwa, this.textTwNazwa.Width, 0, 5000);
                    this.textTwNazwa.Select();
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }

            }
        }

        /// <summary>
        /// Save for the caller's "+1" path, which returns Yes. Unlike btZapisz_Click, the person
        /// check has no "Sprzedaż" exemption, and the zero-price prompt has no permission check.
        /// </summary>
        private void btZapiszPlus_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.oknoZleceniePozycjaMechanikWymuszaj && cbmechanik.Text.Contains(".....") && !Properties.Settings.Default.programStandard)
            {
                toolTip1.ToolTipTitle = "Wybierz " + label1.Text;
                toolTip1.ToolTipIcon = ToolTipIcon.Error;
                toolTip1.Show("Pole wymagane.", this.cbmechanik, this.cbmechanik.Width, 0, 5000);
            }
            else
            {
                if (this.cenaBezRabatu.Value <= 0)
                {
                    toolTip1.ToolTipTitle = "Zerowa cena";
                    toolTip1.ToolTipIcon = ToolTipIcon.Error;
                    toolTip1.Show("Podaj cene pozycji", this.cenaBezRabatu, this.cenaBezRabatu.Width, 0, 5000);


                    cenaBezRabatu.Select(0, 10);
                    cenaBezRabatu.Select();

                    DialogResult r1 = MessageBox.Show("Dodać pozycję z zerową ceną?", "Zerowa cena", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                    if (r1 == DialogResult.Yes)
                    {
                    }
                    else if (r1 == DialogResult.No)
                    {
                        return;
                    }

                }
                if (this.textTwNazwa.Text.Trim() == "")
                {
                    toolTip1.ToolTipTitle = "Brak nazwy";
                    toolTip1.ToolTipIcon = ToolTipIcon.Error;
                    toolTip1.Show("Podaj nazwę pozycji", this.textTwNazwa, this.textTwNazwa.Width, 0, 5000);
                    this.textTwNazwa.Select();
                }
                else
                {
                    DialogResult = DialogResult.Yes;
                    Close();
                }
            }
        }




        /// <summary>
        /// In normal mode, gross = net × multiplier (100 × 1.23 = 123), which then cascades through
        /// cenaBezRabatu_ValueChanged. In VAT-margin mode the net price is only capped so that it
        /// never exceeds the gross price.
        /// </summary>
        private void cenaBezRabatuNetto_ValueChanged(object sender, EventArgs e)
        {
            if (!vatMarza)
            {
                cenaBezRabatu.Value = cenaBezRabatuNetto.Value * vat.Value;
            }
            else
            {
                if (cenaBezRabatuNetto.Value > cenaBezRabatu.Value)
                {
                    cenaBezRabatuNetto.Value = cenaBezRabatu.Value;
                }
            }
        }


        /// <summary>
        /// Saves the net-entry preference from the spinner's Enabled state, which CheckedChanged
        /// has already updated by the time MouseClick arrives. Only mouse clicks reach this
        /// handler, so a keyboard toggle is not stored.
        /// </summary>
        private void checkBox1_MouseClick(object sender, MouseEventArgs e)
        {
            if (cenaBezRabatuNetto.Enabled == true)
            {
                Properties.Settings.Default.oknoTowarWstawCenaNetto = true;
            }
            else
            {
                Properties.Settings.Default.oknoTowarWstawCenaNetto = false;
            }
            Properties.Settings.Default.Save();
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            cenaBezRabatuNetto.Enabled = checkBox1.Checked;
        }

        /// <summary>
        /// Clicking a spinner highlights its text, so typing replaces the value; the same applies
        /// to the four handlers below.
        /// </summary>
        private void ilosc_MouseClick(object sender, MouseEventArgs e)
        {
            ilosc.Select(0, 10);
        }

        private void cenaBezRabatuNetto_MouseClick(object sender, MouseEventArgs e)
        {
            cenaBezRabatuNetto.Select(0, 10);
        }

        private void cenaBezRabatu_MouseClick(object sender, MouseEventArgs e)
        {
            this.cenaBezRabatu.Select(0, 10);
        }

        private void rabat_MouseClick(object sender, MouseEventArgs e)
        {
            rabat.Select(0, 10);
        }

        private void cenaPoRabacie_MouseClick(object sender, MouseEventArgs e)
        {
            cenaPoRabacie.Select(0, 10);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees these keys first. The KeyData text encodes modifiers:
        /// Ctrl+Enter saves, Ctrl+Shift+Enter saves "+1", and Escape closes without setting
        /// DialogResult.
        /// </summary>
        private void TowarWstaw_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyData.ToString() == "Return, Control")
            {
                this.btZapisz_Click(null, null);
            }
            if (e.KeyData.ToString() == "Return, Shift, Control")
            {
                this.btZapiszPlus_Click(null, null);
            }
            if (e.KeyData.ToString() == "Escape")
            {
                this.Close();
            }
        }

        /// <summary>
        /// Restores the person text saved by TowarWstaw_FormClosed on the last close.
        /// </summary>
        private void liPoprzedni_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.cbmechanik.Text = Properties.Settings.Default.poprzedniMechanik;
        }

        /// <summary>
        /// Runs on every close, Escape included, and stores the selected tab and the person text
        /// for the next opening.
        /// </summary>
        private void TowarWstaw_FormClosed(object sender, FormClosedEventArgs e)
        {
            Properties.Settings.Default.oknoTowarWstawZakladka = this.tabDodatkowe.SelectedIndex;
            Properties.Settings.Default.poprzedniMechanik = this.cbmechanik.Text;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Cost changed. In VAT-margin mode the net price depends on the cost, so it is recomputed
        /// first. The discounted-price handler then refreshes the discount and the red warning
        /// colours, and wartosc refreshes profit and value.
        /// </summary>
        private void Kalkulacyjna_ValueChanged(object sender, EventArgs e)
        {
            if (vatMarza)
            {
                cenaBezRabatu_ValueChanged(null, null);
            }
            cenaPoRabacie_ValueChanged(null, null);
            wartosc();
        }

        /// <summary>
        /// Id "0" or empty marks a one-off item, which cannot be edited. Otherwise TowarAdd opens
        /// in edit mode with its VAT box locked. On OK the trimmed symbol, name and description are
        /// copied back with single quotes doubled. The grids are reloaded whether or not the edit
        /// succeeded, and errors are swallowed.
        /// </summary>
        private void liTowarEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (this.textTwId.Text == "0" || this.textTwId.Text == "")
                {
                    MessageBox.Show("Usługa jednorazowa nie podlega edycji.");
                }
                else
                {
                    TowarAdd twa1 = new TowarAdd();
                    twa1.button1.Enabled = false;
                    twa1.button2.Enabled = false;
                    twa1.twid = this.textTwId.Text;
                    twa1.edycja = true;
                    twa1.cbVat.Enabled = false;
                    twa1.ShowDialog();
                    if (twa1.DialogResult == DialogResult.OK)
                    {
                        this.textTwSymbol.Text = twa1.symbol.Text.Trim().Replace("'", "''");
                        this.textTwNazwa.Text = twa1.nazwa.Text.Trim().Replace("'", "''");
                        this.textTwOpis.Text = twa1.opis.Text.Trim().Replace("'", "''");
                    }
                }
            }
            catch
            {
            }
            FillData2();
        }

        /// <summary>
        /// Parses the rate text of cbVat2 with the current culture, so "1,23" gives 1.23 where the
        /// comma is the decimal separator. It then stores the VAT id and shows cbVat's symbol.
        /// Adding and removing 1 on the active price spinner raises ValueChanged twice, so the
        /// prices are recalculated with the new rate. Setting the same value would raise nothing.
        /// At the 99999999 maximum the +1 throws, and no recalculation happens.
        /// </summary>
        private void cbVat2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.vat.Value = Convert.ToDecimal(cbVat2.Text.ToString());
                this.textTwVatId.Text = Convert.ToInt64(cbVat2.SelectedValue.ToString()).ToString();
                this.laVatSymbol.Text = cbVat.Text;
                if (this.cenaBezRabatuNetto.Enabled)
                {
                    this.cenaBezRabatuNetto.Value = cenaBezRabatuNetto.Value + 1;
                    this.cenaBezRabatuNetto.Value = cenaBezRabatuNetto.Value - 1;
                }
                else
                {
                    this.cenaBezRabatu.Value = cenaBezRabatu.Value + 1;
                    this.cenaBezRabatu.Value = cenaBezRabatu.Value - 1;
                }
            }
            catch
            {

            }
        }

        private void cbVat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the option editor for a catalogue item and then reloads both grids so they show
        /// the edited values. Kind "J" items are refused.
        /// </summary>
        private void dgvPolaWlasne_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.textRodzaj.Text=="J")
            {
                MessageBox.Show("Opcja dostępna dla towarów i usług");
            }
            else
            {
                towarOpcje tow1 = new towarOpcje();
                tow1.twId = this.textTwId.Text;
                tow1.ShowDialog();
                FillData2();
            }
        }

        /// <summary>
        /// Runs after the form is visible, so the message tooltip can attach to the symbol box.
        /// </summary>
        private void TowarWstaw_Shown(object sender, EventArgs e)
        {
            komunikatPoDodaniu(textTwId.Text.ToString());
        }

        /// <summary>
        /// Appends the product description to our own description. MaxLength limits only what the
        /// user types, so this text can exceed 500 characters.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.textTwOpisNasz.Text += this.textTwOpis.Text;
        }
    }
}
