/*
 * Handles the booking side of the main window: it loads a booking's line items and a vehicle's
 * earlier or later bookings into grids, opens, deletes and prints bookings and contracts, and
 * keeps the date filters for each list mode in user settings. Most handlers follow one pattern:
 * check a permission code, open a modal dialog, then reload the main table with tabela_rezerwacje
 * and the detail panes with szczegolyRezerwacja. The selected booking comes from wybraneID. The
 * control that holds the current row depends on the tabelaRezerwacjeTypLista setting and on
 * whether the calendar is visible. A timer re-registers the session and lengthens its own interval
 * after the first tick, and blokadaProgram disables module panels and ribbon groups when the
 * blocking flags are set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Xml.Serialization; 
using System.ServiceModel;
using System.Drawing.Imaging;
using System.Timers;
using DevComponents.DotNetBar.Schedule;
using Microsoft.Web.WebView2.Core;

namespace Program
{
    public partial class Form1 : Form
    {
      
        /// <summary>
        /// Fills dgvP with a numbered list for one booking. It first lists the vehicle rows of the
        /// booking and of every child booking pointing to it through rez_idOjca, then the extra
        /// goods and service positions stored for it. It then sizes and formats the seven columns
        /// and puts the total into the tab caption. An id of "0" leaves the grid empty. Any
        /// exception, such as a non-numeric id failing conversion on the server, also leaves the
        /// grid empty and resets the caption.
        /// </summary>
        private void rezerwacjePozycje(string idRez, DataGridView dgvP)
        {

            try
            {
                // The grid and caption are reset before anything else, so an early return or a
                // failure never leaves the rows of the previously shown booking visible.
                dgvP.DataSource = null;
                tabPage31.Text = "Pozycje";
                if (idRez == "0") { return; }
                // Price rule for vehicle rows: a booking with rez_nr>0 uses rez_cenaBruttoPo.
                // Otherwise a price appears only when equipment is charged separately ('osobno'),
                // using the hourly price if rez_godziny=1 and else the daily one; any other case
                // gives 0. The sum is that price times rez_dni. For example, a child row with
                // hourly price 20 and 5 units gives 100. Position rows always multiply price,
                // quantity and time, although time is shown only when rezp_licz=1. Each ROW_NUMBER
                // restarts at 1 in its own half of the union.
                string zapytanie = @"select ROW_NUMBER() OVER( ORDER BY rez_id ) AS Lp, poj_nrrej+case when poj_vin ='' then '' else ' Nr: '+poj_vin end [Nr rej./Nazwa]  ,poj_marka +' ' +poj_model [Marka/Model]

,case when rez_nr>0 then rez_cenaBruttoPo else case when rez_wyposazenieDolicz='osobno' then case when rez_godziny=1 then rez_cenaBruttoGodzinaNow else rez_cenaBruttoDzienNow end else 0 end end [Cena] 
,rez_dni Czas,1 Ilość
,case when rez_nr>0 then rez_cenaBruttoPo else case when rez_wyposazenieDolicz='osobno' then case when rez_godziny=1 then rez_cenaBruttoGodzinaNow else rez_cenaBruttoDzienNow end else 0 end end * rez_dni [Suma:]

from nex_wyp__rezerwacje left join nex_wyp_pojazdy on rez_pojazd=poj_id  where rez_idOjca={id}  or rez_id={id} 
 union all select ROW_NUMBER() OVER( ORDER BY rezp_lp ) AS Lp, rezp_Nazwa, case when rezp_rodzaj='T' then 'Towar' else 'Usługa' end, rezp_cenaBruttoPo,case when rezp_licz=1 then rezp_czas else null end, rezp_ilosc,rezp_cenaBruttoPo* rezp_ilosc*rezp_czas from nex_wyp__rezerwacjePozycje where rezp_rezid={id}

".Replace("{id}", "@id");

// Device mode runs the same query; only the header of the second column differs, so the column
// indexes below stay valid.
if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                {
                    zapytanie = @"select ROW_NUMBER() OVER( ORDER BY rez_id ) AS Lp, poj_nrrej+case when poj_vin ='' then '' else ' Nr: '+poj_vin end [Nazwa]  ,poj_marka +' ' +poj_model [Marka/Model]

,case when rez_nr>0 then rez_cenaBruttoPo else case when rez_wyposazenieDolicz='osobno' then case when rez_godziny=1 then rez_cenaBruttoGodzinaNow else rez_cenaBruttoDzienNow end else 0 end end [Cena] 
,rez_dni Czas,1 Ilość
,case when rez_nr>0 then rez_cenaBruttoPo else case when rez_wyposazenieDolicz='osobno' then case when rez_godziny=1 then rez_cenaBruttoGodzinaNow else rez_cenaBruttoDzienNow end else 0 end end * rez_dni [Suma:]

from nex_wyp__rezerwacje left join nex_wyp_pojazdy on rez_pojazd=poj_id  where rez_idOjca={id} or rez_id={id}
 union all select ROW_NUMBER() OVER( ORDER BY rezp_lp ) AS Lp, rezp_Nazwa, case when rezp_rodzaj='T' then 'Towar' else 'Usługa' end, rezp_cenaBruttoPo,case when rezp_licz=1 then rezp_czas else null end, rezp_ilosc,rezp_cenaBruttoPo* rezp_ilosc*rezp_czas from nex_wyp__rezerwacjePozycje where rezp_rezid={id}
".Replace("{id}", "@id");
                }


                SqlConnection conn = new SqlConnection(polacz);
                conn.Open();
                SqlDataAdapter da1 = new SqlDataAdapter(zapytanie, conn);
                // The {id} placeholder was replaced by @id in all three places, so this one
                // parameter feeds both halves of the union.
                da1.SelectCommand.Parameters.AddWithValue("@id", idRez);
                DataTable dtz = new DataTable();
                da1.Fill(dtz);

                conn.Close();

                dgvP.DataSource = dtz;

                // The widths assume exactly seven columns in the select's order. Column 2 gets
                // what is left after the other six fixed widths, which add up to 545, plus a
                // 20-pixel margin. For example, an 800-pixel grid gives 800-20-545 = 235.
                dgvP.Columns[0].Width = 30;
                dgvP.Columns[1].Width = 230;
                dgvP.Columns[2].Width = dgvP.Width -20-545;
                dgvP.Columns[3].Width = 60;
                dgvP.Columns[4].Width = 35;
                dgvP.Columns[5].Width = 50;
                dgvP.Columns[6].Width = 140;

                dgvP.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvP.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvP.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                dgvP.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvP.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvP.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvP.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Lp and Czas are shown as whole numbers, prices and sums with two decimals, and
                // quantity with three.
                dgvP.Columns[0].DefaultCellStyle.Format = "n0";
                dgvP.Columns[3].DefaultCellStyle.Format = "n2";
                dgvP.Columns[4].DefaultCellStyle.Format = "n0";
                dgvP.Columns[5].DefaultCellStyle.Format = "n3";
                dgvP.Columns[6].DefaultCellStyle.Format = "n2";

                // suma runs over the sum column first. The caption is then built from that
                // column's header text.
                suma(true, dgvP.Columns[6], dgvP, false, false);
                tabPage31.Text = "Pozycje - " + dgvP.Columns[6].HeaderText.ToString();
            }
            catch { dgvP.DataSource = null; tabPage31.Text = "Pozycje"; }


        }
        /// <summary>
        /// Lists bookings of the currently selected vehicle whose start compares to dataStart by
        /// the operator in znak, ordered by start with the direction in desc. The vehicle id is
        /// read from the list grid, from the calendar's selected resource, or from the "pojazdy"
        /// cell of the main grid, in that order of checks. The query variant depends on the
        /// integration setting, and the three variants differ only in where the client name comes
        /// from. If no setting value matches, the query stays empty, Fill throws, and the catch
        /// clears the grid.
        /// </summary>
        private void rezerwacjePrzyszleZakonczone(string znak, DataGridView dgvP, string desc, string dataStart)
        {
            try
            {

                string poj = "0";
        
                if (Properties.Settings.Default.tabelaRezerwacjeTypLista.Contains("Lista"))
                { poj = dgvZleceniaLista.CurrentRow.Cells["poj_id"].Value.ToString(); }
                else if (calendarView1.Visible)
                {
                    // A negative calendar resource id means no usable vehicle. The method returns
                    // without touching the grid.
                    if (Convert.ToInt32(idSanowiskoKalendarz("")) < 0) { return; }
                    poj = idSanowiskoKalendarz("");}
                else { poj = dgvZlecenia.CurrentRow.Cells["pojazdy"].Value.ToString(); }

                string zapytanie = "";

                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // rez_start and rez_stopOdbior hold 12-digit numbers. The first 8 digits are
                    // the date, the next 2 the hour and the last 2 the minute, and they are
                    // rebuilt into a "date hh:mm" string and converted with style 120. Child
                    // bookings have no number, so isnull shows the parent id, and the Rezerwacja
                    // column reads "Dodatkowa do: " plus that id. The inner join needs a
                    // non-blocked client with an address of type 1, so bookings whose payer lacks
                    // one do not appear.
                    zapytanie = @" select  isnull(rez_nr,rez_idOjca) rez_id,rez_pojazd poj_id
 , adr_NazwaPelna Klient
 ,convert(datetime, substring(convert(varchar(12),rez_start),1,8) +' '+substring(convert(varchar(12),rez_start),9,2)+':'+ substring(convert(varchar(12),rez_start),11,2),120) Wydanie
 ,convert(datetime, substring(convert(varchar(12),rez_stopOdbior),1,8) +' '+substring(convert(varchar(12),rez_stopOdbior),9,2)+':'+ substring(convert(varchar(12),rez_stopOdbior),11,2),120)  Odbiór
 
 ,isnull(rez_nrpelny,'Dodatkowa do: '+ convert(varchar(10),rez_idOjca)) 'Rezerwacja'
 ,umo_nrpelny Umowa
 
   from nex_wyp__rezerwacje  
left join nex_wyp_umowy on rez_id=umo_idrez 
left join  kh__Kontrahent on rez_platnikid=kh_id inner join  adr__Ewid on adr_IdObiektu=kh_id and kh_zablokowany<>1 and adr_TypAdresu=1 
where rez_pojazd=@poj  and rez_start " + znak+ @" @dataStart order by rez_start "+ desc; }
                else if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
                    // The client name is the company name, or surname plus first name when the
                    // payer is a person. The payer must exist in the subjects table because of the
                    // inner join.
                    zapytanie = @" select  isnull(rez_nr,rez_idOjca) rez_id,rez_pojazd poj_id
 , isnull(firmy.Nazwa,osoby.Nazwisko+' '+osoby.Imie) Klient
 ,convert(datetime, substring(convert(varchar(12),rez_start),1,8) +' '+substring(convert(varchar(12),rez_start),9,2)+':'+ substring(convert(varchar(12),rez_start),11,2),120) Wydanie
 ,convert(datetime, substring(convert(varchar(12),rez_stopOdbior),1,8) +' '+substring(convert(varchar(12),rez_stopOdbior),9,2)+':'+ substring(convert(varchar(12),rez_stopOdbior),11,2),120)  Odbiór
 
 ,isnull(rez_nrpelny,'Dodatkowa do: '+ convert(varchar(10),rez_idOjca)) 'Rezerwacja'
 ,umo_nrpelny Umowa
 
   from nex_wyp__rezerwacje 
 inner join [ModelDanychContainer].[Podmioty] podm on rez_platnikid=podm.id 
left join [ModelDanychContainer].[Firmy] firmy on firmy.Firma_Podmiot_Id=podm.Id
	left join ModelDanychContainer.Osoby osoby on osoby.Podmiot_Id=podm.Id  
left join [ModelDanychContainer].[Adresy_AdresPodmiotu] lacz on podm.Id=lacz.Podmiot_Id  and PodmiotAdresuPodstawowego_Id is not null 
left join [ModelDanychContainer].[Adresy] adr on adr.Id=lacz.Id
left join [ModelDanychContainer].[AdresySzczegoly] szczegoly on adr.Id=szczegoly.Adres_Id
left join [ModelDanychContainer].[TypyAdresow] typadresu on adr.TypAdresu_Id=typadresu.Id and (typadresu.Nazwa='główny' or typadresu.Nazwa is null)
left join [ModelDanychContainer].[PodmiotGrupa] grlacz on grlacz.Podmioty_Id=podm.Id
left join  [ModelDanychContainer].[Grupy] gr on gr.Id=grlacz.Grupy_Id
left join [ModelDanychContainer].[Kontakty] email on email.Podstawowy=1 and email.Rodzaj_Id=3 and email.Podmiot_Id=podm.id 
left join nex_wyp_umowy on rez_id=umo_idrez 
where rez_pojazd=@poj  and rez_start " + znak + @" @dataStart  order by rez_start " + desc;
                }
                else  if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    // This variant reads the client from the local contractor table through a left
                    // join, so bookings without a matching payer still appear with an empty
                    // client.
                    zapytanie = @" select  isnull(rez_nr,rez_idOjca) rez_id,rez_pojazd poj_id
 , kh_nazwapelna Klient
 ,convert(datetime, substring(convert(varchar(12),rez_start),1,8) +' '+substring(convert(varchar(12),rez_start),9,2)+':'+ substring(convert(varchar(12),rez_start),11,2),120) Wydanie
 ,convert(datetime, substring(convert(varchar(12),rez_stopOdbior),1,8) +' '+substring(convert(varchar(12),rez_stopOdbior),9,2)+':'+ substring(convert(varchar(12),rez_stopOdbior),11,2),120)  Odbiór
 
 ,isnull(rez_nrpelny,'Dodatkowa do: '+ convert(varchar(10),rez_idOjca)) 'Rezerwacja'
 ,umo_nrpelny Umowa
 
   from nex_wyp__rezerwacje  
left join nex_wyp_umowy on rez_id=umo_idrez 
left join  nex_wyp__kontrahenci on kh_id=rez_platnikid 
where rez_pojazd=@poj  and rez_start " + znak + @" @dataStart order by rez_start " + desc;
                }
         

                SqlConnection conn = new SqlConnection(polacz);
                conn.Open();
                SqlDataAdapter da1 = new SqlDataAdapter(zapytanie, conn);
                da1.SelectCommand.Parameters.AddWithValue("@poj", poj);
                // A null dataStart is sent as an empty string so the parameter always carries a
                // value.
                da1.SelectCommand.Parameters.AddWithValue("@dataStart", dataStart ?? "");
                DataTable dtz = new DataTable();
                da1.Fill(dtz);
                conn.Close();


                dgvP.DataSource = dtz;
                // The two id columns stay in the table for other code but are hidden. Klient takes
                // the width left after the four fixed columns (100+100+120+120 = 440) and a
                // 20-pixel margin.
                dgvP.Columns["rez_id"].Visible = false;
                dgvP.Columns["poj_id"].Visible = false;

                dgvP.Columns["Klient"].Width = dgvP.Width - 20 - 440;
                dgvP.Columns["Wydanie"].Width = 100;
                dgvP.Columns["Odbiór"].Width = 100;
                dgvP.Columns["Rezerwacja"].Width = 120;
                dgvP.Columns["Umowa"].Width = 120;



            }
            catch { dgvP.DataSource = null; }


        }
        /// <summary>
        /// A click refreshes the detail panes even when the selection does not change.
        /// </summary>
        private void dgvZlecenia_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            szczegolyRezerwacja();

        }

        /// <summary>
        /// Selection changes from the keyboard or from code also refresh the details.
        /// </summary>
        private void dgvZlecenia_SelectionChanged(object sender, EventArgs e)
        {
            szczegolyRezerwacja();
        }

        /// <summary>
        /// Opens the vehicle list behind a permission check. After the dialog closes, it rebuilds
        /// the filters and reloads the booking table, since vehicles may have changed. The wczytuje
        /// flag is raised only around filtryRez and lowered before the table reload.
        /// </summary>
        private void ribbonButton15_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200008"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            pojazdy frm = new pojazdy();
            frm.tryb = "pojazdy";
            frm.Size = Properties.Settings.Default.OknoPojazdy;
            frm.ShowDialog();

            wczytuje = true;
            filtryRez();
            wczytuje = false;

            tabela_rezerwacje( true);
        }

        private void dgvZlecenia_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// Paints one rectangle over cells col1 to col2 of a row in dgvZlecenia. The rectangle is
        /// as wide as their display widths combined, filled with the default background, outlined
        /// in the grid color, and holds the cells' texts joined by spaces in red. For example,
        /// values "A", "B" and null give "A B ". The drawing uses a Graphics from CreateGraphics,
        /// so the grid's next repaint draws over it.
        /// </summary>
        private void MergeCellsInRow(int row, int col1, int col2)
        {
            Graphics g = this.dgvZlecenia.CreateGraphics();
            Pen BrushCell = new Pen(this.dgvZlecenia.GridColor);
            Rectangle rClip = this.dgvZlecenia.GetCellDisplayRectangle(col1, row, true);
            Rectangle rClip2 = this.dgvZlecenia.GetCellDisplayRectangle(col2, row, true);

            int width = 0;
            string text = string.Empty;
            for (int index = col1; index <= col2; index++)
            {
                width += this.dgvZlecenia.GetCellDisplayRectangle(index, row, true).Width;
                if (this.dgvZlecenia[index, row].Value != null)
                    text += this.dgvZlecenia[index, row].Value.ToString() + " ";
            }
            var rect = new Rectangle(rClip.X, rClip.Y, width, rClip.Height);
            g.FillRectangle(new SolidBrush(this.dgvZlecenia.DefaultCellStyle.BackColor), rect);


            g.DrawRectangle(BrushCell, rect);
            g.DrawString(text, this.dgvZlecenia.DefaultCellStyle.Font, new SolidBrush(Color.Red), rect.X + 3, rect.Y + 3);
        }

        private void ribbonButton17_Click(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Opens the dictionaries window behind its own permission code.
        /// </summary>
        private void ribbonButton18_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("10000104"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Slowniki frms = new Slowniki();
            frms.ShowDialog();
        }

        private void textSymbolKH_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Restores the start-date filter for the current list mode. The vehicle or device lists
        /// and the booking list keep only a start date. The calendar mode also keeps an end date.
        /// Setting a DateTimePicker outside its MinDate/MaxDate range throws, for example with an
        /// unset DateTime.MinValue. In that case the start falls back to today and the end to 30
        /// days after the start.
        /// </summary>
        private void datyWypozyczalniaWgListyOdczyt()
        {

            if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista urządzeń" || Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista pojazdów")
            {
                try

                {
                    dtRezOd.Value = Properties.Settings.Default.RezerwacjeODListaPojazdow;
                }
                catch { dtRezOd.Value = DateTime.Now.Date; }

            }
            else if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
            {
                try
                {
                    dtRezOd.Value = Properties.Settings.Default.RezerwacjeODListaRezerwacji;
                }
                catch { dtRezOd.Value = DateTime.Now.Date; }

            }
            else
            {
                try
                {
                    dtRezOd.Value = Properties.Settings.Default.RezerwacjeOdListaKalendarz;
                }
                catch { dtRezOd.Value = DateTime.Now.Date; }
                try
                {
                    dtRezDo.Value = Properties.Settings.Default.RezerwacjeDoListaKalendarz;
                }
                catch { dtRezDo.Value = dtRezOd.Value.AddDays(30 ); }

            }
        }

        /// <summary>
        /// Mirrors the read method, writing each mode's dates to its own setting. Save persists
        /// them, so the next start restores the same range.
        /// </summary>
        private void datyWypozyczalniaWgListyZapis()
        {


            if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista urządzeń" || Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista pojazdów")
            {
               
                    Properties.Settings.Default.RezerwacjeODListaPojazdow = dtRezOd.Value;
               

            }
            else if (Properties.Settings.Default.tabelaRezerwacjeTypLista == "Lista rezerwacji")
            {
                
                    Properties.Settings.Default.RezerwacjeODListaRezerwacji = dtRezOd.Value;


            }
            else
            {

                Properties.Settings.Default.RezerwacjeOdListaKalendarz = dtRezOd.Value;
                Properties.Settings.Default.RezerwacjeDoListaKalendarz = dtRezDo.Value;

            }
            Properties.Settings.Default.Save();



        }

        /// <summary>
        /// The dates are saved before the reload, so the persisted range always matches what the
        /// table shows.
        /// </summary>
        private void btSzukaj_Click(object sender, EventArgs e)
        {

            datyWypozyczalniaWgListyZapis();
            tabela_rezerwacje(true);
        }

        /// <summary>
        /// Clears both symbol filters, rebuilds the filter state, then runs the normal search path,
        /// which also saves the dates.
        /// </summary>
        private void btCzysc_Click(object sender, EventArgs e)
        {
            wczytuje = true;
            textSymbolKH.Text = "";
            textSymbolPoj.Text = "";
            filtryRez();
            wczytuje = false;
            btSzukaj_Click(null, null);
        }

        /// <summary>
        /// Opens the selected booking for editing. When no booking is selected, cmdNew1_Click runs
        /// instead and frm is never shown. Its DialogResult then keeps the default None, so the
        /// reload block below is skipped for that path. timer1 is started before either path.
        /// </summary>
        private void ribbonButton8_Click(object sender, EventArgs e)
        {

            timer1.Start();
            Rezerwacja frm = new Rezerwacja();
            frm.Size = Properties.Settings.Default.OknoRezerwacje;

            frm.dodawanie = false;

            frm.rez_nr = wybraneID("0");
            // An id greater than 0 opens the selected booking for editing; otherwise the
            // new-booking path runs.
            if (Convert.ToInt32(wybraneID("0")) > 0)
            {
                frm.ShowDialog();

                szczegolyRezerwacja();

            }
            else
            {
                cmdNew1_Click(null, null);
               

            }
            if (frm.DialogResult == DialogResult.OK)
            {
                tabela_rezerwacje(false);
                szczegolyRezerwacja();
            }
        }

        /// <summary>
        /// Deletes a main booking after confirmation. The No button is the default. Child bookings
        /// are refused, and the way they are recognised depends on the view: the list's Rezerwacja
        /// text containing "Dodatkowa", the calendar subject lacking " (G) ", or the current grid
        /// cell lacking " (G) ". A booking that already has a contract is refused as well.
        /// </summary>
        private void ribbonButton9_Click(object sender, EventArgs e)
        {
            if (wybraneID("0") == "0") { return; }
            DialogResult result = MessageBox.Show("Usunąć rezerwację: " + wybraneID("0") + "?", "Usuń rezerwację", MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2   );
            
            if (result == DialogResult.Yes)
            {
                // sprawdzamy czy to rezerwacja główna
                if (Properties.Settings.Default.tabelaRezerwacjeTypLista.Contains("Lista"))
                {
                    if (dgvZleceniaLista.CurrentRow.Cells["Rezerwacja"].Value.ToString().Contains("Dodatkowa"))
                    {
                        MessageBox.Show("To nie jest rezerwacja Główna (G), nie można jej usunąć.\r\nUsuń ją z poziomu edycji rezerwacji.", "Uwaga", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        return;
                    }
                }
                 else if (calendarView1.Visible)
                {
                    // In calendar view, the first selected appointment decides. Its subject must
                    // contain the " (G) " marker of a main booking.
                    AppointmentView poz = calendarView1.SelectedAppointments.First<AppointmentView>();

                    if (poz != null)
                    { if (!poz.Appointment.Subject.ToString().Contains(" (G) ")) { MessageBox.Show("To nie jest rezerwacja Główna (G), nie można jej usunąć.\r\nUsuń ją z poziomu edycji rezerwacji.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; } }

                }
                else
                {
                    if (!dgvZlecenia.CurrentCell.Value.ToString().Contains(" (G) ")) { MessageBox.Show("To nie jest rezerwacja Główna (G), nie można jej usunąć.\r\nUsuń ją z poziomu edycji rezerwacji.", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
                }

                SqlConnection conx = new SqlConnection(polacz);

                // The contract check runs before the connection opens, so a refusal returns
                // without any database work on conx.
                if (zlecenieClass.czyUmowaDoRezerwacji(wybraneID("0")))
                {
                    MessageBox.Show("Istnieje wypisana umowa do rezerwacji.\r\nNie mozna jej usunąć", "Usuń rezerwację", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                conx.Open();
                try
                {
                    // One batch removes the booking row, every child booking whose rez_idOjca is
                    // this id, and the positions recorded under this id. Errors are swallowed, and
                    // the table is reloaded either way.
                    SqlCommand usun = new SqlCommand(" delete from nex_wyp__rezerwacje where rez_id=@id" + " delete from nex_wyp__rezerwacje where rez_idOjca=@id" + " delete from nex_wyp__rezerwacjePozycje where rezp_rezid=@id", conx);
                    usun.Parameters.AddWithValue("@id", wybraneID("0"));
                    usun.ExecuteNonQuery();
                }
                catch { }
                conx.Close();

                tabela_rezerwacje(false);
            }
        }

        /// <summary>
        /// Prints the selected booking. With no selection, wybraneID gives "0", and a warning
        /// tooltip shows over label20 for 3 seconds instead of the print dialog.
        /// </summary>
        private void ribbonButton20_Click(object sender, EventArgs e)
        {
            
                Drukuj frm = new Drukuj();
                 frm.rodzajWydruku = "Rezerwacja";
                frm.id = wybraneID("0");
            if (Convert.ToInt32(wybraneID("0")) > 0)
            {

                frm.ShowDialog();

            }
            else
            {

                toolTip11.ToolTipTitle = "Zaznacz rezerwację";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r" +
                    "\nProszę zaznaczyć rezerwację", label20,50, 50, 3000);

            }
        
        }

        private void ribbonButton23_Click(object sender, EventArgs e)
        {


            drukujUmoweDoRezerwacji(wybraneID("0"));
        }

        /// <summary>
        /// Prints the rental contract of a booking. The lookup matches rez_nr, the booking number,
        /// against idRezerwacji, and the print proceeds only if at least one contract row joins to
        /// it. The contract check comes before the id check, so a missing contract shows its own
        /// tooltip first. Only a positive id opens the print dialog.
        /// </summary>
        private void drukujUmoweDoRezerwacji(string idRezerwacji)
        {
            SqlConnection conn = new SqlConnection(polacz);
            conn.Open();
            SqlDataAdapter da1 = new SqlDataAdapter(@"select * from nex_wyp_umowy inner join nex_wyp__rezerwacje on umo_idRez=rez_id where rez_nr=@id", conn);
            da1.SelectCommand.Parameters.AddWithValue("@id", idRezerwacji);
            DataTable dtz = new DataTable();
            da1.Fill(dtz);
            conn.Close();

            if (dtz.Rows.Count < 1)
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r" +
                    "\nRezerwacja nie posiada wygenerowanej umowy" +
                    "\nNajpierw wygeneruj umowę",label20,50, 50, 3000);
                return;
            }


            Drukuj frm = new Drukuj(); 
            frm.rodzajWydruku = "Umowa najmu";
            frm.id = idRezerwacji;
            if (Convert.ToInt32(idRezerwacji) > 0)
            {

                frm.ShowDialog();

            }
            else
            {

                toolTip11.ToolTipTitle = "Zaznacz rezerwację";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r" +
                    "\nProszę zaznaczyć rezerwację", label20, 50, 50, 5000);

            }
        }

        private void ribbonButton21_Click(object sender, EventArgs e)
        {
            ribbonButton15_Click(null, null);
        }

        /// <summary>
        /// Removes this session's row from the session table, using the connection built by
        /// ZrobTestConnString, and ignores any failure. It then re-runs the form's load routine to
        /// start over with a new user.
        /// </summary>
        private void zmienUzytkownikaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection connest = new SqlConnection(ZrobTestConnString());
                SqlCommand upduzer = new SqlCommand("delete from [nex_wyp_zst] where [st_id] = @id  ", connest);
                upduzer.Parameters.AddWithValue("@id", idsesji.ToString());
                connest.Open();
                upduzer.ExecuteNonQuery();
                connest.Close();
            }
            catch { }
            Form1_Load(null, null);
        }

        private void label19_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200006"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            kontrahenci frms = new kontrahenci();
            frms.ShowDialog();

            // Only an OK result fills the filter. The chosen client's symbol is written with the
            // "S#: " prefix.
            if (frms.DialogResult == DialogResult.OK) { textSymbolKH.Text = "S#: " + frms.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString(); }
        }

        private void label18_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200008"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            pojazdy frms = new pojazdy();
            frms.Size = Properties.Settings.Default.OknoPojazdy;
            frms.ShowDialog();

            // Same as the client picker: on OK, the selected vehicle's symbol goes into the
            // vehicle filter with the "S#: " prefix.
            if (frms.DialogResult == DialogResult.OK) { textSymbolPoj.Text = "S#: " + frms.dgvPojazdy.CurrentRow.Cells["Symbol"].Value.ToString(); }

        }

        /// <summary>
        /// Clears the client filter, searches again, and returns focus to the grid.
        /// </summary>
        private void pcCzyscKh_Click(object sender, EventArgs e)
        {
            textSymbolKH.Text = "";
            btSzukaj_Click(null, null);
            dgvZlecenia.Select();
        }

        /// <summary>
        /// Clears the vehicle filter, searches again, and returns focus to the grid.
        /// </summary>
        private void pcCzyscPoj_Click(object sender, EventArgs e)
        {
            textSymbolPoj.Text = "";
            btSzukaj_Click(null, null);
            dgvZlecenia.Select();
        }

        /// <summary>
        /// Opens the contracts window. An OK result reloads the booking table and details, since
        /// contracts link to bookings. Any exception is shown as a message box.
        /// </summary>
        private void ribbonButton22_Click(object sender, EventArgs e)
        {
            try
            {
                Umowy frm = new Umowy();

                frm.Size = Properties.Settings.Default.OknoUmowy;
                frm.tryb = "umowy";
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    tabela_rezerwacje(false);
                    szczegolyRezerwacja();

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs only while the form is active and connected, re-registering the user for the chosen
        /// module. The counter grows on every tick, even when inactive. Trace: first tick, counter
        /// 0, disables the minimize box. Every later tick sets the interval to 120000 ms (2
        /// minutes), or to 3600000 ms (1 hour) when the configured database name contains "_nex_",
        /// and re-enables minimize.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (activeForm && polaczono)
            {
                dodaj_usera(Properties.Settings.Default.programWybrany, Properties.Settings.Default.programWybranyPrzeznaczenie);

                if (timer1IleRazy < 1)
                {
                    MinimizeBox = false;
                }
                else
                {
                    timer1.Interval = 120000;
                    if (AppSettingManager.GetApplicationSettingActual("sqlBaza").Contains("_nex_"))
                    {
                        timer1.Interval = 3600000;
                    }
                    MinimizeBox = true;
                }
            }

            timer1IleRazy++;
        }



        /// <summary>
        /// Disables the ribbon and all seven module panels, leaving nothing usable in the main
        /// window.
        /// </summary>
        private void blokadaCalkowita()
        {
            ribbon1.Enabled = false;
            panelRezerwacje.Enabled = false;
            panelSerwis.Enabled = false;
            panelSprzedaz.Enabled = false;
            panelOptyk.Enabled = false;
            panelTimeNEX.Enabled = false;
            panelRestoNEX.Enabled = false;
            panelMenadzer.Enabled = false;

        }

        /// <summary>
        /// Any blokadaInternet value other than "ok" or "free" forces blokada. When blocked, every
        /// module panel is disabled, and so are the ribbon groups of the module named in
        /// programWybrany. A bad blokadaInternet value also clears aboSprawdzony, locks the whole
        /// window and shows an error. When blokada was already set but the status is "ok" or
        /// "free", only the panels and module groups are disabled and no message appears.
        /// </summary>
        private void blokadaProgram() {

            if (blokadaInternet != "ok" && blokadaInternet != "free") { blokada = true; }
            if (blokada)

            {
                demoKoniec = true;
                panelRezerwacje.Enabled = false;
                panelSerwis.Enabled = false;
                panelSprzedaz.Enabled = false;
                panelOptyk.Enabled = false;
                panelTimeNEX.Enabled = false;
                panelRestoNEX.Enabled = false;
                panelMenadzer.Enabled = false;


                if (Properties.Settings.Default.programWybrany == "Wypożyczalnia")
                {
                    panelRezerwacje.Enabled = false;
                    ribbonPanel4.Enabled = false;
                    ribbonPanel2.Enabled = false;
                    Operacje.Enabled = false;
                    widoki.Enabled = false;

                }
                else if (Properties.Settings.Default.programWybrany == "SerwisGT")
                {
                    panelSerwis.Enabled = false;
                    ribbonPanel6.Enabled = false;
                    ribbonPanel7.Enabled = false;
                    ribbonPanel8.Enabled = false;


                }
                else if (Properties.Settings.Default.programWybrany == "Sprzedaż")
                {
                    panelSprzedaz.Enabled = false;
                    ribbonPanel9.Enabled = false;
                    ribbonPanel11.Enabled = false;
                    ribbonPanel14.Enabled = false;
                    ribbonPanel12.Enabled = false;
                    ribbonPanel13.Enabled = false;
                    ribbonPanel10.Enabled = false;
                 
                }
                else if (Properties.Settings.Default.programWybrany == "Optyk")
                {
                    panelOptyk.Enabled = false;
                    ribbonPanel16.Enabled = false;
                    ribbonPanel17.Enabled = false;
                    ribbonPanel18.Enabled = false;
                }
                else if (Properties.Settings.Default.programWybrany == "TimeNEX")
                {
                    panelTimeNEX.Enabled = false;
                    ribbonPanel20.Enabled = false;
                    ribbonPanel21.Enabled = false;
                    ribbonPanel22.Enabled = false;
                }
                else if (Properties.Settings.Default.programWybrany == "RestoNEX")
                {
                    panelRestoNEX.Enabled = false;
                    ribbonPanel23.Enabled = false;
                    ribbonPanel24.Enabled = false;
                    ribbonPanel25.Enabled = false;
                    ribbonPanel27.Enabled = false;
                }
                else if (Properties.Settings.Default.programWybrany == "Produkcja")
                {
                    panelOptyk.Enabled = false;
                    ribbonPanel1.Enabled = false;
                    ribbonPanel28.Enabled = false;
                    ribbonPanel29.Enabled = false;
                }
                else if (Properties.Settings.Default.programWybrany == "Menadżer")
                {
                    panelMenadzer.Enabled = false;
                    ribbonPanel30.Enabled = false;
                    ribbonPanel31.Enabled = false;
                    
                }

                if (blokadaInternet != "ok" && blokadaInternet != "free")
                {aboSprawdzony = "";
                    blokadaCalkowita();
                    MessageBox.Show("Błąd programu Error: 87533", "Błąd ogólny", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    demoKoniec = true;
                }
                
            }
        }

        /// <summary>
        /// Closes the settings panel by hiding it.
        /// </summary>
        private void pcUstawieniaCloce_Click(object sender, EventArgs e)
        {
            panelUstawienia.Visible = false;
        }
    }
}
