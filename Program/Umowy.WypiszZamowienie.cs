/*
 * Issues a customer order for the contract row selected in dgvUmowy. It first stops if czyFV
 * reports an existing invoice, and it checks that the contract's branch matches this workstation.
 * The programWspolpraca setting then picks one of two paths. In the stand-alone path, the fv form
 * is opened preloaded with the reservation and saves the document itself. In the other path, an
 * InsERT GT session is started and the order is built line by line from the grid row and the
 * reservation tables. In both paths, once a document id or number exists, the contract link in
 * nex_wyp_umowyFv is updated and the reservation status is optionally advanced.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net.Mail;
using System.Net.Mime;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;
using DevComponents.DotNetBar.Controls;

namespace Program
{
    public partial class Umowy : Form
    {
        /// <summary>
        /// Every value is read from dgvUmowy.CurrentRow, so that row must expose all the referenced
        /// columns (umo_nrroz, rez_id, umof_id, umo_idkh, price, counter and fuel columns). The
        /// refresh through button3_Click at the end is skipped by any early return and by any
        /// exception that reaches the outer catch.
        /// </summary>
        private void tbtWypiszZk_Click(object sender, EventArgs e)
        {
            // The outer catch is empty. A failure not handled inside, such as a null CurrentRow
            // when no row is selected, makes the click silently do nothing.
            try
            {
                // Only a row reporting index -1 is excluded here. A missing current row throws
                // before this comparison and ends in the silent catch.
                if (dgvUmowy.CurrentRow.Index > -1)
                {
                    //sprawdzenie czy jest faktura
                    if (czyFV()) { return; }

                    //czy ta sama jednostka
                    if (dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() != Properties.Settings.Default.ProgramSymbolZlec)
                    {
                        // The contract's branch symbol umo_nrroz differs from this workstation's
                        // ProgramSymbolZlec. Users without the permission checked by
                        // uprawnieniaOdczt are stopped, and users with it must confirm.
                        if (!uprawnieniaOdczt("91107001"))
                        {
                            MessageBox.Show("Uwaga wystawiasz Dokument z innego oddziału niż Umowa (" + dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() + ")\r\n\r\nNie masz uprawnień do tej czynności. Zmień oddział", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            // Button2 (No) is the default, so pressing Enter cancels issuing the
                            // document.
                            if (MessageBox.Show("Uwaga wystawiasz Dokument z innego oddziału niż Umowa (" + dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() + ")\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }

                    // dialogRez is a form-level field and is set to OK here before either path has
                    // produced a document.
                    dialogRez = System.Windows.Forms.DialogResult.OK;
                    // This is an exact string match. If the setting equals neither mode string, no
                    // document is made and only the final refresh runs.
                    if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        fv f;
                        f = new fv();
                        // The reservation id is handed to the form as zl_id, and the same value is
                        // later reused as @rezId for the status update.
                        f.zl_id = dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString();
                        f.zl_numer = dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString();

                        f.Size  =Properties.Settings.Default.OknoSprzedazFV;
                        f.dok_typ = "2010";
                        f.Text = "Zamówienie od klienta";
                        f.lbDokument.Text = "Zamówienie od klienta";

                        f.zUmowy = true;

                        // The dialog is modal, so nothing below runs until the form closes. A
                        // result of OK is treated as a saved document.
                        f.ShowDialog();
                        if (f.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            try
                            {
                                // An empty dok_id means the form produced no document id, so no
                                // link row is written.
                                if (f.dok_id != "")
                                {
                                    // The connection is opened only for the link update. It is
                                    // closed after the inner try, so a failing update still closes
                                    // it. A failure in Open itself goes to the outer catch with
                                    // the same message.
                                    SqlConnection polaczenie2 = new SqlConnection(polacz);
                                    polaczenie2.Open();
                                    
                                    //dodajemy informacje
                                    try
                                    {
                                        // This links the contract's nex_wyp_umowyFv row to the new
                                        // document id.
                                        string zapytanie = "update nex_wyp_umowyFv set umof_idfv=@idfv  where umof_id=@umofId";
                                        // For a positive rezerwacjeStatusPoSprzedaz, a second
                                        // statement in the same batch sets that status on the
                                        // reservation and on its child rows (rez_idOjca). For
                                        // example, a setting of 3 appends "set [rez_status] = 3
                                        // where ...". A value of zero or less leaves the status
                                        // untouched.
                                        if (Properties.Settings.Default.rezerwacjeStatusPoSprzedaz > 0)
                                            zapytanie = zapytanie + " update [nex_wyp__rezerwacje] set [rez_status] = " + Properties.Settings.Default.rezerwacjeStatusPoSprzedaz.ToString() + " where [rez_id]=@rezId or [rez_idOjca] =@rezId";

                                        SqlCommand komenda2 = new SqlCommand(zapytanie, polaczenie2);
                                        komenda2.Parameters.AddWithValue("@idfv", f.dok_id);
                                        komenda2.Parameters.AddWithValue("@umofId", dgvUmowy.CurrentRow.Cells["umof_id"].FormattedValue.ToString());
                                        // @rezId is declared even when the status statement is not
                                        // appended.
                                        komenda2.Parameters.AddWithValue("@rezId", f.zl_id);
                                        komenda2.ExecuteNonQuery();
                                    }
                                    catch (Exception ex) { MessageBox.Show("Błąd zapisu powiązania z umową: \r\n" + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                                    polaczenie2.Close();
                                }
                            }
                            catch (Exception ex) { MessageBox.Show("Błąd zapisu powiązania z umową: \r\n" + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); }

                            // The print step runs whenever the form closed with OK, including when
                            // dok_id was empty.
                            if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                            {
                                // Drukuj is shown modally with the report kind and the id of the
                                // document to print.
                                Drukuj dr = new Drukuj();
                                dr.rodzajWydruku = "Zamówienia - Zamówienie od klienta";

                                dr.id = f.dok_id;
                                dr.ShowDialog();
                            }
                        }

                    }
                    // This is a separate if rather than an else, but one setting value cannot
                    // match both strings, so at most one path runs.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        // The session target comes from AppSettingManager (server and database),
                        // and the operator comes from the user settings.
                        InsERT.GT gt = new InsERT.GT();

                        gt.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                        gt.Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
                        gt.Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");
                        // Only the exact string "True" selects Windows authentication. Any other
                        // value uses the stored SQL user and password.
                        if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                            gt.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                        else
                        {
                            gt.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                            gt.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");
                        }

                        gt.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                        gt.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;

                        // The variable is declared outside the try so that the finally can end the
                        // session whenever one was started.
                        InsERT.Subiekt subiektGT = null;

                        try
                        {

                                // SubiektUruchamianie chooses between two launch argument pairs,
                                // which are passed unchanged to Uruchom.
                                if (Properties.Settings.Default.SubiektUruchamianie)
                                    subiektGT = (InsERT.Subiekt)gt.Uruchom(1, 3);
                                else subiektGT = (InsERT.Subiekt)gt.Uruchom(2, 4);


                            InsERT.SuDokument dok = null;
                            InsERT.SuPozycja poz = null;

                            // This connection is never opened explicitly. SqlDataAdapter.Fill
                            // opens a closed connection and closes it again after each query.
                            SqlConnection polaczenie1 = new SqlConnection(polacz);
                            // The warehouse is looked up by the symbol stored in
                            // SubiektMagazynSymbol.
                            SqlDataAdapter adapter1 = new SqlDataAdapter(new SqlCommand("select * from sl_Magazyn where mag_Symbol = @magSymbol ", polaczenie1));
                            adapter1.SelectCommand.Parameters.AddWithValue("@magSymbol", Properties.Settings.Default.SubiektMagazynSymbol);
                            DataTable dt1 = new DataTable();
                            adapter1.Fill(dt1);

                            // Returning here still runs the finally, so the session is ended, but
                            // the final refresh is skipped.
                            if (dt1.Rows.Count == 0)
                            {
                                MessageBox.Show("Brak magazynu \r\nW Serwisie GT wybrano magazyn którego nie ma w SubiekcieGT", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            try
                            {
                                // The first column of the first row is converted to Int16. A
                                // conversion failure is ignored, and MagazynId keeps whatever
                                // value the session had.
                                subiektGT.MagazynId = Convert.ToInt16(dt1.Rows[0][0].ToString());
                            }
                            catch { }


                            // Every line added below goes into this one new document.
                            dok = subiektGT.SuDokumentyManager.DodajZK();


                            // The customer id is converted to Int32.
                            dok.KontrahentId = Convert.ToInt32(dgvUmowy.CurrentRow.Cells["umo_idkh"].Value.ToString());

                            // Prices are treated as gross, matching the CenaBruttoPrzedRabatem
                            // values set on every line.
                            dok.LiczonyOdCenNetto = false;
                            // The remark carries the full contract number, so the order can be
                            // traced back to the contract.
                            dok.Uwagi = "do umowy nr: " + dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString();	

                            // cena, cenaPo, ilosc, rabatPro, pozNazwa and uwagi are scratch
                            // values, reassigned for each line before use.
                            decimal cena, cenaPo;
                            // Cell texts are parsed with the current culture. An empty or
                            // unparsable text throws, and the error is shown as "Błąd dodawania"
                            // while the session is ended.
                            cena = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_cenabrutto"].FormattedValue.ToString());
                            cenaPo = 0;
                            decimal ilosc = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_dni"].FormattedValue.ToString());
                            decimal rabatPro = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_rabat"].FormattedValue.ToString());

                            string pozNazwa = "Wynajem " + dgvUmowy.CurrentRow.Cells["pojazd"].FormattedValue.ToString();
                            string uwagi = "";
                            // Names are cut to 50 characters and the full text is moved to the
                            // description. For example, "Wynajem " (8 characters) plus a
                            // 45-character vehicle text gives 53 characters, so the name keeps the
                            // first 50 and Opis gets all 53.
                            if (pozNazwa.Length > 50)
                            {
                                pozNazwa = pozNazwa.Remove(50);
                                uwagi = "Wynajem " + dgvUmowy.CurrentRow.Cells["pojazd"].FormattedValue.ToString();
                            }

                            // The first line is the rental itself, a one-off service with quantity
                            // rez_dni and percent discount rez_rabat.
                            poz = (InsERT.SuPozycja)dok.Pozycje.DodajUslugeJednorazowa();
                            poz.UslJednNazwa = pozNazwa;
                            poz.Opis = uwagi;
                            poz.Jm = dgvUmowy.CurrentRow.Cells["jednostka"].FormattedValue.ToString();
                            poz.CenaBruttoPrzedRabatem = cena;

                            poz.RabatProcent = rabatPro;
                            poz.IloscJm = ilosc;


                            // "osobno" means child reservations (rez_idOjca equal to this rez_id)
                            // are billed as separate lines, one per child row, without a discount.
                            if (dgvUmowy.CurrentRow.Cells["rez_wyposazenieDolicz"].FormattedValue.ToString() == "osobno")
                            {
                                // rez_godziny selects the unit and gross unit price: 0 gives
                                // 'Doba' and the day price, 2 gives 'm-c' and the month price, and
                                // any other value gives 'Godz.' and the hour price. The vehicle
                                // text is plate, make and model joined with spaces.
                                SqlDataAdapter adaptern1 = new SqlDataAdapter("select rez_paliwoCena/rez_vat rez_paliwoCenaNetto,rez_paliwoZuzyte, ((rez_licznikStop-rez_licznikStart)-(rez_limit*rez_dni)) nadLimit,rez_limit*rez_dni limit,rez_licznikStop-rez_licznikStart licznikRoznica ,rez_limitcenabrutto,rez_limitcenanetto , case when rez_godziny=0 then 'Doba'  when rez_godziny=2 then 'm-c' else 'Godz.' end Jednostka, case when rez_godziny=0 then rez_cenaBruttoDzienNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end cenaJednostkiBrutto,case when rez_godziny=0 then rez_cenaBruttoDzienNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end /rez_vat cenaJednostkiNetto,poj_nrrej+' '+poj_marka+' '+poj_model pojazd,* from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id  where rez_idOjca =@rezId order by rez_id", polaczenie1);
                               adaptern1.SelectCommand.Parameters.AddWithValue("@rezId", dgvUmowy.CurrentRow.Cells["rez_id"].FormattedValue.ToString());
                               DataTable dt = new DataTable();
                               adaptern1.Fill(dt);
                               // The rows are read back through dgvNaglowekWyposazenie rather than
                               // the DataTable, so that grid must expose the cenaJednostkiBrutto,
                               // rez_dni and pojazd columns.
                               dgvNaglowekWyposazenie.DataSource = dt;

                               foreach (DataGridViewRow row in dgvNaglowekWyposazenie.Rows)
                               {
                                   cena = Convert.ToDecimal(row.Cells["cenaJednostkiBrutto"].FormattedValue.ToString());
                                   ilosc = Convert.ToDecimal(row.Cells["rez_dni"].FormattedValue.ToString());
                                   rabatPro = Convert.ToDecimal("0");

                                   pozNazwa = "Wynajem " + row.Cells["pojazd"].FormattedValue.ToString();
                                   uwagi = "";
                                   if (pozNazwa.Length > 50)
                                   {
                                       pozNazwa = pozNazwa.Remove(50);
                                       uwagi = "Wynajem " + dgvUmowy.CurrentRow.Cells["pojazd"].FormattedValue.ToString();
                                   }

                                   poz = (InsERT.SuPozycja)dok.Pozycje.DodajUslugeJednorazowa();
                                   poz.UslJednNazwa = pozNazwa;
                                   poz.Opis = uwagi;
                                   poz.Jm = dgvUmowy.CurrentRow.Cells["jednostka"].FormattedValue.ToString();
                                   poz.CenaBruttoPrzedRabatem = cena;

                                   poz.RabatProcent = rabatPro;
                                   poz.IloscJm = ilosc;
                               }
                               
                            }

                                // When rezp_licz=1 the item is forced to a one-off service (tw_id
                                // 0, kind 'J'). Its quantity is then rezp_czas, its unit price is
                                // rezp_ilosc × rezp_cenaBrutto, and a "cena za" line is appended
                                // to the description. For example, rezp_ilosc 2, price 10 and
                                // rezp_czas 3 give cenaBrutto 20 and Ilosc 3. Otherwise the
                                // quantity is rezp_ilosc, and tw_id is the joined goods id or 0
                                // when none matches. Because of the inner join, items without a
                                // VAT rate row are dropped.
                                SqlDataAdapter adaptern = new SqlDataAdapter("select  case when rezp_licz=1 then 0 else isnull(tw_id,0) end tw_id\r\n,case when rezp_licz=1 then 'J' else isnull(rezp_rodzaj,'J') end rezp_rodzaj\r\n, case when rezp_licz=1 then 'Usługa jednorazowa' else isnull(tw_symbol,'Usługa jednorazowa') end symbol, isnull(tw_nazwa,rezp_nazwa) nazwa\r\n,case when rezp_licz=1 then rezp_czas else rezp_ilosc end Ilosc \r\n,case when rez_godziny=1 then 'Godz.' when rez_godziny=2 then 'm-c' else 'Doba' end jm\r\n,rezp_opisnasz + case when rezp_licz=1 then CHAR(13) + CHAR(10)+'cena za ' +convert(varchar(30), CONVERT(decimal(18,3),rezp_ilosc)) +' '+isnull(tw_JednMiary ,'Szt.')+' / jedn. rozl.: '+ case when rez_godziny=1 then 'Godzina'  when rez_godziny=2 then 'm-c' else 'Doba' end  else '' end  opisNasz\r\n,case when rezp_licz=1 then rezp_ilosc*rezp_cenaBrutto else rezp_cenaBrutto end /rezp_vat cenaNetto\r\n,case when rezp_licz=1 then rezp_ilosc*rezp_cenaBrutto else rezp_cenaBrutto end cenaBrutto\r\n,rezp_rabat\r\n,case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end /rezp_vat cenaNettoPo\r\n,case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end cenaBruttoPo\r\n\r\n,(case when rezp_licz=1 then rezp_czas else rezp_ilosc end * case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end) /rezp_vat wartoscNetto\r\n,case when rezp_licz=1 then rezp_czas else rezp_ilosc end * case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end wartoscBrutto\r\n\r\n,rezp_vat, vat_id, vat_symbol\r\n,tw_opis\r\n,rezp_opisUkryty\r\n,rezp_mechanik\r\nfrom nex_wyp__rezerwacjePozycje left join tw__Towar on rezp_twid=tw_id\r\ninner join sl_StawkaVAT on vat_id=rezp_vatid\r\ninner join nex_wyp__rezerwacje on rez_id = rezp_rezid\r\n where rezp_rezid=@rezId order by rezp_lp", polaczenie1);
                                adaptern.SelectCommand.Parameters.AddWithValue("@rezId", dgvUmowy.CurrentRow.Cells["rez_id"].FormattedValue.ToString());
                                DataTable dtn = new DataTable();
                                adaptern.Fill(dtn);



                                // Each item row becomes exactly one document line, in rezp_lp
                                // order.
                                foreach (DataRow rown in dtn.Rows)
                                {

                                    // A tw_id of "0" means a one-off service whose name, unit and
                                    // prices all come from the query. Any other id adds the
                                    // catalog item through Dodaj, and only its description, prices
                                    // and quantity are set.
                                    if (rown["tw_id"].ToString() == "0")
                                    {
                                        cena = Convert.ToDecimal(rown["cenaBrutto"].ToString());
                                        cenaPo = Convert.ToDecimal(rown["cenaBruttoPo"].ToString());
                                        ilosc = Convert.ToDecimal(rown["ilosc"].ToString());
                                        rabatPro = Convert.ToDecimal(rown["rezp_rabat"].ToString());

                                        pozNazwa = rown["nazwa"].ToString();
                                        uwagi = rown["opisNasz"].ToString();

                                        poz = (InsERT.SuPozycja)dok.Pozycje.DodajUslugeJednorazowa();

                                        try
                                        {
                                            // A vat_id of 0 leaves the line's own VAT rate in
                                            // place. Conversion errors are ignored for the same
                                            // effect.
                                            if (Convert.ToInt64(rown["vat_id"].ToString()) != 0)
                                                poz.VatId = Convert.ToInt64(rown["vat_id"].ToString());
                                        }
                                        catch { }

                                        poz.UslJednNazwa = pozNazwa;
                                        poz.Opis = uwagi;
                                        poz.Jm = rown["jm"].ToString();
                                        poz.CenaBruttoPrzedRabatem = cena;
                                        poz.IloscJm = ilosc;
                                        // The discount reaches the line through the pair of gross
                                        // prices before and after discount, with the
                                        // after-discount price set last.
                                        poz.CenaBruttoPoRabacie = cenaPo;

                                    }
                                    else
                                    {
                                        int id = Convert.ToInt32(rown["tw_id"].ToString());
                                        cena = Convert.ToDecimal(rown["cenaBrutto"].ToString());
                                        cenaPo = Convert.ToDecimal(rown["cenaBruttoPo"].ToString());
                                        ilosc = Convert.ToDecimal(rown["ilosc"].ToString());
                                        rabatPro = Convert.ToDecimal(rown["rezp_rabat"].ToString());

                                        uwagi = rown["opisNasz"].ToString();
                                        poz = (InsERT.SuPozycja)dok.Pozycje.Dodaj(id);

                                        try
                                        {
                                            if (Convert.ToInt64(rown["vat_id"].ToString()) != 0)
                                                poz.VatId = Convert.ToInt64(rown["vat_id"].ToString());
                                        }
                                        catch { }

                                        poz.Opis = uwagi;

                                        poz.CenaBruttoPrzedRabatem = cena;
                                        poz.IloscJm = ilosc;
                                        poz.CenaBruttoPoRabacie = cenaPo;
                                    }

                                }



                            // A positive grid value for nadLimit adds one "Nadlimit licznika" line
                            // with the excess as quantity. For example, 200 excess units at a
                            // rez_limitcenabrutto of 0.50 give a 100 gross line.
                            if (Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["nadLimit"].FormattedValue.ToString()) > 0)
                            {
                                cena = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_limitcenabrutto"].FormattedValue.ToString());
                                ilosc = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["nadLimit"].FormattedValue.ToString());
                                rabatPro = Convert.ToDecimal("0");

                                pozNazwa = "Nadlimit licznika";
                                // The counter readings are formatted "n1", which gives one decimal
                                // place with the current culture's group separators.
                                uwagi = "Licznik od: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_licznikStart"].FormattedValue.ToString()).ToString("n1") + " do: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_licznikStop"].FormattedValue.ToString()).ToString("n1") + " różnica: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["licznikRoznica"].FormattedValue.ToString()).ToString("n1") + " limit: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["limit"].FormattedValue.ToString()).ToString("n1");

                                poz = (InsERT.SuPozycja)dok.Pozycje.DodajUslugeJednorazowa();
                                poz.UslJednNazwa = pozNazwa;
                                poz.Opis = uwagi;
                                poz.Jm = "szt.";
                                poz.CenaBruttoPrzedRabatem = cena;

                                poz.RabatProcent = rabatPro;
                                poz.IloscJm = ilosc;
                            }

                            // Consumed fuel becomes one line with quantity in litres at the
                            // rez_paliwoCena unit price, and is skipped when the amount is zero or
                            // less.
                            if (Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_paliwoZuzyte"].FormattedValue.ToString()) > 0)
                            {
                                cena = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_paliwoCena"].FormattedValue.ToString());
                                ilosc = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_paliwoZuzyte"].FormattedValue.ToString());
                                rabatPro = Convert.ToDecimal("0");

                                pozNazwa = "Paliwo zużyte";
                                uwagi = "";

                                poz = (InsERT.SuPozycja)dok.Pozycje.DodajUslugeJednorazowa();
                                poz.UslJednNazwa = pozNazwa;
                                poz.Opis = uwagi;
                                poz.Jm = "L.";
                                poz.CenaBruttoPrzedRabatem = cena;

                                poz.RabatProcent = rabatPro;
                                poz.IloscJm = ilosc;
                            }

                            // The main application window is kept hidden, and the document is
                            // shown to the user before its number is checked below.
                            subiektGT.Okno.Widoczne = false;
                            dok.Wyswietl(true);


                            try
                            {
                                // A non-empty NumerPelny is taken to mean the document was saved,
                                // so the link is written only then.
                                if (dok.NumerPelny != "")
                                {

                                    SqlConnection polaczenie2 = new SqlConnection(polacz);
                                    polaczenie2.Open();
                                    //dodajemy informacje
                                    try
                                    {
                                        // This path also stores the document's full number next to
                                        // its id.
                                        string zapytanie = "update nex_wyp_umowyFv set umof_idfv=@idfv, umof_fvnumerpelny=@numerPelny where umof_id=@umofId";
                                        if (Properties.Settings.Default.rezerwacjeStatusPoSprzedaz > 0)
                                            zapytanie = zapytanie + " update [nex_wyp__rezerwacje] set [rez_status] = " + Properties.Settings.Default.rezerwacjeStatusPoSprzedaz.ToString() + " where [rez_id]=@rezId or [rez_idOjca] =@rezId";

                                        SqlCommand komenda2 = new SqlCommand(zapytanie, polaczenie2);
                                        komenda2.Parameters.AddWithValue("@idfv", Convert.ToString((object)dok.Identyfikator));
                                        komenda2.Parameters.AddWithValue("@numerPelny", Convert.ToString((object)dok.NumerPelny));
                                        komenda2.Parameters.AddWithValue("@umofId", dgvUmowy.CurrentRow.Cells["umof_id"].FormattedValue.ToString());
                                        komenda2.Parameters.AddWithValue("@rezId", dgvUmowy.CurrentRow.Cells["rez_id"].FormattedValue.ToString());
                                        komenda2.ExecuteNonQuery();
                                    }
                                    catch (Exception ex) { MessageBox.Show("Błąd zapisu powiązania z umową: \r\n" + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                                    polaczenie2.Close();

                                }
                            }
                            catch (Exception ex) { MessageBox.Show("Błąd zapisu powiązania z umową: \r\n" + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning); }


                            // The document is closed here, and the session is ended by the finally
                            // even after errors.
                            dok.Zamknij();

                        
                        }
                        catch (Exception ex) { MessageBox.Show("Błąd dodawania: \r\n" + ex.Message); }
                        finally { if (subiektGT != null) subiektGT.Zakoncz(); }



                    }

                }
                // The refresh runs after either path, and also when the setting matches neither
                // mode.
                button3_Click(null, null);
            }
            catch
            {

            }
        }

    }
}
