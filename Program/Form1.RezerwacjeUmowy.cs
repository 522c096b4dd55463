/*
 * Publishes stock items from the local SQL Server database to a remote MySQL listing table, and
 * handles the rental screen's contract, reservation-editing, duplication, view-switching and
 * grid-layout actions. timerBazar_Tick checks three things before it starts backgroundWorker1.
 * There must be a registration row in nex_wyp__BazarNex for the selected purpose, NIP and
 * warehouse. That row must be bound to this computer and user. The remote subscription must still
 * be paid. backgroundWorker1_DoWork then reads the same registration again, queries stock with a
 * query chosen by the programWspolpraca setting, and replaces the remote listing inside one MySQL
 * transaction. The grid and view handlers share state through Properties.Settings.Default, which
 * keeps separate sort, width and order values for the vehicle/device list and the reservation
 * list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Linq;
using System.Net.Mail;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each tick either starts the background publish or stops the timer. Every failed check
        /// calls timerBazar.Stop, so after a negative result no further ticks run until the timer
        /// is started again. Exceptions reaching the outer catch do not stop the timer, so a
        /// database error is retried on the next tick.
        /// </summary>
        private void timerBazar_Tick(object sender, EventArgs e)
        {
            
            try
            {

                // This check uses the connection string from ZrobTestConnString, while
                // backgroundWorker1_DoWork later reads the same table through connectString.
                SqlConnection con = new SqlConnection(ZrobTestConnString());
                con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter("select * from [nex_wyp__BazarNex] where baz_przeznaczenie=@przeznaczenie and baz_nip=@nip and baz_mag=@mag", con);
                string magazynBazar = Properties.Settings.Default.ProgramSymbolZlec;
                // For the two Subiekt/Rewizor cooperation modes, the warehouse filter uses
                // SubiektMagazynSymbol instead of ProgramSymbolZlec. The replacement query filters
                // on the same columns as the default one.
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO" || Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    adapter = new SqlDataAdapter("select * from [nex_wyp__BazarNex] where baz_przeznaczenie=@przeznaczenie and  baz_nip=@nip and [baz_mag] =@mag", con);
                    magazynBazar = Properties.Settings.Default.SubiektMagazynSymbol;
                }
                // Each null setting is replaced with an empty string, so every parameter has a
                // value. A blank setting then matches only rows whose column is empty.
                adapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                adapter.SelectCommand.Parameters.AddWithValue("@nip", Properties.Settings.Default.SubiektNIP ?? "");
                adapter.SelectCommand.Parameters.AddWithValue("@mag", magazynBazar ?? "");
                DataTable ds = new DataTable();
                adapter.Fill(ds);
                con.Close();
                // No registration for this purpose, NIP and warehouse means nothing is published,
                // and the timer stays stopped.
                if (ds.Rows.Count == 0)
                {
                        timerBazar.Stop();
                        return;
                }
                else
                {
                    
                    try
                    {
                        // The registration is tied to one workstation. The machine name and user
                        // name are stripped of apostrophes and joined with no separator, then
                        // compared with baz_komp of the first row. For example, computer "PC1" and
                        // user "o'neil" must match "PC1oneil". A missing baz_komp column throws,
                        // and the catch below also stops the timer.
                        if (SystemInformation.ComputerName.ToString().Replace("'", "") + SystemInformation.UserName.ToString().Replace("'", "") != ds.Rows[0]["baz_komp"].ToString())
                        {
                            timerBazar.Stop();
                            return;
                        }
                    }
                    catch
                    {
                        timerBazar.Stop();
                        return;
                    }
                    // Only installations with both Demo and programStandard false go on to the
                    // remote check. All others stop the timer here.
                    if (Properties.Settings.Default.Demo == false && Properties.Settings.Default.programStandard == false)
                    {
                        MySql.Data.MySqlClient.MySqlConnection mysql = new MySql.Data.MySqlClient.MySqlConnection("server=bazar.example;database=serwis_zlecenia;uid=DB_USER_PLACEHOLDER;password=DB_PASSWORD_PLACEHOLDER; connectiontimeout = 50");
                        // A subscription counts as active when its paid-until date for this NIP is
                        // today or later. Fill opens and closes the connection by itself, so no
                        // explicit Open is needed.
                        MySql.Data.MySqlClient.MySqlDataAdapter mysqlAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter("SELECT * FROM `zl_bazarKlient` where  bak_oplaconeDo>=CURDATE() and bak_nip =@nip", mysql);
                        mysqlAdapter.SelectCommand.Parameters.AddWithValue("@nip", Properties.Settings.Default.SubiektNIP ?? "");
                        DataTable mysqlTabela = new DataTable();
                        mysqlAdapter.Fill(mysqlTabela);
                        mysql.Close();

                        // No active subscription row stops the timer before any data is sent.
                        if (mysqlTabela.Rows.Count == 0)
                        {
                                timerBazar.Stop();
                                return;
                        }

                            // The timer keeps running after the worker starts, so the next tick
                            // repeats all checks. If the worker is still busy then, RunWorkerAsync
                            // throws InvalidOperationException, which the outer catch swallows.
                            backgroundWorker1.WorkerReportsProgress = true;
                            backgroundWorker1.RunWorkerAsync();
                        
                    }
                    else
                    {
                        timerBazar.Stop();
                        return;
                    }

                }
            }
            catch
            { }
        }

        /// <summary>
        /// Runs on a background thread and touches no controls. Any failure, from reading the
        /// registration to the MySQL transaction, is swallowed, and nothing is reported back to the
        /// form.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                SqlConnection con = new SqlConnection(Properties.Settings.Default.connectString);
                con.Open();

                string baz_nip = "";
                string baz_mag = "";
                string baz_komp = "";
                string baz_sprzedawca = "";
                string baz_tel = "";
                string baz_email = "";
                    string baz_branza = "";

                // The registration is read again here instead of being passed from the timer. If
                // no row exists, Rows[0] throws and the catch ends the run before the remote
                // listing is touched.
                try
                {
                    SqlDataAdapter adapter = new SqlDataAdapter("select * from [nex_wyp__BazarNex] where baz_przeznaczenie=@przeznaczenie and baz_nip=@nip and baz_mag=@mag", con);
                    string magazynBazar = Properties.Settings.Default.ProgramSymbolZlec;
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO" || Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        adapter = new SqlDataAdapter("select * from [nex_wyp__BazarNex] where baz_przeznaczenie=@przeznaczenie and  baz_nip=@nip and [baz_mag] =@mag", con);
                        magazynBazar = Properties.Settings.Default.SubiektMagazynSymbol;
                    }
                    adapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                    adapter.SelectCommand.Parameters.AddWithValue("@nip", Properties.Settings.Default.SubiektNIP ?? "");
                    adapter.SelectCommand.Parameters.AddWithValue("@mag", magazynBazar ?? "");
                    DataTable dataTableB = new DataTable();
                    adapter.Fill(dataTableB);

                    // Only the first matching row supplies the seller data. These values are later
                    // written into every listing row and used as the key for the delete.
                    baz_nip = dataTableB.Rows[0]["baz_nip"].ToString();
                    baz_mag = dataTableB.Rows[0]["baz_mag"].ToString();
                    baz_komp = dataTableB.Rows[0]["baz_komp"].ToString();
                    baz_sprzedawca = dataTableB.Rows[0]["baz_sprzedawca"].ToString();
                    baz_tel = dataTableB.Rows[0]["baz_tel"].ToString();
                    baz_email = dataTableB.Rows[0]["baz_email"].ToString();
                    baz_branza = dataTableB.Rows[0]["baz_branza"].ToString();
                }
                catch
                {
                    return;
                }
                // Default stock query for programs other than the two Subiekt/Rewizor modes. Stock
                // comes from v_stan for the chosen warehouse, and a missing stock row counts as
                // 0.000. The "Stan/(Dostępne)" column is built as "stock /(available)", with the
                // stock right-aligned to width 10 and three decimals. Here the reserved amount is
                // the constant 0, so stock 5 gives "     5.000 /(5.000)". A BazarNEX value of
                // 'Grupa' is replaced by us_wartosc1 of settings row 8912, or by 'Wszyscy' when
                // that value is empty.
                string zapytanie = @"select distinct  case when tw_rodzaj=2 then 'U' else 'T' end R , tw_symbol Symbol, tw_nazwa Nazwa,tw_opis Opis, tw_id
--,ISNULL( stan,999.999) [Stan/(Dostępne)]
, str(ISNULL( stan,0.000) , 10, 3) +' /('+Replace(str(ISNULL( stan,0.000) - case when 0 is null then 0 else 0 end , 10, 3),' ','')+')' [Stan/(Dostępne)]

,tw_jm JM, tw_cenaNetto as [Netto], tw_cenaBrutto as [Brutto] ,tw_cenaNettoEwidencyjna Kalkulacyjna ,(vat_Stawka+100)/100 vat  
,tw_vatid,vat_symbol [VAT ]
,twp_pole1 [{p1}],twp_pole2 [{p2}],twp_pole3 [{p3}],twp_pole4 [{p4}],twp_pole5 [{p5}],twp_pole6 [{p6}]
,tw_marza [VAT marża] 
,twp_kodyInne [Kody inne]
,twp_uwagi [Uwagi]
,case when isnull(twp_bazar,'Nie') ='Grupa' then (select case when us_wartosc1='' then 'Wszyscy' else us_wartosc1 end from [nex_wyp_ustawienia] where us_id=8912) else isnull(twp_bazar,'Nie') end BazarNEX
 from nex_wyp__towary inner join nex_wyp__sl_vat on tw_vatid=vat_Id 
left join 
(
select st_twId id, st_stan stan, st_mag from v_stan
where isnull(st_mag,'') =@magazyn

) as stan on tw_id=id
inner join nex_wyp__towaryParametry on tw_id=twp_twid 
where   tw_del = 0 and twp_bazar is not null 
order by tw_symbol";
                // The @magazyn parameter defaults to the program's own warehouse symbol. The GT
                // branch below overrides it with the Subiekt warehouse.
                string magazyn = Properties.Settings.Default.ProgramSymbolZlec;
                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // In GT mode, available stock is st_Stan minus st_StanRez, where a null
                    // reservation counts as 0. Stock 10 with 3 reserved gives "    10.000
                    // /(7.000)". The Brutto column expression is not fixed: the "--cenaB--" marker
                    // is replaced with the text of the SubiektCeny setting.
                    zapytanie = @"
select distinct  case when tw_rodzaj=2 then 'U' else 'T' end R , tw_symbol Symbol, tw_nazwa Nazwa,tw_opis Opis, tw_id,  str([st_Stan] , 10, 3) +' /('+Replace(str([st_Stan] - case when [st_StanRez] is null then 0 else [st_StanRez] end , 10, 3),' ','')+')' [Stan/(Dostępne)],tw__Towar.tw_JednMiary JM,  --cenaB-- as [Brutto] 
,vat_Symbol  [VAT ] 
,twp_kodyInne [Kody inne] 
,twp_uwagi [Uwagi]
,case when isnull(twp_bazar,'Nie') ='Grupa' then (select case when us_wartosc1='' then 'Wszyscy' else us_wartosc1 end from [nex_wyp_ustawienia] where us_id=8912) else isnull(twp_bazar,'Nie') end BazarNEX
from tw__towar inner join sl_StawkaVAT on tw_IdVatSp=vat_Id  inner join tw_cena on tw_id=tc_idtowar left join tw_CechaTw on cht_IdTowar=tw_id left join sl_CechaTw on cht_IdCecha=ctw_Id left join sl_grupatw on tw_idgrupa=grt_id  inner join tw_stan on tw_id=st_towid inner join sl_magazyn on mag_id=st_magid 
inner join nex_wyp__towaryParametry on tw_Id=twp_twid 
where  tw_Zablokowany = 0 
and mag_symbol= @magazyn 
order by tw_symbol"
.Replace("--cenaB--", Properties.Settings.Default.SubiektCeny)
;
                    magazyn = Properties.Settings.Default.SubiektMagazynSymbol;
                }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {

                    zapytanie = @"";
                }

                // The stock query runs on the connection already opened for the registration read.
                // That connection is closed before any MySQL work begins.
                SqlDataAdapter adapter2 = new SqlDataAdapter(zapytanie, con);
                adapter2.SelectCommand.Parameters.AddWithValue("@magazyn", magazyn ?? "");
                var dataTable = new DataTable();
                adapter2.Fill(dataTable);

                con.Close();

                // The remote connection is opened explicitly because BeginTransaction needs an
                // open connection. Both the delete and the insert command are bound to the same
                // transaction.
                MySql.Data.MySqlClient.MySqlConnection mysql2 = new MySql.Data.MySqlClient.MySqlConnection("server=bazar.example;database=serwis_zlecenia;uid=DB_USER_PLACEHOLDER;password=DB_PASSWORD_PLACEHOLDER; connectiontimeout = 50");
                mysql2.Open();
                MySql.Data.MySqlClient.MySqlTransaction transakcja = mysql2.BeginTransaction();
                MySql.Data.MySqlClient.MySqlCommand commandMySql = new MySql.Data.MySqlClient.MySqlCommand("", mysql2, transakcja);
                // The previous listing for this seller, warehouse and purpose is deleted before
                // the new batch is inserted. That makes each run a full replace. The delete and
                // the insert run in one transaction, so a failed insert keeps the old listing.
                MySql.Data.MySqlClient.MySqlCommand commandMySqlTowar = new MySql.Data.MySqlClient.MySqlCommand("delete from zl_bazar where baz_nip=@baz_nip and baz_mag=@baz_mag and baz_przeznaczenie=@baz_przeznaczenie ", mysql2, transakcja);
                // The delete key comes from the registration row, not from the current settings.
                // Only the purpose is taken from settings, just as in the inserted rows.
                commandMySqlTowar.Parameters.AddWithValue("@baz_nip", baz_nip);
                commandMySqlTowar.Parameters.AddWithValue("@baz_mag", baz_mag);
                commandMySqlTowar.Parameters.AddWithValue("@baz_przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                commandMySqlTowar.ExecuteNonQuery();

                // Seller fields are the same in every VALUES tuple, so each parameter is added
                // once and referenced by name in all tuples.
                commandMySql.Parameters.AddWithValue("@baz_nip", baz_nip);
                commandMySql.Parameters.AddWithValue("@baz_mag", baz_mag);
                commandMySql.Parameters.AddWithValue("@baz_branza", baz_branza);
                commandMySql.Parameters.AddWithValue("@baz_komp", baz_komp);
                commandMySql.Parameters.AddWithValue("@baz_sprzedawca", baz_sprzedawca);
                commandMySql.Parameters.AddWithValue("@baz_tel", baz_tel);
                commandMySql.Parameters.AddWithValue("@baz_email", baz_email);
                commandMySql.Parameters.AddWithValue("@baz_przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");

                // wstawicInsert only marks whether the INSERT header has been written. nrWiersza
                // numbers the per-row parameter sets, so tuple n refers to @baz_twId<n> and the
                // other suffixed parameters.
                int wstawicInsert = 0;
                int nrWiersza = 0;
                string MysqlZapytaniewielowierszowe = "";
                foreach (DataRow r in dataTable.Rows)
                {
                    // Services (R = "U") are skipped. Goods whose available part is exactly
                    // "(0.000" are skipped, as are goods with a minus sign anywhere in the stock
                    // text. For example, "     4.000 /(0.000)" and "     4.000 /(-1.000)" are both
                    // left out, and "     4.000 /(2.000)" is listed.
                    if (r["R"].ToString() != "U" && r["Stan/(Dostępne)"].ToString().Contains("(0.000") == false && r["Stan/(Dostępne)"].ToString().Contains("-") == false) 
                    {
                        try
                        {
                            // The first qualifying row opens the INSERT with its column list;
                            // every later row appends only ", (...)". If no row qualifies the text
                            // stays empty, the insert is skipped and only the delete is committed.
                            if (wstawicInsert == 0)
                            {
                                wstawicInsert += 1;
                                MysqlZapytaniewielowierszowe = @"
INSERT INTO `zl_bazar`
(`baz_nip`, `baz_mag`, `baz_branza`, `baz_komp`, `baz_sprzedawca`, `baz_tel`, `baz_email`, `baz_przeznaczenie`, `baz_data`, `baz_twBazarGrupa`, `baz_twId`, `baz_twRodzaj`, `baz_twSymbol`, `baz_twNazwa`, `baz_twOpis`, `baz_twStan`, `baz_twJm`, `baz_twCenaBrutto`, `baz_twVat`) 
VALUES
 (@baz_nip, @baz_mag, @baz_branza, @baz_komp, @baz_sprzedawca, @baz_tel, @baz_email, @baz_przeznaczenie, @baz_data<n>, @baz_twBazarGrupa<n>, @baz_twId<n>, 
@baz_twRodzaj<n>, @baz_twSymbol<n>, @baz_twNazwa<n>, @baz_twOpis<n>, @baz_twStan<n>, @baz_twJm<n>, @baz_twCenaBrutto<n>, @baz_twVat<n>) "
                            .Replace("<n>", nrWiersza.ToString());
                            }
                            else
                            {
                                MysqlZapytaniewielowierszowe += @"
,
 (@baz_nip, @baz_mag, @baz_branza, @baz_komp, @baz_sprzedawca, @baz_tel, @baz_email, @baz_przeznaczenie, @baz_data<n>, @baz_twBazarGrupa<n>, @baz_twId<n>, 
@baz_twRodzaj<n>, @baz_twSymbol<n>, @baz_twNazwa<n>, @baz_twOpis<n>, @baz_twStan<n>, @baz_twJm<n>, @baz_twCenaBrutto<n>, @baz_twVat<n>)"
                            .Replace("<n>", nrWiersza.ToString());
                            }
                            // The timestamp is formatted as yyyyMMddHHmm, so 14:05 ends in "1405".
                            // It is taken separately for each row, so rows written across a minute
                            // boundary carry different stamps.
                            commandMySql.Parameters.AddWithValue("@baz_data" + nrWiersza, DateTime.Now.ToString("yyyyMMddHHmm"));
                            commandMySql.Parameters.AddWithValue("@baz_twBazarGrupa" + nrWiersza, r["BazarNEX"].ToString());
                            // tw_id and Brutto are passed as the raw column objects, keeping their
                            // database types. Every other column is converted to a string first.
                            commandMySql.Parameters.AddWithValue("@baz_twId" + nrWiersza, r["tw_id"]);
                            commandMySql.Parameters.AddWithValue("@baz_twRodzaj" + nrWiersza, r["R"].ToString());
                            commandMySql.Parameters.AddWithValue("@baz_twSymbol" + nrWiersza, r["Symbol"].ToString());
                            commandMySql.Parameters.AddWithValue("@baz_twNazwa" + nrWiersza, r["Nazwa"].ToString());
                            commandMySql.Parameters.AddWithValue("@baz_twOpis" + nrWiersza, r["Opis"].ToString());
                            commandMySql.Parameters.AddWithValue("@baz_twStan" + nrWiersza, r["Stan/(Dostępne)"].ToString());
                            commandMySql.Parameters.AddWithValue("@baz_twJm" + nrWiersza, r["JM"].ToString());
                            commandMySql.Parameters.AddWithValue("@baz_twCenaBrutto" + nrWiersza, r["Brutto"]);
                            commandMySql.Parameters.AddWithValue("@baz_twVat" + nrWiersza, r["VAT "].ToString());
                            nrWiersza++;
                        }
                        catch { }
                    }
                }
                // The commit runs even when no row qualified, which leaves the seller's listing
                // empty. If the insert or the commit fails, the rollback restores the rows removed
                // by the delete. A failing rollback is ignored, so the connection is still closed.
                try
                {
                    if (MysqlZapytaniewielowierszowe != "")
                    {
                        commandMySql.CommandText = MysqlZapytaniewielowierszowe;
                        commandMySql.ExecuteNonQuery();
                    }
                    transakcja.Commit();
                    mysql2.Close();
                }
                catch
                {
                    try
                    {
                        transakcja.Rollback();
                    }
                    catch
                    {
                    }
                    mysql2.Close();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the Zestawienia window modally, but only when permission "91200043" is granted.
        /// </summary>
        private void ribbonButton166_Click(object sender, EventArgs e)
        {
            if(uprawnieniaOdczt("91200043") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Zestawienia zestawienia = new Zestawienia();
            zestawienia.ShowDialog();

        }

        /// <summary>
        /// Opens the contracts window only when the selected reservation already has at least one
        /// contract joined to it through umo_idRez. Otherwise a tooltip asks the user to generate a
        /// contract first.
        /// </summary>
        private void ribbonButton169_Click(object sender, EventArgs e)
        {

            SqlConnection con = new SqlConnection(polacz);
            con.Open();
            SqlDataAdapter adapterPoz = new SqlDataAdapter(@"select * from nex_wyp_umowy inner join nex_wyp__rezerwacje on umo_idRez=rez_id where rez_nr=@rez_nr", con);
            // A null id becomes DBNull, which matches no rez_nr, so the "no contract" tooltip is
            // shown.
            adapterPoz.SelectCommand.Parameters.AddWithValue("@rez_nr", (object)wybraneID("0") ?? DBNull.Value);
            DataTable dataTablePoz = new DataTable();
            adapterPoz.Fill(dataTablePoz);
            con.Close();
            if (dataTablePoz.Rows.Count < 1)
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nRezerwacja nie posiada wygenerowanej umowy\r\nNajpierw wygeneruj umowę", label20, 50, 50, 3000);
            }
            else
            {
                // The saved window size is applied first, then the height is forced to 340, so
                // only the width is kept from the setting. After an OK result, both the
                // reservation table and the details panel are reloaded.
                Umowy u = new Umowy();
                u.Size = Properties.Settings.Default.OknoUmowy;
                u.Height = 340;
                u.tryb = "umowy";
                u.rezerwacjaId = wybraneID("0");
                // Convert.ToInt32 throws for non-numeric text; the handler has
                // no catch around it.
                if (Convert.ToInt32(wybraneID("0")) > 0)
                {
                    u.Text = u.Text + " do rezerwacji: " + u.rezerwacjaId;
                    u.ShowDialog();
                    if (u.DialogResult == DialogResult.OK)
                    {
                        tabela_rezerwacje(false);
                        szczegolyRezerwacja();
                    }

                }
                else
                {
                    toolTip11.ToolTipTitle = "Zaznacz rezerwację";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć rezerwację", label20, 50, 50, 5000);
                }
            }
        }

        private void ribbonButton165_Click(object sender, EventArgs e)
        {
            pictureBox13_Click(null, null);
        }


        private void ribbonButton168_Click(object sender, EventArgs e)
        {
            pictureBox11_Click(null, null);
        }

        /// <summary>
        /// Requires permission "91200044". Then it opens a web page in the default browser for the
        /// "Samochody" or "Urządzenia" purpose. Any other purpose opens nothing.
        /// </summary>
        private void ribbonButton167_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200044") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Samochody")
            {
                Process.Start("https://producent.example/programy-oferta/wypozyczalnia-pojazdow");
            }
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                Process.Start("https://producent.example/programy-oferta/wypozyczalnia-urzadzenia");
            }
        }

        private void ribbonButton171_Click(object sender, EventArgs e)
        {
            zlecenieMapaTrasa zlecenieMapaTrasa = new zlecenieMapaTrasa();
            zlecenieMapaTrasa.Show();
        }

        private void pcZglStronaWwwUstawienia_Click(object sender, EventArgs e)
        {
            zleceniaWwwUstawienia zleceniaWwwUstawienia = new zleceniaWwwUstawienia();
            zleceniaWwwUstawienia.ShowDialog();
        }

        private void dgvZleceniaLista_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Each change of selection reloads the details panel, including selection changes caused
        /// by refilling or sorting the grid.
        /// </summary>
        private void dgvZleceniaLista_SelectionChanged(object sender, EventArgs e)
        {
            szczegolyRezerwacja();
        }

        private void dgvZleceniaLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ribbonButton8_Click(null, null);
        }

        /// <summary>
        /// Saves the sort column and direction into the settings pair for the current view. "Lista
        /// urządzeń" and "Lista pojazdów" share one pair, and "Lista rezerwacji" has its own. When
        /// no column is sorted, only the direction is reset to ascending and the stored column name
        /// is kept. Other views store nothing, but the settings are still saved and the colouring
        /// is reapplied after every sort.
        /// </summary>
        private void dgvZleceniaLista_Sorted(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista urządzeń" || Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista pojazdów")
            {
                if (dgvZleceniaLista.SortedColumn != null)
                {
                    Properties.Settings.Default.tabelaRezListaPojazdowKolumnaSort = dgvZleceniaLista.SortedColumn.Name;
                    if (dgvZleceniaLista.SortOrder == System.Windows.Forms.SortOrder.Descending)
                    {
                        Properties.Settings.Default.tabelaRezListaPojazdowKolumnaSortKierunek = ListSortDirection.Descending;
                    }
                    else
                    {
                        Properties.Settings.Default.tabelaRezListaPojazdowKolumnaSortKierunek = ListSortDirection.Ascending;
                    }

                }
                else
                {
                    Properties.Settings.Default.tabelaRezListaPojazdowKolumnaSortKierunek = ListSortDirection.Ascending;
                }


            }
            else if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
            {
                if (dgvZleceniaLista.SortedColumn != null)
                {
                    Properties.Settings.Default.tabelaRezListaRezerwKolumnaSort = dgvZleceniaLista.SortedColumn.Name;
                    if (dgvZleceniaLista.SortOrder == System.Windows.Forms.SortOrder.Descending)
                    {
                        Properties.Settings.Default.tabelaRezListaRezerwKolumnaSortKierunek = ListSortDirection.Descending;
                    }
                    else
                    {
                        Properties.Settings.Default.tabelaRezListaRezerwKolumnaSortKierunek = ListSortDirection.Ascending;
                    }

                }
                else
                {
                    Properties.Settings.Default.tabelaRezListaRezerwKolumnaSortKierunek = ListSortDirection.Ascending;
                }
            }

            Properties.Settings.Default.Save();

            kolorowanieRezerwaceLista();
        }
        

        /// <summary>
        /// Saves the current column widths and display order for the active list view, then reloads
        /// the grid through btSzukaj_Click. The reload also runs when the grid has no columns.
        /// </summary>
        private void btUstawieniaWypTabelaZapisz_Click(object sender, EventArgs e)
        {
            if (dgvZleceniaLista.Columns.Count >= 1)
            {
                //szerokość kolumn

                string grid_Column_sizing;
                int z;

                try
                {
                    grid_Column_sizing = "";
                    // Widths are written in column-collection order, so widths 80, 120 and 60
                    // become "80;120;60". In a view other than the three lists, the string is
                    // built but stored nowhere.
                    foreach (DataGridViewColumn col in dgvZleceniaLista.Columns)
                    {
                        z = col.Width;
                        grid_Column_sizing += z + ";";
                    }
                    grid_Column_sizing = grid_Column_sizing.TrimEnd(';');
                    if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista urządzeń" || Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista pojazdów")
                    {
                        Properties.Settings.Default.tabelaRezListaPojazdowKolumnaSzerokosc = grid_Column_sizing;
                    }
                    else if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
                    {
                        Properties.Settings.Default.tabelaRezListaRezerwKolumnaSzerokosc = grid_Column_sizing;
                    }

                    Properties.Settings.Default.Save();
                }
                catch { }

                try
                {
                    //Kolejność kolumn

                    grid_Column_sizing = "";
                    // DisplayIndex values are also written in collection order. "2;0;1" means the
                    // first column is shown third and the second column is shown first. Each list
                    // has its own try, so a failure while saving widths does not prevent saving
                    // the order.
                    foreach (DataGridViewColumn col in dgvZleceniaLista.Columns)
                    {
                        z = col.DisplayIndex;
                        grid_Column_sizing += z + ";";
                    }
                    grid_Column_sizing = grid_Column_sizing.TrimEnd(';');

                    if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista urządzeń" || Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista pojazdów")
                    {
                        Properties.Settings.Default.tabelaRezListaPojazdowKolumnaKolejnosc = grid_Column_sizing;
                    }
                    else if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
                    {
                        Properties.Settings.Default.tabelaRezListaRezerwKolumnaKolejnosc = grid_Column_sizing;
                    }


                    Properties.Settings.Default.Save();
                }
                catch { }
            }

            btSzukaj_Click(null, null);
        }

        /// <summary>
        /// The hint about saving column widths is shown once. nieWykonuj then blocks it for every
        /// later width change until the flag is set back to false.
        /// </summary>
        private void dgvZleceniaLista_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if(nieWykonuj == false)
            {
                toolTip11.ToolTipTitle = "Zmiana szerokości kolumny";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("kliknij klawisz z dyskietką, aby zapisać na stałe.", btUstawieniaWypTabelaZapisz, btUstawieniaWypTabelaZapisz.Width, 0, 3000);
                nieWykonuj = true;
            }

        }

        /// <summary>
        /// Opens the reservation editor for the rez_id of the double-clicked row. A missing or
        /// non-numeric id throws and the catch ends the handler quietly. With an id of 0 or less,
        /// the dialog is never shown, its DialogResult stays None and the table is not refreshed.
        /// </summary>
        private void dgvZleceniaPrzyszle_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                timer1.Start();

                Rezerwacja rezerwacja = new Rezerwacja();
                rezerwacja.Size = Properties.Settings.Default.OknoRezerwacje;
                rezerwacja.dodawanie = false;
                rezerwacja.rez_nr = dgvZleceniaPrzyszle.CurrentRow.Cells["rez_id"].Value.ToString();
                if (Convert.ToInt32(rezerwacja.rez_nr) > 0)
                {
                    rezerwacja.ShowDialog();
                }

                if (rezerwacja.DialogResult == DialogResult.OK)
                {
                    tabela_rezerwacje(false);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same flow as the upcoming-reservations grid, applied to the finished-reservations grid.
        /// </summary>
        private void dgvZleceniaZakonczone_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                timer1.Start();

                Rezerwacja rezerwacja = new Rezerwacja();
                rezerwacja.Size = Properties.Settings.Default.OknoRezerwacje;
                rezerwacja.dodawanie = false;
                rezerwacja.rez_nr = dgvZleceniaZakonczone.CurrentRow.Cells["rez_id"].Value.ToString();
                if (Convert.ToInt32(rezerwacja.rez_nr) > 0)
                {
                    rezerwacja.ShowDialog();
                }

                if (rezerwacja.DialogResult == DialogResult.OK)
                {
                    tabela_rezerwacje(false);
                }
            }
            catch { }
        }

        /// <summary>
        /// Duplicates the selected reservation as many times as the rezerwacjaPowiel dialog asks.
        /// The first copy is made from the selected reservation. Each further copy uses the
        /// maxIdRezerwacji reported by the previous dialog as its source. For 3 copies, one dialog
        /// opens before the loop and two inside it. Cancelling any copy inside the loop stops the
        /// rest.
        /// </summary>
        private void ribbonButton173_Click(object sender, EventArgs e)
        {//powiel złecenie
            rezerwacjaPowiel rezerwacjaPowiel = new rezerwacjaPowiel();
            rezerwacjaPowiel.ShowDialog();
            if (rezerwacjaPowiel.DialogResult == DialogResult.OK)
            {
                // The NumericUpDown value is a decimal and is truncated to an int copy count.
                int iloscKopii = (int)rezerwacjaPowiel.numericUpDown1.Value;


                timer1.Start();

                Rezerwacja rezerwacja = new Rezerwacja();
                rezerwacja.Size = Properties.Settings.Default.OknoRezerwacje;
                rezerwacja.dodawanie = false;
                rezerwacja.rez_nr = wybraneID("0");
                if (Convert.ToInt32(wybraneID("0")) > 0)
                {
                    rezerwacja.zapiszAutomatycznie = rezerwacjaPowiel.chAutomat.Checked;
                    rezerwacja.powiel = true;
                    rezerwacja.ShowDialog();
                }

                if (rezerwacja.DialogResult == DialogResult.OK)
                {
                    tabela_rezerwacje(false);
                }

                if (iloscKopii > 1)
                {
                    // Further copies run only when the first dialog reported a positive new id.
                    // Otherwise the loop is skipped, and the table is still refreshed.
                    if (Convert.ToInt32(rezerwacja.maxIdRezerwacji) > 0)
                    {
                        int kolejneId = rezerwacja.maxIdRezerwacji;
                        for (int i = 1; i <= iloscKopii - 1; i++)
                        {
                            rezerwacja = new Rezerwacja();
                            rezerwacja.zapiszAutomatycznie = rezerwacjaPowiel.chAutomat.Checked;

                            rezerwacja.rez_nr = kolejneId.ToString();
                            rezerwacja.Size = Properties.Settings.Default.OknoRezerwacje;
                            rezerwacja.dodawanie = false;
                            rezerwacja.powiel = true;
                            rezerwacja.ShowDialog();

                            if (rezerwacja.DialogResult != DialogResult.OK)
                            {
                                break;
                            }
                            // The UI thread is blocked for 1.5 seconds before the next source id
                            // is taken from the dialog just closed.
                            System.Threading.Thread.Sleep(1500);
                            kolejneId = rezerwacja.maxIdRezerwacji;

                        }
                    }
                    tabela_rezerwacje(false);
                }
            }

        }

        /// <summary>
        /// datyWypozyczalniaWgListyZapis runs while the old view is still set.
        /// datyWypozyczalniaWgListyOdczyt runs after the new view has been saved. The new view name
        /// is shown in widoki, and the grid is reloaded.
        /// </summary>
        private void ribbonButton174_Click(object sender, EventArgs e)
        {
            datyWypozyczalniaWgListyZapis();
            Properties.Settings.Default.tabelaRezerwacjeTypLista = "Widok dni";
            Properties.Settings.Default.Save();

            datyWypozyczalniaWgListyOdczyt();
            widoki.Text = Properties.Settings.Default.tabelaRezerwacjeTypLista;

            btSzukaj_Click(null, null);
        }

        private void ribbonButton175_Click(object sender, EventArgs e)
        {
            datyWypozyczalniaWgListyZapis();
            // The purpose "Urządzenia" selects the device list. Any other purpose, including an
            // empty one, selects the vehicle list.
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                Properties.Settings.Default.tabelaRezerwacjeTypLista = "Lista urządzeń";
            }
            else
            {
                Properties.Settings.Default.tabelaRezerwacjeTypLista = "Lista pojazdów";
            }
            Properties.Settings.Default.Save();

            datyWypozyczalniaWgListyOdczyt();
            widoki.Text = Properties.Settings.Default.tabelaRezerwacjeTypLista;
            btSzukaj_Click(null, null);

        }

        /// <summary>
        /// Same save, switch, read and reload order as the other view buttons, with the view set to
        /// "Lista rezerwacji".
        /// </summary>
        private void ribbonButton176_Click(object sender, EventArgs e)
        {
            datyWypozyczalniaWgListyZapis();

            Properties.Settings.Default.tabelaRezerwacjeTypLista = "Lista rezerwacji";
            Properties.Settings.Default.Save();

            datyWypozyczalniaWgListyOdczyt();
            widoki.Text = Properties.Settings.Default.tabelaRezerwacjeTypLista;
            btSzukaj_Click(null, null);
        }

        /// <summary>
        /// Issues contracts. The shared invoicing-date and print-after fields are reset first, and
        /// the multi-selection path passes these reset values on. Nothing happens when the details
        /// panel shows no reservation warehouse symbol.
        /// </summary>
        private void ribbonButton172_Click(object sender, EventArgs e)
        {
            umowaDataFakturowania = "stop";
            umowaDrukujPo = false;

            if (wypSzczWypRezSymbol.Text == "")
            { return; }
            //sprawdzanie czy magazyny wystawiającego umowę i rezerwacji
            if (wypSzczWypRezSymbol.Text.ToString() != Properties.Settings.Default.ProgramSymbolZlec)
            {
                // Issuing from a warehouse other than the reservation's requires permission
                // "91106001" and an extra confirmation. The default button is No, so pressing
                // Enter cancels.
                if (uprawnieniaOdczt("91106001") == false)
                {
                    MessageBox.Show("Uwaga wystawiasz Umowę z innego oddziału niż Rezerwacja\r\n\r\nNie masz uprawnień do tej czynności. Zmień oddział", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    if (MessageBox.Show("Uwaga wystawiasz Umowę z innego oddziału niż Rezerwacja\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                }
            }

            // Bulk issuing runs only in the reservation-list view and only with more than one
            // selected row. Any other case issues a single contract for the current selection.
            if (dgvZleceniaLista.SelectedRows.Count > 1 && Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
            {
                bool pierwszyRaz = false;
                string klient = "";
                foreach (DataGridViewRow r in dgvZleceniaLista.SelectedRows)
                {
                    // The first client change found raises one question. Yes leaves the loop
                    // without checking the remaining rows, and No cancels the whole operation.
                    if (klient != "" && klient != r.Cells["Klient"].Value.ToString())
                    {
                        if (MessageBox.Show("Zaznaczyłeś rezerwacje różnych klientów, czy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            break;
                        }
                        else
                        {
                            return;
                        }

                    }
                    klient = r.Cells["Klient"].Value.ToString();
                }

                // Reservations that already have a contract are skipped. pierwszyRaz is false for
                // the first contract actually generated and true for every later one. The table is
                // reloaded once, after the loop.
                foreach (DataGridViewRow r in dgvZleceniaLista.SelectedRows)
                {
                    if(zlecenieClass.czyUmowaDoRezerwacji(r.Cells["rez_id"].Value.ToString())==false)
                    {
                        wypiszUmowe(r.Cells["rez_id"].Value.ToString(), pierwszyRaz, false, umowaDataFakturowania, umowaDrukujPo);
                        pierwszyRaz = true;
                    }
                }
                tabela_rezerwacje(true);
            }
            else
            {
                // The single-selection path always passes "stop" and true as fixed values instead
                // of the fields reset above. It does not check czyUmowaDoRezerwacji before calling
                // wypiszUmowe.
                wypiszUmowe(wybraneID("0"), false, true, "stop", true);
            }

        }


    }
}
