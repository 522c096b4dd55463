/*
 * Fills the filter combo boxes and grid styles of several screens of the form from SQL Server
 * lookups and saved user settings, and colours grid rows and table panels by status. Each filtry
 * method opens its own SqlConnection from the polacz connection string. It fills DataTables
 * through SqlDataAdapter, with queries that put placeholder rows (ids -1 or 0, or names with
 * leading spaces) ahead of the real rows, and binds each table to a combo box by an id column and
 * a name column. Settings values pass through tekstParametru before they become query parameters.
 * filtryRestoNEX reads kolozWizytTimeNEX before its layout loop, because the zajeteStolikiRestoNEX
 * calls inside that loop paint occupied table panels with it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Xml.XPath;
using DevComponents.DotNetBar;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Schedule;
using DevComponents.Schedule.Model;


using Microsoft.Win32;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.CSharp;

namespace Program
{
    public partial class Form1 : Form
    {
        // wartość ustawienia jako tekst parametru zapytania
        private static string tekstParametru(object wartosc)
        {
            // Convert.ToString turns a null setting into an empty string rather than null, so
            // every parameter built here is sent as text and carries a value.
            return Convert.ToString(wartosc);
        }

        // KOLOROWANIE
        private void kolorowanie_zlecenia(DataGridView dgv)
        {
            // The form's colour fields are copied once into locals: colorO, colorOS and colorOP
            // serve the O, O-S and O-P statuses, and the rest keep their own names.
            Color colorTK = colorO;
            Color colorTSK = colorOS;
            Color colorTPK = colorOP;
            Color colorW = this.colorW;
            Color colorZ = this.colorZ;
            Color colorA = this.colorA;
            Color colorNW = this.colorNW;
            Color colorUN = this.colorUN;
            Color colorCK = this.colorCK;

            // The empty catch ends colouring at the first failing row, for example a null ST or
            // KolorZamow cell or a missing column. Rows styled before that keep their new colours,
            // and nothing is reported.
            try
            {

                // Only rows on screen are styled, so the caller has to run this again after
                // scrolling or refilling the grid. DisplayedRowCount(true) also counts a partly
                // visible last row.
                int rowTO = dgv.FirstDisplayedScrollingRowIndex;
                int rowLi = dgv.DisplayedRowCount(true);


                // The upper bound is inclusive. With the first displayed row at 20 and a count of
                // 15, indices 20 to 35 are visited, which is 16 rows.
                for (int i = rowTO; i <= (rowTO + rowLi); i++)
                {

                    // ST is compared against a fixed chain of codes, and the first match wins. A
                    // code matching none of them leaves the row's style untouched.
                    if (dgv.Rows[i].Cells["ST"].Value.ToString() == "O")
                    {
                        // For O, O-S, O-P and CK the whole row gets the status background. After
                        // that, KolorZamow Z makes the Klient text red and P makes it green; any
                        // other KolorZamow leaves the Klient fore colour as it was.
                        dgv.Rows[i].DefaultCellStyle.BackColor = colorTK;
                        if (dgv.Rows[i].Cells["KolorZamow"].Value.ToString() == "Z")
                            dgv.Rows[i].Cells["Klient"].Style.ForeColor = System.Drawing.Color.Red;
                        else if (dgv.Rows[i].Cells["KolorZamow"].Value.ToString() == "P")
                            dgv.Rows[i].Cells["Klient"].Style.ForeColor = System.Drawing.Color.Green;
                    }
                    else if (dgv.Rows[i].Cells["ST"].Value.ToString() == "O-S")
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = colorTSK;
                        if (dgv.Rows[i].Cells["KolorZamow"].Value.ToString() == "Z")
                            dgv.Rows[i].Cells["Klient"].Style.ForeColor = System.Drawing.Color.Red;
                        else if (dgv.Rows[i].Cells["KolorZamow"].Value.ToString() == "P")
                            dgv.Rows[i].Cells["Klient"].Style.ForeColor = System.Drawing.Color.Green;
                    }
                    else if (dgv.Rows[i].Cells["ST"].Value.ToString() == "O-P")
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = colorTPK;
                        if (dgv.Rows[i].Cells["KolorZamow"].Value.ToString() == "Z")
                            dgv.Rows[i].Cells["Klient"].Style.ForeColor = System.Drawing.Color.Red;
                        else if (dgv.Rows[i].Cells["KolorZamow"].Value.ToString() == "P")
                            dgv.Rows[i].Cells["Klient"].Style.ForeColor = System.Drawing.Color.Green;
                    }
                    else if (dgv.Rows[i].Cells["ST"].Value.ToString() == "CK")
                    {
                        dgv.Rows[i].DefaultCellStyle.BackColor = colorCK;
                        if (dgv.Rows[i].Cells["KolorZamow"].Value.ToString() == "Z")
                            dgv.Rows[i].Cells["Klient"].Style.ForeColor = System.Drawing.Color.Red;
                        else if (dgv.Rows[i].Cells["KolorZamow"].Value.ToString() == "P")
                            dgv.Rows[i].Cells["Klient"].Style.ForeColor = System.Drawing.Color.Green;
                    }
                    else if (dgv.Rows[i].Cells["ST"].Value.ToString() == "W" || dgv.Rows[i].Cells["ST"].Value.ToString() == "W")
                    {
                        // A W row normally takes colorW. If its klient cell contains three
                        // asterisks, the background is overwritten with white right after. The A,
                        // Z, NW and UN branches below only set the background and never touch the
                        // Klient text colour.
                        dgv.Rows[i].DefaultCellStyle.BackColor = colorW;
                        if (dgv.Rows[i].Cells["klient"].Value.ToString().Contains("***")) { dgv.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White; }
                    }
                    else if (dgv.Rows[i].Cells["ST"].Value.ToString() == "A")
                        dgv.Rows[i].DefaultCellStyle.BackColor = colorA;
                    else if (dgv.Rows[i].Cells["ST"].Value.ToString() == "Z")
                        dgv.Rows[i].DefaultCellStyle.BackColor = colorZ;
                    else if (dgv.Rows[i].Cells["ST"].Value.ToString() == "NW")
                        dgv.Rows[i].DefaultCellStyle.BackColor = colorNW;
                    else if (dgv.Rows[i].Cells["ST"].Value.ToString() == "UN")
                        dgv.Rows[i].DefaultCellStyle.BackColor = colorUN;


                }

            }
            catch { }
        }
        // filtry OKNO FORM SPRZEDAZ
        private void filtrySprzedaz()
        {
            // There is no try block here, so a failure to open the connection or to fill any list
            // propagates to the caller. Any lists bound before the failure stay bound.
            SqlConnection polaczenie;
            polaczenie = new SqlConnection(polacz);
            polaczenie.Open();


            // ODDZIAŁY
            string sqlSprOdzial = "select -1 id, @symbol nazwa union all " +
                "select 0 id, '---------' nazwa   " +
                "union all select 1, dok_nrroz from nex_wyp_dokumenty group by dok_nrroz " +
                "union select 1, ro_nrRoz from nex_wyp_rozliczenia group by ro_nrRoz " +
                "union select 1, zl_nrroz from nex_wyp_SerZlecenia where zl_przeznaczenie=@przeznaczenie group by zl_nrroz " +
                "union  select 1 id, rez_nrroz from nex_wyp__rezerwacje where rez_przeznaczenie=@przeznaczenie group by rez_nrroz  " +
                "union select 1, nag_oddzialSymbol from nex_wyp__sl_naglowki group by nag_oddzialSymbol  order by id,nazwa ";
            // The leading space in ' Wystawił' sorts the placeholder (id -1) ahead of the
            // surname-first names under ORDER BY nazwa. Only rows with rezh_del=0 are listed.
            string sqlsprWyst = "select -1 id, ' Wystawił' nazwa union all select rezh_id id, rezh_nazwisko+' '+rezh_imie nazwa  from nex_wyp__sl_handlowcy where rezh_del=0 order by nazwa ";

            // Lists categories flagged for sale or purchase. The placeholder ' Kategoria' with id
            // -1 sorts first because of its leading space.
            SqlDataAdapter sda = new SqlDataAdapter("select -1 id, ' Kategoria' nazwa union all " +
                " select kat_id id , kat_nazwa from nex_wyp__sl_kategorie where kat_sprzed=1 or kat_zakup=1 order by nazwa ", polaczenie);
            DataTable dtK = new DataTable();
            sda.Fill(dtK);
            // ValueMember and DisplayMember are set before DataSource, so the combo binds once
            // with the right columns already chosen.
            cbSprzedazKategoria.ValueMember = "id";
            cbSprzedazKategoria.DisplayMember = "nazwa";
            cbSprzedazKategoria.DataSource = dtK;



            // The branch list is built as follows. Row id -1 carries the current symbol, row id 0
            // is a separator line, and every branch symbol found in documents, settlements,
            // orders, reservations and headers gets id 1. The later UNIONs drop duplicates across
            // the whole set. ORDER BY id,nazwa keeps the current symbol first and the separator
            // second, then sorts the rest by name. If the current symbol is ABC and ABC also
            // appears in the data, it shows twice: once as id -1 and once as id 1.
            SqlDataAdapter sda1 = new SqlDataAdapter(sqlSprOdzial, polaczenie);
            // Both parameters come from user settings: the current branch symbol and the selected
            // purpose. The purpose narrows the orders and reservations parts of the union.
            sda1.SelectCommand.Parameters.AddWithValue("@symbol", tekstParametru(Properties.Settings.Default.ProgramSymbolZlec));
            sda1.SelectCommand.Parameters.AddWithValue("@przeznaczenie", tekstParametru(Properties.Settings.Default.programWybranyPrzeznaczenie));
            DataTable dtO = new DataTable();
            sda1.Fill(dtO);
            cbSprzedazOdzial.ValueMember = "id";
            cbSprzedazOdzial.DisplayMember = "nazwa";
            cbSprzedazOdzial.DataSource = dtO;

            SqlDataAdapter sda2 = new SqlDataAdapter(sqlsprWyst, polaczenie);
            DataTable dtW = new DataTable();
            sda2.Fill(dtW);
            cbSprzedazWystawil.ValueMember = "id";
            cbSprzedazWystawil.DisplayMember = "nazwa";
            cbSprzedazWystawil.DataSource = dtW;

            // All three adapters share one connection that was already open. Fill leaves an open
            // connection open, so this Close is what releases it.
            polaczenie.Close();

            // This reads the same saved setting that filtryOptyk uses for its advanced-client
            // checkbox, so both screens start in the same state.
            chSprzedazKlientZaawansowany.Checked = Properties.Settings.Default.filtrySerwisKlientZaawansowany;
        }
        // filtry OKNO FORM MENADŻER
        private void filtryMenadzer()
        {
            // The text box shows the current branch symbol regardless of the list loaded below.
            tMenOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;
            SqlConnection polaczenie;
            polaczenie = new SqlConnection(polacz);
            polaczenie.Open();


            // ODDZIAŁY
            string sqlMenOdzial = "select -1 id, @symbol nazwa union " +
                "select 0 id, '---------' nazwa   " +
                "union all select 1,  rezm_oddzial from nex_wyp__sl_mechnik where rezm_id<>1 group by rezm_oddzial order by id,nazwa ";

            // Here the separator is joined with UNION rather than UNION ALL, so it is deduplicated
            // against the first row. The mechanic branches are already distinct through GROUP BY,
            // and the row with rezm_id 1 is left out. The current symbol stays first as id -1 and
            // the separator second as id 0.
            SqlDataAdapter sda3 = new SqlDataAdapter(sqlMenOdzial, polaczenie);
            sda3.SelectCommand.Parameters.AddWithValue("@symbol", tekstParametru(Properties.Settings.Default.ProgramSymbolZlec));
            DataTable dtMenO = new DataTable();
            sda3.Fill(dtMenO);
            cbMenOddzial.ValueMember = "id";
            cbMenOddzial.DisplayMember = "nazwa";
            cbMenOddzial.DataSource = dtMenO;

            polaczenie.Close();
        }
        // filtry OKNO FORM TimeNEX
        private void filtryTimeNEX()
        {
            // If a grid font from settings cannot be applied, the exception is swallowed and the
            // grid keeps its previous font.
            try
            {
                // czcionki tabeli
                dgvTimeNEX.ColumnHeadersDefaultCellStyle.Font = Properties.Settings.Default.tabelaTerminarzSerwisCzcionka;
                dgvTimeNEX.DefaultCellStyle.Font = Properties.Settings.Default.tabelaTerminarzSerwisCzcionka;
            }
            catch { }

            // Defaults are set before the query so they survive a failed read. If the first colour
            // loads and the second does not, only the paragon colour keeps its default.
            kolozWizytTimeNEX = Color.Red;
            kolozWizytTimeNEXParagon = Color.FromArgb(211, 255, 168);
            try
            {
                SqlConnection polaczenie;
                polaczenie = new SqlConnection(polacz);
                polaczenie.Open();


                // The first row's three value columns are taken as red, green and blue. With no
                // row, Rows[0] throws and the catch keeps the defaults.
                SqlDataAdapter sda8 = new SqlDataAdapter("SELECT [us_wartosc1],[us_wartosc2],[us_wartosc3]   FROM  [nex_wyp_ustawienia] where us_id=90020 ", polaczenie);
                DataTable dtwsp = new DataTable();
                sda8.Fill(dtwsp);

                // Convert.ToInt16 rejects non-numeric text, and Color.FromArgb rejects any
                // component outside 0–255. Both throw into the catch. Values 0, 128 and 255 give
                // RGB(0,128,255).
                kolozWizytTimeNEX = Color.FromArgb(Convert.ToInt16(dtwsp.Rows[0]["us_wartosc1"].ToString()), Convert.ToInt16(dtwsp.Rows[0]["us_wartosc2"].ToString()), Convert.ToInt16(dtwsp.Rows[0]["us_wartosc3"].ToString()));


                SqlDataAdapter sda81 = new SqlDataAdapter("SELECT [us_wartosc1],[us_wartosc2],[us_wartosc3]   FROM  [nex_wyp_ustawienia] where us_id=90030 ", polaczenie);
                // A fresh DataTable is used so the second settings row cannot mix with the first
                // one's rows.
                dtwsp = new DataTable();
                sda81.Fill(dtwsp);

                // The connection closes before the second colour is converted, so a conversion
                // failure there does not leave it open.
                polaczenie.Close();
                kolozWizytTimeNEXParagon = Color.FromArgb(Convert.ToInt16(dtwsp.Rows[0]["us_wartosc1"].ToString()), Convert.ToInt16(dtwsp.Rows[0]["us_wartosc2"].ToString()), Convert.ToInt16(dtwsp.Rows[0]["us_wartosc3"].ToString()));

            }
            catch { }

        }
        // filtry OKNO FORM RestoNEX
        private void filtryRestoNEX()
        {
            // Counts the positioned tables (st_id below 900) that are not marked deleted. Hidden
            // ones are subtracted again in the loop below, and the total is shown in
            // textRestoStolikIlosc.
            int iLoczyst = 0;
            // Stretches the item grid to the bottom of panel8 with a 10-pixel margin. If panel8 is
            // 600 high and the grid's top is at 150, the grid becomes 440 high.
            dgvRestoNEXpozycje.Height = panel8.Height - dgvRestoNEXpozycje.Location.Y - 10;

            chRestoNEXDrukujSprzedazPoZapisie.Checked = Properties.Settings.Default.oknoRestoNEXSprzedazDrukuj;
            chRestoNEXDrukujZkPoZapisie.Checked = Properties.Settings.Default.oknoRestoNEXZkDrukuj;

            panelSala1.BackColor = Properties.Settings.Default.oknoRestoNEXKolorSali;
            // ukrywanie reklamy
            tableLayoutPanel11.RowStyles[1].Height = 0;

            // The saved left column width is applied only when it differs from the current one.
            // Both grids become 9 pixels narrower than the column: a width of 300 gives grids 291
            // wide.
            if (Properties.Settings.Default.tabelaRestoNEXLewa1Szerokosc != tableLayoutPanel12.ColumnStyles[0].Width)
            {
                tableLayoutPanel12.ColumnStyles[0].Width = Properties.Settings.Default.tabelaRestoNEXLewa1Szerokosc;
                dgvRestoNEX.Width = Properties.Settings.Default.tabelaRestoNEXLewa1Szerokosc - 9;
                dgvRestoNEXpozycje.Width = Properties.Settings.Default.tabelaRestoNEXLewa1Szerokosc - 9;
            }
            // Only in the free variant is the row restored to 80 pixels and the browser loaded.
            // Otherwise the row set to 0 just above stays hidden.
            if (Properties.Settings.Default.programFreeWersja == "free")
            {
                // rezerwacja miejsca na reklamę
                tableLayoutPanel11.RowStyles[1].Height = 80;
                try
                {
                    // The page name comes from the current hour on the 24-hour clock: at 14:05 it
                    // is 14.htm.
                    string _reklama = DateTime.Now.ToString("HH") + ".htm";
                    webBrRestoNEX.Navigate("https://reklamy.example/!ustawienia/multiprogram/reklamaRestoNEX/" + _reklama);
                }
                catch { }
            }

            // CZCIONKI
            try
            {
                dgvRestoNEX.ColumnHeadersDefaultCellStyle.Font = Properties.Settings.Default.tabelaRestoNEXCzcionka;
                dgvRestoNEX.DefaultCellStyle.Font = Properties.Settings.Default.tabelaRestoNEXCzcionka;
            }
            catch { }
            try
            {
                dgvRestoNEXpozycje.ColumnHeadersDefaultCellStyle.Font = Properties.Settings.Default.tabelaRestoNEXCzcionka;
                dgvRestoNEXpozycje.DefaultCellStyle.Font = Properties.Settings.Default.tabelaRestoNEXCzcionka;
            }
            catch { }

            // odczyt kolorów wizyt
            kolozWizytTimeNEX = Color.Red;
            // This repeats the first colour read of filtryTimeNEX without touching the paragon
            // colour. It has to finish before the table loop below, because zajeteStolikiRestoNEX
            // paints occupied tables with kolozWizytTimeNEX.
            try
            {
                SqlConnection polaczenie;
                polaczenie = new SqlConnection(polacz);
                polaczenie.Open();


                SqlDataAdapter sda8 = new SqlDataAdapter("SELECT [us_wartosc1],[us_wartosc2],[us_wartosc3]   FROM  [nex_wyp_ustawienia] where us_id=90020 ", polaczenie);
                DataTable dtwsp = new DataTable();
                sda8.Fill(dtwsp);
                polaczenie.Close();

                kolozWizytTimeNEX = Color.FromArgb(Convert.ToInt16(dtwsp.Rows[0]["us_wartosc1"].ToString()), Convert.ToInt16(dtwsp.Rows[0]["us_wartosc2"].ToString()), Convert.ToInt16(dtwsp.Rows[0]["us_wartosc3"].ToString()));

            }
            catch
            { }

            try
            {
                SqlConnection polaczenie;
                polaczenie = new SqlConnection(polacz);
                polaczenie.Open();

                // tabela stolików 
                SqlDataAdapter sda9 = new SqlDataAdapter("SELECT * FROM  [nex_wyp_stoliki] order by st_id ", polaczenie);
                DataTable dtst = new DataTable();
                // The connection is closed before Fill, and Fill opens a closed connection itself
                // and closes it again when done, so the rows still load.
                polaczenie.Close();
                sda9.Fill(dtst);
                // Each table row is matched to a Panel named st_object, and inside it to a Label
                // whose name equals st_object once every lowercase o is removed: a label named
                // st5o matches st_object st5. If no control matches, panst or sttxt stays null.
                // The exception that follows is caught outside the loop, so the rest of the tables
                // are skipped.
                foreach (DataRow stol in dtst.Rows)
                {

                    Panel panst = null;
                    Label sttxt = null;
                    //kontrolki w panelu bazowym
                    foreach (Control c in panelSala1.Controls.Cast<Control>().OrderBy(c => c.TabIndex))
                        if (c is Panel && ((Panel)c).Name == stol["st_object"].ToString())
                        {
                            //odszukanie panel st_object
                            panst = (Panel)c;

                            //kontrolki w panelu stolika
                            foreach (Control c1 in panst.Controls.Cast<Control>().OrderBy(c1 => c1.TabIndex))
                                if (c1 is Label && ((Label)c1).Name.Replace("o", "") == stol["st_object"].ToString())
                                {
                                    //odszukanie panel st_object txt
                                    sttxt = (Label)c1;

                                    // Only labels in panelSala1 get the table font from settings;
                                    // matches in panel9 keep their own font.
                                    sttxt.Font = Properties.Settings.Default.oknoRestoNEXCzcionkaStolikow;
                                    break;
                                }

                            break;
                        }

                    // The same search runs in panel9. A match there replaces the panel and label
                    // found in panelSala1, and only that replacement is laid out and coloured
                    // below.
                    foreach (Control c in panel9.Controls.Cast<Control>().OrderBy(c => c.TabIndex))
                        if (c is Panel && ((Panel)c).Name == stol["st_object"].ToString())
                        {
                            //odszukanie panel st_object
                            panst = (Panel)c;
                            //kontrolki w panelu stolika

                            foreach (Control c1 in panst.Controls.Cast<Control>().OrderBy(c1 => c1.TabIndex))
                                if (c1 is Label && ((Label)c1).Name.Replace("o", "") == stol["st_object"].ToString())
                                {
                                    //odszukanie panel st_object txt
                                    sttxt = (Label)c1;
                                    break;
                                }

                            break;
                        }

                    // Rows with st_id below 900 are moved and sized from st_Lx, st_Ly, st_w and
                    // st_h, labelled with their seat count and the free text, and counted. Rows
                    // with an id of 900 or more keep their designer position and show a max ZK
                    // count instead.
                    if (Convert.ToInt16(stol["st_id"].ToString()) < 900)
                    {
                        panst.Location = new System.Drawing.Point((Convert.ToInt16(stol["st_Lx"].ToString())), (Convert.ToInt16(stol["st_Ly"].ToString())));
                        panst.Width = Convert.ToInt16(stol["st_w"].ToString());
                        panst.Height = Convert.ToInt16(stol["st_h"].ToString());
                        sttxt.Text = stol["st_nazwa"].ToString() + " (os." + stol["st_miejsc"].ToString() + ")\r\n WOLNY";
                        iLoczyst = iLoczyst + 1;
                    }
                    else
                    {
                        sttxt.Text = stol["st_nazwa"].ToString() + " \r\n(max ZK: " + stol["st_miejsc"].ToString() + ")";
                    }

                    //kolor stolika
                    panst.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt16(stol["st_kR"].ToString()), Convert.ToInt16(stol["st_kG"].ToString()), Convert.ToInt16(stol["st_kB"].ToString()));
                    // The panel colour is built from st_kR, st_kG and st_kB on the line above; the
                    // panel is then raised so it draws over any overlapping sibling.
                    panst.BringToFront();

                    // When chUkryte is checked, positioned tables also show their coordinates and
                    // size: a table at 40,120 sized 80×60 adds X: 40 Y: 120 and W: 80 H: 60.
                    if (chUkryte.Checked && Convert.ToInt16(stol["st_id"].ToString()) < 900)
                    {
                        sttxt.Text = sttxt.Text + "\r\nX: " + stol["st_Lx"] + " Y: " + stol["st_Ly"];
                        sttxt.Text = sttxt.Text + "\r\nW: " + stol["st_w"] + " H: " + stol["st_h"];
                    }

                    //widzialność stolika

                    if (stol["st_del"].ToString() == "0")
                    { panst.Visible = true; }
                    else
                    {
                        // A deleted table is hidden and taken back out of the count if it was a
                        // positioned one. With chUkryte checked it is still shown, on white and
                        // marked Ukryty, so it can be edited.
                        panst.Visible = false;
                        if (Convert.ToInt16(stol["st_id"].ToString()) < 900) iLoczyst = iLoczyst - 1;
                        if (chUkryte.Checked) { panst.BackColor = System.Drawing.Color.White; panst.Visible = true; sttxt.Text = sttxt.Text + "\r\nUkryty"; };
                    }

                    // The check runs once for every table row, and each call reloads all open
                    // orders. The last call, made after the final row is laid out, leaves every
                    // occupied panel repainted. With chUkryte checked or no table rows, occupied
                    // tables are not marked.
                    if (!chUkryte.Checked) zajeteStolikiRestoNEX();
                }

                textRestoStolikIlosc.Text = iLoczyst.ToString();

            }
            catch { }

        }
        /// <summary>
        /// Repaints each table panel that has open orders for the current branch with
        /// kolozWizytTimeNEX. The panel's label then shows the order count, total gross value and
        /// start time; panels with no orders are left as the layout set them.
        /// </summary>
        private void zajeteStolikiRestoNEX()
        {
            try
            {

                SqlConnection polaczenie;
                polaczenie = new SqlConnection(polacz);
                polaczenie.Open();
                // The query groups open documents of type 2010 of the current branch by table,
                // skipping any document another document points to through dok_doDokId. The time
                // takes characters 7–8 and 9–10 of the smallest dok_id, so 1234567890 gives 78:90.
                SqlDataAdapter sda9 = new SqlDataAdapter("select  st_object, SUM(dok_wartoscBrutto) wartosc,st_nazwa,st_miejsc,count(dok_id) ilosc,right (left( MIN(dok_id),8),2) +':'+right (left( MIN(dok_id),10),2)  godz  from nex_wyp_dokumenty zk inner join nex_wyp_stoliki on dok_stolik=st_id where dok_nrroz=@symbol and  dok_typ=2010 and dok_id not in (select dok_doDokId from nex_wyp_dokumenty where dok_doDokId=zk.dok_id) group by st_object,st_nazwa,st_miejsc  ", polaczenie);
                sda9.SelectCommand.Parameters.AddWithValue("@symbol", tekstParametru(Properties.Settings.Default.ProgramSymbolZlec));
                DataTable dtzks = new DataTable();
                polaczenie.Close();

                // As in filtryRestoNEX, Fill reopens the closed connection and closes it after
                // loading.
                sda9.Fill(dtzks);

                foreach (DataRow zks in dtzks.Rows)
                {
                    // The value text loses its last two characters, so 125.5000 becomes 125.50. A
                    // value text shorter than two characters throws, and the catch below stops all
                    // remaining tables.
                    foreach (Control c in panelSala1.Controls.Cast<Control>().OrderBy(c => c.TabIndex))
                        if (c is Panel && ((Panel)c).Name == zks["st_object"].ToString())
                        {
                            //odszukanie panel st_object
                            ((Panel)c).BackColor = kolozWizytTimeNEX;
                            //kontrolki w panelu stolika
                            foreach (Control c1 in ((Panel)c).Controls.Cast<Control>().OrderBy(c1 => c1.TabIndex))
                                if (c1 is Label && ((Label)c1).Name.Replace("o", "") == zks["st_object"].ToString())
                                {
                                    //odszukanie panel st_object txt
                                    ((Label)c1).Text = "";
                                    ((Label)c1).Text = zks["st_nazwa"].ToString() + " (os." + zks["st_miejsc"].ToString() + ")\r\nZamówień: " + zks["ilosc"].ToString() + "\r\nWartość: " + zks["wartosc"].ToString().Substring(0, zks["wartosc"].ToString().Length - 2) + "\r\nod godz.: " + zks["godz"].ToString();
                                    break;
                                }
                            break;
                        }

                    // Panels in panel9 get the same colour, with the max ZK wording and the time
                    // on the value line.
                    foreach (Control c in panel9.Controls.Cast<Control>().OrderBy(c => c.TabIndex))
                        if (c is Panel && ((Panel)c).Name == zks["st_object"].ToString())
                        {
                            //odszukanie panel st_object
                            ((Panel)c).BackColor = kolozWizytTimeNEX;
                            //kontrolki w panelu stolika
                            foreach (Control c1 in ((Panel)c).Controls.Cast<Control>().OrderBy(c1 => c1.TabIndex))
                                if (c1 is Label && ((Label)c1).Name.Replace("o", "") == zks["st_object"].ToString())
                                {
                                    //odszukanie panel st_object txt
                                    ((Label)c1).Text = "";
                                    ((Label)c1).Text = zks["st_nazwa"].ToString() + " \r\n(max ZK: " + zks["st_miejsc"].ToString() + ") Zamówień: " + zks["ilosc"].ToString() + "\r\nWartość: " + zks["wartosc"].ToString().Substring(0, zks["wartosc"].ToString().Length - 2) + " - godz.: " + zks["godz"].ToString();
                                    break;
                                }
                            break;
                        }
                }
            }
            catch { }

        }
        // filtry OKNO FORM OPTYK
        private void filtryOptyk()
        {
            // Starts from the same saved advanced-client setting as filtrySprzedaz.
            chOptKlientZaawansowany.Checked = Properties.Settings.Default.filtrySerwisKlientZaawansowany;
            // These three reads run before the connection opens, so they finish before any list is
            // rebound.
            odczytKolorowZlecen();
            odczytKolorowZlecenTyp();
            odczytKolorowZlecenTypPod();

            SqlConnection polaczenie;
            polaczenie = new SqlConnection(polacz);
            polaczenie.Open();
            // ORDER BY nr puts ' Wszystkie' (id 0, nr -999) first and ' * Wybrane' (id -1, nr
            // -998) second. Real statuses follow by zlecs_dom, then by name. In displayed names,
            // na serwisie is replaced with SKŁADANE; hidden, empty and deleted statuses, and those
            // of another purpose, are excluded.
            string sqlStatus = "select -1 zlecs_id, ' * Wybrane' zlecs_nazwa,-998 nr union all " +
                "select 0 zlecs_id, ' Wszystkie' zlecs_nazwa,-999 nr " +
                "union all select zlecs_id, REPLACE( zlecs_nazwa,'na serwisie','SKŁADANE') zlecs_nazwa,zlecs_dom " +
                "from nex_wyp__sl_zlecstatus where zlecs_ukryj=0 and  zlecs_nazwa<>'' and zlecs_del=0 " +
                "and zlecs_przeznaczenie=@przeznaczenie  " +
                "order by nr, zlecs_nazwa ";
            // The type list has only the id-0 placeholder, ordered first through nr -999; the rest
            // sort by zlecr_dom.
            string sqlTyp = "select 0 zlecr_id, ' Wszystkie' zlecr_nazwa,-999 nr " +
                "union all select zlecr_id, zlecr_nazwa,zlecr_dom " +
                "from nex_wyp__sl_zlecrodzaj where zlecr_nazwa<>'' and zlecr_del=0 " +
                "and zlecr_przeznaczenie=@przeznaczenie  " +
                "order by nr, zlecr_nazwa ";

            string sqlsprWyst = "select -1 id, ' Wystawił - dowolny' nazwa union all select rezh_id id, rezh_nazwisko+' '+rezh_imie nazwa  from nex_wyp__sl_handlowcy where rezh_del=0 order by nazwa ";
            // The two leading spaces sort this placeholder ahead of one-space names. Mechanics of
            // the current branch are listed, plus any row whose surname is the dotted filler,
            // whatever its branch.
            string sqlsprMech = "select -1 id, '  Prowadzący - dowolny' nazwa union all select rezm_id id,rezm_nazwisko+' '+rezm_imie nazwa from nex_wyp__sl_mechnik where ( rezm_oddzial=@symbol or rezm_nazwisko=' ..........') and rezm_del=0 order by nazwa";
            string sqlOptTypPod = "select 0 zlecrp_id, ' Podtyp - Wszystkie' zlecrp_nazwa,-999 nr union all " +
                "select zlecrp_id, zlecrp_nazwa,zlecrp_dom from nex_wyp__sl_zlecrodzajPod " +
                "where zlecrp_nazwa<>'' and zlecrp_del=0 and zlecrp_przeznaczenie=@przeznaczenie  " +
                "order by nr, zlecrp_nazwa ";

            // Same ordering scheme as the sales branch list, but only orders, reservations and
            // headers supply symbols. The first UNION also removes a duplicate separator.
            string sqlOptOddzial = "select -1 id, @symbol nazwa union " +
                "select 0 id, '---------' nazwa   " +

                "union select 1, zl_nrroz from nex_wyp_SerZlecenia where zl_przeznaczenie=@przeznaczenie group by zl_nrroz " +
                "union  select 1 id, rez_nrroz from nex_wyp__rezerwacje where rez_przeznaczenie=@przeznaczenie group by rez_nrroz  " +
                "union select 1, nag_oddzialSymbol from nex_wyp__sl_naglowki group by nag_oddzialSymbol order by id,nazwa";

            // Each list sets only the parameters its query text uses; the Wystawił query has none.
            SqlDataAdapter sdaOptTypPod = new SqlDataAdapter(sqlOptTypPod, polaczenie);
            sdaOptTypPod.SelectCommand.Parameters.AddWithValue("@przeznaczenie", tekstParametru(Properties.Settings.Default.programWybranyPrzeznaczenie));
            DataTable dtOptTypPod = new DataTable();
            sdaOptTypPod.Fill(dtOptTypPod);
            // Value columns differ per list (zlecrp_id, zlecs_id, zlecr_id, id), so a combo's
            // SelectedValue is the id from its own table.
            cbOptTypPod.ValueMember = "zlecrp_id";
            cbOptTypPod.DisplayMember = "zlecrp_nazwa";
            cbOptTypPod.DataSource = dtOptTypPod;

            SqlDataAdapter sda = new SqlDataAdapter(sqlStatus, polaczenie);
            sda.SelectCommand.Parameters.AddWithValue("@przeznaczenie", tekstParametru(Properties.Settings.Default.programWybranyPrzeznaczenie));
            DataTable dt = new DataTable();
            sda.Fill(dt);
            cbOptStatus.ValueMember = "zlecs_id";
            cbOptStatus.DisplayMember = "zlecs_nazwa";
            cbOptStatus.DataSource = dt;

            SqlDataAdapter sda1 = new SqlDataAdapter(sqlTyp, polaczenie);
            sda1.SelectCommand.Parameters.AddWithValue("@przeznaczenie", tekstParametru(Properties.Settings.Default.programWybranyPrzeznaczenie));
            DataTable dt1 = new DataTable();
            sda1.Fill(dt1);
            cbOptTyp.ValueMember = "zlecr_id";
            cbOptTyp.DisplayMember = "zlecr_nazwa";
            cbOptTyp.DataSource = dt1;

            SqlDataAdapter sdaW = new SqlDataAdapter(sqlsprWyst, polaczenie);
            DataTable dtW = new DataTable();
            sdaW.Fill(dtW);
            cbOptWystawil.ValueMember = "id";
            cbOptWystawil.DisplayMember = "nazwa";
            cbOptWystawil.DataSource = dtW;

            SqlDataAdapter sdaO = new SqlDataAdapter(sqlsprMech, polaczenie);
            sdaO.SelectCommand.Parameters.AddWithValue("@symbol", tekstParametru(Properties.Settings.Default.ProgramSymbolZlec));
            DataTable dtO = new DataTable();
            sdaO.Fill(dtO);
            cbOptProwadzacy.ValueMember = "id";
            cbOptProwadzacy.DisplayMember = "nazwa";
            cbOptProwadzacy.DataSource = dtO;

            SqlDataAdapter sdaOddz = new SqlDataAdapter(sqlOptOddzial, polaczenie);
            sdaOddz.SelectCommand.Parameters.AddWithValue("@symbol", tekstParametru(Properties.Settings.Default.ProgramSymbolZlec));
            sdaOddz.SelectCommand.Parameters.AddWithValue("@przeznaczenie", tekstParametru(Properties.Settings.Default.programWybranyPrzeznaczenie));
            DataTable dtOddz = new DataTable();
            sdaOddz.Fill(dtOddz);
            cbOptOddzial.ValueMember = "id";
            cbOptOddzial.DisplayMember = "nazwa";
            cbOptOddzial.DataSource = dtOddz;

            // Every Fill reused this open connection, so it stays open until this Close; a failure
            // before this point leaves it open.
            polaczenie.Close();
        }
    }
}
