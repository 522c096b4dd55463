/*
 * Sets up a form for adding, editing or copying an order with up to five item lines. On load it
 * fills autocomplete suggestions for the size, producer and model fields from earlier lines and
 * binds the user, location and status lists. For an existing order it then reads the header and
 * lines into the fields. Otherwise it builds a new order number and can open the customer and
 * vehicle pickers on its own. Copy mode keeps the loaded data but switches dodawanie on with a
 * fresh zlo_Id, so the form then works as a new order. The customer and vehicle pickers can chain:
 * a vehicle chosen without a customer looks up its owner and opens the customer picker, and can
 * then copy the phone from the last order for that pair.
 */
namespace Program {
   using System;
   using System.Drawing;
   using System.Collections.Generic;
   using System.Linq;
   using System.Windows.Forms;
   using System.Data;
   using System.Globalization;
   using System.Net.Mail;
   using System.Net.Mime;
   using System.Timers;
   using System.Data.SqlClient;
   using System.Data.OleDb;
   using Microsoft.Web.WebView2.Core;
   using Microsoft.Win32;
   using System.Xml.Linq;
   using DevComponents.DotNetBar.Controls;
   using MySql.Data.MySqlClient;

   public partial class oponyZlecenieAdd : Form {
      /// <summary>
      /// Runs once when the form opens. The connection opened here serves both the autocomplete
      /// queries and, in edit mode, the header and line queries further down.
      /// </summary>
      private void oponyZlecenieAdd_Load(object sender, System.EventArgs e) {
         SqlConnection sqlPolaczenie = new SqlConnection(polacz);
         sqlPolaczenie.Open();
         // Suggestions are loaded only when SubiektNIP matches neither of the two fixed values.
         // For those two values the size, producer and model fields get no database suggestions.
         if (Properties.Settings.Default.SubiektNIP != "1234567890aEvrano" && Properties.Settings.Default.SubiektNIP != "9876543210aMelnedor") {
            try {
               // Each query groups by its column, so every distinct value appears once. The <>''
               // test drops empty strings, and NULLs drop out too because the comparison with them
               // is not true.
               SqlDataAdapter daRozmiar = new SqlDataAdapter("select zlop_rozmiar from nex_wyp_SerOponyPoz where zlop_rozmiar<>'' group by zlop_rozmiar", sqlPolaczenie);
               DataTable dtRozmiar = new DataTable();
               daRozmiar.Fill(dtRozmiar);
               // Field<string> reads the column as a string. The array becomes row one's
               // suggestion list, which rows two to five copy below.
               string[] autoRozmiar1 = dtRozmiar.AsEnumerable().Select(x => x.Field<string>("zlop_rozmiar")).ToArray();
               Rozmiar1.AutoCompleteCustomSource.AddRange(autoRozmiar1);


               SqlDataAdapter daProducent = new SqlDataAdapter("select zlop_producent from nex_wyp_SerOponyPoz where zlop_producent<>'' group by zlop_producent", sqlPolaczenie);
               // The table variable is reused, so a new DataTable is created before each Fill to
               // keep the previous column's values out of the next list.
               dtRozmiar = new DataTable();
               daProducent.Fill(dtRozmiar);
               autoRozmiar1 = dtRozmiar.AsEnumerable().Select(x => x.Field<string>("zlop_producent")).ToArray();
               Producent1.AutoCompleteCustomSource.AddRange(autoRozmiar1);

               SqlDataAdapter daModel = new SqlDataAdapter("select zlop_model from nex_wyp_SerOponyPoz where zlop_model<>'' group by zlop_model", sqlPolaczenie);
               dtRozmiar = new DataTable();
               daModel.Fill(dtRozmiar);
               autoRozmiar1 = dtRozmiar.AsEnumerable().Select(x => x.Field<string>("zlop_model")).ToArray();
               Model1.AutoCompleteCustomSource.AddRange(autoRozmiar1);
            } catch {
               //pomiń wypełnienie info w polu tekstowym
            }
         }
         // Rows two to five take their autocomplete settings from row one. This runs even when the
         // block above was skipped or threw, so they then get whatever row one already had.
         Rozmiar2.AutoCompleteCustomSource = Rozmiar1.AutoCompleteCustomSource;
         Rozmiar2.AutoCompleteSource = Rozmiar1.AutoCompleteSource;
         Rozmiar2.AutoCompleteMode = Rozmiar1.AutoCompleteMode;
         Rozmiar3.AutoCompleteCustomSource = Rozmiar1.AutoCompleteCustomSource;
         Rozmiar3.AutoCompleteSource = Rozmiar1.AutoCompleteSource;
         Rozmiar3.AutoCompleteMode = Rozmiar1.AutoCompleteMode;
         Rozmiar4.AutoCompleteCustomSource = Rozmiar1.AutoCompleteCustomSource;
         Rozmiar4.AutoCompleteSource = Rozmiar1.AutoCompleteSource;
         Rozmiar4.AutoCompleteMode = Rozmiar1.AutoCompleteMode;
         Rozmiar5.AutoCompleteCustomSource = Rozmiar1.AutoCompleteCustomSource;
         Rozmiar5.AutoCompleteSource = Rozmiar1.AutoCompleteSource;
         Rozmiar5.AutoCompleteMode = Rozmiar1.AutoCompleteMode;

         Producent2.AutoCompleteCustomSource = Producent1.AutoCompleteCustomSource;
         Producent2.AutoCompleteSource = Producent1.AutoCompleteSource;
         Producent2.AutoCompleteMode = Producent1.AutoCompleteMode;
         Producent3.AutoCompleteCustomSource = Producent1.AutoCompleteCustomSource;
         Producent3.AutoCompleteSource = Producent1.AutoCompleteSource;
         Producent3.AutoCompleteMode = Producent1.AutoCompleteMode;
         Producent4.AutoCompleteCustomSource = Producent1.AutoCompleteCustomSource;
         Producent4.AutoCompleteSource = Producent1.AutoCompleteSource;
         Producent4.AutoCompleteMode = Producent1.AutoCompleteMode;
         Producent5.AutoCompleteCustomSource = Producent1.AutoCompleteCustomSource;
         Producent5.AutoCompleteSource = Producent1.AutoCompleteSource;
         Producent5.AutoCompleteMode = Producent1.AutoCompleteMode;

         Model2.AutoCompleteCustomSource = Model1.AutoCompleteCustomSource;
         Model2.AutoCompleteSource = Model1.AutoCompleteSource;
         Model2.AutoCompleteMode = Model1.AutoCompleteMode;
         Model3.AutoCompleteCustomSource = Model1.AutoCompleteCustomSource;
         Model3.AutoCompleteSource = Model1.AutoCompleteSource;
         Model3.AutoCompleteMode = Model1.AutoCompleteMode;
         Model4.AutoCompleteCustomSource = Model1.AutoCompleteCustomSource;
         Model4.AutoCompleteSource = Model1.AutoCompleteSource;
         Model4.AutoCompleteMode = Model1.AutoCompleteMode;
         Model5.AutoCompleteCustomSource = Model1.AutoCompleteCustomSource;
         Model5.AutoCompleteSource = Model1.AutoCompleteSource;
         Model5.AutoCompleteMode = Model1.AutoCompleteMode;

         // These are defaults for a new order. When an existing order is loaded, dtKalDo is
         // overwritten from zlo_datado, and the checkboxes keep the stored settings.
         dtKalDo.Value = Properties.Settings.Default.oponyDataDo;
         textWiadomoscOponyAdd.Text = Properties.Settings.Default.oknoKalendarzSerwisAddSerwisWiadomoscSMS;
         chAutomatOdbiorca.Checked = Properties.Settings.Default.oknoKalendarzSerwisAddSerwisAutomatOdbiorca;
         chAutomatPojazd.Checked = Properties.Settings.Default.oknoKalendarzSerwisAddSerwisAutomatPojazd;
         chPrzepiszNrZostatniejSerwis.Checked = Properties.Settings.Default.oknoKalendarzSerwisAddSerwisPrzepiszNrZostatniego;
         chPrzepiszEmailZostatniejSerwis.Checked = Properties.Settings.Default.oknoKalendarzSerwisAddSerwisPrzepiszEmailZostatniego;
         // For the 'Urządzenia' setting, the vehicle field captions, the vehicle button and the
         // auto-pick checkbox are relabelled.
         if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia") {

            tpRodzajPaliwa.Text = "Zasilanie:";
            tpPojemnosc.Text = "Dodatkowe:";
            tpPrzebieg.Text = "Licznik:";
            btPojazd.Text = "Urządzenie";
            tpVin.Text = "Nr fabryczny:";
            tpMoc.Text = "Nr plomby:";
            // Replace changes only the exact lowercase text "pojazdy" in the caption; any other
            // form of the word stays as it is.
            chAutomatPojazd.Text = chAutomatPojazd.Text.Replace("pojazdy", "urządzenia");

         }
         // Captions from column 3 of rows 0 to 4 and row 6 of kartotekaPojazdyTabela override both
         // the designer text and the relabelling above; row 5 is not read. If the table is missing
         // or short, the exception is swallowed. Captions set before the failing row keep their
         // new text, and the rest keep their earlier text.
         try {
            tpPojemnosc.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[0][3].ToString();
            tpMoc.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[1][3].ToString();
            tpRokProd.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[2][3].ToString();
            tpRodzajPaliwa.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[3][3].ToString();
            tpVin.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[4][3].ToString();
            tpPrzebieg.Text = Properties.Settings.Default.kartotekaPojazdyTabela.Rows[6][3].ToString();
         } catch {
         }
         // filtry binds the user, location and status lists before the edit branch runs. That way
         // cbOpoStatus.SelectedValue, Polka0.Text and cbUzytkownik.Text below are set on filled
         // lists and not reset by a later DataSource assignment.
         filtry();
         // With dodawanie false, the order identified by zlo_Id is read. With it true, the else
         // branch prepares a new order instead.
         if (!dodawanie) {
            // The status is an inner join, so the header row exists only if zlo_status matches an
            // opos_id, and Rows[0] below relies on that. The vehicle is a left join, so the poj_
            // columns come back empty when zlo_pojid has no vehicle.
            string warZl = " select * from nex_wyp_SerOpony inner join nex_wyp__sl_opoStatus on zlo_status=opos_id left join nex_wyp_pojazdy on zlo_pojid=poj_id where zlo_id =@zloId";
            // The lines are read ordered by zlop_lp into dgvPozycje, and the loop below reads the
            // slot values back from that grid.
            SqlDataAdapter daZlPoz = new SqlDataAdapter(" select * from [nex_wyp_SerOponyPoz] where zlop_zloid=@zloId order by zlop_lp", sqlPolaczenie);
            daZlPoz.SelectCommand.Parameters.AddWithValue("@zloId", zlo_Id);
            DataTable dtZlPoz = new DataTable();
            daZlPoz.Fill(dtZlPoz);
            dgvPozycje.DataSource = dtZlPoz;
            dgvPozycje.Refresh();
            // A new adapter is created for the header query, so the zloId parameter has to be
            // added again to its command.
            daZlPoz = new SqlDataAdapter(warZl, sqlPolaczenie);
            daZlPoz.SelectCommand.Parameters.AddWithValue("@zloId", zlo_Id);
            DataTable dtZlPoz2 = new DataTable();
            daZlPoz.Fill(dtZlPoz2);
            dgvNaglowek.DataSource = dtZlPoz2;
            dgvNaglowek.Refresh();
            // The "(AUTO)" placeholder in the designer caption is replaced with the stored full
            // number.
            lbZlecNrPelny.Text = lbZlecNrPelny.Text.Replace("(AUTO)", dgvNaglowek.Rows[0].Cells["zlo_nrpelny"].Value.ToString());
            textKhId.Text = dgvNaglowek.Rows[0].Cells["zlo_khid"].Value.ToString();
            lbSymbol.Text = dgvNaglowek.Rows[0].Cells["zlo_khSymbol"].Value.ToString();
            lbNazwa.Text = dgvNaglowek.Rows[0].Cells["zlo_khNazwa"].Value.ToString();
            lbMiasto.Text = dgvNaglowek.Rows[0].Cells["zlo_khmiasto"].Value.ToString();
            lbUlica.Text = dgvNaglowek.Rows[0].Cells["zlo_khulica"].Value.ToString();
            lbNip.Text = dgvNaglowek.Rows[0].Cells["zlo_khnip"].Value.ToString();
            textTelefon.Text = dgvNaglowek.Rows[0].Cells["zlo_khtelefon"].Value.ToString();
            textZlTelefon.Text = dgvNaglowek.Rows[0].Cells["zlo_telefon"].Value.ToString();
            textEmail.Text = dgvNaglowek.Rows[0].Cells["zlo_email"].Value.ToString();
            Polka0.Text = dgvNaglowek.Rows[0].Cells["zlo_lokalizacja"].Value.ToString();
            cbOpoStatus.SelectedValue = dgvNaglowek.Rows[0].Cells["zlo_status"].Value.ToString();
            // Each decimal is read as text, its dot is swapped for a comma, and Convert.ToDecimal
            // then parses it with the current culture. For example, "12.50" becomes "12,50", which
            // reads as 12.5 where the comma is the decimal separator.
            nrCenaPrzechowania.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["zlo_cenaprzechowania"].Value.ToString().Replace(".", ","));
            nrCenaKolejnaWymiana.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["zlo_cenawymiany"].Value.ToString().Replace(".", ","));
            nrCenaWartoscOpon.Value = Convert.ToDecimal(dgvNaglowek.Rows[0].Cells["zlo_wartoscopon"].Value.ToString().Replace(".", ","));
            textPojID.Text = dgvNaglowek.Rows[0].Cells["zlo_pojid"].Value.ToString();
            textPojNrRej.Text = dgvNaglowek.Rows[0].Cells["poj_nrrej"].Value.ToString();
            textPojMarka.Text = dgvNaglowek.Rows[0].Cells["poj_marka"].Value.ToString();
            textPojModel.Text = dgvNaglowek.Rows[0].Cells["poj_model"].Value.ToString();
            textPojPojemnosc.Text = dgvNaglowek.Rows[0].Cells["poj_pojemnosc"].Value.ToString();
            textMoc.Text = dgvNaglowek.Rows[0].Cells["poj_moc"].Value.ToString();
            textPojRokprod.Text = dgvNaglowek.Rows[0].Cells["poj_dtprodukcja"].Value.ToString();
            textPojPaliwo.Text = dgvNaglowek.Rows[0].Cells["poj_paliwo"].Value.ToString();
            // Each date is read as text, its dashes are removed, and it is cut to eight characters
            // before parsing as yyyyMMdd. A value shown as yyyy-MM-dd followed by a time therefore
            // becomes yyyyMMdd. This needs the text to begin with year, month and day in that
            // order.
            dtKalOd.Value = DateTime.ParseExact(dgvNaglowek.Rows[0].Cells["zlo_dataod"].Value.ToString().Replace("-", "").Remove(8), "yyyyMMdd", CultureInfo.InvariantCulture);
            dtKalDo.Value = DateTime.ParseExact(dgvNaglowek.Rows[0].Cells["zlo_datado"].Value.ToString().Replace("-", "").Remove(8), "yyyyMMdd", CultureInfo.InvariantCulture);
            dtKalZdnia.Value = DateTime.ParseExact(dgvNaglowek.Rows[0].Cells["zlo_datadokumentu"].Value.ToString().Replace("-", "").Remove(8), "yyyyMMdd", CultureInfo.InvariantCulture);
            textUwagi.Text = dgvNaglowek.Rows[0].Cells["zlo_uwagi"].Value.ToString();
            textUwagiUkryte.Text = dgvNaglowek.Rows[0].Cells["zlo_uwagiukryte"].Value.ToString();
            textZlPw1.Text = dgvNaglowek.Rows[0].Cells["zlo_wlasne1"].Value.ToString();
            textZlPw2.Text = dgvNaglowek.Rows[0].Cells["zlo_wlasne2"].Value.ToString();
            cbUzytkownik.Text = dgvNaglowek.Rows[0].Cells["zlo_handlowiec"].Value.ToString();
            Polka0.Text = dgvNaglowek.Rows[0].Cells["zlo_lokalizacja"].Value.ToString();
            // Each grid row fills the slot that matches its zlop_lp, from 1 to 5. A row with any
            // other lp is not shown, and a slot with no matching row keeps its designer values.
            foreach (DataGridViewRow nRow in dgvPozycje.Rows) {
               if (nRow.Cells["zlop_lp"].Value.ToString() == "1") {
                  nrIlosc1.Value = Convert.ToDecimal(nRow.Cells["zlop_ilosc"].Value.ToString().Replace(".", ","));
                  Rozmiar1.Text = nRow.Cells["zlop_rozmiar"].Value.ToString();
                  Producent1.Text = nRow.Cells["zlop_producent"].Value.ToString();
                  Model1.Text = nRow.Cells["zlop_model"].Value.ToString();
                  cbPrzeznaczenie1.Text = nRow.Cells["zlop_przeznaczenie"].Value.ToString();
                  cbFelgi1.Text = nRow.Cells["zlop_felgi"].Value.ToString();
                  Uwagi1.Text = nRow.Cells["zlop_uwagi"].Value.ToString();
                  polka1.Text = nRow.Cells["zlop_lokalizacja"].Value.ToString();
                  // The return checkbox follows the cell's FormattedValue for zlop_status, not its
                  // raw Value.
                  chZwrrot1.Checked = Convert.ToBoolean(nRow.Cells["zlop_status"].FormattedValue);
                  // These three fields double single quotes on the way into the text boxes, unlike
                  // the text fields above, which are shown as stored.
                  dot1.Text = nRow.Cells["zlop_dot"].Value.ToString().Replace("'", "''");
                  biezGl1.Text = nRow.Cells["zlop_bieznikGlebokosc"].Value.ToString().Replace("'", "''");
                  seria1.Text = nRow.Cells["zlop_seria"].Value.ToString().Replace("'", "''");
               }
               // Slots 2 to 5 repeat the slot 1 mapping, each with its own controls.
               if (nRow.Cells["zlop_lp"].Value.ToString() == "2") {
                  nrIlosc2.Value = Convert.ToDecimal(nRow.Cells["zlop_ilosc"].Value.ToString().Replace(".", ","));
                  Rozmiar2.Text = nRow.Cells["zlop_rozmiar"].Value.ToString();
                  Producent2.Text = nRow.Cells["zlop_producent"].Value.ToString();
                  Model2.Text = nRow.Cells["zlop_model"].Value.ToString();
                  cbPrzeznaczenie2.Text = nRow.Cells["zlop_przeznaczenie"].Value.ToString();
                  cbFelgi2.Text = nRow.Cells["zlop_felgi"].Value.ToString();
                  Uwagi2.Text = nRow.Cells["zlop_uwagi"].Value.ToString();
                  polka2.Text = nRow.Cells["zlop_lokalizacja"].Value.ToString();
                  chZwrrot2.Checked = Convert.ToBoolean(nRow.Cells["zlop_status"].FormattedValue);
                  dot2.Text = nRow.Cells["zlop_dot"].Value.ToString().Replace("'", "''");
                  biezGl2.Text = nRow.Cells["zlop_bieznikGlebokosc"].Value.ToString().Replace("'", "''");
                  seria2.Text = nRow.Cells["zlop_seria"].Value.ToString().Replace("'", "''");
               }
               if (nRow.Cells["zlop_lp"].Value.ToString() == "3") {
                  nrIlosc3.Value = Convert.ToDecimal(nRow.Cells["zlop_ilosc"].Value.ToString().Replace(".", ","));
                  Rozmiar3.Text = nRow.Cells["zlop_rozmiar"].Value.ToString();
                  Producent3.Text = nRow.Cells["zlop_producent"].Value.ToString();
                  Model3.Text = nRow.Cells["zlop_model"].Value.ToString();
                  cbPrzeznaczenie3.Text = nRow.Cells["zlop_przeznaczenie"].Value.ToString();
                  cbFelgi3.Text = nRow.Cells["zlop_felgi"].Value.ToString();
                  Uwagi3.Text = nRow.Cells["zlop_uwagi"].Value.ToString();
                  polka3.Text = nRow.Cells["zlop_lokalizacja"].Value.ToString();
                  chZwrrot3.Checked = Convert.ToBoolean(nRow.Cells["zlop_status"].FormattedValue);
                  dot3.Text = nRow.Cells["zlop_dot"].Value.ToString().Replace("'", "''");
                  biezGl3.Text = nRow.Cells["zlop_bieznikGlebokosc"].Value.ToString().Replace("'", "''");
                  seria3.Text = nRow.Cells["zlop_seria"].Value.ToString().Replace("'", "''");
               }
               if (nRow.Cells["zlop_lp"].Value.ToString() == "4") {
                  nrIlosc4.Value = Convert.ToDecimal(nRow.Cells["zlop_ilosc"].Value.ToString().Replace(".", ","));
                  Rozmiar4.Text = nRow.Cells["zlop_rozmiar"].Value.ToString();
                  Producent4.Text = nRow.Cells["zlop_producent"].Value.ToString();
                  Model4.Text = nRow.Cells["zlop_model"].Value.ToString();
                  cbPrzeznaczenie4.Text = nRow.Cells["zlop_przeznaczenie"].Value.ToString();
                  cbFelgi4.Text = nRow.Cells["zlop_felgi"].Value.ToString();
                  Uwagi4.Text = nRow.Cells["zlop_uwagi"].Value.ToString();
                  polka4.Text = nRow.Cells["zlop_lokalizacja"].Value.ToString();
                  chZwrrot4.Checked = Convert.ToBoolean(nRow.Cells["zlop_status"].FormattedValue);
                  dot4.Text = nRow.Cells["zlop_dot"].Value.ToString().Replace("'", "''");
                  biezGl4.Text = nRow.Cells["zlop_bieznikGlebokosc"].Value.ToString().Replace("'", "''");
                  seria4.Text = nRow.Cells["zlop_seria"].Value.ToString().Replace("'", "''");
               }
               if (nRow.Cells["zlop_lp"].Value.ToString() == "5") {
                  nrIlosc5.Value = Convert.ToDecimal(nRow.Cells["zlop_ilosc"].Value.ToString().Replace(".", ","));
                  Rozmiar5.Text = nRow.Cells["zlop_rozmiar"].Value.ToString();
                  Producent5.Text = nRow.Cells["zlop_producent"].Value.ToString();
                  Model5.Text = nRow.Cells["zlop_model"].Value.ToString();
                  cbPrzeznaczenie5.Text = nRow.Cells["zlop_przeznaczenie"].Value.ToString();
                  cbFelgi5.Text = nRow.Cells["zlop_felgi"].Value.ToString();
                  Uwagi5.Text = nRow.Cells["zlop_uwagi"].Value.ToString();
                  polka5.Text = nRow.Cells["zlop_lokalizacja"].Value.ToString();
                  chZwrrot5.Checked = Convert.ToBoolean(nRow.Cells["zlop_status"].FormattedValue);
                  dot5.Text = nRow.Cells["zlop_dot"].Value.ToString().Replace("'", "''");
                  biezGl5.Text = nRow.Cells["zlop_bieznikGlebokosc"].Value.ToString().Replace("'", "''");
                  seria5.Text = nRow.Cells["zlop_seria"].Value.ToString().Replace("'", "''");
               }
            }
            // With powiel set, the loaded order becomes a new one. Its lines, customer and vehicle
            // stay, while the dates, number, user and id are reset.
            if (powiel) {
               dtKalZdnia.Value = System.DateTime.Now;
               dtKalOd.Value = System.DateTime.Now;
               dtKalDo.Value = Properties.Settings.Default.oponyDataDo;
               lbMc.Text = dtKalOd.Value.ToString("MM");
               lbRok.Text = dtKalOd.Value.ToString("yyyy");
               textSymbolZlec.Text = Properties.Settings.Default.ProgramSymbolZlec;
               // The caption already holds the old full number from the replace above, so it is
               // put back to the placeholder before the new number goes in.
               lbZlecNrPelny.Text = "Nr: (AUTO)";
               // The number parts are joined with slashes: lbZlecenie, the order symbol, dtKalOd's
               // two-digit month and its four-digit year. For example, counter 15, symbol W and
               // the third month give 15/W/03/ followed by the year.
               lbZlecNrPelny.Text = lbZlecNrPelny.Text.Replace("(AUTO)", lbZlecenie.Text + "/" + textSymbolZlec.Text + "/" + lbMc.Text + "/" + lbRok.Text);
               cbUzytkownik.Text = Properties.Settings.Default.programUzytkownikNazwiskoImie;
               // Setting dodawanie to true together with a new zlo_Id makes the copy count as a
               // new order from here on.
               dodawanie = true;
               // yyMMddHHmmssfff gives a 15-digit id from the current time, down to the
               // millisecond. Two copies started within the same millisecond would get the same
               // value.
               zlo_Id = System.DateTime.Now.ToString("yyMMddHHmmssfff");
            }

         } else {
            // For a new order, the number uses dtKalOd as it stands at load and the "(AUTO)"
            // placeholder still in the designer caption.
            lbMc.Text = dtKalOd.Value.ToString("MM");
            lbRok.Text = dtKalOd.Value.ToString("yyyy");
            textSymbolZlec.Text = Properties.Settings.Default.ProgramSymbolZlec;
            lbZlecNrPelny.Text = lbZlecNrPelny.Text.Replace("(AUTO)", lbZlecenie.Text + "/" + textSymbolZlec.Text + "/" + lbMc.Text + "/" + lbRok.Text);
            cbUzytkownik.Text = Properties.Settings.Default.programUzytkownikNazwiskoImie;
            // This only sets the text shown in the box; the choices come from the list that filtry
            // bound.
            Polka0.Text = "Wybierz lub wpisz";

            //automatyczne wypadniecie na odbiorcy
            if (chAutomatOdbiorca.Checked) {
               // The picker opens only while no customer id is set. The handlers are called with
               // null sender and arguments, which they do not use.
               if (textKhId.Text == "") {
                  btOdbiorca_Click(null, null);
               }
            }
            // automatyczny wybor pojazdu po zatwierdzeniu odbiorcy
            if (chAutomatPojazd.Checked) {
               // The vehicle picker opens only while textPojID is "0", and it runs after the
               // customer picker, so it receives the customer just chosen.
               if (textPojID.Text == "0") {
                  btPojazd_Click(null, null);
               }
            }
         }
         // wczytuje is cleared only here, after every field above has been set.
         wczytuje = false;
      }

      /// <summary>
      /// Reads the label captions from settings and binds three lists: users not marked deleted,
      /// storage locations and order statuses. It uses its own connection, which it opens and
      /// closes.
      /// </summary>
      private void filtry() {
         tpW1.Text = Properties.Settings.Default.pojPW1;
         tpW2.Text = Properties.Settings.Default.pojPW2;
         tpW3.Text = Properties.Settings.Default.pojPW3;
         tpW4.Text = Properties.Settings.Default.pojPW4;
         laZlPW1.Text = Properties.Settings.Default.oknoZleceniePw1;
         laZlPW2.Text = Properties.Settings.Default.oknoZleceniePw2;
         SqlConnection conn = new SqlConnection(polacz);
         conn.Open();
         // nazwa joins the two name columns with a space and the list is sorted by it. The combo
         // shows nazwa and keeps id as its value, and a NULL haslo comes back as an empty string.
         SqlDataAdapter daHand = new SqlDataAdapter("select rezh_id id, rezh_nazwisko+' '+rezh_imie nazwa,isnull(rezh_haslo,'') haslo,rezh_uprawnienia upr from nex_wyp__sl_handlowcy where rezh_del=0 order by nazwa", conn);
         DataTable dtHand = new DataTable();
         daHand.Fill(dtHand);
         cbUzytkownik.ValueMember = "id";
         cbUzytkownik.DisplayMember = "nazwa";
         cbUzytkownik.DataSource = dtHand;

         string zajete = "";
         // When chPolkiDostepne is checked, locations used by any order whose zlo_status is not 3
         // are left out, so only unused ones are listed.
         if (chPolkiDostepne.Checked) { zajete = " and  zlo_lokalizacja not in (select distinct zlo_lokalizacja from nex_wyp_SerOpony where zlo_status<>3 ) "; }
         // Locations come from both the orders and nex_wyp_SerOponyMagazyn, with duplicates
         // removed by the union. Only those holding the program symbol between slashes are kept:
         // with symbol W, A/W/1 matches but AW1 does not.
         SqlDataAdapter daPolka = new SqlDataAdapter("select opo.zlo_lokalizacja from ( select distinct zlo_lokalizacja from nex_wyp_SerOpony union SELECT distinct [zlop_miejsce]  FROM [nex_wyp_SerOponyMagazyn]) as opo where zlo_lokalizacja like '%/' + @symbolZlec + '/%' " + zajete + " order by zlo_lokalizacja ", conn);
         daPolka.SelectCommand.Parameters.AddWithValue("@symbolZlec", Properties.Settings.Default.ProgramSymbolZlec);
         DataTable dtPolka = new DataTable();
         daPolka.Fill(dtPolka);
         Polka0.ValueMember = "zlo_lokalizacja";
         Polka0.DisplayMember = "zlo_lokalizacja";
         Polka0.DataSource = dtPolka;

         // Lists statuses not marked deleted, ordered by opos_dom. Each shows as the name followed
         // by the symbol in brackets, with opos_id as the value.
         SqlDataAdapter daStatus = new SqlDataAdapter("select opos_id,opos_nazwa +' ('+opos_symbol+')' nazwa from nex_wyp__sl_opoStatus where opos_del=0 order by opos_dom ", conn);
         DataTable dtStatus = new DataTable();
         daStatus.Fill(dtStatus);
         cbOpoStatus.ValueMember = "opos_id";
         cbOpoStatus.DisplayMember = "nazwa";
         cbOpoStatus.DataSource = dtStatus;
         conn.Close();
      }
      private void btOdbiorca_Click(object sender, System.EventArgs e) {
         // ShowDialog blocks until the customer window closes. The fields change only if it closes
         // with OK, copied from its grid's current row.
         oknoKh.ShowDialog();
         if (oknoKh.DialogResult == DialogResult.OK) {
            textKhId.Text = oknoKh.dgvKH.CurrentRow.Cells["kh_id"].Value.ToString();
            lbSymbol.Text = oknoKh.dgvKH.CurrentRow.Cells["symbol"].Value.ToString();
            lbNazwa.Text = oknoKh.dgvKH.CurrentRow.Cells["nazwa"].Value.ToString();
            lbMiasto.Text = oknoKh.dgvKH.CurrentRow.Cells["miejscowosc"].Value.ToString();
            lbUlica.Text = oknoKh.dgvKH.CurrentRow.Cells["ulica"].Value.ToString();
            textTelefon.Text = oknoKh.dgvKH.CurrentRow.Cells["telefon"].Value.ToString();
            // E-mails on separate lines are joined into one. For example, "first\r\nsecond\r\n"
            // trims to "first\r\nsecond" and becomes "first; second", and TrimEnd drops any
            // trailing semicolon.
            textEmail.Text = oknoKh.dgvKH.CurrentRow.Cells["e-mail"].Value.ToString().Trim().Replace("\r\n", "; ").TrimEnd(';');
            lbNip.Text = oknoKh.dgvKH.CurrentRow.Cells["NIP"].Value.ToString();
         }
         // A new kontrahenci window replaces the old one after every use, so the next call,
         // including the owner lookup in btPojazd_Click, starts from a fresh window.
         oknoKh = new kontrahenci();
      }

      /// <summary>
      /// Opens the vehicle window at the saved size, passing in the current customer and vehicle
      /// ids. On OK it copies the chosen vehicle into the fields.
      /// </summary>
      private void btPojazd_Click(object sender, System.EventArgs e) {
         oknoPojazdy.Size = Properties.Settings.Default.OknoPojazdy;
         oknoPojazdy.kh_id = textKhId.Text;
         oknoPojazdy.textPojId.Text = textPojID.Text;
         oknoPojazdy.ShowDialog();
         if (oknoPojazdy.DialogResult == System.Windows.Forms.DialogResult.OK) {
            textPojID.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["poj_id"].Value.ToString();
            textPojNrRej.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["Nr rej."].Value.ToString();
            textPojMarka.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["marka"].Value.ToString();
            textPojModel.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["model"].Value.ToString();
            textPojPojemnosc.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["pojemność"].Value.ToString();
            textPojRokprod.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["dt. prod."].Value.ToString();
            textPojPaliwo.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["paliwo"].Value.ToString();
            textPojVin.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["VIN"].Value.ToString();
            textPojW1.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["PW1"].Value.ToString();
            textPojW2.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["PW2"].Value.ToString();
            textPojW3.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["PW3"].Value.ToString();
            textPojW4.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["PW4"].Value.ToString();
            textMoc.Text = oknoPojazdy.dgvPojazdy.CurrentRow.Cells["Moc"].Value.ToString();

            // When a vehicle is chosen but no customer is, the vehicle's owner is looked up, and
            // poj_khid must be set and above 0. If one is found, its id goes into the fresh
            // customer window and that window opens for the user to confirm.
            if (textKhId.Text == "" && textPojID.Text != "") {
               SqlConnection sqlPolaczenie = new SqlConnection(Properties.Settings.Default.connectString);
               sqlPolaczenie.Open();
               SqlDataAdapter dapytanie = new SqlDataAdapter("select poj_khid from nex_wyp_pojazdy where poj_id=@pojId and poj_khid is not null and poj_khid>0", sqlPolaczenie);
               dapytanie.SelectCommand.Parameters.AddWithValue("@pojId", textPojID.Text);
               DataTable dtapytanie = new DataTable();
               dapytanie.Fill(dtapytanie);
               sqlPolaczenie.Close();
               if (dtapytanie.Rows.Count > 0) {
                  oknoKh.textKhId.Text = dtapytanie.Rows[0][0].ToString();
                  btOdbiorca_Click(null, null);
               }
            }

            // The phone and e-mail copies run after the owner lookup, so both ids are already
            // filled when the helpers check them.
            if (chPrzepiszNrZostatniejSerwis.Checked) {
               przepiszTelOstatnieZlecenie();
            }
            if (chPrzepiszEmailZostatniejSerwis.Checked) {
               przepiszEmailOstatnieZlecenie();
            }
         }
         // The vehicle window is replaced with a new pojazdy instance after every use, like the
         // customer window.
         oknoPojazdy = new pojazdy();
      }
      /// <summary>
      /// Fills textZlTelefon with the phone from the latest nex_wyp_SerZlecenia order for the
      /// current customer and vehicle. If either is missing, or no earlier order has a phone, it
      /// only shows a five-second tooltip beside the related control.
      /// </summary>
      void przepiszTelOstatnieZlecenie() {
         // Both an empty id and "0" count as not chosen. The vehicle is checked first, so only one
         // hint shows at a time.
         if (textPojID.Text == "" || textPojID.Text == "0") {
            toolTip1.ToolTipTitle = "Uwaga";
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.Show("Wybierz " + btPojazd.Text, btPojazd, btPojazd.Width, 0, 5000);
         } else if (textKhId.Text == "" || textKhId.Text == "0") {
            toolTip1.ToolTipTitle = "Uwaga";
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.Show("Wybierz klienta", btOdbiorca, btOdbiorca.Width, 0, 5000);
         } else {
            SqlConnection sqlPolaczenie = new SqlConnection(polacz);
            sqlPolaczenie.Open();
            // Rows are ordered by zl_nr descending, so row 0 is the highest-numbered order with a
            // non-empty phone.
            SqlDataAdapter dapytanie = new SqlDataAdapter("select zl_telefon, * from nex_wyp_SerZlecenia where zl_khid=@khId and zl_pojid=@pojId and zl_telefon<>'' order by zl_nr desc", sqlPolaczenie);
            dapytanie.SelectCommand.Parameters.AddWithValue("@khId", textKhId.Text);
            dapytanie.SelectCommand.Parameters.AddWithValue("@pojId", textPojID.Text);
            DataTable dtapytanie = new DataTable();
            dapytanie.Fill(dtapytanie);
            sqlPolaczenie.Close();
            // With no matching rows, the phone field keeps its current text and only the
            // first-visit hint is shown.
            if (dtapytanie.Rows.Count == 0) {
               toolTip1.ToolTipTitle = "Uwaga";
               toolTip1.ToolTipIcon = ToolTipIcon.Info;
               toolTip1.Show("To jest pierwsza wizyta", textZlTelefon, textZlTelefon.Width, 0, 5000);
            } else {
               textZlTelefon.Text = dtapytanie.Rows[0]["zl_telefon"].ToString();
            }
         }
      }
   }
}
