/*
 * Handles the goods form's marketplace sending and bulk edits of the rows selected in dgvKH. The
 * sync button checks two things before it starts backgroundWorker1: that a settings row exists in
 * nex_wyp__BazarNex, and, outside demo and standard modes, that a paid subscription row exists in
 * the remote MySQL database. The worker copies that settings row into the form's bNip, bMag and
 * other b-prefixed fields. It then loads goods with a query chosen by programWspolpraca and
 * replaces this seller's rows in zl_bazar inside one MySQL transaction. The remaining handlers
 * update nex_wyp__towaryParametry or nex_wyp__towary through the shared polaczenie connection and
 * end by calling button3_Click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Web.WebView2;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.ServiceModel;
using System.Net.Mail;

namespace Program
{
    public partial class Towary : Form
    {
        /// <summary>
        /// Runs on the UI thread and only decides whether a send may start; the send itself happens
        /// in backgroundWorker1_DoWork. Every exception, including a failed open of polaczenie,
        /// lands in an empty catch, so a failure here shows nothing and leaves the button
        /// unchanged.
        /// </summary>
        private void tBtBazarSynch_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    polaczenie.Open();
                    // The settings row is keyed by purpose, NIP and warehouse. The warehouse
                    // defaults to ProgramSymbolZlec; in the two external-program modes only the
                    // warehouse value changes, to SubiektMagazynSymbol, and the filter stays the
                    // same.
                    string sqlQry = "select * from [nex_wyp__BazarNex] where baz_przeznaczenie=@przeznaczenie and baz_nip=@nip and baz_mag=@mag";
                    string mag = Properties.Settings.Default.ProgramSymbolZlec;
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO" || Properties.Settings.Default.programWspolpraca== "Subiekt GT lub Rewizor GT")
                    {
                        //baz_mag to magazyn glowny podlaczonej bazy
                        sqlQry = "select * from [nex_wyp__BazarNex] where baz_przeznaczenie=@przeznaczenie and  baz_nip=@nip and [baz_mag] =@mag";
                        mag = Properties.Settings.Default.SubiektMagazynSymbol;
                    }
                    SqlDataAdapter daimtOd = new SqlDataAdapter(sqlQry, polaczenie);
                    daimtOd.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
                    daimtOd.SelectCommand.Parameters.AddWithValue("@nip", Properties.Settings.Default.SubiektNIP);
                    daimtOd.SelectCommand.Parameters.AddWithValue("@mag", mag);
                    DataTable dtZapis = new DataTable();
                    daimtOd.Fill(dtZapis);
                    polaczenie.Close();
                    // With no matching settings row nothing could be sent, so the settings dialog
                    // opens instead of the send, and the user must press the button again
                    // afterwards.
                    if (dtZapis.Rows.Count == 0)
                    {
                        MessageBox.Show("Wypełnij ustawienia dla BazarNEX", "BazarNEX ustawienia");
                        bazarUstawienia b = new bazarUstawienia();
                        b.ShowDialog();
                        return;
                    }
                    // Demo or standard installations never reach the send and get the balloon
                    // below instead. Other installations must also have a zl_bazarKlient row for
                    // their NIP whose bak_oplaconeDo is on or after the MySQL server's current
                    // date.
                    if (Properties.Settings.Default.Demo == false && Properties.Settings.Default.programStandard == false)
                    {
                        MySqlConnection connectionMySQLzapis = new MySqlConnection("server=bazar.example;database=bazar_db;uid=bazar_user;password=YOUR_PASSWORD; connectiontimeout = 50");
                        MySqlDataAdapter dazapis = new MySqlDataAdapter("SELECT * FROM `zl_bazarKlient` where  bak_oplaconeDo>=CURDATE() and bak_nip =@nip", connectionMySQLzapis);
                        dazapis.SelectCommand.Parameters.AddWithValue("@nip", Properties.Settings.Default.SubiektNIP);
                        DataTable dtzapis = new DataTable();
                        // Fill opens the closed MySQL connection itself and returns it to the
                        // closed state, which is why no Open precedes this call.
                        dazapis.Fill(dtzapis);
                        connectionMySQLzapis.Close();
                        if (dtzapis.Rows.Count == 0)
                        {
                            ToolTip tt = new ToolTip(); tt.ToolTipTitle = "BazarNEX"; tt.IsBalloon = true; tt.ToolTipIcon = ToolTipIcon.Info;
                            // The balloon is anchored to label2 at that label's own location and
                            // stays for 10000 ms, that is ten seconds.
                            tt.Show("Wygasła opłata za usługę BazarNEX", label2, label2.Location.X, label2.Location.Y, 10000);
                            return;
                        }
                        // Disabling the button before RunWorkerAsync stops a second click from
                        // calling RunWorkerAsync on a busy worker, which throws. DoWork re-enables
                        // the button on both success and failure.
                        tBtBazarSynch.Enabled = false;
                        tBtBazarSynch.Text = "Wysyłam";
                        backgroundWorker1.WorkerReportsProgress = true;
                        backgroundWorker1.RunWorkerAsync();
                    }
                    else
                    {
                        ToolTip tt = new ToolTip(); tt.ToolTipTitle = "BazarNEX"; tt.IsBalloon = true; tt.ToolTipIcon = ToolTipIcon.Info;
                        tt.Show("BazarNEX jest opcją dla wykupionych licencji w wersji PRO. ", label2, label2.Location.X, label2.Location.Y, 10000);
                        return;
                    }
                }
                catch { }
                
            }
            catch { }
        }
        /// <summary>
        /// The three context-menu items differ only in the value written to twp_bazar: Nie, Grupa
        /// or Wszyscy. In the send query, Grupa is replaced by the us_wartosc1 setting, or by
        /// Wszyscy when that setting is empty, and a null twp_bazar reads as Nie.
        /// </summary>
        private void nieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bazarNexZmiana("Nie");
        }
        private void grupaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bazarNexZmiana("Grupa");
        }
        private void wszyscyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bazarNexZmiana("Wszyscy");
        }
        /// <summary>
        /// Writes odpowiedz into twp_bazar for every selected grid row and creates the parameter
        /// row when the goods item has none yet. No transaction is used, so an exception stops the
        /// loop part-way, rows already written stay written, and the message box shows the error.
        /// </summary>
        private void bazarNexZmiana(string odpowiedz)
        {
            try
            {
                if (MessageBox.Show("Dokonać zmian na wybranych towarach?", "BazarNEX", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {

                    try
                    {
                        // Open throws when polaczenie is already open; the empty catch lets the
                        // loop go on with the connection as it is, and a real connection failure
                        // then surfaces from the first ExecuteNonQuery.
                        polaczenie.Open();
                    }
                    catch
                    {

                    }
                    foreach (DataGridViewRow wiersz in dgvKH.SelectedRows)
                    {

                        SqlCommand cmdDod = new SqlCommand("update [nex_wyp__towaryParametry] set twp_bazar = @bazar where twp_twid=@twid", polaczenie);
                        cmdDod.Parameters.AddWithValue("@bazar", odpowiedz);
                        cmdDod.Parameters.AddWithValue("@twid", wiersz.Cells["tw_id"].Value.ToString());
                        // ExecuteNonQuery returns the number of changed rows, so 0 means no
                        // nex_wyp__towaryParametry row exists for this tw_id. The same command is
                        // reused for an INSERT: its @twid and @bazar parameters are still attached
                        // and fill the new row, while the other columns get 0 or an empty string.
                        if (cmdDod.ExecuteNonQuery() == 0)
                        {
                            //nie ma towaru w datazet
                            cmdDod.CommandText = @"INSERT INTO [nex_wyp__towaryParametry]
           ([twp_twid]
           ,[twp_opis]
           ,[twp_opisukryty]
           ,[twp_prowMechanik]
           ,[twp_prowHandlowiec]
           ,[twp_pole1]
           ,[twp_pole2]
           ,[twp_pole3]
           ,[twp_pole4]
           ,[twp_pole5]
           ,[twp_pole6]
           ,[twp_kodyInne]
           ,[twp_uwagi]
           ,[twp_bazar])
     VALUES
           (<twp_twid>
           ,<twp_opis>
           ,<twp_opisukryty>
           ,<twp_prowMechanik>
           ,<twp_prowHandlowiec>
           ,<twp_pole1>
           ,<twp_pole2>
           ,<twp_pole3>
           ,<twp_pole4>
           ,<twp_pole5>
           ,<twp_pole6>
           ,<twp_kodyInne>
           ,<twp_uwagi>
           ,<twp_bazar>)".Replace("<twp_twid>", "@twid")
                                .Replace("<twp_opis>", "0")
                                .Replace("<twp_opisukryty>", "0")
                                .Replace("<twp_prowMechanik>", "0")
                                .Replace("<twp_prowHandlowiec>", "0")
                                .Replace("<twp_pole1>", "''")
                                .Replace("<twp_pole2>", "''")
                                .Replace("<twp_pole3>", "''")
                                .Replace("<twp_pole4>", "''")
                                .Replace("<twp_pole5>", "''")
                                .Replace("<twp_pole6>", "''")
                                .Replace("<twp_kodyInne>", "''")
                                .Replace("<twp_uwagi>", "''")
                                .Replace("<twp_bazar>", "@bazar");

                            cmdDod.ExecuteNonQuery();
                        }

                    }
                    polaczenie.Close();
                    // Called with null sender and arguments, as after every bulk change in this
                    // file, so that handler must not rely on either argument.
                    button3_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("zbiorcze grupa: " + ex.Message);
            }
        }
        /// <summary>
        /// Left empty because DoWork never calls ReportProgress and restores the button itself
        /// through Invoke.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Runs off the UI thread, so it opens its own connection from connectString rather than
        /// using the form's polaczenie, and it touches controls only through tMenu.Invoke. The
        /// steps run in a fixed order: first the settings row goes into the b-prefixed fields, then
        /// the goods query fills dt, and last one MySQL transaction deletes and reinserts. Any
        /// exception from these steps reaches the outer catch, which restores the button and shows
        /// the message.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                SqlConnection polaczenieSubiekt = new SqlConnection(Properties.Settings.Default.connectString);
                polaczenieSubiekt.Open();
                try
                {
                    // Repeats the lookup from the click handler because the worker needs the
                    // column values of the settings row, not just whether it exists.
                    string sqlQry = "select * from [nex_wyp__BazarNex] where baz_przeznaczenie=@przeznaczenie and baz_nip=@nip and baz_mag=@mag";
                    string mag = Properties.Settings.Default.ProgramSymbolZlec;
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO" || Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        //baz_mag to magazyn glowny podlaczonej bazy
                        sqlQry = "select * from [nex_wyp__BazarNex] where baz_przeznaczenie=@przeznaczenie and  baz_nip=@nip and [baz_mag] =@mag";
                        mag = Properties.Settings.Default.SubiektMagazynSymbol;
                    }
                    SqlDataAdapter daimb = new SqlDataAdapter(sqlQry, polaczenieSubiekt);
                    daimb.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
                    daimb.SelectCommand.Parameters.AddWithValue("@nip", Properties.Settings.Default.SubiektNIP);
                    daimb.SelectCommand.Parameters.AddWithValue("@mag", mag);
                    DataTable dtb = new DataTable();
                    daimb.Fill(dtb);
                    // Only the first settings row is used. If the query returns no rows, Rows[0]
                    // throws, the catch passes the error on, and nothing is sent. The outer catch
                    // then re-enables the button and shows the error.
                    bNip = dtb.Rows[0]["baz_nip"].ToString();
                    bMag = dtb.Rows[0]["baz_mag"].ToString();
                    bKom = dtb.Rows[0]["baz_komp"].ToString();
                    bSprzedawca = dtb.Rows[0]["baz_sprzedawca"].ToString();
                    bTel = dtb.Rows[0]["baz_tel"].ToString();
                    bEmail = dtb.Rows[0]["baz_email"].ToString();
                    bBranza = dtb.Rows[0]["baz_branza"].ToString();
                }
                catch
                {
                    // A bare throw keeps the original stack trace and passes the error to the
                    // outer catch.
                    throw;
                }

                // Default query for the standalone mode. Stock comes from v_stan for the @magazyn
                // warehouse through a left join, so an item with no stock row shows 0.000. The
                // available part subtracts a constant 0 and so always equals stock: for stock 5
                // the column reads '     5.000 /(5.000)', because str pads to width 10 and the
                // spaces are removed only inside the brackets. Only items with a non-null
                // twp_bazar are returned.
                string sql =
@"select distinct  case when tw_rodzaj=2 then 'U' else 'T' end R , tw_symbol Symbol, tw_nazwa Nazwa,tw_opis Opis, tw_id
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
                // The v_stan filter compares isnull(st_mag,'') with this value, so an empty
                // ProgramSymbolZlec would match stock rows that have a null warehouse.
                string magazyn = Properties.Settings.Default.ProgramSymbolZlec;


                // In this mode the available amount is st_Stan minus st_StanRez, with a missing
                // reservation counted as 0, and rows are limited to the warehouse whose mag_symbol
                // equals @magazyn. The --cenaB-- placeholder is replaced by the SubiektCeny
                // setting, which must be a column expression valid in this query; it becomes the
                // Brutto column that the send loop reads.
                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    sql = @"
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
.Replace("--cenaB--", Properties.Settings.Default.SubiektCeny);
                    // The warehouse parameter switches to SubiektMagazynSymbol so that it matches
                    // the mag_symbol filter above.
                    magazyn = Properties.Settings.Default.SubiektMagazynSymbol;
                }
                //wersja nexo-----------------------------------------------------
                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // Reads the Handel database through three-part names and splices the
                    // SubiektCeny setting straight into the select list as the Brutto column.
                    sql = @"select distinct  case when twtyp_Nazwa='Delegacja' then 'U' else 'T' end R , twsymbol Symbol, twnazwa Nazwa,twOpis Opis, twId,  str([stan] , 10, 3) +' /('+Replace(str([stan] - case when [st_StanRez] is null then 0 else [st_StanRez] end , 10, 3),' ','')+')' [Stan/(Dostępne)],tw__Towar.twJm JM,  " + Properties.Settings.Default.SubiektCeny + @" as [Brutto] 
,grpSymbol [VAT ] 
,twp_kodyInne [Kody inne] 
,twp_uwagi [Uwagi]
,case when isnull(twp_bazar,'Nie') ='Grupa' then (select case when us_wartosc1='' then 'Wszyscy' else us_wartosc1 end from [nex_wyp_ustawienia] where us_id=8912) else isnull(twp_bazar,'Nie') end BazarNEX
from [Handel].[dbo].[tw__Towar] inner join [Handel].[dbo].sl_StawkaVAT on twIdVatSp=sl_StawkaVAT.vat_Id  join [Handel].[dbo].tw_CechaTw on cht_IdTowar=twId join [Handel].[dbo].sl_CechaTw on cht_IdCecha=ctw_Id left join [Handel].[dbo].sl_grupatw on tw__Towar.twIdGrupa=sl_grupatw.grt_id  
                inner join [Handel].[dbo].nex_wyp__towaryParametry on twId=twp_twid 
                where  tw__Towar.twZablokowany = 0 
order by twsymbol
                ";

                }
                //wersja nexo-----------------------------------------------------
                SqlDataAdapter da = new SqlDataAdapter(sql, polaczenieSubiekt);
                // @magazyn stays ProgramSymbolZlec unless the first mode branch above replaced it
                // with SubiektMagazynSymbol.
                da.SelectCommand.Parameters.AddWithValue("@magazyn", magazyn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // The local connection is closed before the remote work starts, so it is not held
                // open during the MySQL round trips.
                polaczenieSubiekt.Close();
                //wyslij do BazarNexa

                MySqlConnection connectionMySQL = new MySqlConnection("server=bazar.example;database=bazar_db;uid=bazar_user;password=YOUR_PASSWORD; connectiontimeout = 50");
                connectionMySQL.Open();
                // The transaction covers both the delete and the multi-row insert; the rollback
                // below works because each command is created with this transaction object.
                MySqlTransaction transakcja = connectionMySQL.BeginTransaction();
                MySqlCommand mySqlCommanddel = new MySqlCommand("delete from zl_bazar where baz_nip=@nip and baz_mag=@mag and baz_przeznaczenie=@przeznaczenie ", connectionMySQL, transakcja);
                // The delete uses bMag from the settings row; the settings lookup required baz_mag
                // to equal its mag value, so both hold the same warehouse.
                mySqlCommanddel.Parameters.AddWithValue("@nip", bNip);
                mySqlCommanddel.Parameters.AddWithValue("@mag", bMag);
                mySqlCommanddel.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
                // Everything this NIP, warehouse and purpose had on the board is removed before
                // the new rows are written. The delete and the insert run in one transaction, so
                // the old rows stay until the new ones are committed.
                mySqlCommanddel.ExecuteNonQuery();
                // licznik only marks whether the INSERT head has been written. The first passing
                // row starts the statement and each later one appends ', (...)', so all goods go
                // in a single multi-row INSERT; three passing rows give one INSERT with three
                // value tuples.
                int licznik = 0;
                string komenda = "";
                foreach (DataRow dr in dt.Rows)
                {
                    // Services (R = U) are not sent, and neither are goods whose stock text shows
                    // zero available or contains a minus sign. For example, stock 5 with 5
                    // reserved gives '     5.000 /(0.000)' and is skipped; stock 5 with 2 reserved
                    // gives '     5.000 /(3.000)' and is sent; stock -1 contains '-' and is
                    // skipped.
                    if (dr["R"].ToString() != "U" && !dr["Stan/(Dostępne)"].ToString().Contains("(0.000") && !dr["Stan/(Dostępne)"].ToString().Contains("-"))
                    {
                        // A failure while building one row's text is swallowed and the loop moves
                        // on to the next row.
                        try
                        {
                            if (licznik == 0)
                            {
                                licznik++;

                                // Text values go through MySqlHelper.EscapeString and sit inside
                                // single quotes. baz_data, baz_twId and the price are written
                                // unquoted as numbers. baz_data is a twelve-digit value of year,
                                // month, day, hour and minute, and a price shown as 12,50 under a
                                // comma-decimal culture is sent as 12.50.
                                komenda = @"
INSERT INTO `zl_bazar`
(`baz_nip`, `baz_mag`, `baz_branza`, `baz_komp`, `baz_sprzedawca`, `baz_tel`, `baz_email`, `baz_przeznaczenie`, `baz_data`, `baz_twBazarGrupa`, `baz_twId`, `baz_twRodzaj`, `baz_twSymbol`, `baz_twNazwa`, `baz_twOpis`, `baz_twStan`, `baz_twJm`, `baz_twCenaBrutto`, `baz_twVat`) 
VALUES
 ('<baz_nip>', '<baz_mag>', '<baz_branza>', '<baz_komp>', '<baz_sprzedawca>', '<baz_tel>', '<baz_email>', '<baz_przeznaczenie>', <baz_data>, '<baz_twBazarGrupa>', <baz_twId>, 
'<baz_twRodzaj>', '<baz_twSymbol>', '<baz_twNazwa>', '<baz_twOpis>', '<baz_twStan>', '<baz_twJm>', <baz_twCenaBrutto>, '<baz_twVat>') "
.Replace("<baz_nip>", MySqlHelper.EscapeString(bNip))
.Replace("<baz_mag>", MySqlHelper.EscapeString(bMag))
.Replace("<baz_branza>", MySqlHelper.EscapeString(bBranza))
.Replace("<baz_komp>", MySqlHelper.EscapeString(bKom))
.Replace("<baz_sprzedawca>", MySqlHelper.EscapeString(bSprzedawca))
.Replace("<baz_tel>", MySqlHelper.EscapeString(bTel))
.Replace("<baz_email>", MySqlHelper.EscapeString(bEmail))
.Replace("<baz_przeznaczenie>", MySqlHelper.EscapeString(Properties.Settings.Default.programWybranyPrzeznaczenie))
.Replace("<baz_data>", DateTime.Now.ToString("yyyyMMddHHmm"))
.Replace("<baz_twBazarGrupa>", MySqlHelper.EscapeString(dr["BazarNEX"].ToString()))
.Replace("<baz_twId>", dr["tw_id"].ToString())
.Replace("<baz_twRodzaj>", dr["R"].ToString())
.Replace("<baz_twSymbol>", MySqlHelper.EscapeString(dr["Symbol"].ToString()))
.Replace("<baz_twNazwa>", MySqlHelper.EscapeString(dr["Nazwa"].ToString()))
.Replace("<baz_twOpis>", MySqlHelper.EscapeString(dr["Opis"].ToString()))
.Replace("<baz_twStan>", dr["Stan/(Dostępne)"].ToString())
.Replace("<baz_twJm>", MySqlHelper.EscapeString(dr["JM"].ToString()))
.Replace("<baz_twCenaBrutto>", dr["Brutto"].ToString().Replace(",", "."))
.Replace("<baz_twVat>", MySqlHelper.EscapeString(dr["VAT "].ToString()))
                                .Replace("<>", "")
                                .Replace("dsds", "");
                            }
                            else
                            {
                                // Later rows repeat the same tuple with a leading comma and take
                                // the seller values from the b-prefixed fields read at the start,
                                // so all tuples of one send carry the same seller data.
                                komenda = komenda + @"
,
 ('<baz_nip>', '<baz_mag>', '<baz_branza>', '<baz_komp>', '<baz_sprzedawca>', '<baz_tel>', '<baz_email>', '<baz_przeznaczenie>', <baz_data>, '<baz_twBazarGrupa>', <baz_twId>, 
'<baz_twRodzaj>', '<baz_twSymbol>', '<baz_twNazwa>', '<baz_twOpis>', '<baz_twStan>', '<baz_twJm>', <baz_twCenaBrutto>, '<baz_twVat>')"
.Replace("<baz_nip>", MySqlHelper.EscapeString(bNip))
.Replace("<baz_mag>", MySqlHelper.EscapeString(bMag))
.Replace("<baz_branza>", MySqlHelper.EscapeString(bBranza))
.Replace("<baz_komp>", MySqlHelper.EscapeString(bKom))
.Replace("<baz_sprzedawca>", MySqlHelper.EscapeString(bSprzedawca))
.Replace("<baz_tel>", MySqlHelper.EscapeString(bTel))
.Replace("<baz_email>", MySqlHelper.EscapeString(bEmail))
.Replace("<baz_przeznaczenie>", MySqlHelper.EscapeString(Properties.Settings.Default.programWybranyPrzeznaczenie))
.Replace("<baz_data>", DateTime.Now.ToString("yyyyMMddHHmm"))
.Replace("<baz_twBazarGrupa>", MySqlHelper.EscapeString(dr["BazarNEX"].ToString()))
.Replace("<baz_twId>", dr["tw_id"].ToString())
.Replace("<baz_twRodzaj>", dr["R"].ToString())
.Replace("<baz_twSymbol>", MySqlHelper.EscapeString(dr["Symbol"].ToString()))
.Replace("<baz_twNazwa>", MySqlHelper.EscapeString(dr["Nazwa"].ToString()))
.Replace("<baz_twOpis>", MySqlHelper.EscapeString(dr["Opis"].ToString()))
.Replace("<baz_twStan>", dr["Stan/(Dostępne)"].ToString())
.Replace("<baz_twJm>", MySqlHelper.EscapeString(dr["JM"].ToString()))
.Replace("<baz_twCenaBrutto>", dr["Brutto"].ToString().Replace(",", "."))
.Replace("<baz_twVat>", MySqlHelper.EscapeString(dr["VAT "].ToString()))
                                .Replace("<>", "")
                                .Replace("dsds", "");
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                //zapis
                try
                {
                    // If no row passed the filter, komenda is empty and only the delete is
                    // committed. On an error the delete is rolled back and the error passed on.
                    if (komenda != "")
                    {
                        MySqlCommand command = new MySqlCommand(komenda, connectionMySQL, transakcja);
                        command.ExecuteNonQuery();
                    }
                    transakcja.Commit();
                    connectionMySQL.Close();
                }
                catch
                {
                    try
                    {
                        // Rollback can itself throw, for example when the connection has already
                        // dropped; that exception is ignored so that the original error is the one
                        // rethrown.
                        transakcja.Rollback();
                    }
                    catch
                    {
                    }
                    connectionMySQL.Close();
                    throw;
                }

                try
                {
                    // DoWork runs off the UI thread, so the button is restored through Invoke on
                    // tMenu, which waits until the UI thread has run the delegate.
                    this.tMenu.Invoke((MethodInvoker)delegate ()
                    {
                        tBtBazarSynch.Enabled = true;
                        tBtBazarSynch.Text = "BazarNEX";
                        return;
                    });
                }
                catch
                {

                }
            }
            catch (Exception ex)
            {
                try
                {
                    // The failure path restores the button in the same way and shows the error
                    // from the UI thread. If Invoke fails, for example because the form has been
                    // closed, nothing is shown.
                    this.tMenu.Invoke((MethodInvoker)delegate ()
                    {
                        tBtBazarSynch.Enabled = true;
                        tBtBazarSynch.Text = "BazarNEX";
                        MessageBox.Show("BazarNEX: " + ex.Message);
                    });
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Left empty because the worker makes all its UI updates through Invoke before it returns.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        /// <summary>
        /// Tabs 0 and 1 both call button3_Click; selecting any other tab does nothing here.
        /// </summary>
        private void tabTowary_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabTowary.SelectedIndex == 0)
            {
                button3_Click(null, null);
            }
            else if (tabTowary.SelectedIndex == 1)
            {
                button3_Click(null, null);
            }
        }

        private void cbBazarGrupa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the form's odczyt field is true, a group change is ignored and tabela is not
            // called.
            if (this.odczyt) return;
            tabela("");
        }

        private void cbBranza_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as the group combo box: a branch change calls tabela with an empty
            // argument only when odczyt is false.
            if (this.odczyt) return;
            tabela("");
        }

        private void btBazarUstawienia_Click(object sender, EventArgs e)
        {
            bazarUstawienia bazarUstawienia = new bazarUstawienia();
            bazarUstawienia.ShowDialog();
            // On OK the user is told to reopen the goods form and this form closes; on any other
            // result the form stays open unchanged.
            if (bazarUstawienia.DialogResult == DialogResult.OK)
            {
                MessageBox.Show("Wejdź ponownie do towarów i usług");
                this.Close();
            }
        }

        private void zmieńKomunikatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                towaryZbiorczeText tZ = new towaryZbiorczeText();
                tZ.ShowDialog();
                if (tZ.DialogResult == DialogResult.OK)
                {
                    if (MessageBox.Show("Dokonać zmian na wybranych towarach?", "Zmiana komunikatu", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {

                        try
                        {
                            polaczenie.Open();
                        }
                        catch
                        {

                        }
                        int licznik = 0;
                        foreach (DataGridViewRow wiersz in dgvKH.SelectedRows)
                        {

                            SqlCommand cmdDod = new SqlCommand("update [nex_wyp__towaryParametry] set twp_komunikat = @komunikat,twp_komunikatOkno = " + tZ.chKomunikatOkno.Checked.ToString().Replace("True","1").Replace("False", "0") + " where twp_twid=@twid", polaczenie);
                            cmdDod.Parameters.AddWithValue("@komunikat", tZ.textKomunikat.Text.ToString());
                            cmdDod.Parameters.AddWithValue("@twid", wiersz.Cells["tw_id"].Value.ToString());
                            // As in bazarNexZmiana, zero changed rows means no parameter row
                            // exists, so one is inserted. Here twp_bazar is set to Nie, and both
                            // message columns get the same values as the update.
                            if (cmdDod.ExecuteNonQuery() == 0)
                            {
                                //nie ma towaru w datazet
                                cmdDod.CommandText = @"INSERT INTO [nex_wyp__towaryParametry]
           ([twp_twid]
           ,[twp_opis]
           ,[twp_opisukryty]
           ,[twp_prowMechanik]
           ,[twp_prowHandlowiec]
           ,[twp_pole1]
           ,[twp_pole2]
           ,[twp_pole3]
           ,[twp_pole4]
           ,[twp_pole5]
           ,[twp_pole6]
           ,[twp_kodyInne]
           ,[twp_uwagi]
           ,[twp_bazar]
           ,[twp_komunikat]
           ,[twp_komunikatOkno])
     VALUES
           (<twp_twid>
           ,<twp_opis>
           ,<twp_opisukryty>
           ,<twp_prowMechanik>
           ,<twp_prowHandlowiec>
           ,<twp_pole1>
           ,<twp_pole2>
           ,<twp_pole3>
           ,<twp_pole4>
           ,<twp_pole5>
           ,<twp_pole6>
           ,<twp_kodyInne>
           ,<twp_uwagi>
           ,<twp_bazar>
           ,<twp_komunikat>
           ,<twp_komunikatOkno>
)".Replace("<twp_twid>", "@twid")
.Replace("<twp_opis>", "0")
.Replace("<twp_opisukryty>", "0")
.Replace("<twp_prowMechanik>", "0")
.Replace("<twp_prowHandlowiec>", "0")
.Replace("<twp_pole1>", "''")
.Replace("<twp_pole2>", "''")
.Replace("<twp_pole3>", "''")
.Replace("<twp_pole4>", "''")
.Replace("<twp_pole5>", "''")
.Replace("<twp_pole6>", "''")
.Replace("<twp_kodyInne>", "''")
.Replace("<twp_uwagi>", "''")
.Replace("<twp_bazar>", "'Nie'")
.Replace("<twp_komunikat>", "@komunikat")
.Replace("<twp_komunikatOkno>", tZ.chKomunikatOkno.Checked.ToString().Replace("True", "1").Replace("False", "0"));

                                cmdDod.ExecuteNonQuery();
                            }
                            // Counts every selected row handled, whether it was updated or newly
                            // inserted, so without an error the final message reports the size of
                            // the selection.
                            licznik++;
                        }
                        polaczenie.Close();
                        MessageBox.Show("Zmieniono w " + licznik.ToString() + " rekordach.");
                        button3_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("zbiorcze komunikat: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the file library for the grid's current row only, not for the whole selection.
        /// With no current row, CurrentRow is null and the exception is swallowed, so nothing
        /// opens.
        /// </summary>
        private void tBtPliki_Click(object sender, EventArgs e)
        {
            try
            {
                bibliotekaPliki bP = new bibliotekaPliki();
                bP.rodzajKartoteki = "towary";
                bP.idKartoteki = this.dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
                bP.ShowDialog();
            }
            catch
            {
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            cbgrupa.Text = " Dowolna";
        }

        private void ustawJakoNieaktywnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Bulk status changes run only when programWspolpraca equals the standalone-mode
            // string and btSynchronizuj is hidden; otherwise the user gets a message and nothing
            // changes.
            if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX" || this.btSynchronizuj.Visible)
            {
                MessageBox.Show("Operacje zbiorcze dostępne dla: Tryb samodzielny VeldaniaNEX.");
                return;
            }
            try
            {
                if (MessageBox.Show("Czy zmienić wybrane towary jako nieaktywne?", "Deaktywacja towaru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    int licznik = 0;
                    polaczenie.Open();
                    foreach (DataGridViewRow wiersz in dgvKH.SelectedRows)
                    {
                        //sprawdz czy stan jest na magazynie
                        SqlDataAdapter daStan = new SqlDataAdapter("select * from v_stan where st_twId = @twid and st_stan <> 0", polaczenie);
                        daStan.SelectCommand.Parameters.AddWithValue("@twid", wiersz.Cells["tw_id"].Value.ToString());
                        DataTable dtStan = new DataTable();
                        daStan.Fill(dtStan);
                        if (dtStan.Rows.Count > 0)
                        {
                            // With one selected row the user is told which warehouse holds stock,
                            // taken from the first matching v_stan row, and the action stops. With
                            // several selected rows a stocked item is skipped silently and only
                            // the final count shows it: 5 selected with 2 stocked reads
                            // 'Deaktywowano: 3 z 5'.
                            if (this.dgvKH.SelectedRows.Count == 1)
                            {
                                MessageBox.Show("Towar " + wiersz.Cells["symbol"].Value.ToString() + " posiada stan na magazynie: "+ dtStan.Rows[0]["st_mag"].ToString()+"\r\nNie można go deaktywować.");
                                polaczenie.Close();
                                return;
                            }
                        }
                        else
                        {
                            // Only rows with no stock reach this update, and licznik counts just
                            // these rows.
                            SqlCommand cmdDod = new SqlCommand("update nex_wyp__towary set tw_aktywny = 0 where tw_id=@twid", polaczenie);
                            cmdDod.Parameters.AddWithValue("@twid", wiersz.Cells["tw_id"].Value.ToString());
                            cmdDod.ExecuteNonQuery();
                            licznik++;
                        }
                        

                    }
                    polaczenie.Close();
                    MessageBox.Show("Deaktywowano: " + licznik.ToString() + " z " + this.dgvKH.SelectedRows.Count.ToString());
                    button3_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                // Close on an already closed SqlConnection does nothing, so this call is valid
                // whether the failure happened before Open succeeded or after the loop closed the
                // connection.
                polaczenie.Close();
                MessageBox.Show("Deaktywacja towarów: " + ex.Message);
            }
        }

        /// <summary>
        /// Unlike deactivation there is no stock check, and licznik counts each selected row even
        /// when its UPDATE matched no record.
        /// </summary>
        private void ustawJakoAktywnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX" || this.btSynchronizuj.Visible)
            {
                MessageBox.Show("Operacje zbiorcze dostępne dla: Tryb samodzielny VeldaniaNEX.");
                return;
            }
            try
            {
                if (MessageBox.Show("Czy zmienić wybrane towary jako aktywne?", "Aktywacja towaru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    int licznik = 0;
                    polaczenie.Open();
                    foreach (DataGridViewRow wiersz in dgvKH.SelectedRows)
                    {

                        SqlCommand cmdDod = new SqlCommand("update nex_wyp__towary set tw_aktywny = 1 where tw_id=@twid", polaczenie);
                        cmdDod.Parameters.AddWithValue("@twid", wiersz.Cells["tw_id"].Value.ToString());
                        cmdDod.ExecuteNonQuery();
                        licznik++;
                    }
                    polaczenie.Close();
                    MessageBox.Show("Aktywowano: " + licznik.ToString() + " z " + this.dgvKH.SelectedRows.Count.ToString());
                    button3_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                polaczenie.Close();
                MessageBox.Show("Aktywacja towarów: " + ex.Message);
            }
        }

        private void chAktywne_CheckedChanged(object sender, EventArgs e)
        {
            // bool.ToString gives True or False, which becomes the string 1 or 0 stored in
            // towaryAktywne before button3_Click is called.
            this.towaryAktywne = this.chAktywne.Checked.ToString().Replace("True", "1").Replace("False","0");
            button3_Click(null, null);
        }

        /// <summary>
        /// Uses the same guard, confirmation and loop as activation, but sets tw_MPP to 1 on each
        /// selected row.
        /// </summary>
        private void mPPVATAktywujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX" || this.btSynchronizuj.Visible)
            {
                MessageBox.Show("Operacje zbiorcze dostępne dla: Tryb samodzielny VeldaniaNEX.");
                return;
            }
            try
            {
                if (MessageBox.Show("Czy zmienić wybrane towary jako aktywne w MPP metoda podzielonej płatności?", "MPP aktywacja towaru", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    int licznik = 0;
                    polaczenie.Open();
                    foreach (DataGridViewRow wiersz in dgvKH.SelectedRows)
                    {

                        SqlCommand cmdDod = new SqlCommand("update nex_wyp__towary set tw_MPP = 1 where tw_id=@twid", polaczenie);
                        cmdDod.Parameters.AddWithValue("@twid", wiersz.Cells["tw_id"].Value.ToString());
                        cmdDod.ExecuteNonQuery();
                        licznik++;
                    }
                    polaczenie.Close();
                    MessageBox.Show("Aktywowano: " + licznik.ToString() + " z " + this.dgvKH.SelectedRows.Count.ToString());
                    button3_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                polaczenie.Close();
                MessageBox.Show("MPP aktywacja towarów: " + ex.Message);
            }
        }
    }
}
