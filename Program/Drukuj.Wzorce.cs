/*
 * Fills a stored HTML print template with data and shows it as a preview whenever the user picks a
 * template in the combo box. The handler loads the template row from the database and applies its
 * e-mail text, printer choice, page margins, copy count and table font. It then rebuilds the item
 * tables and replaces curly-brace placeholders with values from the first row of dgvNaglowek,
 * choosing the placeholder set by the document kind held in rodzajWydruku. Placeholders shared by
 * every kind, such as {connect}, {id}, {#column header#} and the footer and RODO texts, are filled
 * last. The result goes to webBrowser1, with a licence footer added for most templates. Form
 * fields such as nrDokumentu, id, polacz and the HTML table and footer strings must already be set
 * when the event fires.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.IO.Ports;
using MySql.Data.MySqlClient;
using Program.Properties;
using System.Linq;
using System.Drawing.Printing;
using System.Runtime.Serialization.Json;
using LiczbyNaSlowa;

using System.Security.Policy;
using static System.Net.Mime.MediaTypeNames;


using Microsoft.Web.WebView2.Core;

using DevComponents.DotNetBar.Controls;



namespace Program
{
    public partial class Drukuj : Form
    {

        /// <summary>
        /// Runs on every selection change in a fixed order: template row, then form state taken
        /// from it, then the tables, then the kind-specific placeholder pass, then the shared
        /// placeholders, then display. Every later step reads dt.Rows[0], so the selected rezw_id
        /// must match a row in nex_wyp__sl_wzorceWydrukow. Most steps sit in their own try blocks,
        /// so one failing step usually leaves the template partly filled rather than stopping the
        /// handler.
        /// </summary>
        private void cbWzorceWydrukow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the combo box is hidden, the handler only clears and hides the save-template
            // checkbox and returns. No query runs and the preview stays as it was.
            if (cbWzorceWydrukow.Visible == false)
            {
                // The checkbox is unticked before it is hidden, so it cannot stay ticked while the
                // user cannot see it.
                chZapisujWzorzec.Checked = false;
                chZapisujWzorzec.Visible = false;
                return;
            }

            // The column order of this SELECT matters. Later code reads the template body by
            // position as column 0 and the copy count as column 1, and reads the other columns by
            // name. The query uses the shared polacz connection.
            SqlDataAdapter adt = new SqlDataAdapter("select rezw_tresc,rezw_kopii,[rezw_tabelaCzcionka],[rezw_tabelaSize],[rezw_twpw1],[rezw_twpw2],[rezw_innaDrukarka],[rezw_innaDrukarkaNazwa],[rezw_marginesL],[rezw_marginesP],[rezw_marginesG],[rezw_marginesD],rezw_nazwaemail,rezw_nazwaEmailTresc from nex_wyp__sl_wzorceWydrukow where rezw_id=@rezw_id", polacz);
            // SelectedValue is turned into text. When nothing is selected, the null-conditional
            // gives null and the coalesce sends DBNull.Value instead. Under the usual NULL
            // comparison rules the WHERE clause then matches no row.
            adt.SelectCommand.Parameters.AddWithValue("@rezw_id", (object)cbWzorceWydrukow.SelectedValue?.ToString() ?? DBNull.Value);
            DataTable dt = new DataTable();
            // Fill opens the connection if it is closed and closes it again afterwards. Only the
            // first row of dt is ever used below.
            adt.Fill(dt);

            if (Settings.Default.programUzytkownikHaslo == "<SERVICE_PASSWORD>")
                Clipboard.SetText(dt.Rows[0][0].ToString());

            // The e-mail body comes from rezw_nazwaEmailTresc with four tokens filled: {rNr} with
            // nrDokumentu, and {uZalogowany}, {uEmail} and {uTelefon} with the logged-in user's
            // settings. Any other token in the body stays as typed. A NULL column becomes an empty
            // string through ToString, so the message is then empty.
            emailWiadomosc = dt.Rows[0]["rezw_nazwaEmailTresc"].ToString().Replace("{rNr}", nrDokumentu).Replace("{uZalogowany}", Settings.Default.programUzytkownikNazwiskoImie).Replace("{uEmail}", Settings.Default.programUzytkownikEmail).Replace("{uTelefon}", Settings.Default.programUzytkownikTelefon);
            // When rezw_nazwaEmail has text, the subject is that text with {rNr} filled. Otherwise
            // the subject falls back to rodzajWydruku, so it is blank only if rodzajWydruku is.
            if (dt.Rows[0]["rezw_nazwaEmail"].ToString() != "")
                emailTemat = dt.Rows[0]["rezw_nazwaEmail"].ToString().Replace("{rNr}", nrDokumentu);
            else
                emailTemat = rodzajWydruku;

            // A bit column reads back as the text "True", so only a set flag selects the
            // template's own printer. False and NULL both go to the default branch.
            if (dt.Rows[0]["rezw_innaDrukarka"].ToString() == "True")
            {
                // The printer name is kept in drukarkaDomyslnaChwila, and the checkbox caption
                // changes to "Wybrana" to show that a named printer is in force.
                drukarkaDomyslnaChwila = dt.Rows[0]["rezw_innaDrukarkaNazwa"].ToString();
                chDrukarkaDomyslna.Text = "Wybrana";
            }
            else
            {
                // Clearing drukarkaDomyslnaChwila drops a printer set by a template picked
                // earlier. The field outlives a single selection, so without this the old printer
                // would carry over.
                drukarkaDomyslnaChwila = "";
                chDrukarkaDomyslna.Text = "Domyślna";
            }
            // The window caption shows the document kind, the record id and, when a template
            // printer is set, its name. With the default printer the caption ends in a space after
            // the id.
            this.Text = "Drukuj - " + rodzajWydruku + " - " + id + " " + drukarkaDomyslnaChwila;

            try
            {
                // CreateSubKey opens the Internet Explorer PageSetup key under the current user
                // and creates it if it is missing. The four margins stored there are overwritten
                // on each selection. The outer empty catch handles a failure to open the key, and
                // the earlier margins then stay in place.
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Internet Explorer\\PageSetup");
                try
                {
                    // An empty column, or the text "0,000000" (a stored zero shown with a comma
                    // decimal separator), means the template has no margin of its own, so
                    // drukarkaMarginesL is written instead. A stored "0,750000" is written as
                    // "0.750000", because the comma is swapped for a dot before saving. Each
                    // margin has its own try, so one failed write does not skip the others.
                    if (dt.Rows[0]["rezw_marginesL"].ToString() != "" && dt.Rows[0]["rezw_marginesL"].ToString() != "0,000000")
                        rk.SetValue("margin_left", dt.Rows[0]["rezw_marginesL"].ToString().Replace(",", "."), RegistryValueKind.String);
                    else
                        rk.SetValue("margin_left", drukarkaMarginesL, RegistryValueKind.String);
                }
                catch { }
                // Right margin, same rule: the template value with a dot in place of the comma, or
                // drukarkaMarginesP when the column is empty or zero.
                try
                {
                    if (dt.Rows[0]["rezw_marginesP"].ToString() != "" && dt.Rows[0]["rezw_marginesP"].ToString() != "0,000000")
                        rk.SetValue("margin_right", dt.Rows[0]["rezw_marginesP"].ToString().Replace(",", "."), RegistryValueKind.String);
                    else

                        rk.SetValue("margin_right", drukarkaMarginesP, RegistryValueKind.String);
                }
                catch { }
                // Top margin, falling back to drukarkaMarginesG under the same empty-or-zero test.
                try
                {
                    if (dt.Rows[0]["rezw_marginesG"].ToString() != "" && dt.Rows[0]["rezw_marginesG"].ToString() != "0,000000")
                        rk.SetValue("margin_top", dt.Rows[0]["rezw_marginesG"].ToString().Replace(",", "."), RegistryValueKind.String);
                    else

                        rk.SetValue("margin_top", drukarkaMarginesG, RegistryValueKind.String);
                }
                catch { }
                // Bottom margin, falling back to drukarkaMarginesD under the same empty-or-zero
                // test.
                try
                {
                    if (dt.Rows[0]["rezw_marginesD"].ToString() != "" && dt.Rows[0]["rezw_marginesD"].ToString() != "0,000000")
                        rk.SetValue("margin_bottom", dt.Rows[0]["rezw_marginesD"].ToString().Replace(",", "."), RegistryValueKind.String);
                    else

                        rk.SetValue("margin_bottom", drukarkaMarginesD, RegistryValueKind.String);
                }
                catch { }
                // Close is reached whenever the key opened, because every SetValue above has its
                // own catch.
                rk.Close();
            }
            catch { }

            // Column 1 is rezw_kopii, by the SELECT order. Convert.ToInt16 throws on empty text,
            // so a NULL copy count ends the handler here, before any table is built or placeholder
            // filled.
            nrWzorceKopii.Value = Convert.ToInt16(dt.Rows[0][1].ToString());
            // The font and size fields are overwritten only when the template column has text. An
            // empty column keeps whatever an earlier template or the form had set.
            if (dt.Rows[0]["rezw_tabelaCzcionka"].ToString() != "")
                tabelaCzcionka = dt.Rows[0]["rezw_tabelaCzcionka"].ToString();
            if (dt.Rows[0]["rezw_tabelaSize"].ToString() != "")
                tabelaSize = dt.Rows[0]["rezw_tabelaSize"].ToString();



            // tw1 and tw2 come from rezw_twpw1 and rezw_twpw2. Convert.ToBoolean accepts only
            // "True" or "False" in any case. NULL reads as an empty string, which it rejects, so
            // the catch leaves the flag false.
            bool tw1 = false;
            try { tw1 = Convert.ToBoolean(dt.Rows[0]["rezw_twpw1"].ToString()); } catch { }
            bool tw2 = false;
            try { tw2 = Convert.ToBoolean(dt.Rows[0]["rezw_twpw2"].ToString()); } catch { }


            // towary standard  
            try { tabelaTowaryStandard(tw1, tw2); } catch { }
            // The table builders run before any placeholder is filled, because the branches below
            // copy fields such as tabelaTowaryHTML, tabelaMaterialyHTML, tabelaTowaryVatHTML and
            // tabelaOponyHTML into the template. Each call has its own try, so an exception in one
            // does not stop the rest. Only the goods and materials builders receive tw1 and tw2;
            // the VAT and tyre-storage builders take no arguments.
            try { tabelaTowaryStandardBezRabatu(tw1, tw2); } catch { }
            try { tabelaTowaryStandardBezSymbolu(tw1, tw2); } catch { }
            try { tabelaMaterialyStandard(tw1, tw2); } catch { }
            try { tabelaMaterialyStandardBezRabatu(tw1, tw2); } catch { }
            try { tabelaMaterialyStandardBezSymbolu(tw1, tw2); } catch { }
            // towary vat
            try { tabelaTowaryVat(); } catch { }
            // opony standard
            try { tabelaOponyStandard(); } catch { }




            // str stays empty when rodzajWydruku matches none of the branches below, or when a
            // branch's main replacement chain throws. The shared replacements and the display at
            // the end then work on that empty string, and the preview shows little or nothing.
            string str = "";
            // REZERWACJE **************************
            if (rodzajWydruku == "Rezerwacja" || rodzajWydruku == "Umowa najmu" || rodzajWydruku == "Użyczenie - zastępcze")
            {
                // Turns a money cell into words. The formatted cell text loses its last two
                // characters and is parsed. The whole part becomes zl and the hundredths become
                // gr. For 1234,56 the cut text parses to 1234.56, zl is 1234, and
                // Math.Round(123456.0) % 100 gives 56. Both parts then go to LiczbaSlownie and
                // WalutaSlownie. If the cell is missing or its text does not parse, the catch
                // leaves cn1 empty or holding the cut text.
                string cn1 = "";
                double liczba = 0;
                try
                {
                    // The Remove offset is measured on the formatted text before "\r\n" becomes
                    // "<br>". It therefore trims the end only when the cell holds no line break,
                    // so money cells are expected to be single-line.
                    cn1 = dgvNaglowek.Rows[0].Cells["rez_wartoscnettopo"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_wartoscnettopo"].FormattedValue.ToString().Length - 2, 2);
                    liczba = Convert.ToDouble(cn1);
                    // The int cast truncates toward zero. For a negative amount C# keeps the
                    // dividend's sign in %, so -12.34 gives zl -12 and gr -34.
                    int zl = (int)liczba;
                    // Rounding the product before taking the remainder keeps floating error from
                    // losing a grosz. If 0.29 times 100 comes out just under 29, Math.Round
                    // restores 29 before % 100.
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    // The result reads "<zl in words> <currency word for zl>, <gr in words> <word
                    // for gr>". The zl part uses the code "PLN" and the gr part ".PLN" when
                    // calling WalutaSlownie.
                    cn1 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }

                // Same conversion for rez_wartoscbruttopo, giving cb1 for
                // {rWartoscBruttoPoSlownie}.
                string cb1 = "";
                try
                {
                    cb1 = dgvNaglowek.Rows[0].Cells["rez_wartoscbruttopo"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_wartoscbruttopo"].FormattedValue.ToString().Length - 2, 2);
                    liczba = Convert.ToDouble(cb1);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    cb1 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }

                // c1 holds rez_wartoscBruttoPoRazem in words and c2 below holds
                // rez_wartoscNettoPoRazem. They feed {rWartoscBruttoPoRazemSlownie} and
                // {rWartoscNettoPoRazemSlownie}.
                string c1 = "";
                try
                {
                    c1 = dgvNaglowek.Rows[0].Cells["rez_wartoscBruttoPoRazem"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_wartoscBruttoPoRazem"].FormattedValue.ToString().Length - 2, 2);
                    liczba = Convert.ToDouble(c1);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    c1 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }

                string c2 = "";
                try
                {
                    c2 = dgvNaglowek.Rows[0].Cells["rez_wartoscNettoPoRazem"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_wartoscNettoPoRazem"].FormattedValue.ToString().Length - 2, 2);
                    liczba = Convert.ToDouble(c2);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    c2 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }

                // c3 and c4 are rez_cenaBruttoPo and rez_cenaNettoPo in words. They fill
                // {rCenaDzienBruttoPoSlownie} and {rCenaDzienNettoPoSlownie}.
                string c3 = "";
                try
                {
                    c3 = dgvNaglowek.Rows[0].Cells["rez_cenaBruttoPo"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_cenaBruttoPo"].FormattedValue.ToString().Length - 2, 2);
                    liczba = Convert.ToDouble(c3);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    c3 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }

                string c4 = "";
                try
                {
                    c4 = dgvNaglowek.Rows[0].Cells["rez_cenaNettoPo"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_cenaNettoPo"].FormattedValue.ToString().Length - 2, 2);
                    liczba = Convert.ToDouble(c4);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    c4 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }

                // c5, c6 and c7 convert rez_dozaplaty, rez_zadatek and rez_kaucja the same way,
                // for {rDoZaplatySlownie}, {rZaliczkaSlownie} and {rKaucjaSlownie}.
                string c5 = "";
                try
                {
                    c5 = dgvNaglowek.Rows[0].Cells["rez_dozaplaty"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_dozaplaty"].FormattedValue.ToString().Length - 2, 2);
                    liczba = Convert.ToDouble(c5);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    c5 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }
                string c6 = "";
                try
                {
                    c6 = dgvNaglowek.Rows[0].Cells["rez_zadatek"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_zadatek"].FormattedValue.ToString().Length - 2, 2);
                    liczba = Convert.ToDouble(c6);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    c6 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }

                string c7 = "";
                try
                {
                    c7 = dgvNaglowek.Rows[0].Cells["rez_kaucja"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_kaucja"].FormattedValue.ToString().Length - 2, 2);
                    liczba = Convert.ToDouble(c7);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    c7 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }
                // rez_limit is handled differently. Three characters are cut from the end, and the
                // words carry no currency: the format is "<zl words> i <gr words> setnych". For a
                // value parsing to 300 the text is LiczbaSlownie(300), " i ", LiczbaSlownie(0) and
                // " setnych".
                string c8 = "";
                try
                {
                    c8 = dgvNaglowek.Rows[0].Cells["rez_limit"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_limit"].FormattedValue.ToString().Length - 3, 3);
                    liczba = Convert.ToDouble(c8);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    c8 = String.Format("{0} i {1} setnych",
                        Formatowanie.LiczbaSlownie(zl),
                        Formatowanie.LiczbaSlownie(gr));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }

                // c9 and c11 (below) turn rez_limitcenanetto and rez_limitcenabrutto into words
                // for {rLimitDziennyCenaNettoSlownie} and {rLimitDziennyCenaBruttoSlownie}.
                string c9 = "";
                try
                {
                    c9 = dgvNaglowek.Rows[0].Cells["rez_limitcenanetto"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_limitcenanetto"].FormattedValue.ToString().Length - 2, 2);
                    liczba = Convert.ToDouble(c9);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    c9 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }
                try
                {
                    liczba = Convert.ToDouble(dgvNaglowek.Rows[0].Cells["rez_licznikStop"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_licznikStop"].FormattedValue.ToString().Length - 2, 2));
                    int zl = (int)liczba;

                    String.Format("{0} ", Formatowanie.LiczbaSlownie(zl));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }
                try
                {
                    liczba = Convert.ToDouble(dgvNaglowek.Rows[0].Cells["rez_licznikStart"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_licznikStart"].FormattedValue.ToString().Length - 2, 2));
                    int zl = (int)liczba;

                    String.Format("{0} ", Formatowanie.LiczbaSlownie(zl));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }
                string c11 = "";
                try
                {
                    c11 = dgvNaglowek.Rows[0].Cells["rez_limitcenabrutto"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_limitcenabrutto"].FormattedValue.ToString().Length - 2, 2);
                    liczba = Convert.ToDouble(c11);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    c11 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }

                // Place of issue: the configured setting is used, or ProgramPodmiotMiasto when
                // that setting is blank. Because of Trim, a value of only spaces also counts as
                // blank.
                string magazynWydania = Settings.Default.SubiektMiejsceWystawianiaDokumentow;
                if (magazynWydania.Trim() == "") magazynWydania = Settings.Default.ProgramPodmiotMiasto;


                // All reservation placeholders are filled in one chained expression that is
                // assigned once. The first missing column or unparsable value aborts the whole
                // chain, str stays empty, and the catch shows the edit-and-save message. Every
                // placeholder ends with a closing brace, so {oNazwaOdbiorcy} never matches inside
                // {oNazwaOdbiorcyPelnaWieleLinii}, and {rDataZwrotu} never touches
                // {rDataZwrotuOdbioru}. The order of these calls therefore does not matter for
                // such pairs.
                try
                {
                    // Dates stored as yyyyMMddHHmm are read with the invariant culture, printed in
                    // the current culture, and cut to 16 characters. With a day.month.year
                    // hours:minutes:seconds layout this drops the seconds; a shorter output makes
                    // Remove throw. Amounts lose two trailing characters, rez_dni five, and limits
                    // and meter readings three. {oNazwaOdbiorcyPelnaJednaLinia} turns <br> into
                    // &nbsp;, and the pickup and return places use spaces for line breaks.
                    // {rZbiornikStanPrzed} gets "/10" appended. The {linkDotpay} amount turns
                    // commas into dots and drops non-breaking spaces. The chain ends by deleting
                    // "tttnnn", "trr" and "{}".
                    str = dt.Rows[0][0].ToString()
                        .Replace("{pNaglowek1}", Settings.Default.ProgramPodmiotNaglowek1.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pNaglowek2}", Settings.Default.ProgramPodmiotNaglowek2.ToString().Replace("\r\n", "<br>"))

                        .Replace("{rMiejsceWystawienia}", magazynWydania.ToString().Replace("\r\n", "<br>"))

                        .Replace("{oNazwaOdbiorcy}", dgvNaglowek.Rows[0].Cells["adr_nazwa"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcyPelnaWieleLinii}", dgvNaglowek.Rows[0].Cells["adr_nazwapelna"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcyPelnaJednaLinia}", dgvNaglowek.Rows[0].Cells["adr_nazwapelna"].FormattedValue.ToString().Replace("<br>", "&nbsp;"))
                        .Replace("{oKod_i_miasto}", dgvNaglowek.Rows[0].Cells["miasto"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oUlica_i_nr}", dgvNaglowek.Rows[0].Cells["ulica"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oTelefon}", dgvNaglowek.Rows[0].Cells["rez_tel"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oImieiNazwisko}", dgvNaglowek.Rows[0].Cells["rez_odebral"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oE-mail}", dgvNaglowek.Rows[0].Cells["rez_email"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oPesel}", dgvNaglowek.Rows[0].Cells["rez_Pesel"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oUprawnienia}", dgvNaglowek.Rows[0].Cells["rez_prawojazdy"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNip}", dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oDowodOsobisty}", dgvNaglowek.Rows[0].Cells["rez_DowodOsobisty"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oAdresPracownika}", dgvNaglowek.Rows[0].Cells["rez_adres"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p01}", dgvNaglowek.Rows[0].Cells["poj_symbol"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p02}", dgvNaglowek.Rows[0].Cells["poj_rodzaj"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p03}", dgvNaglowek.Rows[0].Cells["poj_nrrej"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p04}", dgvNaglowek.Rows[0].Cells["poj_nadwozie"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p05}", dgvNaglowek.Rows[0].Cells["poj_marka"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p06}", dgvNaglowek.Rows[0].Cells["poj_model"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p07}", dgvNaglowek.Rows[0].Cells["poj_pojemnosc"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p08}", dgvNaglowek.Rows[0].Cells["poj_dtprodukcja"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p09}", dgvNaglowek.Rows[0].Cells["poj_paliwo"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p10}", dgvNaglowek.Rows[0].Cells["poj_osob"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p11}", dgvNaglowek.Rows[0].Cells["poj_vin"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p12}", dgvNaglowek.Rows[0].Cells["poj_moc"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p20}", dgvNaglowek.Rows[0].Cells["poj_opis"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p101}", dgvNaglowek.Rows[0].Cells["poj_w1"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p102}", dgvNaglowek.Rows[0].Cells["poj_w2"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p103}", dgvNaglowek.Rows[0].Cells["poj_w3"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p104}", dgvNaglowek.Rows[0].Cells["poj_w4"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pNabycie}", dgvNaglowek.Rows[0].Cells["poj_nabycie"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pGwarancja}", dgvNaglowek.Rows[0].Cells["poj_gwarancja"].FormattedValue.ToString().Replace("\r\n", "<br>"))

                        .Replace("{rNr}", dgvNaglowek.Rows[0].Cells["rez_nrpelny"].Value.ToString())
                        .Replace("{rDataWystawienia}", dgvNaglowek.Rows[0].Cells["rez_data_wpisu"].FormattedValue.ToString())
                        .Replace("{rDataWydania}", DateTime.ParseExact(dgvNaglowek.Rows[0].Cells["rez_start"].FormattedValue.ToString().Replace("\r\n", "<br>"), "yyyyMMddHHmm", System.Globalization.CultureInfo.InvariantCulture).ToString().Remove(16))
                        .Replace("{rDataZwrotu}", DateTime.ParseExact(dgvNaglowek.Rows[0].Cells["rez_stop"].FormattedValue.ToString().Replace("\r\n", "<br>"), "yyyyMMddHHmm", System.Globalization.CultureInfo.InvariantCulture).ToString().Remove(16))
                        .Replace("{rIloscDni}", dgvNaglowek.Rows[0].Cells["rez_dni"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_dni"].FormattedValue.ToString().Length - 5, 5))
                        .Replace("{rJednostkaRozliczeniowa}", dgvNaglowek.Rows[0].Cells["czas"].FormattedValue.ToString())
                        .Replace("{rCenaDzienNettoPo}", dgvNaglowek.Rows[0].Cells["rez_cenanettopo"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_cenanettopo"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{rCenaDzienNettoPoSlownie}", c4)
                        .Replace("{rCenaDzienBruttoPo}", dgvNaglowek.Rows[0].Cells["rez_cenabruttopo"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_cenabruttopo"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{rCenaDzienBruttoPoSlownie}", c3)
                        .Replace("{rRabat}", dgvNaglowek.Rows[0].Cells["rez_rabat"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_rabat"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{rWartoscNettoPo}", dgvNaglowek.Rows[0].Cells["rez_wartoscnettopo"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_wartoscnettopo"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{rWartoscNettoPoSlownie}", cn1)
                        .Replace("{rWartoscBruttoPo}", dgvNaglowek.Rows[0].Cells["rez_wartoscbruttopo"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_wartoscbruttopo"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{rWartoscBruttoPoSlownie}", cb1)
                        .Replace("{rWartoscNettoPoRazem}", dgvNaglowek.Rows[0].Cells["rez_wartoscNettoporazem"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_wartoscNettoporazem"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{rWartoscNettoPoRazemSlownie}", c2)
                        .Replace("{rWartoscBruttoPoRazem}", dgvNaglowek.Rows[0].Cells["rez_wartoscbruttoporazem"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_wartoscbruttoporazem"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{rWartoscBruttoPoRazemSlownie}", c1)
                        .Replace("{rMiejsceWydania}", dgvNaglowek.Rows[0].Cells["rez_mWydania"].FormattedValue.ToString().Replace("\r\n", " "))
                        .Replace("{rMiejsceZwrotu}", dgvNaglowek.Rows[0].Cells["rez_mOdbioru"].FormattedValue.ToString().Replace("\r\n", " "))
                        .Replace("{rDataZwrotuOdbioru}", DateTime.ParseExact(dgvNaglowek.Rows[0].Cells["rez_stopOdbior"].FormattedValue.ToString().Replace("\r\n", "<br>"), "yyyyMMddHHmm", System.Globalization.CultureInfo.InvariantCulture).ToString().Remove(16))
                        .Replace("{rUwagi}", dgvNaglowek.Rows[0].Cells["rez_opis"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rWystawil}", dgvNaglowek.Rows[0].Cells["rez_handlowiec"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rDoZaplaty}", dgvNaglowek.Rows[0].Cells["rez_dozaplaty"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_dozaplaty"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{rDoZaplatySlownie}", c5)
                        .Replace("{rZaliczka}", dgvNaglowek.Rows[0].Cells["rez_zadatek"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_zadatek"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{rZaliczkaSlownie}", c6)
                        .Replace("{rKaucja}", dgvNaglowek.Rows[0].Cells["rez_kaucja"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_kaucja"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{rKaucjaSlownie}", c7)
                        .Replace("{rLimitDzienny}", dgvNaglowek.Rows[0].Cells["rez_limit"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_limit"].FormattedValue.ToString().Length - 3, 3))
                        .Replace("{rLimitDziennySlownie}", c8)
                        .Replace("{rLimitDziennySuma}", dgvNaglowek.Rows[0].Cells["rez_limitSuma"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_limitSuma"].FormattedValue.ToString().Length - 3, 3))
                        .Replace("{rLimitDziennyCenaNetto}", dgvNaglowek.Rows[0].Cells["rez_limitcenanetto"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_limitcenanetto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{rLimitDziennyCenaNettoSlownie}", c9)
                        .Replace("{rLimitDziennyCenaBrutto}", dgvNaglowek.Rows[0].Cells["rez_limitcenabrutto"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_limitcenabrutto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{rLimitDziennyCenaBruttoSlownie}", c11)
                        .Replace("{rStanLicznikaStart}", dgvNaglowek.Rows[0].Cells["rez_licznikStart"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_licznikStart"].FormattedValue.ToString().Length - 3, 3))
                        .Replace("{rStanLicznikaStop}", dgvNaglowek.Rows[0].Cells["rez_licznikStop"].FormattedValue.ToString().Replace("\r\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_licznikStop"].FormattedValue.ToString().Length - 3, 3))
                        .Replace("{rDataWydruku}", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString())
                        .Replace("{rPozostalePozycjeBezCen}", "Pozycje:<br>" + tabelaDodatkowaHTML1.ToString())
                        .Replace("{rPozostalePozycjeZcenami}", "Pozycje:<br>" + tabelaDodatkowaHTML2.ToString())
                        .Replace("{rZbiornikStanPrzed}", dgvNaglowek.Rows[0].Cells["rez_zbiornikPrzed"].FormattedValue.ToString().Replace("\r\n", "<br>") + "/10")
                        .Replace("{rZbiornikPojemnosc}", dgvNaglowek.Rows[0].Cells["poj_zbiornik"].FormattedValue.ToString().Replace("\r\n", "<br>"))


                        .Replace("{rPw1}", dgvNaglowek.Rows[0].Cells["rez_wlasne1"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rPw2}", dgvNaglowek.Rows[0].Cells["rez_wlasne2"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rPw3}", dgvNaglowek.Rows[0].Cells["rez_wlasne3"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rPw4}", dgvNaglowek.Rows[0].Cells["rez_wlasne4"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rPw5}", dgvNaglowek.Rows[0].Cells["rez_wlasne5"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rPw6}", dgvNaglowek.Rows[0].Cells["rez_wlasne6"].FormattedValue.ToString().Replace("\r\n", "<br>"))

                        .Replace("{rReprezentant}", dgvNaglowek.Rows[0].Cells["rez_reprezentant"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rUwagiUkryte}", dgvNaglowek.Rows[0].Cells["rez_uwagiukryte"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{uNr}", dgvNaglowek.Rows[0].Cells["umo_nrpelny"].Value.ToString())
                        .Replace("{uDataWystawienia}", dgvNaglowek.Rows[0].Cells["umo_dataUmowy"].FormattedValue.ToString())
                        .Replace("{linkDotpay}", "ssl.dotpay.pl/t2/?id=" + Settings.Default.dotPay + "&kwota=" + dgvNaglowek.Rows[0].Cells["rez_dozaplaty"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["rez_dozaplaty"].FormattedValue.ToString().Length - 2, 2).Replace(",", ".").Replace("\u00A0", "") + "&opis=Rezerwacja%20" + dgvNaglowek.Rows[0].Cells["rez_nrpelny"].Value.ToString())
                        .Replace("{pZalogowany}", Settings.Default.programUzytkownikNazwiskoImie)


                        .Replace("tttnnn", "")
                        .Replace("trr", "")
                        .Replace("{}", "")
                        ;

                    // Only when the sqlProgram setting equals the standalone-mode value are
                    // kh_osfiz, kh_regon and kh_krs read. If one of these cells is missing, str
                    // keeps the main replacements already assigned, but the catch still shows the
                    // error message.
                    if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                    {
                        // kh_osfiz shows as a boolean, so its text is mapped: "False" becomes
                        // "Firma" and "True" becomes "Osoba fizyczna".
                        str = str
                            .Replace("{oRodzaj}", dgvNaglowek.Rows[0].Cells["kh_osfiz"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("False", "Firma").Replace("True", "Osoba fizyczna"))
                            .Replace("{oRegon}", dgvNaglowek.Rows[0].Cells["kh_regon"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                            .Replace("{oKrs}", dgvNaglowek.Rows[0].Cells["kh_krs"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                            ;
                    }
                    // The nine {wtTabelaWlasnaN} placeholders take column 2 of rows 0 to 8 of
                    // tabeleWlasneDt. The chain is evaluated fully before str is assigned. If the
                    // table has fewer than nine rows, none of the nine is replaced, not just the
                    // missing ones, and the empty catch lets the handler go on.
                    try
                    {
                        str = str
                            .Replace("{wtTabelaWlasna1}", tabeleWlasneDt.Rows[0][2].ToString())
                            .Replace("{wtTabelaWlasna2}", tabeleWlasneDt.Rows[1][2].ToString())
                            .Replace("{wtTabelaWlasna3}", tabeleWlasneDt.Rows[2][2].ToString())
                            .Replace("{wtTabelaWlasna4}", tabeleWlasneDt.Rows[3][2].ToString())
                            .Replace("{wtTabelaWlasna5}", tabeleWlasneDt.Rows[4][2].ToString())
                            .Replace("{wtTabelaWlasna6}", tabeleWlasneDt.Rows[5][2].ToString())
                            .Replace("{wtTabelaWlasna7}", tabeleWlasneDt.Rows[6][2].ToString())
                            .Replace("{wtTabelaWlasna8}", tabeleWlasneDt.Rows[7][2].ToString())
                            .Replace("{wtTabelaWlasna9}", tabeleWlasneDt.Rows[8][2].ToString());
                    }
                    catch { }
                }
                catch
                {
                    // Shown for any exception in the reservation chain, such as a missing header
                    // column or a date not in yyyyMMddHHmm form. str is still empty at this point.
                    MessageBox.Show("Wyedytuj Rezerwację i ponownie ją zapisz", "Błąd odczytu #001", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // ZLECENIA ****************************************************************************************
            else if (rodzajWydruku == "Zlecenie serwisowe - serwis" || rodzajWydruku == "Zlecenie serwisowe - klient" || rodzajWydruku == "Zlecenie serwisowe - inspekcja" || rodzajWydruku == "Zlecenie serwisowe - specjalne 1" || rodzajWydruku == "Zlecenie serwisowe - specjalne 2" || rodzajWydruku == "Zlecenie serwisowe - publikacja www"
                || rodzajWydruku == "Zlecenie optyk - produkcja" || rodzajWydruku == "Zlecenie optyk - klient" || rodzajWydruku == "Zlecenie optyk - inspekcja" || rodzajWydruku == "Zlecenie optyk - specjalne 1" || rodzajWydruku == "Zlecenie optyk - specjalne 2" || rodzajWydruku == "Zlecenie optyk - publikacja www"
                || rodzajWydruku == "Zlecenie produkcja - produkcja" || rodzajWydruku == "Zlecenie produkcja - klient" || rodzajWydruku == "Zlecenie produkcja - inspekcja" || rodzajWydruku == "Zlecenie produkcja - specjalne 1" || rodzajWydruku == "Zlecenie produkcja - specjalne 2" || rodzajWydruku == "Zlecenie produkcja - publikacja www")
            {
                // The replacement-item line is built only when the zastepcze cell has text. This
                // read is outside any try, so every order kind needs a zastepcze column holding a
                // non-null value.
                string zastepcze = "";
                if (dgvNaglowek.Rows[0].Cells["zastepcze"].Value.ToString() != "")
                {
                    // The wording depends on programWybranyPrzeznaczenie. "Samochody" gives the
                    // vehicle sentence; any other value gives the device sentence. Any "na:" in
                    // the cell text is changed to "pojazd:" or "urządzenie:" to match.
                    if (Settings.Default.programWybranyPrzeznaczenie == "Samochody")
                    {
                        zastepcze = "Wydano pojazd zastępczy do umowy: " + dgvNaglowek.Rows[0].Cells["zastepcze"].Value.ToString();
                        zastepcze = zastepcze.Replace("na:", "pojazd:");
                    }
                    else
                    {
                        zastepcze = "Wydano urządzenie zastępcze do umowy: " + dgvNaglowek.Rows[0].Cells["zastepcze"].Value.ToString();
                        zastepcze = zastepcze.Replace("na:", "urządzenie:");
                    }
                }

                // cw1 is razem brutto in words for {zRazemBruttoSlownie}, computed the same way as
                // the reservation amounts. Bare "\n" is also turned into <br> before the cut,
                // which changes nothing for single-line text.
                string cw1 = "";
                double liczba = 0;
                try
                {
                    cw1 = dgvNaglowek.Rows[0].Cells["razem brutto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["razem brutto"].FormattedValue.ToString().Length - 2, 2);
                    liczba = Convert.ToDouble(cw1);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    cw1 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }

                try
                {




                    // The order chain fills the customer placeholders from other columns than the
                    // reservation one (Miejscowosc, zl_telefon, kh_email, the khp_ fields). It
                    // adds order text, status, type and subtype names, totals with two characters
                    // cut, and the goods and materials tables built earlier. {zTabelaRecepta}
                    // reuses tabelaDodatkowaHTML1. {zLinkDoZleceniaNaWww} joins zl_nr with
                    // zl_telefon stripped of spaces and ".html". The payment description is "ZL"
                    // and the order number. One failure anywhere leaves str empty.
                    str = dt.Rows[0][0].ToString()
                        .Replace("{pNaglowek1}", Settings.Default.ProgramPodmiotNaglowek1.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pNaglowek2}", Settings.Default.ProgramPodmiotNaglowek2.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcy}", dgvNaglowek.Rows[0].Cells["adr_nazwa"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcyPelnaWieleLinii}", dgvNaglowek.Rows[0].Cells["adr_nazwapelna"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcyPelnaJednaLinia}", dgvNaglowek.Rows[0].Cells["adr_nazwapelna"].FormattedValue.ToString().Replace("<br>", "&nbsp;"))
                        .Replace("{oKod_i_miasto}", dgvNaglowek.Rows[0].Cells["Miejscowosc"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oUlica_i_nr}", dgvNaglowek.Rows[0].Cells["ulica"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oTelefon}", dgvNaglowek.Rows[0].Cells["zl_telefon"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oImieiNazwisko}", dgvNaglowek.Rows[0].Cells["zl_odebral"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{oE-mail}", dgvNaglowek.Rows[0].Cells["kh_email"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oPesel}", dgvNaglowek.Rows[0].Cells["khp_pesel"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{oUprawnienia}", dgvNaglowek.Rows[0].Cells["khp_uprawnienia"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{oNip}", dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oDowodOsobisty}", dgvNaglowek.Rows[0].Cells["khp_dowod"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{p01}", dgvNaglowek.Rows[0].Cells["poj_symbol"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p02}", dgvNaglowek.Rows[0].Cells["poj_rodzaj"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p03}", dgvNaglowek.Rows[0].Cells["poj_nrrej"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p04}", dgvNaglowek.Rows[0].Cells["poj_nadwozie"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p05}", dgvNaglowek.Rows[0].Cells["poj_marka"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p06}", dgvNaglowek.Rows[0].Cells["poj_model"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p07}", dgvNaglowek.Rows[0].Cells["poj_pojemnosc"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p08}", dgvNaglowek.Rows[0].Cells["poj_dtprodukcja"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p09}", dgvNaglowek.Rows[0].Cells["poj_paliwo"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p10}", dgvNaglowek.Rows[0].Cells["poj_osob"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p11}", dgvNaglowek.Rows[0].Cells["poj_vin"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p12}", dgvNaglowek.Rows[0].Cells["poj_moc"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p20}", dgvNaglowek.Rows[0].Cells["poj_opis"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p23}", dgvNaglowek.Rows[0].Cells["poj_opiswww"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p101}", dgvNaglowek.Rows[0].Cells["poj_w1"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p102}", dgvNaglowek.Rows[0].Cells["poj_w2"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p103}", dgvNaglowek.Rows[0].Cells["poj_w3"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p104}", dgvNaglowek.Rows[0].Cells["poj_w4"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pNabycie}", dgvNaglowek.Rows[0].Cells["poj_nabycie"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pGwarancja}", dgvNaglowek.Rows[0].Cells["poj_gwarancja"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rNr}", dgvNaglowek.Rows[0].Cells["zl_nrpelny"].Value.ToString())
                        .Replace("{rDataWystawienia}", dgvNaglowek.Rows[0].Cells["data otwarcia"].FormattedValue.ToString())
                        .Replace("{rDataWydruku}", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString())
                        .Replace("{zZgloszenieKlienta}", dgvNaglowek.Rows[0].Cells["zl_zgloszenieklienta"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zOpisSerwisu}", dgvNaglowek.Rows[0].Cells["zl_opisserwisu"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zStatusZlecenie}", dgvNaglowek.Rows[0].Cells["st"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))// kod statusu
                        .Replace("{zStatusZlecenieNazwa}", dgvNaglowek.Rows[0].Cells["zlecs_nazwa"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>")) // nazwa statusu systemowa
                        .Replace("{zStatusZlecenieNazwaWlasna}", dgvNaglowek.Rows[0].Cells["zlecs_nazwa2"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>")) // nazwa wlasna statusu
                        .Replace("{zTypZlecenie}", dgvNaglowek.Rows[0].Cells["T"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zTypZlecenieNazwa}", dgvNaglowek.Rows[0].Cells["zlecr_nazwa"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>")) // nazwa typu systemowa
                        .Replace("{zTypZlecenieNazwaWlasna}", dgvNaglowek.Rows[0].Cells["zlecr_nazwa2"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>")) // nazwa wlasna typu
                        .Replace("{zPodTypZlecenie}", dgvNaglowek.Rows[0].Cells["zlecrp_symbol"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))  // symbol podtypu
                        .Replace("{zPodTypZlecenieNazwa}", dgvNaglowek.Rows[0].Cells["zlecrp_nazwa"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))  // nazwa podtypu systemowa
                        .Replace("{zPodTypZlecenieNazwaWlasna}", dgvNaglowek.Rows[0].Cells["zlecrp_nazwa2"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))  // nazwa podtypu wlasna
                        .Replace("{zDataZamkniecia}", dgvNaglowek.Rows[0].Cells["data zamknięcia"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zUslugiNetto}", dgvNaglowek.Rows[0].Cells["usługi netto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["usługi netto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{zUslugiBrutto}", dgvNaglowek.Rows[0].Cells["usługi brutto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["usługi brutto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{zTowaryNetto}", dgvNaglowek.Rows[0].Cells["towary netto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["towary netto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{zTowaryBrutto}", dgvNaglowek.Rows[0].Cells["towary brutto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["towary brutto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{zRazemNetto}", dgvNaglowek.Rows[0].Cells["razem netto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["razem netto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{zRazemBrutto}", dgvNaglowek.Rows[0].Cells["razem brutto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["razem brutto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{zRazemBruttoSlownie}", cw1)
                        .Replace("{zWystawil}", dgvNaglowek.Rows[0].Cells["zl_handlowiec"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zOdebral}", dgvNaglowek.Rows[0].Cells["zl_odebral"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zProwadzacy}", dgvNaglowek.Rows[0].Cells["zl_mechanik"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zUwagi}", dgvNaglowek.Rows[0].Cells["zl_uwagi"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zZastepcze}", zastepcze)
                        .Replace("{zUwagiUkryte}", dgvNaglowek.Rows[0].Cells["zl_uwagiukryte"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zPw1}", dgvNaglowek.Rows[0].Cells["zl_wlasne1"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zPw2}", dgvNaglowek.Rows[0].Cells["zl_wlasne2"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zPw3}", dgvNaglowek.Rows[0].Cells["zl_wlasne3"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zPw4}", dgvNaglowek.Rows[0].Cells["zl_wlasne4"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zPw5}", dgvNaglowek.Rows[0].Cells["zl_wlasne5"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zPw6}", dgvNaglowek.Rows[0].Cells["zl_wlasne6"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zHistoriaSMS}", dgvNaglowek.Rows[0].Cells["zl_SMShist"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zLicznik}", dgvNaglowek.Rows[0].Cells["zl_przebieg"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zE-mail}", dgvNaglowek.Rows[0].Cells["zl_email"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zStanowisko}", dgvNaglowek.Rows[0].Cells["zls_nazwa"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zTabelaTowaryStandard}", tabelaTowaryHTML.ToString())
                        .Replace("{zTabelaTowaryStandardBezSymbolu}", tabelaTowaryHTMLBezSymbolu.ToString())
                        .Replace("{zTabelaTowaryStandardBezRabatu}", tabelaTowaryHTMLBezRabatu.ToString())
                        .Replace("{zTabelaRecepta}", tabelaDodatkowaHTML1.ToString())
                        .Replace("{zTabelaMaterialyStandard}", tabelaMaterialyHTML.ToString())
                        .Replace("{zTabelaMaterialyStandardBezSymbolu}", tabelaMaterialyHTMLBezSymbolu.ToString())
                        .Replace("{zTabelaMaterialyStandardBezRabatu}", tabelaMaterialyHTMLBezRabatu.ToString())
                        .Replace("{linkDotpay}", "ssl.dotpay.pl/t2/?id=" + Settings.Default.dotPay + "&kwota=" + dgvNaglowek.Rows[0].Cells["razem brutto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["razem brutto"].FormattedValue.ToString().Length - 2, 2).Replace(",", ".").Replace("\u00A0", "") + "&opis=ZL%20" + dgvNaglowek.Rows[0].Cells["zl_nrpelny"].Value.ToString())

                        .Replace("{zLinkDoZleceniaNaWww}", "producent.example/zlecenia/zl" + dgvNaglowek.Rows[0].Cells["zl_nr"].FormattedValue.ToString() + dgvNaglowek.Rows[0].Cells["zl_telefon"].FormattedValue.ToString().Replace(" ", "") + ".html")
                        .Replace("{pZalogowany}", Settings.Default.programUzytkownikNazwiskoImie)

                        .Replace("tttnnn", "")
                        .Replace("trr", "")
                        .Replace("{}", "")
                        ;

                    // Same standalone-mode customer fields as for reservations, applied after the
                    // main chain has been assigned.
                    if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                    {
                        str = str
                            .Replace("{oRodzaj}", dgvNaglowek.Rows[0].Cells["kh_osfiz"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("False", "Firma").Replace("True", "Osoba fizyczna"))
                            .Replace("{oRegon}", dgvNaglowek.Rows[0].Cells["kh_regon"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                            .Replace("{oKrs}", dgvNaglowek.Rows[0].Cells["kh_krs"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                            ;
                    }
                    // Same all-or-nothing fill of the nine custom tables from column 2 of
                    // tabeleWlasneDt.
                    try
                    {
                        str = str
                            .Replace("{wtTabelaWlasna1}", tabeleWlasneDt.Rows[0][2].ToString())
                            .Replace("{wtTabelaWlasna2}", tabeleWlasneDt.Rows[1][2].ToString())
                            .Replace("{wtTabelaWlasna3}", tabeleWlasneDt.Rows[2][2].ToString())
                            .Replace("{wtTabelaWlasna4}", tabeleWlasneDt.Rows[3][2].ToString())
                            .Replace("{wtTabelaWlasna5}", tabeleWlasneDt.Rows[4][2].ToString())
                            .Replace("{wtTabelaWlasna6}", tabeleWlasneDt.Rows[5][2].ToString())
                            .Replace("{wtTabelaWlasna7}", tabeleWlasneDt.Rows[6][2].ToString())
                            .Replace("{wtTabelaWlasna8}", tabeleWlasneDt.Rows[7][2].ToString())
                            .Replace("{wtTabelaWlasna9}", tabeleWlasneDt.Rows[8][2].ToString());
                    }
                    catch { }
                }
                catch
                {
                    // Shown for any exception in the order chain; str is still empty.
                    MessageBox.Show("Wyedytuj Zlecenie i ponownie zapisz", "Błąd odczytu #001", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // WYPLATA PRACOWNIK ****************************************************************************************
            else if (rodzajWydruku == "Wypłata pracownik" || rodzajWydruku == "Wypłata pracownik godziny" || rodzajWydruku == "Wypłata pracownik podsumowanie")
            {
                double liczba = 0;
                try
                {
                    liczba = Convert.ToDouble(dgvNaglowek.Rows[0].Cells["zlo_cenaprzechowania"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["zlo_cenaprzechowania"].FormattedValue.ToString().Length - 2, 2));
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }

                string magazynWydania = Settings.Default.SubiektMiejsceWystawianiaDokumentow;
                if (magazynWydania.Trim() == "") magazynWydania = Settings.Default.ProgramPodmiotMiasto;
                
                // The four hour figures come from row 0 of czasPracy, columns 0 to 3. Each is
                // parsed as a decimal and printed with "n2", using the current culture's
                // separators, so 7,5 becomes 7,50. A missing table, missing row or non-numeric
                // value leaves the "0,00" default.
                string word1 = "0,00";
                try
                {
                    word1 = Convert.ToDecimal(czasPracy.Rows[0][0].ToString()).ToString("n2");
                }
                catch { }
                string word2 = "0,00";
                try
                {
                    word2 = Convert.ToDecimal(czasPracy.Rows[0][1].ToString()).ToString("n2");
                }
                catch { }
                string word3 = "0,00";
                try
                {
                    word3 = Convert.ToDecimal(czasPracy.Rows[0][2].ToString()).ToString("n2");
                }
                catch { }
                string word4 = "0,00";
                try
                {
                    word4 = Convert.ToDecimal(czasPracy.Rows[0][3].ToString()).ToString("n2");
                }
                catch { }

                try
                {
                    // The payout template uses three extra HTML tables, the four hour figures, and
                    // cell 0 of the first two rows of dgvDodatkowa1 for {wWyplata} and
                    // {wPracownik}. Company data come from settings. This chain reads nothing from
                    // dgvNaglowek, so header data reach it only through the generic {#header#}
                    // pass later.
                    str = dt.Rows[0][0].ToString()

                        .Replace("{wTabelaWyplata}", tabelaDodatkowaHTML1.ToString())
                        .Replace("{wTabelaGodziny}", tabelaDodatkowaHTML2.ToString())
                        .Replace("{wTabelaAkordy}", tabelaDodatkowaHTML3.ToString())

                        .Replace("{wGodziny}", word1)
                        .Replace("{wGodziny100}", word2)
                        .Replace("{wGodziny200}", word3)
                        .Replace("{wGodzinySuma}", word4)

                        .Replace("{wWyplata}", dgvDodatkowa1.Rows[0].Cells[0].Value.ToString())
                        .Replace("{wPracownik}", dgvDodatkowa1.Rows[1].Cells[0].Value.ToString())
                        .Replace("{pZalogowany}", Settings.Default.programUzytkownikNazwiskoImie)
                        .Replace("{pNaglowek1}", Settings.Default.ProgramPodmiotNaglowek1.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pNaglowek2}", Settings.Default.ProgramPodmiotNaglowek2.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotNazwa}", Settings.Default.ProgramPodmiotNazwa.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotMiasto}", Settings.Default.ProgramPodmiotMiastoiKod.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotUlica}", Settings.Default.ProgramPodmiotUlica.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotNip}", Settings.Default.ProgramPodmiotNip.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rMiejsceWystawienia}", magazynWydania.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rDataWydruku}", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString())

                        .Replace("tttnnn", "")
                        .Replace("trr", "")
                        .Replace("{}", "")
                        ;
                }
                catch ( Exception z )
                {
                    // Unlike the reservation and order branches, this message includes the
                    // exception text. str stays empty here too.
                    MessageBox.Show("Wyedytuj wypłatę dla pracownika i ją zapisz \r\n" + z.Message, "Błąd odczytu #001", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // wzorzec RODO
            else if (rodzajWydruku.Contains("RODO - "))
            {
                string magazynWydania = Settings.Default.SubiektMiejsceWystawianiaDokumentow;
                if (magazynWydania.Trim() == "") magazynWydania = Settings.Default.ProgramPodmiotMiasto;

                try
                {
                    // RODO templates take customer data from the kh_ columns. {oImieiNazwisko},
                    // {oPesel}, {oUprawnienia} and {oDowodOsobisty} are blanked rather than
                    // filled. {rDataWystawienia} is today's date, and {rNr} is not filled in this
                    // branch.
                    str = dt.Rows[0][0].ToString()
                        .Replace("{pNaglowek1}", Settings.Default.ProgramPodmiotNaglowek1.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pNaglowek2}", Settings.Default.ProgramPodmiotNaglowek2.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotNazwa}", Settings.Default.ProgramPodmiotNazwa.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotMiasto}", Settings.Default.ProgramPodmiotMiastoiKod.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotUlica}", Settings.Default.ProgramPodmiotUlica.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotNip}", Settings.Default.ProgramPodmiotNip.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rMiejsceWystawienia}", magazynWydania.ToString().Replace("\r\n", "<br>"))

                        .Replace("{oNazwaOdbiorcy}", dgvNaglowek.Rows[0].Cells["kh_nazwa"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcyPelnaWieleLinii}", dgvNaglowek.Rows[0].Cells["kh_nazwapelna"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcyPelnaJednaLinia}", dgvNaglowek.Rows[0].Cells["kh_nazwapelna"].FormattedValue.ToString().Replace("<br>", "&nbsp;"))
                        .Replace("{oKod_i_miasto}", dgvNaglowek.Rows[0].Cells["miasto"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oUlica_i_nr}", dgvNaglowek.Rows[0].Cells["ulica"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oTelefon}", dgvNaglowek.Rows[0].Cells["kh_telefon"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oImieiNazwisko}", "")
                        .Replace("{oE-mail}", dgvNaglowek.Rows[0].Cells["kh_email"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oPesel}", "")
                        .Replace("{oUprawnienia}", "")
                        .Replace("{oNip}", dgvNaglowek.Rows[0].Cells["kh_nip"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oDowodOsobisty}", "")

                        .Replace("{rDataWystawienia}", DateTime.Now.ToShortDateString())
                        .Replace("{rDataWydruku}", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString())
                        .Replace("{pZalogowany}", Settings.Default.programUzytkownikNazwiskoImie)

                        .Replace("tttnnn", "")
                        .Replace("trr", "")
                        .Replace("{}", "")
                        ;
                    try
                    {
                        // Same all-or-nothing fill of the nine custom tables. If it fails, str
                        // keeps the RODO replacements already assigned.
                        str = str
                            .Replace("{wtTabelaWlasna1}", tabeleWlasneDt.Rows[0][2].ToString())
                            .Replace("{wtTabelaWlasna2}", tabeleWlasneDt.Rows[1][2].ToString())
                            .Replace("{wtTabelaWlasna3}", tabeleWlasneDt.Rows[2][2].ToString())
                            .Replace("{wtTabelaWlasna4}", tabeleWlasneDt.Rows[3][2].ToString())
                            .Replace("{wtTabelaWlasna5}", tabeleWlasneDt.Rows[4][2].ToString())
                            .Replace("{wtTabelaWlasna6}", tabeleWlasneDt.Rows[5][2].ToString())
                            .Replace("{wtTabelaWlasna7}", tabeleWlasneDt.Rows[6][2].ToString())
                            .Replace("{wtTabelaWlasna8}", tabeleWlasneDt.Rows[7][2].ToString())
                            .Replace("{wtTabelaWlasna9}", tabeleWlasneDt.Rows[8][2].ToString());
                    }
                    catch { }
                }
                catch (Exception ex)
                {
                    // Shown with the exception text when the main RODO chain throws; str is then
                    // empty.
                    MessageBox.Show("Wyedytuj zgodę RODO i ponownie ją zapisz \r\n" + ex.Message, "Błąd odczytu #001", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // MAGAZYN
            else if (rodzajWydruku == "Przechowalnia opon - klient" || rodzajWydruku == "Przechowalnia opon - etykiety")
            {
                double liczba = 0;
                try
                {
                    liczba = Convert.ToDouble(dgvNaglowek.Rows[0].Cells["zlo_cenaprzechowania"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["zlo_cenaprzechowania"].FormattedValue.ToString().Length - 2, 2));
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }
                string magazynWydania = Settings.Default.SubiektMiejsceWystawianiaDokumentow;
                if (magazynWydania.Trim() == "") magazynWydania = Settings.Default.ProgramPodmiotMiasto;
                try
                {
                    // Tyre storage fills all three name placeholders from zlo_khnazwa, and other
                    // customer fields from zlo_ columns. Vehicle fields come from poj_.
                    // {oSumaOpon} cuts five trailing characters from the opon cell, while the
                    // three prices cut two. {zTabelaOponyStandard} inserts tabelaOponyHTML. Status
                    // symbol and name come from opos_symbol and opos_nazwa.
                    str = dt.Rows[0][0].ToString()
                        .Replace("{pNaglowek1}", Settings.Default.ProgramPodmiotNaglowek1.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pNaglowek2}", Settings.Default.ProgramPodmiotNaglowek2.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotNazwa}", Settings.Default.ProgramPodmiotNazwa.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotMiasto}", Settings.Default.ProgramPodmiotMiastoiKod.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotUlica}", Settings.Default.ProgramPodmiotUlica.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotNip}", Settings.Default.ProgramPodmiotNip.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rMiejsceWystawienia}", magazynWydania.ToString().Replace("\r\n", "<br>"))

                        .Replace("{oNazwaOdbiorcy}", dgvNaglowek.Rows[0].Cells["zlo_khnazwa"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcyPelnaWieleLinii}", dgvNaglowek.Rows[0].Cells["zlo_khnazwa"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcyPelnaJednaLinia}", dgvNaglowek.Rows[0].Cells["zlo_khnazwa"].FormattedValue.ToString().Replace("<br>", "&nbsp;"))
                        .Replace("{oKod_i_miasto}", dgvNaglowek.Rows[0].Cells["zlo_khmiasto"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oUlica_i_nr}", dgvNaglowek.Rows[0].Cells["zlo_khulica"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oTelefon}", dgvNaglowek.Rows[0].Cells["zlo_telefon"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oImieiNazwisko}", "")
                        .Replace("{oE-mail}", dgvNaglowek.Rows[0].Cells["zlo_email"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oPesel}", "")
                        .Replace("{oUprawnienia}", "")
                        .Replace("{oNip}", dgvNaglowek.Rows[0].Cells["zlo_khnip"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oDowodOsobisty}", "")

                        .Replace("{p01}", dgvNaglowek.Rows[0].Cells["poj_symbol"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p02}", dgvNaglowek.Rows[0].Cells["poj_rodzaj"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p03}", dgvNaglowek.Rows[0].Cells["poj_nrrej"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p04}", dgvNaglowek.Rows[0].Cells["poj_nadwozie"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p05}", dgvNaglowek.Rows[0].Cells["poj_marka"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p06}", dgvNaglowek.Rows[0].Cells["poj_model"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p07}", dgvNaglowek.Rows[0].Cells["poj_pojemnosc"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p08}", dgvNaglowek.Rows[0].Cells["poj_dtprodukcja"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p09}", dgvNaglowek.Rows[0].Cells["poj_paliwo"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p10}", dgvNaglowek.Rows[0].Cells["poj_osob"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p11}", dgvNaglowek.Rows[0].Cells["poj_vin"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p12}", dgvNaglowek.Rows[0].Cells["poj_moc"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p20}", dgvNaglowek.Rows[0].Cells["poj_opis"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p101}", dgvNaglowek.Rows[0].Cells["poj_w1"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p102}", dgvNaglowek.Rows[0].Cells["poj_w2"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p103}", dgvNaglowek.Rows[0].Cells["poj_w3"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{p104}", dgvNaglowek.Rows[0].Cells["poj_w4"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pNabycie}", dgvNaglowek.Rows[0].Cells["poj_nabycie"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pGwarancja}", dgvNaglowek.Rows[0].Cells["poj_gwarancja"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rNr}", dgvNaglowek.Rows[0].Cells["zlo_nrpelny"].Value.ToString())
                        .Replace("{rDataWystawienia}", dgvNaglowek.Rows[0].Cells["zlo_datadokumentu"].FormattedValue.ToString())
                        .Replace("{rDataWydruku}", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString())


                        .Replace("{oNrMiejsca0}", dgvNaglowek.Rows[0].Cells["zlo_lokalizacja"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{oDataPrzyjecia}", dgvNaglowek.Rows[0].Cells["zlo_dataod"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{oDataZakonczenia}", dgvNaglowek.Rows[0].Cells["zlo_datado"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))

                        .Replace("{oStatus}", dgvNaglowek.Rows[0].Cells["opos_symbol"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{oStatusNazwa}", dgvNaglowek.Rows[0].Cells["opos_nazwa"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))

                        .Replace("{oZaPrzechowanie}", dgvNaglowek.Rows[0].Cells["zlo_cenaPrzechowania"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["zlo_cenaPrzechowania"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{oKolejnaWymiana}", dgvNaglowek.Rows[0].Cells["zlo_cenaWymiany"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["zlo_cenaWymiany"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{oWartoscOpon}", dgvNaglowek.Rows[0].Cells["zlo_wartoscOpon"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["zlo_wartoscOpon"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{oSumaOpon}", dgvNaglowek.Rows[0].Cells["opon"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["opon"].FormattedValue.ToString().Length - 5, 5))

                        .Replace("{oWystawil}", dgvNaglowek.Rows[0].Cells["zlo_handlowiec"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))

                        .Replace("{oUwagi}", dgvNaglowek.Rows[0].Cells["zlo_uwagi"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{oUwagiUkryte}", dgvNaglowek.Rows[0].Cells["zlo_uwagiukryte"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))

                        .Replace("{oPw1}", dgvNaglowek.Rows[0].Cells["zlo_wlasne1"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{oPw2}", dgvNaglowek.Rows[0].Cells["zlo_wlasne2"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{oPw3}", dgvNaglowek.Rows[0].Cells["zlo_wlasne3"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{oPw4}", dgvNaglowek.Rows[0].Cells["zlo_wlasne4"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{oPw5}", dgvNaglowek.Rows[0].Cells["zlo_wlasne5"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{oPw6}", dgvNaglowek.Rows[0].Cells["zlo_wlasne6"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))

                        .Replace("{pZalogowany}", Settings.Default.programUzytkownikNazwiskoImie)

                        .Replace("{zTabelaOponyStandard}", tabelaOponyHTML.ToString())

                        .Replace("tttnnn", "")
                        .Replace("trr", "")
                        .Replace("{}", "")
                        ;
                    try
                    {
                        // Same all-or-nothing fill of the nine custom tables after the storage
                        // chain has been assigned.
                        str = str
                            .Replace("{wtTabelaWlasna1}", tabeleWlasneDt.Rows[0][2].ToString())
                            .Replace("{wtTabelaWlasna2}", tabeleWlasneDt.Rows[1][2].ToString())
                            .Replace("{wtTabelaWlasna3}", tabeleWlasneDt.Rows[2][2].ToString())
                            .Replace("{wtTabelaWlasna4}", tabeleWlasneDt.Rows[3][2].ToString())
                            .Replace("{wtTabelaWlasna5}", tabeleWlasneDt.Rows[4][2].ToString())
                            .Replace("{wtTabelaWlasna6}", tabeleWlasneDt.Rows[5][2].ToString())
                            .Replace("{wtTabelaWlasna7}", tabeleWlasneDt.Rows[6][2].ToString())
                            .Replace("{wtTabelaWlasna8}", tabeleWlasneDt.Rows[7][2].ToString())
                            .Replace("{wtTabelaWlasna9}", tabeleWlasneDt.Rows[8][2].ToString());
                    }
                    catch { }
                }
                catch (Exception w)
                {
                    // Shown with the exception text when the storage chain throws; str is then
                    // empty.
                    MessageBox.Show("Wyedytuj Przechowalnię i ponownie ją zapisz \r\n" + w.Message, "Błąd odczytu #001", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // DOKUMENTY magazynowe
            else if (rodzajWydruku == "Sprzedaż - Faktura VAT" || rodzajWydruku == "Sprzedaż - Faktura VAT Marża"
               || rodzajWydruku == "Sprzedaż - Faktura VAT do paragonu"
               || rodzajWydruku == "Sprzedaż - Paragon" || rodzajWydruku == "Sprzedaż - Sprzedaż inna"
               || rodzajWydruku == "Zakup - Faktura VAT" || rodzajWydruku == "Zamówienia - Zamówienie od klienta"
               || rodzajWydruku == "Zamówienia - Zamówienie do dostawcy" || rodzajWydruku == "Magazyn - RW rozchód wewnętrzny"
               || rodzajWydruku == "Magazyn - PW przychód wewnętrzny" || rodzajWydruku == "Magazyn - MMw wydanie międzymagazynowe" || rodzajWydruku == "Magazyn - MMp przyjęcie międzymagazynowe"
               || rodzajWydruku == "Magazyn - Wydanie zewnętrzne z VAT" || rodzajWydruku == "Magazyn - Przyjęcie zewnętrzne z VAT" || rodzajWydruku == "Sprzedaż - Korekta Faktura VAT"
               || rodzajWydruku == "Sprzedaż - Korekta Faktura VAT do paragonu" || rodzajWydruku == "Sprzedaż - Korekta Paragon" || rodzajWydruku == "Sprzedaż - Korekta Sprzedaż inna" || rodzajWydruku == "Zakup - Korekta Faktura VAT")
            {
                // fTytul fills {fTytul} and starts the payment description. fDoDOku is appended to
                // the number in {rNr}. Both start empty, so a dok_typ matched by none of the cases
                // below leaves the title blank and adds no reference line.
                string fTytul = "";
                string fDoDOku = "";
                bool mKorekta = false;
                // mKorekta is true when dok_rodzaj reads "-1". Later it puts "minus " before the
                // gross amount in words and "(Zwrot) " before {fRazemBrutto}.
                if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1") mKorekta = true;
                // dok_typ picks the title. For example, 10 gives "Faktura VAT", and when
                // dok_rodzaj is -1 it gives "Korekta Faktury VAT" plus a reference to
                // dok_doDokNrPelny. Types 14, 15, 19 and 2015 follow the same correction rule with
                // their own titles.
                if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "10")
                {
                    fTytul = "Faktura VAT";
                    if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1")
                    {
                        fTytul = "Korekta Faktury VAT";
                        fDoDOku = "<br>do dokumentu nr: " + dgvNaglowek.Rows[0].Cells["dok_doDokNrPelny"].FormattedValue.ToString();
                    }

                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "14")
                {
                    fTytul = "Faktura VAT Marża";
                    if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1")
                    {
                        fTytul = "Korekta Faktury VAT Marża";
                        fDoDOku = "<br>do dokumentu nr: " + dgvNaglowek.Rows[0].Cells["dok_doDokNrPelny"].FormattedValue.ToString();
                    }
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "15")
                {
                    fTytul = "Paragon";
                    if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1")
                    {
                        fTytul = "Korekta Paragonu";
                        fDoDOku = "<br>do dokumentu nr: " + dgvNaglowek.Rows[0].Cells["dok_doDokNrPelny"].FormattedValue.ToString();
                    }

                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "19")
                {
                    fTytul = "Sprzedaż inna";
                    if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1")
                    {
                        fTytul = "Korekta Sprzedaży innej";
                        fDoDOku = "<br>do dokumentu nr: " + dgvNaglowek.Rows[0].Cells["dok_doDokNrPelny"].FormattedValue.ToString();
                    }
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1010")
                {
                    // Type 1010 always shows the original number from dok_nrOryginalu. dok_podtyp
                    // 1 adds "(KOSZTOWA)". For a correction the reference switches to
                    // dok_doDokNrPelny, and dok_podtyp is checked again so the suffix stays.
                    fTytul = "Faktura Zakupu";
                    if (dgvNaglowek.Rows[0].Cells["dok_podtyp"].FormattedValue.ToString() == "1")
                        fTytul = "Faktura Zakupu (KOSZTOWA)";
                    fDoDOku = "<br>Oryginał nr: " + dgvNaglowek.Rows[0].Cells["dok_nrOryginalu"].FormattedValue.ToString();
                    if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1")
                    {
                        fTytul = "Korekta Faktury Zakupu";
                        fDoDOku = "<br>do dokumentu nr: " + dgvNaglowek.Rows[0].Cells["dok_doDokNrPelny"].FormattedValue.ToString();
                        if (dgvNaglowek.Rows[0].Cells["dok_podtyp"].FormattedValue.ToString() == "1")
                            fTytul = "Korekta Faktury Zakupu (KOSZTOWA)";
                    }
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1020")
                {
                    // Type 1020 names its basis from dok_nrOryginalu. The order and
                    // internal-movement types after it set only a title, with no reference line
                    // and no correction variant.
                    fTytul = "PZv przyjęcie zewnętrzne";
                    fDoDOku = "<br>Na podstawie nr: " + dgvNaglowek.Rows[0].Cells["dok_nrOryginalu"].FormattedValue.ToString();
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "2010")
                {
                    fTytul = "Zamówienie od klienta";
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "2510")
                {
                    fTytul = "Zamówienie do dostawcy";
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "2015")
                {
                    fTytul = "Faktura VAT do paragonu";
                    if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1")
                    {
                        fTytul = "Korekta Faktury VAT do paragonu";
                        fDoDOku = "<br>do dokumentu nr: " + dgvNaglowek.Rows[0].Cells["dok_doDokNrPelny"].FormattedValue.ToString();
                    }
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "501")
                {
                    fTytul = "Rozchód Wewnętrzny";
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1501")
                {
                    fTytul = "Przychód Wewnętrzny";
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "502")
                {
                    fTytul = "MMw wydanie międzymagazynowe";
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "1502")
                {
                    fTytul = "MMp przyjęcie międzymagazynowe";
                }
                else if (dgvNaglowek.Rows[0].Cells["dok_typ"].FormattedValue.ToString() == "20")
                {
                    fTytul = "WZv wydanie zewnętrzne";
                }

                // A true dok_MPP appends the "mechanizm podzielonej płatności" line after any
                // reference, so it also appears under the document number.
                if (dgvNaglowek.Rows[0].Cells["dok_MPP"].FormattedValue.ToString() == "True")
                    fDoDOku = fDoDOku + "<br>mechanizm podzielonej płatności";

                string cf4 = "";
                double liczba = 0;
                try
                {
                    cf4 = dgvNaglowek.Rows[0].Cells["razem brutto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["razem brutto"].FormattedValue.ToString().Length - 2, 2);
                    // Every "-" is removed before parsing, so a negative total is read as
                    // positive. The sign returns only in words, through mKorekta.
                    cf4 = cf4.Replace("-", "");
                    liczba = Convert.ToDouble(cf4);
                    int zl = (int)liczba;
                    // Here grosze are rounded from the remainder, not from the whole product. If
                    // 150,25 times 100 comes out as 15024.999999999998, the remainder
                    // 24.999999999998 rounds to 25.00 before the int cast, so the words say 25,
                    // not 24.
                    int gr = (int)Math.Round((100 * liczba) % 100, 2, MidpointRounding.AwayFromZero);
                    cf4 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    // The prefix depends only on dok_rodzaj, not on the sign of the cell, so a
                    // correction shows "minus" even when its total is positive.
                    if (mKorekta) { cf4 = "minus " + cf4; }
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }

                string magazynWydania = Settings.Default.SubiektMiejsceWystawianiaDokumentow;
                if (magazynWydania.Trim() == "") magazynWydania = Settings.Default.ProgramPodmiotMiasto;
                try
                {
                    // Document chain: {oNazwaOdbiorcaTowaru} bolds "Odbiorca: " and breaks the
                    // line after it. {rNr} gets fDoDOku appended. Totals are cut by two
                    // characters. {fRazemBrutto} is prefixed through the text of mKorekta.
                    // {fNaPodstawie} and {fDoOddzialu} both come from dok_dodoknrpelny, and {fGTU}
                    // from JPK_V7. The payment description is fTytul and the number. One failure
                    // leaves str empty.
                    str = dt.Rows[0][0].ToString()
                        .Replace("{fTytul}", fTytul)
                        .Replace("{pNaglowek1}", Settings.Default.ProgramPodmiotNaglowek1.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pNaglowek2}", Settings.Default.ProgramPodmiotNaglowek2.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotNazwa}", Settings.Default.ProgramPodmiotNazwa.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotMiasto}", Settings.Default.ProgramPodmiotMiastoiKod.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotUlica}", Settings.Default.ProgramPodmiotUlica.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotNip}", Settings.Default.ProgramPodmiotNip.ToString().Replace("\r\n", "<br>"))

                        .Replace("{oNazwaOdbiorcy}", dgvNaglowek.Rows[0].Cells["adr_nazwa"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcyPelnaWieleLinii}", dgvNaglowek.Rows[0].Cells["adr_nazwapelna"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcyPelnaJednaLinia}", dgvNaglowek.Rows[0].Cells["adr_nazwapelna"].FormattedValue.ToString().Replace("<br>", "&nbsp;"))
                        .Replace("{oKod_i_miasto}", dgvNaglowek.Rows[0].Cells["Miejscowosc"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oUlica_i_nr}", dgvNaglowek.Rows[0].Cells["ulica"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oTelefon}", dgvNaglowek.Rows[0].Cells["dok_telefon"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oImieiNazwisko}", "")
                        .Replace("{oE-mail}", dgvNaglowek.Rows[0].Cells["kh_email"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oPesel}", "")
                        .Replace("{oUprawnienia}", "")
                        .Replace("{oNip}", dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oDowodOsobisty}", "")
                        .Replace("{oNazwaOdbiorcaTowaru}", dgvNaglowek.Rows[0].Cells["dok_OdbiorcaNazwa"].FormattedValue.ToString().Replace("Odbiorca: ", "<b>Odbiorca: </b><br>").Replace("\r\n", "<br>"))

                        .Replace("{rNr}", dgvNaglowek.Rows[0].Cells["dok_nrpelny"].Value.ToString() + fDoDOku)
                        .Replace("{rMiejsceWystawienia}", magazynWydania.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rDataWystawienia}", dgvNaglowek.Rows[0].Cells["dok_datawystawienia"].FormattedValue.ToString())
                        .Replace("{rDataZakonczenia}", dgvNaglowek.Rows[0].Cells["dok_dataotrzymania"].FormattedValue.ToString())
                        .Replace("{rDataWydruku}", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString())


                        .Replace("{fZgloszenieKlienta}", dgvNaglowek.Rows[0].Cells["dok_zgloszenieklienta"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fOpisSerwisu}", dgvNaglowek.Rows[0].Cells["dok_opisserwisu"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fUslugiNetto}", dgvNaglowek.Rows[0].Cells["usługi netto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["usługi netto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{fUslugiBrutto}", dgvNaglowek.Rows[0].Cells["usługi brutto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["usługi brutto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{fTowaryNetto}", dgvNaglowek.Rows[0].Cells["towary netto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["towary netto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{fTowaryBrutto}", dgvNaglowek.Rows[0].Cells["towary brutto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["towary brutto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{fRazemNetto}", dgvNaglowek.Rows[0].Cells["razem netto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["razem netto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{fRazemBrutto}", mKorekta.ToString().Replace("False", "").Replace("True", "(Zwrot) ") + dgvNaglowek.Rows[0].Cells["razem brutto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["razem brutto"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{fRazemBruttoSlownie}", cf4)
                        .Replace("{fFormaPlatnosci}", dgvNaglowek.Rows[0].Cells["dok_zaplaconoforma"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fTerminZaplaty}", dgvNaglowek.Rows[0].Cells["dok_zaplaconoprzelewtermin"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fWystawil}", dgvNaglowek.Rows[0].Cells["dok_handlowiec"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fOdebral}", dgvNaglowek.Rows[0].Cells["dok_odebral"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fProwadzacy}", dgvNaglowek.Rows[0].Cells["dok_mechanik"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fUwagi}", dgvNaglowek.Rows[0].Cells["dok_uwagi"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fUwagiUkryte}", dgvNaglowek.Rows[0].Cells["dok_uwagiukryte"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fUwagiZlecenie}", dgvNaglowek.Rows[0].Cells["dok_uwagizlecenie"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fPw1}", dgvNaglowek.Rows[0].Cells["dok_wlasne1"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fPw2}", dgvNaglowek.Rows[0].Cells["dok_wlasne2"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fPw3}", dgvNaglowek.Rows[0].Cells["dok_wlasne3"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fPw4}", dgvNaglowek.Rows[0].Cells["dok_wlasne4"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fPw5}", dgvNaglowek.Rows[0].Cells["dok_wlasne5"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fPw6}", dgvNaglowek.Rows[0].Cells["dok_wlasne6"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fNaPodstawie}", dgvNaglowek.Rows[0].Cells["dok_dodoknrpelny"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fDoOddzialu}", dgvNaglowek.Rows[0].Cells["dok_dodoknrpelny"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{zTabelaTowaryStandard}", tabelaTowaryHTML.ToString())
                        .Replace("{zTabelaTowaryStandardBezSymbolu}", tabelaTowaryHTMLBezSymbolu.ToString())
                        .Replace("{zTabelaTowaryStandardBezRabatu}", tabelaTowaryHTMLBezRabatu.ToString())
                        .Replace("{zTabelaVat}", tabelaTowaryVatHTML.ToString())
                        .Replace("{zTabelaMaterialyStandard}", tabelaMaterialyHTML.ToString())
                        .Replace("{zTabelaMaterialyStandardBezSymbolu}", tabelaMaterialyHTMLBezSymbolu.ToString())
                        .Replace("{zTabelaMaterialyStandardBezRabatu}", tabelaMaterialyHTMLBezRabatu.ToString())
                        .Replace("{linkDotpay}", "ssl.dotpay.pl/t2/?id=" + Settings.Default.dotPay + "&kwota=" + dgvNaglowek.Rows[0].Cells["razem brutto"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["razem brutto"].FormattedValue.ToString().Length - 2, 2).Replace(",", ".").Replace("\u00A0", "") + "&opis=" + fTytul + "%20" + dgvNaglowek.Rows[0].Cells["dok_nrpelny"].Value.ToString())
                        .Replace("{pZalogowany}", Settings.Default.programUzytkownikNazwiskoImie)
                        .Replace("{fGTU}", dgvNaglowek.Rows[0].Cells["JPK_V7"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))



                        .Replace("tttnnn", "")
                        .Replace("trr", "")
                        .Replace("{}", "")
                        ;
                    // Same standalone-mode customer fields as in the other branches, read only in
                    // that mode.
                    if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                    {
                        str = str
                            .Replace("{oRodzaj}", dgvNaglowek.Rows[0].Cells["kh_osfiz"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("False", "Firma").Replace("True", "Osoba fizyczna"))
                            .Replace("{oRegon}", dgvNaglowek.Rows[0].Cells["kh_regon"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                            .Replace("{oKrs}", dgvNaglowek.Rows[0].Cells["kh_krs"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                            ;
                    }
                    try
                    {
                        // Same all-or-nothing fill of the nine custom tables.
                        str = str
                            .Replace("{wtTabelaWlasna1}", tabeleWlasneDt.Rows[0][2].ToString())
                            .Replace("{wtTabelaWlasna2}", tabeleWlasneDt.Rows[1][2].ToString())
                            .Replace("{wtTabelaWlasna3}", tabeleWlasneDt.Rows[2][2].ToString())
                            .Replace("{wtTabelaWlasna4}", tabeleWlasneDt.Rows[3][2].ToString())
                            .Replace("{wtTabelaWlasna5}", tabeleWlasneDt.Rows[4][2].ToString())
                            .Replace("{wtTabelaWlasna6}", tabeleWlasneDt.Rows[5][2].ToString())
                            .Replace("{wtTabelaWlasna7}", tabeleWlasneDt.Rows[6][2].ToString())
                            .Replace("{wtTabelaWlasna8}", tabeleWlasneDt.Rows[7][2].ToString())
                            .Replace("{wtTabelaWlasna9}", tabeleWlasneDt.Rows[8][2].ToString());
                    }
                    catch { }
                }
                catch
                {
                    // Shown for any exception in the document chain; str stays empty.
                    MessageBox.Show("Wyedytuj dokument i ponownie zapisz", "Błąd odczytu #001", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // KP, KW
            else if (rodzajWydruku == "Rozliczenie")
            {
                // The payer label fills {wplacajacy}. It is "Wpłacający" unless the rodzaj cell
                // contains "99", which gives "Odbierający". The test is a substring match, so any
                // value with "99" anywhere in it switches the label.
                string rozliczeni = "Wpłacający";
                if (dgvNaglowek.Rows[0].Cells["rodzaj"].FormattedValue.ToString().Contains("99"))
                    rozliczeni = "Odbierający";

                string cf4 = "";
                double liczba = 0;
                try
                {
                    // ro_splata is cut by two characters and its minus sign removed before
                    // parsing. Grosze use the plain whole-product rounding, and no "minus " prefix
                    // is added in this branch.
                    cf4 = dgvNaglowek.Rows[0].Cells["ro_splata"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["ro_splata"].FormattedValue.ToString().Length - 2, 2);
                    cf4 = cf4.Replace("-", "");
                    liczba = Convert.ToDouble(cf4);
                    int zl = (int)liczba;
                    int gr = (int)Math.Round(100 * liczba) % 100;
                    cf4 = String.Format("{0} {1}, {2} {3}",
                        Formatowanie.LiczbaSlownie(zl), Formatowanie.WalutaSlownie(zl, "PLN"),
                        Formatowanie.LiczbaSlownie(gr), Formatowanie.WalutaSlownie(gr, ".PLN"));
                    liczba = 0;
                }
                catch
                {
                    liczba = 0;
                }
                string magazynWydania = Settings.Default.SubiektMiejsceWystawianiaDokumentow;
                if (magazynWydania.Trim() == "") magazynWydania = Settings.Default.ProgramPodmiotMiasto;
                try
                {
                    // In the settlement chain, {fUwagi} and {kpUwagi} both come from ro_uwagi, and
                    // {oTelefon} is not filled. {rNr} uses the raw Value of the numer cell, not
                    // its formatted text.
                    str = dt.Rows[0][0].ToString()
                        .Replace("{pNaglowek1}", Settings.Default.ProgramPodmiotNaglowek1.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pNaglowek2}", Settings.Default.ProgramPodmiotNaglowek2.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotNazwa}", Settings.Default.ProgramPodmiotNazwa.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotMiasto}", Settings.Default.ProgramPodmiotMiastoiKod.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotUlica}", Settings.Default.ProgramPodmiotUlica.ToString().Replace("\r\n", "<br>"))
                        .Replace("{pPodmiotNip}", Settings.Default.ProgramPodmiotNip.ToString().Replace("\r\n", "<br>"))

                        .Replace("{oNazwaOdbiorcy}", dgvNaglowek.Rows[0].Cells["adr_nazwa"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcyPelnaWieleLinii}", dgvNaglowek.Rows[0].Cells["adr_nazwapelna"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oNazwaOdbiorcyPelnaJednaLinia}", dgvNaglowek.Rows[0].Cells["adr_nazwapelna"].FormattedValue.ToString().Replace("<br>", "&nbsp;"))
                        .Replace("{oKod_i_miasto}", dgvNaglowek.Rows[0].Cells["Miasto"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oUlica_i_nr}", dgvNaglowek.Rows[0].Cells["ulica"].FormattedValue.ToString().Replace("\r\n", "<br>"))

                        .Replace("{oImieiNazwisko}", "")
                        .Replace("{oE-mail}", dgvNaglowek.Rows[0].Cells["kh_email"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oPesel}", "")
                        .Replace("{oUprawnienia}", "")
                        .Replace("{oNip}", dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("\r\n", "<br>"))
                        .Replace("{oDowodOsobisty}", "")
                        .Replace("{wplacajacy}", rozliczeni)

                        .Replace("{rNr}", dgvNaglowek.Rows[0].Cells["numer"].Value.ToString())
                        .Replace("{rMiejsceWystawienia}", magazynWydania.ToString().Replace("\r\n", "<br>"))
                        .Replace("{rDataWystawienia}", dgvNaglowek.Rows[0].Cells["data"].FormattedValue.ToString())
                        .Replace("{rDataWydruku}", DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString())

                        .Replace("{fRazemBrutto}", dgvNaglowek.Rows[0].Cells["ro_splata"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>").Remove(dgvNaglowek.Rows[0].Cells["ro_splata"].FormattedValue.ToString().Length - 2, 2))
                        .Replace("{fRazemBruttoSlownie}", cf4)
                        .Replace("{fWystawil}", dgvNaglowek.Rows[0].Cells["ro_wystawil"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fOdebral}", dgvNaglowek.Rows[0].Cells["ro_odebral"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{fUwagi}", dgvNaglowek.Rows[0].Cells["ro_uwagi"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{kpUwagi}", dgvNaglowek.Rows[0].Cells["ro_uwagi"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{kpTytulem}", dgvNaglowek.Rows[0].Cells["ro_tytulem"].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"))
                        .Replace("{pZalogowany}", Settings.Default.programUzytkownikNazwiskoImie)



                        .Replace("tttnnn", "")
                        .Replace("trr", "")
                        .Replace("{}", "")
                        ;
                }
                catch
                {
                    // Shown for any exception in the settlement chain; str is then empty.
                    MessageBox.Show("Wyedytuj Rozliczenie i ponownie zapisz", "Błąd odczytu #001", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // TERMINARZ
            else if (rodzajWydruku == "Terminarz")
            {
                // Terminarz templates get no kind-specific replacements, only the shared ones
                // below.
                str = dt.Rows[0][0].ToString();
            }

            // {connect} and {id} are filled for every kind, using connectWydruk and id, even when
            // str is empty.
            str = str
                    .Replace("{connect}", connectWydruk)
                    .Replace("{id}", id);

            // Any template can show any column of the first header row as {#Header Text#}, keyed
            // by the column's HeaderText; a header "Numer" matches {#Numer#}. Values are the
            // formatted cell text with line breaks turned into <br>. The Rows.Count check skips
            // this pass when the grid has no rows.
            if (dgvNaglowek.Rows.Count > 0)
            {
                foreach (DataGridViewColumn dgvC in dgvNaglowek.Columns)
                {
                    str = str.Replace("{#" + dgvC.HeaderText + "#}", dgvNaglowek.Rows[0].Cells[dgvC.Index].FormattedValue.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>"));
                }
            }
            // Footer and RODO texts are replaced one statement at a time. If one of these fields
            // is null, the exception skips only the later statements, and those already replaced
            // stay in str.
            try
            {
                str = str.Replace("{stopkaZleceniaRodo}", stopkaZleceniaRodo.Replace("\r\n", "<br>").Replace("\n", "<br>"));
                str = str.Replace("{stopkaRezerwacjeRodo}", stopkaRezerwacjeRodo.Replace("\r\n", "<br>").Replace("\n", "<br>"));
                str = str.Replace("{stopkaDokumentyRodo}", stopkaDokumentyRodo.Replace("\r\n", "<br>").Replace("\n", "<br>"));

                str = str.Replace("{zStopkaZlecenia}", stopkaZlecenia.Replace("\r\n", "<br>").Replace("\n", "<br>"));
                str = str.Replace("{rStopkaRezerwacje}", stopkaRezerwacje.Replace("\r\n", "<br>").Replace("\n", "<br>"));
                str = str.Replace("{fStopkaDokumenty}", stopkaDokumenty.Replace("\r\n", "<br>").Replace("\n", "<br>"));
                str = str.Replace("{rodoAdministrator}", rodoAdministrator.Replace("\r\n", "<br>").Replace("\n", "<br>"));
                str = str.Replace("{rodoInspektor}", rodoInspektor.Replace("\r\n", "<br>").Replace("\n", "<br>"));

                str = str.Replace("{rodoOdbiorcy}", rodoOdbiorcy.Replace("\r\n", "<br>").Replace("\n", "<br>"));
                str = str.Replace("{rodoZrodloPozyskania}", rodoZrodloPozyskania.Replace("\r\n", "<br>").Replace("\n", "<br>"));
                str = str.Replace("{rodoPrawoDostepu}", rodoPrawoDostepu.Replace("\r\n", "<br>").Replace("\n", "<br>"));
                str = str.Replace("{rodoCofniecieZgody}", rodoCofniecieZgody.Replace("\r\n", "<br>").Replace("\n", "<br>"));
            }
            catch { }

            // Label templates, meaning names starting "_Etykieta" used with inspection or special
            // kinds, plus Terminarz, "Przechowalnia opon - etykiety" and any template whose name
            // contains "(BS)", skip the licence footer. They are shown as they are.
            if ((cbWzorceWydrukow.Text.StartsWith("_Etykieta") && (rodzajWydruku.Contains("inspekcja") || rodzajWydruku.Contains("specjalne")))
                  || rodzajWydruku.Contains("Terminarz")
                  || rodzajWydruku == "Przechowalnia opon - etykiety"
                  || cbWzorceWydrukow.Text.Contains("(BS)"))
            {
                webBrowser1.DocumentText = str;
                // zapis receives the same HTML just given to DocumentText. The browser is then
                // pointed at the temp-folder file named rodzajWydruku plus ".html", so
                // rodzajWydruku must be valid in a file name.
                zapis(str);
                webBrowser1.Navigate(Path.GetTempPath() + rodzajWydruku + ".html");
            }
            else
            {
                // Both values of the sqlProgram setting run the same code here. The footer from
                // richStopka, with {licencja} set to the licence NIP, replaces the exact text
                // "</BODY></HTML>". The match is case-sensitive and allows nothing between the two
                // tags; a template ending any other way gets no footer.
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                {
                    // When programFreeWersja is "free", an image paragraph goes in front of the
                    // footer's fixed-position DIV. Its file name is built from
                    // programWybranyPrzeznaczenie, with "Samochody" and "Urządzenia" mapped to
                    // "samochody" and "urzadzenia". This path only sets DocumentText and does not
                    // call zapis or Navigate.
                    if (Settings.Default.programFreeWersja == "free")
                        webBrowser1.DocumentText = str.Replace("</BODY></HTML>", richStopka.Text.Replace("{licencja}", " Licencja dla NIP: " + Settings.Default.SubiektNIP).Replace("<DIV style=\"position:fixed; bottom:0; right:0; \">", "<P align=center><IMG src=\"http://producent.example/!ustawienia/multiprogram/reklama/reklama" + Settings.Default.programWybranyPrzeznaczenie.ToString().Replace("Samochody", "samochody").Replace("Urządzenia", "urzadzenia") + ".png\"></P><DIV style=\"position:fixed; bottom:0; right:0; \">"));
                    else
                    {
                        // For other versions the HTML with the footer is shown, passed to zapis,
                        // and then the browser navigates to the temp-folder file named after
                        // rodzajWydruku, in the same order as the label path.
                        webBrowser1.DocumentText = str.Replace("</BODY></HTML>", richStopka.Text.Replace("{licencja}", " Licencja dla NIP: " + Settings.Default.SubiektNIP));
                        zapis(str.Replace("</BODY></HTML>", richStopka.Text.Replace("{licencja}", " Licencja dla NIP: " + Settings.Default.SubiektNIP)));
                        webBrowser1.Navigate(Path.GetTempPath() + rodzajWydruku + ".html");
                    }
                }
                else
                {
                    // Same free-version handling as the standalone branch: image and footer go
                    // into DocumentText only.
                    if (Settings.Default.programFreeWersja == "free")
                        webBrowser1.DocumentText = str.Replace("</BODY></HTML>", richStopka.Text.Replace("{licencja}", " Licencja dla NIP: " + Settings.Default.SubiektNIP).Replace("<DIV style=\"position:fixed; bottom:0; right:0; \">", "<P align=center><IMG src=\"http://producent.example/!ustawienia/multiprogram/reklama/reklama" + Settings.Default.programWybranyPrzeznaczenie.ToString().Replace("Samochody", "samochody").Replace("Urządzenia", "urzadzenia") + ".png\"></P><DIV style=\"position:fixed; bottom:0; right:0; \">"));
                    else
                    {
                        // Same as the standalone branch: the footer HTML is shown, passed to
                        // zapis, and then opened from the temp-folder file named after
                        // rodzajWydruku.
                        webBrowser1.DocumentText = str.Replace("</BODY></HTML>", richStopka.Text.Replace("{licencja}", " Licencja dla NIP: " + Settings.Default.SubiektNIP));
                        zapis(str.Replace("</BODY></HTML>", richStopka.Text.Replace("{licencja}", " Licencja dla NIP: " + Settings.Default.SubiektNIP)));
                        webBrowser1.Navigate(Path.GetTempPath() + rodzajWydruku + ".html");
                    }


                }
            }
        }
    }
}
