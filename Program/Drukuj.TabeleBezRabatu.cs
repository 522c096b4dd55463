/*
 * Builds the HTML tables of document positions for the Drukuj print form, in the variant without a
 * discount column, and stores them in the tabelaTowaryHTMLBezRabatu and
 * tabelaMaterialyHTMLBezRabatu builders. Each table starts with the header template from
 * richTowaryNaglowekBezRabatu. Each grid row then adds one copy of the row template from
 * richTowaryPozycjeBezRabatu, with its {…} placeholders replaced by cell values. Rows come from
 * dgvPozycje or dgvMaterialy and are read either through zlp_ columns or through dokp_ columns,
 * whichever the grid has. For correction documents, the parent position is loaded through the
 * polacz SQL connection and shown above the corrected row.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using DataTable = System.Data.DataTable;
using Microsoft.Web.WebView2.Core;

namespace Program
{
    public partial class Drukuj : Form
    {
        /// <summary>
        /// Fills tabelaTowaryHTMLBezRabatu from dgvPozycje, replacing any earlier content of the
        /// builder. twPw1 and twPw2 decide whether the configured extra fields twp_pole1 and
        /// twp_pole2 are appended under the item name.
        /// </summary>
        private void tabelaTowaryStandardBezRabatu(bool twPw1, bool twPw2)//standard
        {
            tabelaTowaryHTMLBezRabatu = new StringBuilder();
            // The header's "Mechanik_" placeholder becomes the label of the person column, chosen
            // by program settings. Purpose "Urządzenia" with program Optyk or Produkcja gives
            // "Prowadzący", any other "Urządzenia" program gives "Serwisant", and any other
            // purpose gives "Mechanik".
            string z = richTowaryNaglowekBezRabatu.Text;
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany != "Optyk" && Properties.Settings.Default.programWybrany != "Produkcja")
            { z = z.Replace("Mechanik_", "Serwisant"); }
            else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany == "Optyk")
            { z = z.Replace("Mechanik_", "Prowadzący"); }
            else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany == "Produkcja")
            { z = z.Replace("Mechanik_", "Prowadzący"); }
            else
            { z = z.Replace("Mechanik_", "Mechanik"); }
            // For a margin VAT invoice, the VAT and net parts are removed from both templates. The
            // row template is edited inside the rich text control, not in a copy, so the stripped
            // template stays for every later read of that control, including by the materials
            // method.
            if (rodzajWydruku== "Sprzedaż - Faktura VAT Marża")
            {
                z = z.Replace("<B>VAT</B>", "");
                z = z.Replace("<BR>Netto/", " ");
                richTowaryPozycjeBezRabatu.Text = richTowaryPozycjeBezRabatu.Text.Replace("{vat}", "");
                richTowaryPozycjeBezRabatu.Text = richTowaryPozycjeBezRabatu.Text.Replace("{cenan}<BR>", "");
                richTowaryPozycjeBezRabatu.Text = richTowaryPozycjeBezRabatu.Text.Replace("{wartoscn}<BR>", "");
            }
            // The header goes in first, so the row passes below only append after it.
            tabelaTowaryHTMLBezRabatu.AppendLine(z); //nagłowek

            string twNazwa;
            try
            {
                // This first pass reads zlp_ columns. If the grid lacks one, the cell indexer
                // throws ArgumentException on the first row, the empty catch swallows it, and no
                // row is added. The dokp_ pass below works the same way, so only the pass that
                // matches the grid's columns yields rows. An exception on a later row, such as a
                // null Value or non-numeric text, also ends the pass and drops the remaining rows.
                // A failing row itself adds nothing, because the whole string is built before
                // AppendLine.
                foreach (DataGridViewRow dr in dgvPozycje.Rows)
                {
                    twNazwa = dr.Cells["tw_nazwa"].Value.ToString();
                    if (twPw1)
                    {
                        // An extra field is added only when its cell text is non-empty. For
                        // example, name "Filtr", setting label "Kolor" and value "czarny" give
                        // "Filtr<br>Kolor czarny".
                        if (dr.Cells["twp_pole1"].Value.ToString() != "")
                        { twNazwa = twNazwa + "<br>" + Properties.Settings.Default.twPole1 + " " + dr.Cells["twp_pole1"].Value.ToString(); }
                    }
                    if (twPw2)
                    {
                        if (dr.Cells["twp_pole2"].Value.ToString() != "")
                        { twNazwa = twNazwa + "<br>" + Properties.Settings.Default.twPole2 + " " + dr.Cells["twp_pole2"].Value.ToString(); }
                    }

                    // {l} is the 1-based position, dr.Index + 1. The VAT rate is stored as a
                    // multiplier: 1.23 becomes 123 - 100, shown as "23%". Quantity has three
                    // decimals and the unit on a second line, and money has two decimals. Line
                    // breaks in the description become <br>.
                    tabelaTowaryHTMLBezRabatu.AppendLine(richTowaryPozycjeBezRabatu.Text.Replace("{l}", (dr.Index + 1).ToString()).Replace("{r}", dr.Cells["zlp_rodzaj"].Value.ToString()).Replace("{symbol}", dr.Cells["tw_symbol"].Value.ToString())
                        .Replace("{mechanik}", dr.Cells["zlp_mechanik"].Value.ToString()).Replace("{nazwa}", twNazwa).Replace("{opisnasz}", dr.Cells["zlp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>")).Replace("{ilosc}", Convert.ToDecimal(dr.Cells["zlp_ilosc"].Value.ToString()).ToString("n3")+"<br>"+ dr.Cells["jm"].Value.ToString())
                        .Replace("{rab}", Convert.ToDecimal(dr.Cells["zlp_rabat"].Value.ToString()).ToString("n2")).Replace("{vat}", (Convert.ToDecimal(dr.Cells["zlp_vat"].Value.ToString()) * 100 - 100).ToString("n0") + "%")
                        .Replace("{cenan}", Convert.ToDecimal(dr.Cells["zlp_cenanettopo"].Value.ToString()).ToString("n2")).Replace("{cenab}", Convert.ToDecimal(dr.Cells["zlp_cenabruttopo"].Value.ToString()).ToString("n2"))
                        .Replace("{wartoscn}", Convert.ToDecimal(dr.Cells["zlp_wartoscnetto"].Value.ToString()).ToString("n2")).Replace("{wartoscb}", Convert.ToDecimal(dr.Cells["zlp_wartoscbrutto"].Value.ToString()).ToString("n2")));

                }
            }
            catch { }

            try
            {
                foreach (DataGridViewRow dr in dgvPozycje.Rows)
                {
                    twNazwa = dr.Cells["tw_nazwa"].Value.ToString();
                    if (twPw1)
                    {
                        if (dr.Cells["twp_pole1"].Value.ToString() != "")
                        { twNazwa = twNazwa + "<br>" + Properties.Settings.Default.twPole1 + " " + dr.Cells["twp_pole1"].Value.ToString(); }
                    }
                    if (twPw2)
                    {
                        if (dr.Cells["twp_pole2"].Value.ToString() != "")
                        { twNazwa = twNazwa + "<br>" + Properties.Settings.Default.twPole2 + " " + dr.Cells["twp_pole2"].Value.ToString(); }
                    }


                    // A position counts as corrected when the header row's dok_rodzaj shows "-1"
                    // and the position's parent id text is longer than one character.
                    if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1" && dr.Cells["dokp_idOjca"].Value.ToString().Length > 1)//to dla korekty z zawartością
                    {
                        // Loads the parent position by the parameterised id, keeping only rows
                        // whose dokp_Material is empty. If nothing comes back, Rows[0] throws and
                        // the catch ends the pass.
                        SqlDataAdapter daOjciec = new SqlDataAdapter("select dokp_idOjca,  vat_symbol, dokp_id,dokp_dokid,case when dokp_rodzaj='J' then dokp_twid else tw_Id end tw_id,dokp_rodzaj,case when dokp_rodzaj='J' then 'Usługa jednorazowa' else tw_Symbol end tw_Symbol,case when dokp_rodzaj='J' then dokp_nazwa else tw_Nazwa end tw_Nazwa,dokp_ilosc,dokp_cenaNetto,dokp_vat,dokp_cenaBrutto,dokp_rabat,dokp_cenaNettoPo,dokp_cenaBruttoPo,dokp_mechanik,dokp_opisNasz,dokp_opisUkryty,case when dokp_rodzaj='J' then dokp_opis else tw_Opis end tw_Opis,dokp_wartoscNetto,dokp_wartoscBrutto,dokp_kosztNetto,isnull(tw_jm,'szt.') jm ,wl.*  from nex_wyp_dokumentyPozycje left join nex_wyp__towary on tw_Id=dokp_twid   left join nex_wyp__sl_vat on isnull(dokp_vatid,1000)=vat_id  left join nex_wyp__towaryParametry wl on dokp_twid=wl.twp_twid where  ISNULL(dokp_Material,'')='' and dokp_Id=@idOjca order by dokp_lp, dokp_rodzaj,tw_Symbol", polacz);
                        daOjciec.SelectCommand.Parameters.AddWithValue("@idOjca", dr.Cells["dokp_idOjca"].Value.ToString());
                        DataTable dtOjciec = new DataTable();
                        daOjciec.Fill(dtOjciec);

                        // Adds a "Przed korektą" row with blank number, type, symbol, person and
                        // description, and the parent's quantity, prices and values. VAT is shown
                        // as the vat_symbol text. The exact border style text is removed from this
                        // row only, so the corrected row below keeps its cell borders.
                        tabelaTowaryHTMLBezRabatu.AppendLine(richTowaryPozycjeBezRabatu.Text.Replace("{l}", "").Replace("{r}", "").Replace("{symbol}", "")
                        .Replace("{mechanik}", "").Replace("{nazwa}", "<b>Przed korektą:</b><br>" +twNazwa).Replace("{opisnasz}", "").Replace("{ilosc}", Convert.ToDecimal(dtOjciec.Rows[0]["dokp_ilosc"].ToString()).ToString("n3") + "<br>" + dr.Cells["jm"].Value.ToString())
                        .Replace("{rab}", Convert.ToDecimal(dtOjciec.Rows[0]["dokp_rabat"].ToString()).ToString("n2")).Replace("{vat}", dtOjciec.Rows[0]["vat_symbol"].ToString())
                        .Replace("{cenan}", Convert.ToDecimal(dtOjciec.Rows[0]["dokp_cenanettopo"].ToString()).ToString("n2")).Replace("{cenab}", Convert.ToDecimal(dtOjciec.Rows[0]["dokp_cenabruttopo"].ToString()).ToString("n2"))
                        .Replace("{wartoscn}", Convert.ToDecimal(dtOjciec.Rows[0]["dokp_wartoscnetto"].ToString()).ToString("n2")).Replace("{wartoscb}", Convert.ToDecimal(dtOjciec.Rows[0]["dokp_wartoscbrutto"].ToString()).ToString("n2"))
                        .Replace("style=\"border:1px solid black;\"", ""));
                        // The current row that follows is then labelled as the correction.
                        twNazwa = "<b>Korekta:</b><br>" + twNazwa;
                    }


                    // In the dokp_ layout the person placeholder is always emptied, and VAT is
                    // shown as the vat_symbol text rather than being computed from a multiplier.
                    tabelaTowaryHTMLBezRabatu.AppendLine(richTowaryPozycjeBezRabatu.Text.Replace("{l}", (dr.Index + 1).ToString()).Replace("{r}", dr.Cells["dokp_rodzaj"].Value.ToString()).Replace("{symbol}", dr.Cells["tw_symbol"].Value.ToString())
                        .Replace("{mechanik}", "").Replace("{nazwa}", twNazwa).Replace("{opisnasz}", dr.Cells["dokp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{ilosc}", Convert.ToDecimal(dr.Cells["dokp_ilosc"].Value.ToString()).ToString("n3") + "<br>" + dr.Cells["jm"].Value.ToString()).Replace("{rab}", Convert.ToDecimal(dr.Cells["dokp_rabat"].Value.ToString()).ToString("n2")).Replace("{vat}", dr.Cells["vat_symbol"].Value.ToString())
                        .Replace("{cenan}", Convert.ToDecimal(dr.Cells["dokp_cenanettopo"].Value.ToString()).ToString("n2")).Replace("{cenab}", Convert.ToDecimal(dr.Cells["dokp_cenabruttopo"].Value.ToString()).ToString("n2"))
                        .Replace("{wartoscn}", Convert.ToDecimal(dr.Cells["dokp_wartoscnetto"].Value.ToString()).ToString("n2")).Replace("{wartoscb}", Convert.ToDecimal(dr.Cells["dokp_wartoscbrutto"].Value.ToString()).ToString("n2")));

                    // A grey full-width row closes each before/after pair, separating it from the
                    // next position.
                    if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1" && dr.Cells["dokp_idOjca"].Value.ToString().Length > 1)//to dla korekty z zawartością
                    {
                        tabelaTowaryHTMLBezRabatu.AppendLine("<tr style=\"border-bottom:1px solid black\">    <td  bgColor=#e6e6e6 colspan=\"100%\"></td>  </tr>");
                    }

                }

                // Runs only when the dokp_ pass ends without an exception. It removes the
                // person-column label from the whole builder, header included, because that column
                // is blank in this layout. When the pass ends early, as it does for a zlp_ grid,
                // the label stays.
                tabelaTowaryHTMLBezRabatu = tabelaTowaryHTMLBezRabatu.Replace("Mechanik_", "").Replace("Serwisant", "").Replace("Prowadzący", "");

            }
            catch { }

            // The closing tags are appended even when no row was added.
            tabelaTowaryHTMLBezRabatu.AppendLine("</TBODY></TABLE>");
            // Swaps the template's font face and size for tabelaCzcionka and tabelaSize. Only
            // exact matches of these strings are changed.
            tabelaTowaryHTMLBezRabatu = tabelaTowaryHTMLBezRabatu.Replace("<FONT face=\"Arial Narrow, sans-serif\">", "<FONT face=\"" + tabelaCzcionka + "\">");
            tabelaTowaryHTMLBezRabatu = tabelaTowaryHTMLBezRabatu.Replace("size=2>", "size=" + tabelaSize + ">");
        }
        /// <summary>
        /// Fills tabelaMaterialyHTMLBezRabatu from dgvMaterialy using the same two-pass approach as
        /// the goods table and the same goods header and row templates. It has no margin-invoice
        /// handling and no correction rows, and an empty grid leaves the builder empty.
        /// </summary>
        private void tabelaMaterialyStandardBezRabatu(bool twPw1, bool twPw2)//standard
        {
            tabelaMaterialyHTMLBezRabatu = new StringBuilder();
            string z = richTowaryNaglowekBezRabatu.Text;
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany != "Optyk" && Properties.Settings.Default.programWybrany != "Produkcja")
            { z = z.Replace("Mechanik_", "Serwisant"); }
            else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany == "Optyk")
            { z = z.Replace("Mechanik_", "Prowadzący"); }
            else if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia" && Properties.Settings.Default.programWybrany == "Produkcja")
            { z = z.Replace("Mechanik_", "Prowadzący"); }
            else
            { z = z.Replace("Mechanik_", "Mechanik"); }

            tabelaMaterialyHTMLBezRabatu.AppendLine(z); //nagłowek

            string twNazwa;
            try
            {
                foreach (DataGridViewRow dr in dgvMaterialy.Rows)
                {
                    twNazwa = dr.Cells["tw_nazwa"].Value.ToString();
                    if (twPw1)
                    {
                        if (dr.Cells["twp_pole1"].Value.ToString() != "")
                        { twNazwa = twNazwa + "<br>" + Properties.Settings.Default.twPole1 + " " + dr.Cells["twp_pole1"].Value.ToString(); }
                    }
                    if (twPw2)
                    {
                        if (dr.Cells["twp_pole2"].Value.ToString() != "")
                        { twNazwa = twNazwa + "<br>" + Properties.Settings.Default.twPole2 + " " + dr.Cells["twp_pole2"].Value.ToString(); }
                    }
                    // When programWspolpraca equals this value, quantity is shown with four
                    // decimals instead of three. Both branches are otherwise identical.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                        tabelaMaterialyHTMLBezRabatu.AppendLine(richTowaryPozycjeBezRabatu.Text.Replace("{l}", (dr.Index + 1).ToString()).Replace("{r}", dr.Cells["zlp_rodzaj"].Value.ToString()).Replace("{symbol}", dr.Cells["tw_symbol"].Value.ToString())
                        .Replace("{mechanik}", dr.Cells["zlp_mechanik"].Value.ToString()).Replace("{nazwa}", twNazwa).Replace("{opisnasz}", dr.Cells["zlp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{ilosc}", Convert.ToDecimal(dr.Cells["zlp_ilosc"].Value.ToString()).ToString("n4") + "<br>" + dr.Cells["jm"].Value.ToString()).Replace("{rab}", Convert.ToDecimal(dr.Cells["zlp_rabat"].Value.ToString()).ToString("n2")).Replace("{vat}", (Convert.ToDecimal(dr.Cells["zlp_vat"].Value.ToString()) * 100 - 100).ToString("n0") + "%")
                        .Replace("{cenan}", Convert.ToDecimal(dr.Cells["zlp_cenanettopo"].Value.ToString()).ToString("n2")).Replace("{cenab}", Convert.ToDecimal(dr.Cells["zlp_cenabruttopo"].Value.ToString()).ToString("n2"))
                        .Replace("{wartoscn}", Convert.ToDecimal(dr.Cells["zlp_wartoscnetto"].Value.ToString()).ToString("n2")).Replace("{wartoscb}", Convert.ToDecimal(dr.Cells["zlp_wartoscbrutto"].Value.ToString()).ToString("n2")));
                    else
                        tabelaMaterialyHTMLBezRabatu.AppendLine(richTowaryPozycjeBezRabatu.Text.Replace("{l}", (dr.Index + 1).ToString()).Replace("{r}", dr.Cells["zlp_rodzaj"].Value.ToString()).Replace("{symbol}", dr.Cells["tw_symbol"].Value.ToString())
                        .Replace("{mechanik}", dr.Cells["zlp_mechanik"].Value.ToString()).Replace("{nazwa}", twNazwa).Replace("{opisnasz}", dr.Cells["zlp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{ilosc}", Convert.ToDecimal(dr.Cells["zlp_ilosc"].Value.ToString()).ToString("n3") + "<br>" + dr.Cells["jm"].Value.ToString()).Replace("{rab}", Convert.ToDecimal(dr.Cells["zlp_rabat"].Value.ToString()).ToString("n2")).Replace("{vat}", (Convert.ToDecimal(dr.Cells["zlp_vat"].Value.ToString()) * 100 - 100).ToString("n0") + "%")
                        .Replace("{cenan}", Convert.ToDecimal(dr.Cells["zlp_cenanettopo"].Value.ToString()).ToString("n2")).Replace("{cenab}", Convert.ToDecimal(dr.Cells["zlp_cenabruttopo"].Value.ToString()).ToString("n2"))
                        .Replace("{wartoscn}", Convert.ToDecimal(dr.Cells["zlp_wartoscnetto"].Value.ToString()).ToString("n2")).Replace("{wartoscb}", Convert.ToDecimal(dr.Cells["zlp_wartoscbrutto"].Value.ToString()).ToString("n2")));
                }
            }
            catch { }

            // Second pass for grids with dokp_ columns. As in the first pass, a missing column
            // ends it at the first row with nothing appended.
            try
            {
                foreach (DataGridViewRow dr in dgvMaterialy.Rows)
                {
                    twNazwa = dr.Cells["tw_nazwa"].Value.ToString();
                    if (twPw1)
                    {
                        if (dr.Cells["twp_pole1"].Value.ToString() != "")
                        { twNazwa = twNazwa + "<br>" + Properties.Settings.Default.twPole1 + " " + dr.Cells["twp_pole1"].Value.ToString(); }
                    }
                    if (twPw2)
                    {
                        if (dr.Cells["twp_pole2"].Value.ToString() != "")
                        { twNazwa = twNazwa + "<br>" + Properties.Settings.Default.twPole2 + " " + dr.Cells["twp_pole2"].Value.ToString(); }
                    }
                  

                    tabelaMaterialyHTMLBezRabatu.AppendLine(richTowaryPozycjeBezRabatu.Text.Replace("{l}", (dr.Index + 1).ToString()).Replace("{r}", dr.Cells["dokp_rodzaj"].Value.ToString()).Replace("{symbol}", dr.Cells["tw_symbol"].Value.ToString())
                        .Replace("{mechanik}", "").Replace("{nazwa}", twNazwa).Replace("{opisnasz}",  dr.Cells["dokp_opisnasz"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{ilosc}", Convert.ToDecimal(dr.Cells["dokp_ilosc"].Value.ToString()).ToString("n3") + "<br>" + dr.Cells["jm"].Value.ToString()).Replace("{rab}", Convert.ToDecimal(dr.Cells["dokp_rabat"].Value.ToString()).ToString("n2")).Replace("{vat}", dr.Cells["vat_symbol"].Value.ToString())
                        .Replace("{cenan}", Convert.ToDecimal(dr.Cells["dokp_cenanettopo"].Value.ToString()).ToString("n2")).Replace("{cenab}", Convert.ToDecimal(dr.Cells["dokp_cenabruttopo"].Value.ToString()).ToString("n2"))
                        .Replace("{wartoscn}", Convert.ToDecimal(dr.Cells["dokp_wartoscnetto"].Value.ToString()).ToString("n2")).Replace("{wartoscb}", Convert.ToDecimal(dr.Cells["dokp_wartoscbrutto"].Value.ToString()).ToString("n2"))
                        );

                }

                // Removes the person label from the whole table, but only when the dokp_ pass
                // completes.
                tabelaMaterialyHTMLBezRabatu = tabelaMaterialyHTMLBezRabatu.Replace("Mechanik_", "").Replace("Serwisant", "").Replace("Prowadzący", "");

            }
            catch { }

            tabelaMaterialyHTMLBezRabatu.AppendLine("</TBODY></TABLE>");
            // With no material rows, the builder is cleared after closing, so callers get an empty
            // string rather than a header-only table. The font replacements below then change
            // nothing.
            if (dgvMaterialy.Rows.Count == 0)
            { tabelaMaterialyHTMLBezRabatu.Clear(); }
            tabelaMaterialyHTMLBezRabatu = tabelaMaterialyHTMLBezRabatu.Replace("<FONT face=\"Arial Narrow, sans-serif\">", "<FONT face=\"" + tabelaCzcionka + "\">");
            tabelaMaterialyHTMLBezRabatu = tabelaMaterialyHTMLBezRabatu.Replace("size=2>", "size=" + tabelaSize + ">");
        }

    }
}
