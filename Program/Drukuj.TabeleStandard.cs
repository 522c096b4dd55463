/*
 * Builds the HTML item and material tables for a printout, then exports, emails, saves or replaces
 * what webBrowser1 shows. tabelaTowaryStandard and tabelaMaterialyStandard fill the
 * tabelaTowaryHTML and tabelaMaterialyHTML builders from a grid, using the header template in
 * richTowaryNaglowek and the row template in richTowaryPozycje. doPlikuPdf converts webBrowser1's
 * current document to dokument.pdf under temppath1, and btEmail_Click attaches that file to a mail
 * dialog. historiaNapraw replaces the browser content with a table built from dgvNaglowek.
 * ostatniWydrukZapisz records or clears the template last used for this document and print type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using SendFileTo;
using Pechkin;



namespace Program
{
    public partial class Drukuj : Form
    {

        /// <summary>
        /// Rebuilds tabelaTowaryHTML from dgvPozycje. The output is the header, one filled copy of
        /// the row template for each grid row, then the closing table tags. Each {placeholder} in
        /// richTowaryPozycje is replaced with a formatted cell value. twPw1 and twPw2 decide
        /// whether the extra parameter fields twp_pole1 and twp_pole2 are appended under the item
        /// name.
        /// </summary>
        private void tabelaTowaryStandard(bool twPw1, bool twPw2)
        {
            // A new builder is created on every call, so the output from an earlier call is
            // discarded, not appended to.
            tabelaTowaryHTML = new StringBuilder();
            string naglowek = richTowaryNaglowek.Text;


            // The header placeholder Mechanik_ gets a label chosen from the settings. Optyk and
            // Produkcja both get Prowadzący, other Urządzenia programs get Serwisant, and anything
            // else gets Mechanik.
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia"
    && Properties.Settings.Default.programWybrany != "Optyk"
        && Properties.Settings.Default.programWybrany != "Produkcja")
            {
                naglowek = naglowek.Replace("Mechanik_", "Serwisant");
            }
            else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany == "Optyk")
            {

                naglowek = naglowek.Replace("Mechanik_", "Prowadzący");
            }
            else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany == "Produkcja")
            {

                naglowek = naglowek.Replace("Mechanik_", "Prowadzący");
            }
            else
            {
                naglowek = naglowek.Replace("Mechanik_", "Mechanik");
            }
            // For the margin VAT invoice, the VAT and net-price parts are cut from the header. The
            // tokens {vat}, {cenan} and {wartoscn}, together with their line breaks, are cut from
            // the row template.
            if (rodzajWydruku == "Sprzedaż - Faktura VAT Marża")
            {
                naglowek = naglowek.Replace("<br>VAT", "");
                naglowek = naglowek.Replace("<BR>Netto/", " ");
                // These lines change the text of the template control itself. Any later template
                // use on this form, including tabelaMaterialyStandard, sees the reduced template.
                richTowaryPozycje.Text = richTowaryPozycje.Text.Replace("<br>{vat}", "");
                richTowaryPozycje.Text = richTowaryPozycje.Text.Replace("{cenan}<BR>", "");
                richTowaryPozycje.Text = richTowaryPozycje.Text.Replace("{wartoscn}<BR>", "");

            }

            // The header is written before any rows. If both passes below fail, the result is just
            // the header and the closing tags.
            tabelaTowaryHTML.AppendLine(naglowek);
            // This pass reads the zlp_ columns. If the grid does not have one of these columns,
            // the cell lookup throws before anything is appended, and the empty catch ends this
            // pass. Only the pass whose columns exist in the grid produces rows.
            try
            {
                string twpole1;

                foreach (DataGridViewRow dr in dgvPozycje.Rows)
                {
                    twpole1 = dr.Cells["tw_nazwa"].Value.ToString();
                    // An optional field is added only when it is enabled and the cell is not
                    // empty. For example, name "Filtr", twp_pole1 "ABC" and label setting "Kolor"
                    // give "Filtr<br>Kolor ABC".
                    if (twPw1 && dr.Cells["twp_pole1"].Value.ToString() != "")
                    {
                        twpole1 = twpole1 + "<br>" + Properties.Settings.Default.twPole1 + " " + dr.Cells["twp_pole1"].Value.ToString();
                    }
                    if (twPw2 && dr.Cells["twp_pole2"].Value.ToString() != "")
                    {
                        twpole1 = twpole1 + "<br>" + Properties.Settings.Default.twPole2 + " " + dr.Cells["twp_pole2"].Value.ToString();
                    }

                    // {l} is the 1-based row position. {ilosc} has three decimals in the current
                    // culture, with the unit on the next line. zlp_vat is stored as a multiplier,
                    // so 1.23 becomes 1.23*100-100 = 23, printed as "23%". In {opisnasz}, \r\n is
                    // replaced before \n so that Windows line endings become a single <br>.
                    tabelaTowaryHTML.AppendLine(richTowaryPozycje.Text.Replace("{l}", (dr.Index + 1).ToString())
                        .Replace("{r}", dr.Cells["zlp_rodzaj"].Value.ToString())
                        .Replace("{symbol}", dr.Cells["tw_symbol"].Value.ToString())
                        .Replace("{mechanik}", dr.Cells["zlp_mechanik"].Value.ToString())
                        .Replace("{nazwa}", twpole1)
                        .Replace("{opisnasz}", dr.Cells["zlp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{ilosc}", Convert.ToDecimal(dr.Cells["zlp_ilosc"].Value.ToString()).ToString("n3") + "<br>" + dr.Cells["jm"].Value.ToString())
                        .Replace("{rab}", Convert.ToDecimal(dr.Cells["zlp_rabat"].Value.ToString()).ToString("n2"))
                        .Replace("{vat}", ((Convert.ToDecimal(dr.Cells["zlp_vat"].Value.ToString()) *100) - 100).ToString("n0")+"%")
                        .Replace("{cenan}", Convert.ToDecimal(dr.Cells["zlp_cenanettopo"].Value.ToString()).ToString("n2"))
                        .Replace("{cenab}", Convert.ToDecimal(dr.Cells["zlp_cenabruttopo"].Value.ToString()).ToString("n2"))
                        .Replace("{wartoscn}", Convert.ToDecimal(dr.Cells["zlp_wartoscnetto"].Value.ToString()).ToString("n2"))
                        .Replace("{wartoscb}", Convert.ToDecimal(dr.Cells["zlp_wartoscbrutto"].Value.ToString()).ToString("n2"))
                        );
                }
            }
            catch
            {

            }
            // This second pass reads the dokp_ columns of the same grid and follows the same
            // catch-and-stop rule as the first pass.
            try
            {
                string twpole1;

                foreach (DataGridViewRow dr in dgvPozycje.Rows)
                {
                    twpole1 = dr.Cells["tw_nazwa"].Value.ToString();
                    if (twPw1 && dr.Cells["twp_pole1"].Value.ToString() != "")
                    {
                        twpole1 = twpole1 + "<br>" + Properties.Settings.Default.twPole1 + " " + dr.Cells["twp_pole1"].Value.ToString();
                    }
                    if (twPw2 && dr.Cells["twp_pole2"].Value.ToString() != "")
                    {
                        twpole1 = twpole1 + "<br>" + Properties.Settings.Default.twPole2 + " " + dr.Cells["twp_pole2"].Value.ToString();
                    }

                    // A correction line is a row with a parent item id longer than one character
                    // on a document whose dok_rodzaj shows "-1". Such a line is printed as a pair:
                    // first the parent's values, then this row's values.
                    if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1" && dr.Cells["dokp_idOjca"].Value.ToString().Length > 1)
                    {
                        // The query reads the single parent item by its id. Only rows with an
                        // empty dokp_Material are returned, so a parent stored as a material gives
                        // an empty table. In that case the pre-correction row is not printed.
                        SqlDataAdapter sda6 = new SqlDataAdapter(@"select dokp_idOjca,  vat_symbol, dokp_id,dokp_dokid,case when dokp_rodzaj='J' then dokp_twid else tw_Id end tw_id,dokp_rodzaj,case when dokp_rodzaj='J' then 'Usługa jednorazowa' else tw_Symbol end tw_Symbol,case when dokp_rodzaj='J' then dokp_nazwa else tw_Nazwa end tw_Nazwa,dokp_ilosc,dokp_cenaNetto,dokp_vat,dokp_cenaBrutto,dokp_rabat,dokp_cenaNettoPo,dokp_cenaBruttoPo,dokp_mechanik,dokp_opisNasz,dokp_opisUkryty,case when dokp_rodzaj='J' then dokp_opis else tw_Opis end tw_Opis,dokp_wartoscNetto,dokp_wartoscBrutto,dokp_kosztNetto,isnull(tw_jm,'szt.') jm ,wl.*  from nex_wyp_dokumentyPozycje left join nex_wyp__towary on tw_Id=dokp_twid   left join nex_wyp__sl_vat on isnull(dokp_vatid,1000)=vat_id  left join nex_wyp__towaryParametry wl on dokp_twid=wl.twp_twid where  ISNULL(dokp_Material,'')='' and dokp_Id=@dokp_Id order by dokp_lp, dokp_rodzaj,tw_Symbol", polacz);
                        sda6.SelectCommand.Parameters.AddWithValue("@dokp_Id", dr.Cells["dokp_idOjca"].Value.ToString());
                        DataTable dt6 = new DataTable();
                        sda6.Fill(dt6);

                        // The pre-correction row leaves number, kind, symbol, mechanic and
                        // description empty. Its figures come from the parent item, but the unit
                        // comes from the current row. Removing the border style makes this row
                        // blend with the correction row beneath it.
                        if (dt6.Rows.Count > 0)
                        tabelaTowaryHTML.AppendLine(richTowaryPozycje.Text.Replace("{l}", "")
                            .Replace("{r}", "")
                            .Replace("{symbol}", "")
                            .Replace("{mechanik}", "")
                            .Replace("{nazwa}", "<b>Przed korektą:</b><br>" + twpole1)
                            .Replace("{opisnasz}", "")
                            .Replace("{ilosc}", Convert.ToDecimal(dt6.Rows[0]["dokp_ilosc"].ToString()).ToString("n3") + "<br>" + dr.Cells["jm"].Value.ToString())
                            .Replace("{rab}", Convert.ToDecimal(dt6.Rows[0]["dokp_rabat"].ToString()).ToString("n2"))
                            .Replace("{vat}", dt6.Rows[0]["vat_symbol"].ToString())
                            .Replace("{cenan}", Convert.ToDecimal(dt6.Rows[0]["dokp_cenanettopo"].ToString()).ToString("n2"))
                            .Replace("{cenab}", Convert.ToDecimal(dt6.Rows[0]["dokp_cenabruttopo"].ToString()).ToString("n2"))
                            .Replace("{wartoscn}", Convert.ToDecimal(dt6.Rows[0]["dokp_wartoscnetto"].ToString()).ToString("n2"))
                            .Replace("{wartoscb}", Convert.ToDecimal(dt6.Rows[0]["dokp_wartoscbrutto"].ToString()).ToString("n2"))
                            .Replace("style=\"border:1px solid black;\"", "")
                            );
                        // The "Korekta:" prefix is added even when the parent query returned no
                        // row. The correction row is always marked as such.
                        twpole1 = "<b>Korekta:</b><br>" + twpole1;
                    }

                    // The mechanic placeholder is always empty in this pass. VAT is taken as a
                    // ready-made symbol from vat_symbol, not calculated from a multiplier.
                    tabelaTowaryHTML.AppendLine(richTowaryPozycje.Text.Replace("{l}", (dr.Index + 1).ToString())
                        .Replace("{r}", dr.Cells["dokp_rodzaj"].Value.ToString())
                        .Replace("{symbol}", dr.Cells["tw_symbol"].Value.ToString())
                        .Replace("{mechanik}", "")
                        .Replace("{nazwa}", twpole1)
                        .Replace("{opisnasz}", dr.Cells["dokp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{ilosc}", Convert.ToDecimal(dr.Cells["dokp_ilosc"].Value.ToString()).ToString("n3") + "<br>" + dr.Cells["jm"].Value.ToString())
                        .Replace("{rab}", Convert.ToDecimal(dr.Cells["dokp_rabat"].Value.ToString()).ToString("n2"))
                        .Replace("{vat}", dr.Cells["vat_symbol"].Value.ToString())
                        .Replace("{cenan}", Convert.ToDecimal(dr.Cells["dokp_cenanettopo"].Value.ToString()).ToString("n2"))
                        .Replace("{cenab}", Convert.ToDecimal(dr.Cells["dokp_cenabruttopo"].Value.ToString()).ToString("n2"))
                        .Replace("{wartoscn}", Convert.ToDecimal(dr.Cells["dokp_wartoscnetto"].Value.ToString()).ToString("n2"))
                        .Replace("{wartoscb}", Convert.ToDecimal(dr.Cells["dokp_wartoscbrutto"].Value.ToString()).ToString("n2"))
                        );

                    // After each correction pair, a full-width grey row with a bottom border
                    // separates it from the next line.
                    if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1" && dr.Cells["dokp_idOjca"].Value.ToString().Length > 1)
                    {
                        tabelaTowaryHTML.AppendLine(@"<tr style=""border-bottom:1px solid black"">    <td  bgColor=#e6e6e6 colspan=""100%""></td>  </tr>");
                    }
                }
                // These lines are reached only when the dokp_ pass completes. They remove the
                // Serwisant and Prowadzący labels that the header received above, plus any
                // Mechanik_ left over, from the whole builder, including the header.
                tabelaTowaryHTML = tabelaTowaryHTML.Replace("Mechanik_", "");
                tabelaTowaryHTML = tabelaTowaryHTML.Replace("Serwisant", "");
                tabelaTowaryHTML = tabelaTowaryHTML.Replace("Prowadzący", "");
            }
            catch
            {

            }
            // The closing tags are added after both passes, whether or not they failed. This means
            // the header's opening table is always closed.
            tabelaTowaryHTML.AppendLine("</TBODY></TABLE>");
            // The template's default font and size=2 are replaced with tabelaCzcionka and
            // tabelaSize. The replacement only matches templates containing exactly these strings.
            tabelaTowaryHTML = tabelaTowaryHTML.Replace("<FONT face=\"Arial Narrow, sans-serif\">", "<FONT face=\"" + tabelaCzcionka + "\">");
            tabelaTowaryHTML = tabelaTowaryHTML.Replace("size=2>", "size=" + tabelaSize + ">");
        }

        /// <summary>
        /// Builds tabelaMaterialyHTML from dgvMaterialy the same way as the item table, using the
        /// same header and row templates. It has no correction-line handling or margin-invoice
        /// edits.
        /// </summary>
        private void tabelaMaterialyStandard(bool twPw1, bool twPw2)
        {
            tabelaMaterialyHTML = new StringBuilder();
            string naglowek = richTowaryNaglowek.Text;

            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia"
                && Properties.Settings.Default.programWybrany != "Optyk"
                    && Properties.Settings.Default.programWybrany != "Produkcja")
            {
                naglowek = naglowek.Replace("Mechanik_", "Serwisant");
            }
            else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany == "Optyk")
            {

                naglowek = naglowek.Replace("Mechanik_", "Prowadzący");
            }
            else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany == "Produkcja")
            {

                naglowek = naglowek.Replace("Mechanik_", "Prowadzący");
            }
            else
            {
                naglowek = naglowek.Replace("Mechanik_", "Mechanik");
            }

            tabelaMaterialyHTML.AppendLine(naglowek);
            try
            {
                string twpole1;

                foreach (DataGridViewRow dr in dgvMaterialy.Rows)
                {
                    twpole1 = dr.Cells["tw_nazwa"].Value.ToString();
                    if (twPw1 && dr.Cells["twp_pole1"].Value.ToString() != "")
                    {
                        twpole1 = twpole1 + "<br>" + Properties.Settings.Default.twPole1 + " " + dr.Cells["twp_pole1"].Value.ToString();
                    }
                    if (twPw2 && dr.Cells["twp_pole2"].Value.ToString() != "")
                    {
                        twpole1 = twpole1 + "<br>" + Properties.Settings.Default.twPole2 + " " + dr.Cells["twp_pole2"].Value.ToString();
                    }


                    // When the program works with Subiekt NEXO or Rewizor NEXO, material
                    // quantities are printed with four decimals. Otherwise three decimals are
                    // used, for example 0.12345 shows as 0.1235 and 0.123.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        tabelaMaterialyHTML.AppendLine(richTowaryPozycje.Text.Replace("{l}", (dr.Index + 1).ToString())
                            .Replace("{r}", dr.Cells["zlp_rodzaj"].Value.ToString())
                            .Replace("{symbol}", dr.Cells["tw_symbol"].Value.ToString())
                            .Replace("{mechanik}", dr.Cells["zlp_mechanik"].Value.ToString())
                            .Replace("{nazwa}", twpole1)
                            .Replace("{opisnasz}", dr.Cells["zlp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                            .Replace("{ilosc}", Convert.ToDecimal(dr.Cells["zlp_ilosc"].Value.ToString()).ToString("n4") + "<br>" + dr.Cells["jm"].Value.ToString())
                            .Replace("{rab}", Convert.ToDecimal(dr.Cells["zlp_rabat"].Value.ToString()).ToString("n2"))
                            .Replace("{vat}", ((Convert.ToDecimal(dr.Cells["zlp_vat"].Value.ToString())*100) - 100).ToString("n0")+ "%")
                            .Replace("{cenan}", Convert.ToDecimal(dr.Cells["zlp_cenanettopo"].Value.ToString()).ToString("n2"))
                            .Replace("{cenab}", Convert.ToDecimal(dr.Cells["zlp_cenabruttopo"].Value.ToString()).ToString("n2"))
                            .Replace("{wartoscn}", Convert.ToDecimal(dr.Cells["zlp_wartoscnetto"].Value.ToString()).ToString("n2"))
                            .Replace("{wartoscb}", Convert.ToDecimal(dr.Cells["zlp_wartoscbrutto"].Value.ToString()).ToString("n2"))
                            );

                    }
                    else
                    {
                        tabelaMaterialyHTML.AppendLine(richTowaryPozycje.Text.Replace("{l}", (dr.Index + 1).ToString())
                            .Replace("{r}", dr.Cells["zlp_rodzaj"].Value.ToString())
                            .Replace("{symbol}", dr.Cells["tw_symbol"].Value.ToString())
                            .Replace("{mechanik}", dr.Cells["zlp_mechanik"].Value.ToString())
                            .Replace("{nazwa}", twpole1)
                            .Replace("{opisnasz}", dr.Cells["zlp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                            .Replace("{ilosc}", Convert.ToDecimal(dr.Cells["zlp_ilosc"].Value.ToString()).ToString("n3") + "<br>" + dr.Cells["jm"].Value.ToString())
                            .Replace("{rab}", Convert.ToDecimal(dr.Cells["zlp_rabat"].Value.ToString()).ToString("n2"))
                            .Replace("{vat}", ((Convert.ToDecimal(dr.Cells["zlp_vat"].Value.ToString()) * 100) - 100).ToString("n0") + "%")
                            .Replace("{cenan}", Convert.ToDecimal(dr.Cells["zlp_cenanettopo"].Value.ToString()).ToString("n2"))
                            .Replace("{cenab}", Convert.ToDecimal(dr.Cells["zlp_cenabruttopo"].Value.ToString()).ToString("n2"))
                            .Replace("{wartoscn}", Convert.ToDecimal(dr.Cells["zlp_wartoscnetto"].Value.ToString()).ToString("n2"))
                            .Replace("{wartoscb}", Convert.ToDecimal(dr.Cells["zlp_wartoscbrutto"].Value.ToString()).ToString("n2"))
                            );
                    }
                }
            }
            catch
            {

            }
            // This dokp_ pass mirrors the item table's second pass and has the same
            // column-dependent stop in its catch.
            try
            {
                string twpole1;

                foreach (DataGridViewRow dr in dgvMaterialy.Rows)
                {
                    twpole1 = dr.Cells["tw_nazwa"].Value.ToString();
                    if (twPw1 && dr.Cells["twp_pole1"].Value.ToString() != "")
                    {
                        twpole1 = twpole1 + "<br>" + Properties.Settings.Default.twPole1 + " " + dr.Cells["twp_pole1"].Value.ToString();
                    }
                    if (twPw2 && dr.Cells["twp_pole2"].Value.ToString() != "")
                    {
                        twpole1 = twpole1 + "<br>" + Properties.Settings.Default.twPole2 + " " + dr.Cells["twp_pole2"].Value.ToString();
                    }

                    tabelaMaterialyHTML.AppendLine(richTowaryPozycje.Text.Replace("{l}", (dr.Index + 1).ToString())
                        .Replace("{r}", dr.Cells["dokp_rodzaj"].Value.ToString())
                        .Replace("{symbol}", dr.Cells["tw_symbol"].Value.ToString())
                        .Replace("{mechanik}", "")
                        .Replace("{nazwa}", twpole1)
                        .Replace("{opisnasz}", dr.Cells["dokp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{ilosc}", Convert.ToDecimal(dr.Cells["dokp_ilosc"].Value.ToString()).ToString("n3")+"<br>" + dr.Cells["jm"].Value.ToString())
                        .Replace("{rab}", Convert.ToDecimal(dr.Cells["dokp_rabat"].Value.ToString()).ToString("n2"))
                        .Replace("{vat}", dr.Cells["vat_symbol"].Value.ToString())
                        .Replace("{cenan}", Convert.ToDecimal(dr.Cells["dokp_cenanettopo"].Value.ToString()).ToString("n2"))
                        .Replace("{cenab}", Convert.ToDecimal(dr.Cells["dokp_cenabruttopo"].Value.ToString()).ToString("n2"))
                        .Replace("{wartoscn}", Convert.ToDecimal(dr.Cells["dokp_wartoscnetto"].Value.ToString()).ToString("n2"))
                        .Replace("{wartoscb}", Convert.ToDecimal(dr.Cells["dokp_wartoscbrutto"].Value.ToString()).ToString("n2"))
                        );
                }
                // As in the item table, the mechanic labels are stripped only when the dokp_ pass
                // finishes.
                tabelaMaterialyHTML = tabelaMaterialyHTML.Replace("Mechanik_", "");
                tabelaMaterialyHTML = tabelaMaterialyHTML.Replace("Serwisant", "");
                tabelaMaterialyHTML = tabelaMaterialyHTML.Replace("Prowadzący", "");
            }
            catch
            {

            }

            tabelaMaterialyHTML.AppendLine("</TBODY></TABLE>");
            // When there are no material rows, the whole table, header included, is cleared, so an
            // empty string is produced instead of an empty table.
            if (dgvMaterialy.Rows.Count == 0)
            {
                tabelaMaterialyHTML.Clear();
            }
            // When the builder was cleared, these font and size replacements match nothing and the
            // result stays empty.
            tabelaMaterialyHTML = tabelaMaterialyHTML.Replace("<FONT face=\"Arial Narrow, sans-serif\">", "<FONT face=\"" + tabelaCzcionka + "\">");
            tabelaMaterialyHTML = tabelaMaterialyHTML.Replace("size=2>", "size=" + tabelaSize + ">");
        }

        /// <summary>
        /// Creates a PDF of the current printout and opens a mail window with it attached. The user
        /// can edit the mail before sending it.
        /// </summary>
        private void btEmail_Click(object sender, EventArgs e)
        {
            // The printout is refreshed before the permission check runs, so it is regenerated
            // even when the user is then refused.
            odswiezenieWydruku(200, "Generuje wydruk");
            // uprawnieniaOdczt decides whether the user may use this action. On refusal, the
            // method stops before any file is written.
            if (!uprawnieniaOdczt("10400003"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // In the standard edition, the user is told the option exists only in PRO and nothing
            // else happens.
            if (Properties.Settings.Default.programStandard)
            {
                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                return;
            }
            // doPlikuPdf catches its own errors. The attachment below is read from the fixed path
            // that doPlikuPdf writes to.
            doPlikuPdf();


            string file = temppath1 + @"dokument.pdf";
            MAPI mail = new MAPI();
            mail.AddAttachment(file);
            // A blank or whitespace-only address is replaced with a fixed placeholder recipient,
            // so the mail window still opens and the user can type the real address.
            if (email.Trim() == "")
            {
                email = "wpisz@email.pl";
            }
            mail.AddRecipientTo(email);
            // SendMailPopup shows the mail dialog with the stored subject and body instead of
            // sending the mail directly.
            mail.SendMailPopup(emailTemat, emailWiadomosc);
        }

        /// <summary>
        /// Writes webBrowser1's current HTML as dokument.pdf in temppath1 using Pechkin. Any
        /// failure is caught, and in that case no new file is written.
        /// </summary>
        private void doPlikuPdf()
        {
            // The old PDF is deleted first, so a failed conversion does not leave the previous
            // document behind to be attached. A missing file or locked file is ignored.
            try
            {
                File.Delete(temppath1 + @"dokument.pdf");

            }
            catch
            {
               
            }
            try
            {
                // Background printing and screen media type make the PDF keep the colours and
                // styles that the browser shows.
                Pechkin.ObjectConfig oc = new ObjectConfig()
                                        .SetPrintBackground(true)
                                        .SetScreenMediaType(true);
                // The PDF footer carries the product text and the licence NIP from settings, in
                // very small Arial Narrow on the right.
                oc.Footer
                    .SetFontSize(3)
                    .SetFontName("Arial Narrow")
                    .SetRightText("ValraNex Programy branzowe dla firm: www.valranex.example / Autor: Jan Nowak /Licencja dla NIP: " + Properties.Settings.Default.SubiektNIP);

                Pechkin.IConverter pechkinConverter = new Pechkin.SimplePechkin(new Pechkin.GlobalConfig());
                // The on-screen footer, which is richStopka with {licencja} filled in exactly as
                // historiaNapraw inserts it, is swapped back to the closing tags. The licence text
                // then appears only in the Pechkin footer.
                byte[] result = pechkinConverter.Convert(oc, webBrowser1.DocumentText.Replace(richStopka.Text.Replace("{licencja}", " Licencja dla NIP: " + Properties.Settings.Default.SubiektNIP), "</BODY></HTML>"));
                // When the document contains a <SCRIPT> block, the PDF is made again from the
                // outer HTML of the browser's active element, and this second result replaces the
                // first.
                if (webBrowser1.DocumentText.Contains("<SCRIPT>"))
                {
                    result = new Pechkin.SimplePechkin(new Pechkin.GlobalConfig()).Convert(oc, webBrowser1.Document.ActiveElement.OuterHtml.ToString().Replace(richStopka.Text.Replace("{licencja}", " Licencja dla NIP: " + Properties.Settings.Default.SubiektNIP).Replace("</body></HTML>",""), "</BODY>"));
                }
                
                // WriteAllBytes creates or overwrites the file with the converted bytes.
                File.WriteAllBytes(temppath1 + @"dokument.pdf", result);
            }
            catch
            {
            }

        }
        /// <summary>
        /// Saves webBrowser1's document text to dokument.html in temppath1 using the ISO-8859-2
        /// (Central European) encoding.
        /// </summary>
        private void doplikuHtml()
        {
            string file = @"dokument.html";
            // Opening in append mode creates an empty file when none exists. In the normal case,
            // the check on the next line then finds the file.
            new StreamWriter(temppath1 + file, true, System.Text.Encoding.GetEncoding("iso-8859-2")).Close();
            // The existing file is deleted and recreated with one blank line, so earlier content
            // is never appended to.
            if (File.Exists(temppath1 + file))
            {
                File.Delete(temppath1 + file);
                StreamWriter writer2 = new StreamWriter(temppath1 + file, true, System.Text.Encoding.GetEncoding("iso-8859-2")); writer2.WriteLine(@""); writer2.Close();
            }
            StreamWriter writer = null;
            // The writer appends another blank line and then the document. The saved file
            // therefore starts with two empty lines before the HTML.
            writer = new StreamWriter(temppath1 + file, true, System.Text.Encoding.GetEncoding("iso-8859-2"));
            writer.WriteLine(@"");
            writer.WriteLine(webBrowser1.DocumentText.ToString());
            writer.Flush(); writer.Close();
        }



        /// <summary>
        /// Replaces webBrowser1's content with a repair-history table. The title is taken from the
        /// first row of dgvPozycje, so that grid must have at least one row with poj_nrrej,
        /// poj_marka and poj_model. There is one header cell per dgvNaglowek column and one row per
        /// grid row.
        /// </summary>
        private void historiaNapraw()
        {
            // For the Urządzenia variant, the Przebieg column is titled Licznik. Because the HTML
            // header below reads HeaderText, the printed table shows Licznik as well.
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                dgvNaglowek.Columns["Przebieg"].HeaderText = "Licznik";
            }



            // Column formats set here also decide the printed text, since the HTML is built from
            // each cell's FormattedValue. For example, Netto 1234.5 prints as 1,234.50 in the
            // current culture. The HTML loops go through every column, including the ones hidden
            // here.
            foreach (DataGridViewColumn dc in dgvNaglowek.Columns)
            {
                if (dc.Name=="poj_id" || dc.Name == "Opis" || dc.Name == "Zdjęcie")
                {
                    dc.Visible = false;
                }
                if (dc.Name == "Netto" || dc.Name == "Brutto" || dc.Name == "Kaucja")
                {
                    dc.DefaultCellStyle.Format = "n2";
                    dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (dc.Name == "Przeg. Licznik")
                {
                    dc.DefaultCellStyle.Format = "n0";
                    dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                if (dc.Name == "Ilość")
                {
                    dc.DefaultCellStyle.Format = "n3";
                    dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

            }
            StringBuilder tabelaTowaryHTML = new StringBuilder();
            // The document title is the form's caption. The paragraph under it names the vehicle
            // by registration number, make and model.
            tabelaTowaryHTML.AppendLine(@"<HTML><HEAD><META content=""text/html; charset=unicode"" http-equiv=Content-Type><META name=GENERATOR content=""MSHTML 11.00.9600.17690""></HEAD><TITLE>"+this.Text+ "</TITLE><STYLE TYPE=\"text/css\"><!--\t@page { size: 21cm 29.7cm; margin: 1cm }\tP { margin-bottom: 0.21cm }\tA:link { color: #000080; so-language: zxx; text-decoration: underline }\tA:visited { color: #800000; so-language: zxx; text-decoration: underline }--></STYLE></HEAD><BODY LANG=\"pl-PL\" LINK=\"#000080\" VLINK=\"#800000\" DIR=\"LTR\"><P>Historia napraw: " + dgvPozycje.Rows[0].Cells["poj_nrrej"].Value.ToString() + " " + dgvPozycje.Rows[0].Cells["poj_marka"].Value.ToString() + " " + dgvPozycje.Rows[0].Cells["poj_model"].Value.ToString() + "</P>");

            tabelaTowaryHTML.AppendLine(@"<table BORDER=1 BORDERCOLOR=""#000000"" CELLPADDING=4 CELLSPACING=0 >");

            //naglowek
            foreach (DataGridViewColumn dr in dgvNaglowek.Columns)
            {
                // Each column contributes one header cell containing its current HeaderText.
                tabelaTowaryHTML.AppendLine(@"    <td><P><FONT SIZE=2>"+dr.HeaderText+"</FONT></P></td>");
            }
            tabelaTowaryHTML.AppendLine(@"  </tr>");
            //dane
            foreach (DataGridViewRow dr in dgvNaglowek.Rows)
            {
                tabelaTowaryHTML.AppendLine(@"  <tr>");
                foreach (DataGridViewCell dc in dr.Cells)
                {
                    // An empty cell gets a white dash, so the cell has content but shows nothing
                    // on white paper.
                    string pole = "";
                    if (dc.FormattedValue.ToString() == "")
                    {
                        pole = @"<FONT color=#ffffff>-</FONT>";
                    }
                    else
                    {
                        pole = dc.FormattedValue.ToString();
                    }
                    string right = "";
                    // A cell is right-aligned when its formatted text contains "zł" or its column
                    // is titled Ilość. All other cells are left-aligned.
                    if (dc.FormattedValue.ToString().Contains("zł")|| dgvNaglowek.Columns[dc.ColumnIndex].HeaderText == "Ilość")
                    {
                        right = @" ALIGN=RIGHT";
                    }
                    else
                    {
                        right = @" ALIGN=left";
                    }
                    // Each HTML cell takes its pixel width from the grid cell's current size, so
                    // resizing grid columns changes the printed layout.
                    tabelaTowaryHTML.AppendLine(@"    <td width=""" + dc.Size.Width.ToString() + @"px""><P" + right + @"><FONT SIZE=2>" + pole + @"</FONT></P></td>");
                }

            }
            tabelaTowaryHTML.AppendLine(@"</table>");
            tabelaTowaryHTML.AppendLine(@"</BODY></HTML>");
                        // With either value of the sqlProgram setting, the closing tags are
                        // replaced by the footer with {licencja} filled in. doPlikuPdf relies on
                        // this exact text to remove the footer again.
                        if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
            {
                webBrowser1.DocumentText = tabelaTowaryHTML.ToString().Replace(@"</BODY></HTML>", richStopka.Text.Replace("{licencja}", "Licencja dla NIP: " + Properties.Settings.Default.SubiektNIP));
            }
            else
            {
                webBrowser1.DocumentText = tabelaTowaryHTML.ToString().Replace(@"</BODY></HTML>", richStopka.Text.Replace("{licencja}", "Licencja dla NIP: " + Properties.Settings.Default.SubiektNIP));

            }
        }


        /// <summary>
        /// Opens the browser's page setup dialog, where the user sets margins and paper options for
        /// printing from webBrowser1.
        /// </summary>
        private void btUstawienia_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }






        /// <summary>
        /// Keeps the last-used template table in step with the chZapisujWzorzec checkbox for the
        /// current document id and print type. Database errors are caught and the print continues.
        /// </summary>
        private   void ostatniWydrukZapisz()
        {
            // With the checkbox cleared, any stored last template for this document and print type
            // is removed.
            if (!chZapisujWzorzec.Checked)
            {
                try
                {
                    SqlConnection conn = new SqlConnection(polacz);
                    SqlCommand comm = new SqlCommand(@"
delete from nex_wyp__sl_wzorceWydrukowOstatnie where ost_typ=@ost_typ and ost_dokId=@ost_dokId ", conn);
                    comm.Parameters.AddWithValue("@ost_dokId", id);
                    comm.Parameters.AddWithValue("@ost_typ", rodzajWydruku);

                    conn.Open(); comm.ExecuteNonQuery(); conn.Close();
                }
                catch
                {
                }
            }
            else
            {
                // The delete runs before the insert in the same batch, so this method never leaves
                // more than one row per ost_typ and ost_dokId.
                try
                {
                    SqlConnection conn = new SqlConnection(polacz);
                    SqlCommand comm = new SqlCommand(@"
delete from nex_wyp__sl_wzorceWydrukowOstatnie where ost_typ=@ost_typ and ost_dokId=@ost_dokId

INSERT INTO [nex_wyp__sl_wzorceWydrukowOstatnie]
           ([ost_dokId]
           ,[ost_rezwId]
           ,[ost_typ]
           ,[ost_nazwa]
           ,[ost_przeznaczenie])
     VALUES
           (@ost_dokId
           ,@ost_rezwId
           ,@ost_typ
           ,@ost_nazwa
           ,@ost_przeznaczenie)", conn);
                    comm.Parameters.AddWithValue("@ost_dokId", id);
                    // When no template is selected, SelectedValue is null and ToString throws
                    // before the command runs. Neither the delete nor the insert happens.
                    comm.Parameters.AddWithValue("@ost_rezwId", cbWzorceWydrukow.SelectedValue.ToString());
                    comm.Parameters.AddWithValue("@ost_typ", rodzajWydruku);
                    comm.Parameters.AddWithValue("@ost_nazwa", cbWzorceWydrukow.Text);
                    comm.Parameters.AddWithValue("@ost_przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);

                    conn.Open(); comm.ExecuteNonQuery(); conn.Close();
                }
                catch
                {
                }
            }
        }

    }
}
