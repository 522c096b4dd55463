/*
 * Shows and edits program settings held both in the nex_wyp_ustawienia table and in the user
 * settings. On load, filtry binds the VAT and reservation-status combo boxes to database lists
 * chosen by the programWspolpraca setting. Ustawienia_Load then copies the stored user settings
 * into the controls and fills the grid with ustawienia rows filtered by the public tryb field.
 * Double-clicking a row opens its value in textBox1, and btPopraw writes it back; btZapiszInne
 * writes the "Inne" tab both to fixed us_id rows and to the user settings. The link labels run
 * one-off maintenance batches and registry changes, and tryb must be set before the form loads
 * because Load, KeyUp and tab selection all read it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Program
{
    public partial class Ustawienia : Form
    {
        /// <summary>
        /// Read once when the form is constructed; every query in this class uses it except filtry,
        /// which reads connectString from the settings itself.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;

        /// <summary>
        /// Set by the caller before the form is shown. "RODO" lists only rows whose description
        /// starts with RODO. "JPK" and "Pojazdy" swap in queries over fixed us_id ranges. RODO and
        /// JPK also hide three maintenance links and block the Inne tab. Ctrl+G works only while
        /// this is empty.
        /// </summary>
        public string tryb = "";
        public Ustawienia()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: filtry must bind the combo boxes to their tables first, so that the
        /// SelectedValue assignments further down can find items by id.
        /// </summary>
        private void Ustawienia_Load(object sender, EventArgs e)
        {
            filtry ();
            
            // NumericUpDown.Value throws when given a number outside the control's
            // Minimum..Maximum, which is 0..20000 for both SMS fields.
            nrSmsTimeout.Value = Properties.Settings.Default.SmsTimeOut;
            nrSmsPause.Value = Properties.Settings.Default.SmsPause;

            // Each limit accepts 0..100000; the group box caption states that 0 means no limit.
            nrTowaryMax.Value = Properties.Settings.Default.MaxWierszyTowary;
            nrPojazdyMax.Value = Properties.Settings.Default.MaxWierszyPojazdy;
            nrKlienciMax.Value = Properties.Settings.Default.MaxWierszyKlienci;

            // nrRbg accepts 0..99999 and nrMarza 0..99, as set in the designer.
            nrRbg.Value = Properties.Settings.Default.minimalnaRbg;
            chRbgUslugi.Checked = Properties.Settings.Default.minimalnaRbgTylkoUslugi;
            nrMarza.Value = Properties.Settings.Default.minimalnaMarza;

            // If any VIP value is out of range, the catch resets all three, including ones already
            // assigned: 90 days, 3 documents, value 0, the same defaults the designer sets.
            try
            {
                nrVipDni.Value = Properties.Settings.Default.VipDni;
                nrVipZlecen.Value = Properties.Settings.Default.VipDokumentow;
                nrVipWartosc.Value = Properties.Settings.Default.VipWartosc;
            }
            catch
            {
                nrVipDni.Value = 90 ;
                nrVipZlecen.Value =  3;
                nrVipWartosc.Value = 0;
            }

            chPublikujNaWwwZlecenia.Checked = Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp;
             
            try
            {
                // The stored string is matched against the vat_id ValueMember bound in filtry; if
                // the assignment throws, the catch keeps the selection filtry chose.
                cbVat.SelectedValue = Properties.Settings.Default.vatMaterialwUsluge;
            }
            catch  {}

            try
            {
                cbVatWypozyczalnia.SelectedValue = Properties.Settings.Default.vatWypozyczalnia;
            }
            catch  {}

            try
            {
                // In a DropDownList, setting Text selects the item with that display string, here
                // one of dolicz, osobno or gratis; the catch falls back to osobno.
                cbDoliczanieWypozyczalnia.Text = Properties.Settings.Default.wypoDoliczanie;
            }
            catch { cbDoliczanieWypozyczalnia.Text = "osobno"; }
            
            try
            {
                // Same approach over the four mode strings; the fallback is the first item.
                cbMaterialyObsluga.Text = Properties.Settings.Default.programAktualizajaMaterialow;
            }
            catch { cbMaterialyObsluga.Text = "(++) Zawsze"; }

            try
            {
                // Ids are matched against rezs_id from filtry, where 0 is the " Wybierz"
                // placeholder row.
                cbStatusWypPoDodaniu.SelectedValue = Properties.Settings.Default.rezerwacjeStatusPoDodaniu;
            }
            catch { }
            try
            {
                cbStatusWypPoUmowa.SelectedValue = Properties.Settings.Default.rezerwacjeStatusPoUmowa;
            }
            catch { }
            try
            {
                cbStatusWypPoSprzedaz.SelectedValue = Properties.Settings.Default.rezerwacjeStatusPoSprzedaz;
            }
            catch { }
            try
            {
                cbStatusWypPoPowielenie.SelectedValue = Properties.Settings.Default.rezerwacjeStatusPoPowielaniu;

            }
            catch { }

            chAutoArchiwizacja.Checked = Properties.Settings.Default.autoArchiwizacja;   

            // Only the link's wording changes here; liKopiujPojazdy_LinkClicked itself branches on
            // the same purpose value.
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {liKopiujPojazdy.Text = "Kopiuj urządzenia z SerwisGT (nadpisz istniejące)"; }

            using (SqlConnection cn = new SqlConnection(polacz))
            {
                cn.Open();
                // {online} and {rodo} are placeholders replaced below. Rows whose us_przeznaczenie
                // contains the selected purpose are kept, and rows with no purpose are shown for
                // every purpose.
                string sql = " SELECT  [us_id] id,[us_1opis] Opis,[us_wartosc1] Wartość,[us_wartosc2]W2,[us_wartosc3]W3,[us_wartosc4]W4,[us_del]DEL FROM [nex_wyp_ustawienia] where us_del=0 and (us_przeznaczenie like '%' + @przeznaczenie + '%' or us_przeznaczenie is null) {online} {rodo} order by us_id";
                // When the connection string contains the online server setting, ids 9000..9909
                // are hidden too. Both branches hide 90080 and 90081, the status rows that
                // btZapiszInne writes from the four status combo boxes.
                if (polacz.Contains(Properties.Settings.Default.sqlSerwerOnline))
                {
                    sql = sql.Replace("{online}", "and us_id not between 9000 and 9909 and us_id not in (90080,90081) ");
                }
                else
                {
                    sql = sql.Replace("{online}", " and us_id not in (90080,90081) ");
                }

                // Example: with tryb "" a row described "RODO zgoda" is excluded; with tryb "RODO"
                // only such rows remain.
                string rodo = " and us_1opis not like 'RODO%' ";
                if (tryb == "RODO")
                { rodo = " and us_1opis like 'RODO%'"; }
                sql = sql.Replace("{rodo}", rodo);
                // These replace the whole statement, so the purpose, online and RODO conditions do
                // not apply, and the statement text never references the @przeznaczenie parameter
                // added below.
                if (tryb == "JPK")
                { sql = " SELECT  [us_id] id,[us_1opis] Opis,[us_wartosc1] Wartość,[us_wartosc2]W2,[us_wartosc3]W3,[us_wartosc4]W4,[us_del]DEL FROM [nex_wyp_ustawienia] where us_del=0 and us_id between 190001 and 190099  order by us_id"; }
                if (tryb == "Pojazdy")
                { sql = " SELECT  [us_id] id,[us_1opis] Opis,[us_wartosc1] Wartość,[us_wartosc2]W2,[us_wartosc3]W3,[us_wartosc4]W4,[us_del]DEL FROM [nex_wyp_ustawienia] where us_del=0 and us_id between 190100 and 190299  order by us_id"; }


                    SqlDataAdapter da = new SqlDataAdapter(sql, cn);
                // A null purpose is replaced by an empty string because a parameter whose value is
                // null is not sent to the server.
                da.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                DataTable dt = new DataTable();
                da.Fill(dt);
                cn.Close();
                dgvKH.RowHeadersVisible = false;
                // Binding creates columns named by the query aliases. The loop hides every one
                // except Opis and Wartość, and those two wrap their text.
                dgvKH.DataSource = dt;
                foreach (DataGridViewColumn kol in dgvKH.Columns)
                {
                    //ukryj kolumny
                    if (kol.Name == "id" || kol.Name == "W2" || kol.Name == "W3" || kol.Name == "W4" || kol.Name == "DEL")
                    { kol.Visible = false; }
                    if (kol.Name == "Opis" || kol.Name == "Wartość")
                    {
                        kol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                        kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                    }
                    if (kol.Name == "Stan")
                    {
                        kol.DefaultCellStyle.Format = "n3";
                        kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                }

                //ustaw szerokości kolumn
                string[] tz = Properties.Settings.Default.TabelaUstawienia.Split(';');
                // TabelaUstawienia holds widths in column-index order, as written by label6_Click.
                // Example: "20;300;400" sets columns 0 to 2; at column 3, tz[3] is out of range,
                // the catch breaks, and the remaining columns keep their widths. A non-numeric
                // entry also stops the loop at that column.
                foreach (DataGridViewColumn kol in dgvKH.Columns)
                {
                    try
                    {
                        // Convert.ToInt16 caps an accepted width at 32767.
                        kol.Width = Convert.ToInt16(tz[kol.Index]);
                    }
                    catch
                    { break; }
                }
                // Rows grow in height to show the wrapped Opis and Wartość text.
                dgvKH.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;

                // The RODO and JPK views get no order-relinking, date-format or cleanup links.
                if (tryb == "RODO" || tryb == "JPK")
                {
                    Powiazania.Visible = false;
                    liDataRejestr.Visible = false;
                    liHigiena.Visible = false;
                }
            }

            
                


        }



        /// <summary>
        /// Uses three separate connections: one for cbVat, one for cbVatWypozyczalnia, and one for
        /// the four status boxes. For both VAT lists the source table is chosen by
        /// programWspolpraca. Any mode outside the three known values leaves both VAT boxes unbound
        /// and disabled.
        /// </summary>
        private void filtry()
        {
            using (SqlConnection cn = new SqlConnection(Properties.Settings.Default.connectString))
            {
                cn.Open();
                // These three modes are the only ones with a known VAT table.
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" || Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT" || Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    DataSet ds = new DataSet();
                    if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        // The stawka column is neither display nor value member here; the boxes
                        // show vat_Symbol and store vat_id.
                        SqlDataAdapter daVat = new SqlDataAdapter("select vat_Id,vat_Symbol,REPLACE( convert (varchar(30),(100+vat_Stawka)/100,1),'.',',')stawka from nex_wyp__sl_vat where vat_CzyWidoczna=1 order by vat_PozDomyslna", cn);
                        daVat.Fill(ds);
                    }
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        SqlDataAdapter daVat = new SqlDataAdapter("select vat_Id,vat_Symbol,REPLACE( convert (varchar(30),(100+vat_Stawka)/100,1),'.',',')stawka from sl_StawkaVAT where vat_CzyWidoczna=1 order by vat_PozDomyslna", cn);
                        daVat.Fill(ds);
                    }
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        // Id goes through varbinary into an int so that the value member is
                        // numeric, as in the other sources. For stawka, a Stawka of 0.23 becomes
                        // (23+100)/100 = 1.23, then "1,23" after the comma swap, cut to 4
                        // characters.
                        SqlDataAdapter daVat = new SqlDataAdapter("SELECT Convert(int, Convert(varbinary(36), [Id])) vat_id,[Symbol] vat_Symbol,left( REPLACE( convert (varchar(30),(((100*[Stawka])+100))/100,1),'.',','),4)  stawka  FROM [ModelDanychContainer].[StawkiVat] order by [NumerPorzadkowy] ", cn);
                        daVat.Fill(ds);
                    }
                    cn.Close();
                    // The three branches test the same setting against different values, so
                    // exactly one filled ds and Tables[0] is its only table.
                    cbVat.DataSource = ds.Tables[0];
                    cbVat.DisplayMember = ds.Tables[0].Columns["vat_Symbol"].ToString();
                    cbVat.ValueMember = ds.Tables[0].Columns["vat_id"].ToString();
                    // Binding selects the first row. If its symbol lacks "23", Text is set to "23"
                    // to pick that item, and the catch retries with "23%". The stored setting
                    // applied later in Load can still override this default.
                    try
                    {
                        if (!cbVat.Text.Contains("23"))
                        {
                            cbVat.Text = "23";
                        }
                    }
                    catch
                    {
                        if (!cbVat.Text.Contains("23"))
                        {
                            cbVat.Text = "23%";
                        }
                    }
                }
                else
                {
                    cbVat.Enabled = false;
                }
            }

            // Only the stand-alone mode leaves cbVatWypozyczalnia enabled; the other two known
            // modes bind it and then disable it, so it shows either the default or the loaded
            // setting.
            using (SqlConnection cn = new SqlConnection(Properties.Settings.Default.connectString))
            {
                cn.Open();
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX") 
                    {
                        SqlDataAdapter daVat = new SqlDataAdapter("select vat_Id,vat_Symbol,REPLACE( convert (varchar(30),(100+vat_Stawka)/100,1),'.',',')stawka from nex_wyp__sl_vat where vat_CzyWidoczna=1 order by vat_PozDomyslna", cn);
                        DataSet ds = new DataSet();
                        daVat.Fill(ds);
                        // Each branch closes the connection itself; the branches exclude each
                        // other, so only one fill runs per call.
                        cn.Close();
                        cbVatWypozyczalnia.DataSource = ds.Tables[0];
                        cbVatWypozyczalnia.DisplayMember = ds.Tables[0].Columns["vat_Symbol"].ToString();
                        cbVatWypozyczalnia.ValueMember = ds.Tables[0].Columns["vat_id"].ToString();
                        try
                        {
                            if (!cbVatWypozyczalnia.Text.Contains("23"))
                            {
                                cbVatWypozyczalnia.Text = "23";
                            }
                        }
                        catch
                        {
                            if (!cbVatWypozyczalnia.Text.Contains("23"))
                            {
                                cbVatWypozyczalnia.Text = "23%";
                            }
                        }
                    }

                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                        SqlDataAdapter daVat = new SqlDataAdapter("select vat_Id,vat_Symbol,REPLACE( convert (varchar(30),(100+vat_Stawka)/100,1),'.',',')stawka from sl_StawkaVAT where vat_CzyWidoczna=1 order by vat_PozDomyslna", cn);
                        DataSet ds = new DataSet();
                        daVat.Fill(ds);
                        cn.Close();
                        cbVatWypozyczalnia.DataSource = ds.Tables[0];
                        cbVatWypozyczalnia.DisplayMember = ds.Tables[0].Columns["vat_Symbol"].ToString();
                        cbVatWypozyczalnia.ValueMember = ds.Tables[0].Columns["vat_id"].ToString();
                        cbVatWypozyczalnia.Enabled = false;
                        try
                        {
                            if (!cbVatWypozyczalnia.Text.Contains("23"))
                            {
                                cbVatWypozyczalnia.Text = "23";
                            }
                        }
                        catch
                        {
                            if (!cbVatWypozyczalnia.Text.Contains("23"))
                            {
                                cbVatWypozyczalnia.Text = "23%";
                            }
                        }
                    }

                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                        SqlDataAdapter daVat = new SqlDataAdapter("SELECT Convert(int, Convert(varbinary(36), [Id])) vat_id,[Symbol] vat_Symbol,left( REPLACE( convert (varchar(30),(((100*[Stawka])+100))/100,1),'.',','),4)  stawka  FROM [ModelDanychContainer].[StawkiVat] order by [NumerPorzadkowy] ", cn);
                        DataSet ds = new DataSet();
                        daVat.Fill(ds);
                        cn.Close();
                        cbVatWypozyczalnia.DataSource = ds.Tables[0];
                        cbVatWypozyczalnia.DisplayMember = ds.Tables[0].Columns["vat_Symbol"].ToString();
                        cbVatWypozyczalnia.ValueMember = ds.Tables[0].Columns["vat_id"].ToString();
                        cbVatWypozyczalnia.Enabled = false;
                        try
                        {
                            if (!cbVatWypozyczalnia.Text.Contains("23"))
                            {
                                cbVatWypozyczalnia.Text = "23";
                            }
                        }
                        catch
                        {
                            if (!cbVatWypozyczalnia.Text.Contains("23"))
                            {
                                cbVatWypozyczalnia.Text = "23%";
                            }
                        }
                    }
                 // Unknown modes leave this box unbound as well as disabled.
                 if (Properties.Settings.Default.programWspolpraca != "Subiekt NEXO lub Rewizor NEXO" &&
                    Properties.Settings.Default.programWspolpraca != "Subiekt GT lub Rewizor GT" &&
                    Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX")
                {
                    cbVatWypozyczalnia.Enabled = false;
                }
            }


            using (SqlConnection cn = new SqlConnection(Properties.Settings.Default.connectString))
            {
                cn.Open();
                try
                {
                    // The union adds a placeholder row (id 0, name " Wybierz", order -9999) that
                    // sorts first and so becomes the default selection. The real statuses are
                    // limited to the current purpose, not deleted, and with a non-empty name.
                    SqlDataAdapter daRS = new SqlDataAdapter(" select 0 rezs_id, ' Wybierz' rezs_nazwa, -9999 rezs_kolejnosc union all " +
                        "select rezs_id, rezs_nazwa, rezs_kolejnosc from nex_wyp__sl_rezstatus where rezs_nazwa<>'' and rezs_del=0 and rezs_przeznaczenie=@przeznaczenie  order by rezs_kolejnosc, rezs_nazwa", cn);
                    daRS.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                    DataSet ds = new DataSet();
                    daRS.Fill(ds);
                    cn.Close();
                    // The first box uses the original table; each of the others gets its own Copy
                    // below.
                    cbStatusWypPoDodaniu.DataSource = ds.Tables[0];
                    cbStatusWypPoDodaniu.DisplayMember = ds.Tables[0].Columns["rezs_nazwa"].ToString();
                    cbStatusWypPoDodaniu.ValueMember = ds.Tables[0].Columns["rezs_id"].ToString();

                    // A separate table per box gives each combo its own binding position. With one
                    // shared table, choosing a status in one box would move the others too.
                    cbStatusWypPoUmowa.DataSource = ds.Tables[0].Copy();
                    cbStatusWypPoUmowa.DisplayMember = ds.Tables[0].Columns["rezs_nazwa"].ToString();
                    cbStatusWypPoUmowa.ValueMember = ds.Tables[0].Columns["rezs_id"].ToString();

                    cbStatusWypPoSprzedaz.DataSource = ds.Tables[0].Copy();
                    cbStatusWypPoSprzedaz.DisplayMember = ds.Tables[0].Columns["rezs_nazwa"].ToString();
                    cbStatusWypPoSprzedaz.ValueMember = ds.Tables[0].Columns["rezs_id"].ToString();

                    cbStatusWypPoPowielenie.DataSource = ds.Tables[0].Copy();
                    cbStatusWypPoPowielenie.DisplayMember = ds.Tables[0].Columns["rezs_nazwa"].ToString();
                    cbStatusWypPoPowielenie.ValueMember = ds.Tables[0].Columns["rezs_id"].ToString();
                }
                catch
                { }
            }


        }
        
        /// <summary>
        /// Re-runs the full load, which rebinds every combo box and re-queries the grid;
        /// Ustawienia_Load does not read the null sender or args.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Ustawienia_Load(null, null);//odśwież

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Stores the grid's column widths in index order, e.g. widths 40, 300 and 200 become
        /// "40;300;200", the format Ustawienia_Load reads back. The check for at least two columns
        /// keeps an empty grid from overwriting the saved widths.
        /// </summary>
        private void label6_Click(object sender, EventArgs e)
        {
            if (dgvKH.Columns.Count >= 2)
            {
                try
                {
                    //szerokość kolumn przypisz DataGridView
                    string tz = "";

                    foreach (DataGridViewColumn kol in dgvKH.Columns)
                    {
                        tz += kol.Width.ToString() + ";";

                    }
                    // Removes the separator after the last width so the split in Load yields no
                    // extra empty entry.
                    tz = tz.TrimEnd(';');
                    Properties.Settings.Default.TabelaUstawienia = tz;
                    Properties.Settings.Default.Save();

                }
                catch
                { }
            }
        }

        /// <summary>
        /// ResizeEnd also fires after the form is moved, so the size is saved after a move as well.
        /// Save writes every pending user setting at once.
        /// </summary>
        private void Ustawinia_ResizeEnd(object sender, EventArgs e)
        {
            Properties.Settings.Default.OknoUstawienia = this.Size;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// A single click ends editing and clears the editor, so text opened for one row cannot be
        /// saved against another. btPopraw_Click also calls this with null arguments, which are not
        /// read.
        /// </summary>
        private void dgvKH_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            btPopraw.Enabled = false;
            textBox1.Enabled = false;
            textBox1.Text = "";
        }

        /// <summary>
        /// The double click has already made the clicked row current, so CurrentRow is the row to
        /// edit. The help box appears only for rows whose description contains the SMS status text,
        /// and it lists the placeholders those values accept.
        /// </summary>
        private void dgvKH_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btPopraw.Enabled = true;
            textBox1.Enabled = true;
            textBox1.Text = dgvKH.CurrentRow.Cells["Wartość"].Value.ToString();
            if (dgvKH.CurrentRow.Cells["Opis"].Value.ToString().Contains("SMS Serwis zlecenie Status"))
            {
                textPomoc.Visible = true;
                textPomoc.Text = "Pomoc:\r\ndostępne AUTOTEKSTY:\r\n{wartoscbrutto} \r\n{wystawil}\r\n{zalogowany}\r\n{prowadzacy}\r\n{nrzlecenia}"
                    + "\r\n{PW1}\r\n{PW2}\r\n{PW3}\r\n{PW4}\r\n{PW5}\r\n{PW6}\r\n-- PW1-6 - pola własne od 1 do 6 zlecenia";
            }
            else
            {
                textPomoc.Visible = false;
                textPomoc.Text = "";
            }

        }

        /// <summary>
        /// Updates us_wartosc1 of the row identified by the hidden id column with the trimmed text.
        /// Any exception is caught without a message, and the editor then stays open.
        /// </summary>
        private void btPopraw_Click(object sender, EventArgs e)
        {
            using (SqlConnection cn = new SqlConnection(polacz))
            {
                cn.Open();
                try
                {
                    SqlCommand cmd = new SqlCommand(" update nex_wyp_ustawienia set us_wartosc1 = @wartosc where us_id=@id", cn);
                    cmd.Parameters.AddWithValue("@wartosc", textBox1.Text.Trim());
                    cmd.Parameters.AddWithValue("@id", dgvKH.CurrentRow.Cells["id"].Value);
                    cmd.ExecuteNonQuery();
                    // The grid cell receives the untrimmed text, so until the grid is reloaded it
                    // can differ from the stored value by surrounding spaces.
                    dgvKH.CurrentRow.Cells["Wartość"].Value = textBox1.Text;
                    dgvKH_CellClick(null, null); //blokuj edycje
                }
                catch
                { }
                cn.Close();
            }
        }

        /// <summary>
        /// Runs a two-statement batch. The first clears the invoice link on every order except
        /// those marked -1 or -3. The second relinks each order to a document whose subtitle is
        /// "Zlecenie: " plus the order id, e.g. order 125 matches "Zlecenie: 125". The number shown
        /// is what ExecuteNonQuery reports for the whole batch.
        /// </summary>
        private void Powiazania_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (SqlConnection cn = new SqlConnection(polacz))
            {
                cn.Open();
                try
                {
                    string zapytanie = " update nex_wyp_SerZlecenia set zl_dokid = null ,zl_doknrpelny ='' where zl_dokid <> '-1' and zl_dokid <> '-3' " +
                    "update nex_wyp_SerZlecenia set zl_dokid = dok_id ,zl_doknrpelny = dok_NrPelny from dok__Dokument where dok_Podtytul = 'Zlecenie: '+convert(varchar(18),zl_id) ";
                    // Same matching, but against the Dokumenty table and its full-signature
                    // column.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {zapytanie = " update nex_wyp_SerZlecenia set zl_dokid = null ,zl_doknrpelny =''  where zl_dokid <> '-1'  and zl_dokid <> '-3'  " +
                    "update nex_wyp_SerZlecenia set zl_dokid = id ,zl_doknrpelny = NumerWewnetrzny_PelnaSygnatura from [ModelDanychContainer].[Dokumenty] where Podtytul = 'Zlecenie: '+convert(varchar(18),zl_id) ";}
                    // Stand-alone mode links through dok_doDokId = zl_id and sets only zl_dokid,
                    // so zl_doknrpelny stays empty after the clear.
                    if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        zapytanie = " update nex_wyp_SerZlecenia set zl_dokid = null ,zl_doknrpelny ='' where zl_dokid <> '-1' and zl_dokid <> '-3' update nex_wyp_SerZlecenia set zl_dokid =  dok_id from nex_wyp_dokumenty where dok_doDokId=zl_id  ";
                    }
                    SqlCommand cmd = new SqlCommand(zapytanie, cn);
                    int rows = cmd.ExecuteNonQuery();
                    MessageBox.Show("Wykonano: " + rows);
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }
                cn.Close();
            }
        }

        private void liKopiujPojazdy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Uwaga!!!\r\nOperacja nieodwracalna - usuwasz wszystkie pojazdy i/lub urządzenia!!!\r\n", "UWAGA KASOWANIE DANYCH", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {   try
                {
                    using (SqlConnection cn = new SqlConnection(polacz))
                    {
                        cn.Open();
                        string zapytanie1 = "";
                       
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody" )
                        {
                            zapytanie1 = rDodajPojazdy.Text.Replace("@przeznaczenie@", Properties.Settings.Default.programWybranyPrzeznaczenie); 
                        }
                        if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                        {
                            // For Urządzenia the words Osobowy and Sedan are also stripped from
                            // the script. For any other purpose the command text stays empty;
                            // ExecuteNonQuery then throws, and the catch shows the message.
                            zapytanie1 = rDodajPojazdy.Text.Replace("@przeznaczenie@", Properties.Settings.Default.programWybranyPrzeznaczenie).Replace("Osobowy", "").Replace("Sedan", "");
                        }

                        // CommandTimeout is in seconds.
                        SqlCommand cmd = new SqlCommand(zapytanie1, cn) { CommandTimeout = 30000 }; 
                        int rows = cmd.ExecuteNonQuery();
                       cn.Close();
                        // The affected-row count is halved for the message, e.g. 400 rows reported
                        // shows "Skopiowano 200".
                        MessageBox.Show("Skopiowano " + (rows / 2).ToString() + " rekordów");
                    }
                }
                catch (Exception x)
                {
                    MessageBox.Show(x.Message);
                }

            }
        }

        /// <summary>
        /// Runs independent maintenance steps, each on its own connection with its own catch, so
        /// one failure does not stop the steps after it. It ends by resetting a window height
        /// setting and asking for a restart. First it writes the DWORD shown for Program.exe under
        /// the current user's browser-emulation key.
        /// </summary>
        private void liHigiena_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Microsoft.Win32.RegistryKey regLokalne = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION");
                regLokalne.SetValue("Program.exe", 11001, Microsoft.Win32.RegistryValueKind.DWord);
                regLokalne.Close();

            }
            catch (Exception)
            {
                MessageBox.Show("Błąd rejestr: Software\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION\\Program.exe, 11001");
            }
            
            using (SqlConnection cn = new SqlConnection(polacz))
            {
                cn.Open();
                // The command is built in every mode, but it runs and deletes every dispatch row
                // only in stand-alone mode.
                SqlCommand cmd = new SqlCommand(" delete from  [nex_wyp_dyspozycje] ", cn);

                try {
                    if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    { cmd.ExecuteNonQuery(); }
                }
                catch (Exception)
                { MessageBox.Show("Błąd: Dyspozycje"); }
            }

            using (SqlConnection cn = new SqlConnection(polacz))
            {
                    cn.Open();
                    // Runs in every mode; any error is silently ignored.
                    SqlCommand cmd = new SqlCommand(" delete from  [nex_wyp_zdok]", cn);
                    try
                    { cmd.ExecuteNonQuery(); }
                    catch
                    {}
            }

            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                using (SqlConnection cn = new SqlConnection(polacz))
                {
                    cn.Open();
                    // Gives document lines with no parent id the value 0.
                    SqlCommand cmd = new SqlCommand("update nex_wyp_dokumentyPozycje set dokp_idojca = 0 where dokp_idojca is null  ", cn);
                    try
                    { cmd.ExecuteNonQuery(); }
                    catch (Exception)
                    { MessageBox.Show("Błąd: 0 zero na idOjca w fv"); }
                    //ale tylko dla trybu samodzielnego
                    //higiena bazy
                    //przebuduj indeksy i statystyki
                    if (Properties.Settings.Default.wfmagMagazyn == "" && Properties.Settings.Default.optimaMagazynSymbol == "")
                    {
                        // Runs only when wfmagMagazyn and optimaMagazynSymbol are both empty.
                        // Every table's indexes are rebuilt and then its full statistics are
                        // refreshed; CommandTimeout 0 removes the time limit for both steps.
                        cmd = new SqlCommand("EXEC sp_MSForEachTable 'ALTER INDEX ALL ON ? REBUILD' ", cn);
                        try
                        { cmd.CommandTimeout = 0; cmd.ExecuteNonQuery(); }
                        catch (Exception)
                        { MessageBox.Show("Błąd: indeksowania bazy"); }

                        cmd = new SqlCommand("EXEC sp_MSForEachTable 'UPDATE STATISTICS ? WITH FULLSCAN'  ", cn);
                        try
                        { cmd.CommandTimeout = 0; cmd.ExecuteNonQuery(); }
                        catch (Exception)
                        { MessageBox.Show("Błąd: statystyki bazy"); }
                    }
                }
            }
                //skasuj logi zdarzeń
                using (SqlConnection cn = new SqlConnection(polacz))
                {
                    cn.Open();
                    // Runs in every mode, not only stand-alone.
                    SqlCommand cmd = new SqlCommand(" delete from  [nex_wyp_zst]", cn);
                    try
                    { cmd.ExecuteNonQuery(); }
                    catch
                    { }
                }

            using (SqlConnection cn = new SqlConnection(polacz))
            {
                cn.Open();
                // Removes read markers whose notification row no longer exists.
                SqlCommand cmd = new SqlCommand(" delete from  [nex_wyp_powiadomieniaOdczytane] where powo_powId not in (select pow_id from nex_wyp_powiadomienia) ", cn);
                try
                { cmd.ExecuteNonQuery(); }
                catch
                { }

            }

                //some colors
                using (SqlConnection cn = new SqlConnection(polacz))
                {
                    cn.Open();
                    // Sets the subtype named Brak with symbol B to RGB 255,255,255.
                    SqlCommand cmd = new SqlCommand(" update [nex_wyp__sl_zlecRodzajPod] set zlecrp_kR='255',zlecrp_kG='255',zlecrp_kB='255' where zlecrp_nazwa ='Brak' and zlecrp_symbol = 'B' ", cn);
                    try
                    { cmd.ExecuteNonQuery(); }
                    catch (Exception)
                    { MessageBox.Show("Błąd: Kolor podtyp brak"); }
                }

           using (SqlConnection cn = new SqlConnection(polacz))

            { 
                cn.Open();
                // Distinct rows are copied into the zz table first, so the original can be emptied
                // and refilled from that copy without duplicates. The zz table is left in place
                // afterwards.
                SqlCommand cmd = new SqlCommand(" if object_id('nex_wyp_zzKopiaDokumentyPozycjeMaterialy') is not null DROP TABLE nex_wyp_zzKopiaDokumentyPozycjeMaterialy \r\n"
                + "select distinct * into nex_wyp_zzKopiaDokumentyPozycjeMaterialy  from nex_wyp_dokumentyPozycjeMaterialy\r\n"
                + "\r\nset xact_abort on begin tran delete from nex_wyp_DokumentyPozycjeMaterialy \r\n"
                + "insert into nex_wyp_DokumentyPozycjeMaterialy select * from nex_wyp_zzKopiaDokumentyPozycjeMaterialy commit tran\r\n", cn);
                // Runs only in stand-alone mode. With xact_abort on, any error inside the
                // transaction rolls back the delete, so the table is not left empty.
                try
                { if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX" ) { cmd.ExecuteNonQuery(); } }
                catch (Exception)
                { MessageBox.Show("Błąd: Duplikaty DokumentyPozycjeMaterialy"); }
            }
            //ustawienia programu
                Properties.Settings.Default.oknoWypozyczalniaDolnaWysokosc = 140; //przywróc domyślne
                // Sets the lower pane height back to 140 and saves it with the other settings.
                Properties.Settings.Default.Save();
               
            MessageBox.Show( "Wykonano. Uruchom ponownie program.");
        }

        /// <summary>
        /// Lists the tables whose names match 'nex_wyp_%'; in LIKE, '_' also matches any single
        /// character. Two prompts guard the drop: answer Yes to the first (default No), then No to
        /// "abandon?" (default Yes).
        /// </summary>
        private void liUsunTabele_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string s = "";
            using (SqlConnection cn = new SqlConnection(polacz))
            {
                cn.Open();
                SqlDataAdapter da = new SqlDataAdapter(" SELECT Name FROM sys.tables WHERE NAME LIKE 'nex_wyp_%' ", cn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                s = "";
                foreach (DataRow dr in dt.Rows)
                {
                    s = s + dr[0].ToString() + ", ";
                }
            

                cn.Close();
                if (
                MessageBox.Show("Uwaga!!!\r\nOperacja nieodwracalna - usuwasz wszystkie dane programu ilość tabel do skasowania: " + dt.Rows.Count.ToString() + "\r\n" + s, "UWAGA KASOWANIE DANYCH", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button2) == DialogResult.Yes &&
                 MessageBox.Show("Uwaga!!!\r\nOperacja nieodwracalna - usuwasz wszystkie\r\n\r\n Zaniechać operacji", "UWAGA KASOWANIE DANYCH", MessageBoxButtons.YesNo, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1) == DialogResult.No
                  )
                {
                    // All drops share one transaction, so either every listed table goes or none
                    // does.
                    cn.Open();
                    int i = 0;
                    SqlTransaction tr = cn.BeginTransaction();
                    // Holds the names still to drop; the inner loop walks a ToList copy so that
                    // Remove does not disturb the enumeration.
                    var zostalo = dt.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
                    string blad = "";
                    // Multi-pass retry: a drop that fails, e.g. a table still referenced by
                    // another listed table, is retried in the next pass. Example: B references A;
                    // pass 1 fails on A and drops B; pass 2 drops A. Up to one pass per table is
                    // allowed, and the loop stops early once the list is empty.
                    for (int proba = dt.Rows.Count; zostalo.Count > 0 && proba > 0; proba--)
                    foreach (string nazwa in zostalo.ToList())
                    {
                        // Doubling ']' keeps the name inside a single bracketed identifier.
                        SqlCommand cmd = new SqlCommand(" drop table [" + nazwa.Replace("]", "]]") + "]", cn, tr);
                        try { cmd.ExecuteNonQuery(); zostalo.Remove(nazwa); i++; }
                        catch (SqlException x) { blad = x.Message; }
                    }
                    // Anything left after the last pass rolls back every drop and shows the last
                    // error.
                    if (zostalo.Count > 0)
                    { tr.Rollback(); cn.Close(); MessageBox.Show(blad); return; }
                    tr.Commit();
                    cn.Close();
                    MessageBox.Show("Skasowano tabele pozostaje wyjść z programu. Do zobaczenie w nowej bazie.");
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Ctrl+G in default mode reveals the two destructive links; KeyPreview lets the form see
        /// the key while a child control has focus. programFreeWersja changes only in memory here,
        /// and the next Save in this form, such as on ResizeEnd, persists it.
        /// </summary>
        private void Ustawienia_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == "G, Control" && tryb == "")
            {
                liUsunTabele.Visible = true;
                liKopiujPojazdy.Visible = true;
          
                Properties.Settings.Default.programFreeWersja = "ok";
            }

        }

        /// <summary>
        /// Three separate writes for the short date format, the currency group separator (a
        /// no-break space) and the currency decimal comma. Each has its own catch, so one failure
        /// does not skip the rest.
        /// </summary>
        private void liDataRejestr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        { //zmiana ustawień daty w regionalnych ustawieniach windowsa

            try
            {
                Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\International", @"sShortDate", @"yyyy-MM-dd", Microsoft.Win32.RegistryValueKind.String);
            }
            catch (Exception x )
            { MessageBox.Show("Błąd rejestr \r\ndata yyyy-MM-dd:" + x.Message); }

            try
            {
                Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\International", @"sMonThousandSep", "\u00A0", Microsoft.Win32.RegistryValueKind.String);
            }
            catch (Exception x)
            { MessageBox.Show("Błąd rejestr \r\nseparator:" + x.Message); }

            try
            {
                Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Control Panel\International", @"sMonDecimalSep", @",", Microsoft.Win32.RegistryValueKind.String);
            }
            catch (Exception x )
            { MessageBox.Show("Błąd rejestr \r\nprzecinek:" + x.Message); }

            MessageBox.Show("Uruchom ponownie program.");
        }

        /// <summary>
        /// Writes everything in one batch to fixed us_id rows, then copies the same values into the
        /// user settings and saves them. An exception anywhere in the try skips every remaining
        /// write. The closing message is shown whether or not the try succeeded.
        /// </summary>
        private void btZapiszInne_Click(object sender, EventArgs e)
        {
            using (SqlConnection cn = new SqlConnection(polacz))
            {
                cn.Open();
                try
                {
                    // Row 90040 holds the VIP days, documents and value in its first three value
                    // columns.
                    string sql = " update nex_wyp_ustawienia set us_wartosc1 = @vipDni" + 
                        ",us_wartosc2 = @vipZlecen" +
                        ",us_wartosc3 = @vipWartosc" +
                    " where us_id=90040";

                    // Each option has its own row: 90050 materials mode, 90060 VAT for materials,
                    // 90061 rental VAT, 90062 add-on mode, 90070 web publishing, 90063 labour rate
                    // plus services-only flag, 90064 margin.
                    sql += " update nex_wyp_ustawienia set us_wartosc1 = @materialy where us_id=90050";
                    sql += " update nex_wyp_ustawienia set us_wartosc1 = @vat where us_id=90060";
                    sql += " update nex_wyp_ustawienia set us_wartosc1 = @vatWypozyczalnia where us_id=90061";
                    sql += " update nex_wyp_ustawienia set us_wartosc1 = @doliczanie where us_id=90062";
                    sql += " update nex_wyp_ustawienia set us_wartosc1 = @publikuj where us_id=90070";
                    sql += " update nex_wyp_ustawienia set us_wartosc1 = @rbg,us_wartosc2=@rbgUslugi  where us_id=90063";
                    sql += " update nex_wyp_ustawienia set us_wartosc1 = @marza where us_id=90064";

                    // All four statuses go into one row among 90080 and 90081, the one whose
                    // purpose equals the current one, so each purpose keeps its own status ids.
                    sql += " update nex_wyp_ustawienia set us_wartosc1 = @statusPoDodaniu" + 
                        ", us_wartosc2 = @statusPoUmowa" + 
                        ", us_wartosc3 = @statusPoSprzedaz" +
                        ", us_wartosc4 = @statusPoPowieleniu" + 
                        " where us_przeznaczenie = @przeznaczenie and (us_id=90080 or us_id=90081)  ";

                    SqlCommand cmd = new SqlCommand(sql, cn);
                    // Casting to int drops any fraction before the value is stored as text.
                    cmd.Parameters.AddWithValue("@vipDni", ((int)nrVipDni.Value).ToString());
                    cmd.Parameters.AddWithValue("@vipZlecen", ((int)nrVipZlecen.Value).ToString());
                    cmd.Parameters.AddWithValue("@vipWartosc", ((int)nrVipWartosc.Value).ToString());
                    cmd.Parameters.AddWithValue("@materialy", cbMaterialyObsluga.Text);
                    cmd.Parameters.AddWithValue("@vat", cbVat.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@vatWypozyczalnia", cbVatWypozyczalnia.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@doliczanie", cbDoliczanieWypozyczalnia.Text.ToString());
                    cmd.Parameters.AddWithValue("@publikuj", chPublikujNaWwwZlecenia.Checked.ToString());
                    // "n0" rounds and groups thousands by the current culture; where the separator
                    // is a no-break space, 12345 becomes "12 345", and the Replace gives "12345".
                    cmd.Parameters.AddWithValue("@rbg", nrRbg.Value.ToString("n0").Replace("\u00A0", ""));
                    cmd.Parameters.AddWithValue("@rbgUslugi", chRbgUslugi.Checked.ToString());
                    cmd.Parameters.AddWithValue("@marza", nrMarza.Value.ToString("n0").Replace("\u00A0", ""));
                    cmd.Parameters.AddWithValue("@statusPoDodaniu", cbStatusWypPoDodaniu.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@statusPoUmowa", cbStatusWypPoUmowa.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@statusPoSprzedaz", cbStatusWypPoSprzedaz.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@statusPoPowieleniu", cbStatusWypPoPowielenie.SelectedValue.ToString());
                    cmd.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                    cmd.ExecuteNonQuery();

                    Properties.Settings.Default.VipDni = (int)nrVipDni.Value;
                    Properties.Settings.Default.VipDokumentow = (int)nrVipZlecen.Value;
                    Properties.Settings.Default.VipWartosc = (int)nrVipWartosc.Value;

                    Properties.Settings.Default.programAktualizajaMaterialow = cbMaterialyObsluga.Text;
                    Properties.Settings.Default.vatMaterialwUsluge = cbVat.SelectedValue.ToString();
                    Properties.Settings.Default.vatWypozyczalnia = cbVatWypozyczalnia.SelectedValue.ToString();
                    Properties.Settings.Default.wypoDoliczanie = cbDoliczanieWypozyczalnia.Text.ToString();
                    Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp = chPublikujNaWwwZlecenia.Checked;
                    // Int16 holds the 0..20000 range of both SMS controls.
                    Properties.Settings.Default.SmsTimeOut = Convert.ToInt16(nrSmsTimeout.Value);
                    Properties.Settings.Default.SmsPause = Convert.ToInt16(nrSmsPause.Value);

                    Properties.Settings.Default.autoArchiwizacja = chAutoArchiwizacja.Checked;   

                    Properties.Settings.Default.MaxWierszyTowary = Convert.ToInt32(nrTowaryMax.Value);
                    Properties.Settings.Default.MaxWierszyPojazdy = Convert.ToInt32(nrPojazdyMax.Value);
                    Properties.Settings.Default.MaxWierszyKlienci = Convert.ToInt32(nrKlienciMax.Value);

                    Properties.Settings.Default.minimalnaRbg = Convert.ToInt16(nrRbg.Value);
                    Properties.Settings.Default.minimalnaRbgTylkoUslugi = chRbgUslugi.Checked;  
                    Properties.Settings.Default.minimalnaMarza = Convert.ToInt16(nrMarza.Value);

                    // The cast unboxes SelectedValue, so rezs_id must arrive as an int.
                    Properties.Settings.Default.rezerwacjeStatusPoDodaniu = (int)cbStatusWypPoDodaniu.SelectedValue ;
                    Properties.Settings.Default.rezerwacjeStatusPoUmowa = (int)cbStatusWypPoUmowa.SelectedValue ;
                    Properties.Settings.Default.rezerwacjeStatusPoSprzedaz = (int)cbStatusWypPoSprzedaz.SelectedValue ;
                    Properties.Settings.Default.rezerwacjeStatusPoPowielaniu = (int)cbStatusWypPoPowielenie.SelectedValue ;

                    // Save writes every pending user setting, including ones changed elsewhere in
                    // this form.
                    Properties.Settings.Default.Save();



                }
                catch ( Exception x)
                {
                    MessageBox.Show("Błąd inne: " + x.Message);
                }
                cn.Close();
            }
            MessageBox.Show("Zapisano. Uruchom ponownie program.");
        }

        /// <summary>
        /// Stops the user entering the Inne tab in RODO and JPK views, so its fixed-row settings
        /// cannot be saved from them.
        /// </summary>
        private void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPage == tabPage2)
            {
                if (tryb == "RODO" || tryb == "JPK")
                { e.Cancel = true;}//nie pozwól wejść w zakładkę
            }
        }

        private void liMarginesyRejestr_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //pokaz okno marginesow
            drukujUstawieniaStrony f = new drukujUstawieniaStrony();
            // Opens the page-margins window modally; this form waits until it closes.
            f.ShowDialog();
        }

        
      
    }

}
