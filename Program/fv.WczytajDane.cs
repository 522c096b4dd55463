/*
 * Imports line items from the file format picked in cbWczytajDane into the open document. Each
 * option reads its file into one of three shapes: an XML node list, a DataTable built from the
 * file, or the rows of dgvImport filled by an importer. Every item then goes through the same
 * steps on one SQL connection. The code looks the symbol up in nex_wyp__towary and inserts a
 * catalogue entry from the rImportDodajTw template if none exists. It reads the entry again for
 * its tw_id and hands the item to dodajTowarRowsAdd. After the branch, wczytuje is cleared,
 * podsumowanie() runs, and the combo box returns to its default entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Program.Properties;

namespace Program
{
    public partial class fv : Form
    {
        /// <summary>
        /// Every later if tests a different option text, so at most one import runs per call. Each
        /// import opens its own connection from polacz and wraps each item in its own try, so one
        /// failing item is reported with its number, symbol and name and the rest still load.
        /// Control always reaches the three closing statements at the end, even when no branch
        /// matched.
        /// </summary>
        private void cbWczytajDane_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In the standard edition only the default entry is allowed. Any other choice is
            // refused before a file dialog opens or the database is touched.
            if (Settings.Default.programStandard == true && cbWczytajDane.Text != "Wczytaj z pliku wymiany")
            {
                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                // The default text matches none of the import branches, so a later call carrying
                // it only clears wczytuje, runs podsumowanie() and sets the same text again. The
                // return here skips those three closing steps for this call.
                cbWczytajDane.Text = "Wczytaj z pliku wymiany";
                return;
            }

            // Three XML options share this branch. They differ only in the encoding used to read
            // the file and in the XPath that picks the item nodes. The first condition admits any
            // text containing both words, but childNodes is assigned only for the exact texts
            // tested below.
            if ((cbWczytajDane.Text.Contains("Inter Cars") && cbWczytajDane.Text.Contains("xml")) || cbWczytajDane.Text == "S-Auto FV - plik xml")
            {
                // A fresh dialog each time. Only the OK result and an existing file lead to any
                // reading or database work.
                OpenFileDialog opd = new OpenFileDialog();
                opd.Filter = "Pliki (*.xml)|*.xml";
                if (opd.ShowDialog(this) == DialogResult.OK)
                {
                    string plik = opd.FileName;
                    if (File.Exists(plik) == true)
                    {
                        string zawartosc1 = "";
                        // The file is read as Windows-1250 first. For the UTF-8 option the next
                        // statement reads it again and replaces this text, so the choice of
                        // encoding belongs to the option, not to the file.
                        zawartosc1 = File.ReadAllText(plik, System.Text.Encoding.GetEncoding("Windows-1250"));
                        if (cbWczytajDane.Text == "S-Auto FV - plik xml")
                        {
                            // LoadXml receives an already decoded string, so an encoding named in
                            // the file's own XML declaration does not change how the bytes were
                            // decoded.
                            zawartosc1 = File.ReadAllText(plik, System.Text.Encoding.GetEncoding("UTF-8"));
                        }

                        XmlDocument xmlDoc1 = new XmlDocument();
                        // A malformed file throws here, and nothing in this branch catches it. No
                        // connection has been opened yet at this point.
                        xmlDoc1.LoadXml(zawartosc1);

                        // Stays null unless the option text equals one of the three names tested
                        // below.
                        XmlNodeList childNodes = null;
                        if (cbWczytajDane.Text == "Inter Cars WZ - plik xml")
                        {
                            // In this layout each item is a poz element directly under a
                            // VFPDataSet root.
                            childNodes = xmlDoc1.SelectNodes("/VFPDataSet/poz");
                        }
                        else if (cbWczytajDane.Text == "Inter Cars Zam. - plik xml")
                        {
                            // This layout and the next use the same path: poz elements under a
                            // DocumentElement root.
                            childNodes = xmlDoc1.SelectNodes("/DocumentElement/poz");
                        }
                        else if (cbWczytajDane.Text == "Inter Cars FV - plik xml" || cbWczytajDane.Text == "S-Auto FV - plik xml")
                        {
                            childNodes = xmlDoc1.SelectNodes("/DocumentElement/poz");
                        }

                        // One connection serves every lookup, insert and re-read for this file. It
                        // is closed only after the loop over all nodes.
                        SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                        polaczenieSQL1.Open();

                        // Declared outside the loop so the error message can name the failing
                        // item. If reading lp itself fails, these still hold the previous item's
                        // values, or are empty for the first item.
                        String l1 = "";
                        String ind1 = "";
                        String naz1 = "";
                        // Each poz node is one item. The child elements lp, indeks, nazwa, vat,
                        // cenadet, cena and ilosc are read by name.
                        foreach (XmlNode node in childNodes)
                        {
                            // A missing required child makes the XmlNode indexer return null, and
                            // reading InnerText then throws. That lands in this item's catch, and
                            // the loop continues with the next node.
                            try
                            {
                                // Apostrophes are doubled, as a T-SQL string literal requires.
                                // These three copies feed only the error message.
                                l1 = node["lp"].InnerText.ToString().Replace("'", "''");
                                ind1 = node["indeks"].InnerText.ToString().Replace("'", "''");
                                naz1 = node["nazwa"].InnerText.ToString().Replace("'", "''");

                                // The lookup passes the indeks text as a parameter, unchanged. An
                                // empty result means the item is not yet in the catalogue and gets
                                // inserted below.
                                SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                                adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", node["indeks"].InnerText.ToString());
                                DataTable d1 = new DataTable();
                                adapter1.Fill(d1);

                                // Defaults for a rate that is none of 23, 8 or 0: the id "1000"
                                // and the factor 1.23 stay in force for such items.
                                String VAT = "1000";
                                // Convert.ToDecimal follows the current culture, so "1,23" reads
                                // as 1.23 only where the comma is the decimal separator. Every
                                // price parse in this method depends on the same rule after it
                                // turns dots into commas.
                                decimal wspVAT = Convert.ToDecimal("1,23");
                                decimal towarCenaNetto = 0;
                                decimal towarCenaBrutto = 0;
                                String towarOpis = "";

                                // New items: the rate and prices are worked out here as well,
                                // because the insert template needs them.
                                if (d1.Rows.Count == 0)
                                {
                                    int GTU = 0;
                                    // The vat element is compared as exact text. "23" matches, but
                                    // "23.00" or " 23" falls through to the defaults above.
                                    if (node["vat"].InnerText.ToString() == "23")
                                    {
                                        VAT = "1000";
                                        wspVAT = Convert.ToDecimal("1,23");
                                    }
                                    else if (node["vat"].InnerText.ToString() == "8")
                                    {
                                        VAT = "1001";
                                        wspVAT = Convert.ToDecimal("1,08");
                                    }
                                    else if (node["vat"].InnerText.ToString() == "0")
                                    {
                                        VAT = "1002";
                                        wspVAT = Convert.ToDecimal("1,00");
                                    }
                                    // Example with vat 8: cenadet "10.00" becomes "10,00", parses
                                    // to 10.00, and times 1.08 gives 10.80. Spaces are removed
                                    // first, so "1 234.50" also parses.
                                    towarCenaNetto = Convert.ToDecimal(node["cenadet"].InnerText.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    // Same conversion on the cena element. With cena "8.00" and
                                    // vat 8 the result is 8.64. This value is what later fills the
                                    // two gross positions of the added row.
                                    towarCenaBrutto = Convert.ToDecimal(node["cena"].InnerText.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    // The opis element is optional. When it is absent, InnerText
                                    // throws and the empty catch keeps the description empty.
                                    try
                                    {
                                        towarOpis = node["opis"].InnerText.ToString().Replace("'", "''");
                                    }
                                    catch { }
                                    // The gtu element is optional as well, and any failure to read
                                    // or convert it leaves the code at 0.
                                    try
                                    {
                                        // Accepts "GTU_05" or "5": the prefix is removed, so
                                        // "GTU_05" becomes 5. Convert.ToInt16 rejects anything
                                        // non-numeric, and the catch then sets 0.
                                        GTU = Convert.ToInt16(node["gtu"].InnerText.ToString().Replace("'", "''").Replace("GTU_", ""));
                                    }
                                    catch
                                    {
                                        GTU = 0;
                                    }
                                    // The rImportDodajTw text holds placeholders such as
                                    // <tw_symbol>, replaced textually one by one. tw_id becomes a
                                    // subquery returning the highest existing tw_id plus one,
                                    // which is 1 on an empty table. Price placeholders get dot
                                    // decimals with spaces removed. Example: 1234.5 formatted with
                                    // n2 under a comma culture reads "1 234,50" and ends as
                                    // "1234.50".
                                    SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                        .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                        .Replace("<tw_rodzaj>", "1")
                                        .Replace("<tw_symbol>", node["indeks"].InnerText.ToString().Replace("'", "''"))
                                        .Replace("<tw_nazwa>", node["nazwa"].InnerText.ToString().Replace("'", "''"))
                                        .Replace("<tw_opis>", towarOpis)
                                        .Replace("<tw_grupa>", "Podstawowa")
                                        .Replace("<tw_vatid>", VAT)
                                        .Replace("<tw_jm>", "szt.")
                                        .Replace("<tw_pkwiu>", "")
                                        .Replace("<tw_cenaNetto>", node["cenadet"].InnerText.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_cenaNettoEwidencyjna>", node["cena"].InnerText.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_aktywny>", "1")
                                        .Replace("<tw_del>", "0")
                                        .Replace("<tw_pktKlient>", "0")
                                        .Replace("<tw_pktMechanik>", "0")
                                        .Replace("<tw_pktHandlowiec>", "0")
                                        .Replace("<tw_kodKreskowy1>", "")
                                        .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                                    // Runs the filled template on the shared connection. The
                                    // re-read further down relies on this row existing afterwards.
                                    polecenieSQL1.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Items already in the catalogue go through the same rate
                                    // mapping and price products, but nothing is written, so the
                                    // stored entry keeps its own values.
                                    if (node["vat"].InnerText.ToString() == "23")
                                    {
                                        VAT = "1000";
                                        wspVAT = Convert.ToDecimal("1,23");
                                    }
                                    else if (node["vat"].InnerText.ToString() == "8")
                                    {
                                        VAT = "1001";
                                        wspVAT = Convert.ToDecimal("1,08");
                                    }
                                    else if (node["vat"].InnerText.ToString() == "0")
                                    {
                                        VAT = "1002";
                                        wspVAT = Convert.ToDecimal("1,00");
                                    }
                                    // Same products as for new items: cenadet and cena, each times
                                    // the rate factor.
                                    towarCenaNetto = Convert.ToDecimal(node["cenadet"].InnerText.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    towarCenaBrutto = Convert.ToDecimal(node["cena"].InnerText.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                }

                                // The item is read again after a possible insert, so tw_id is
                                // available for new and existing entries alike. If no row comes
                                // back, d.Rows[0] throws and the catch reports the item.
                                SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                                adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", node["indeks"].InnerText.ToString());
                                DataTable d = new DataTable();
                                adapter.Fill(d);
                                // Stays empty and reaches dodajTowarRowsAdd as an empty GTU value.
                                string towarGTU = "";
                                // Reset so that only this node's own opis, if present, is passed
                                // on.
                                towarOpis = "";
                                try
                                {
                                    node["nr_wz"].InnerText.ToString().Replace("'", "''");
                                }
                                catch { }
                                // An absent opis element leaves the description empty for the
                                // added row.
                                try
                                {
                                    towarOpis = node["opis"].InnerText.ToString().Replace("'", "''");
                                }
                                catch { }

                                // Set before every add and left true until the handler ends.
                                wczytuje = true;
                                // The position is the grid row count plus one. The row key is the
                                // time as yyMMddHHmmssff (14 digits) followed by the current row
                                // count, so with three rows present the key ends in "3". Quantity
                                // is formatted with two decimals here, while other branches use
                                // three. The cena value fills every unit-price position, and the
                                // rate text gets "%" appended.
                                dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d.Rows[0]["tw_id"].ToString(), "T", "", node["indeks"].InnerText.ToString().Replace("'", "''"), node["nazwa"].InnerText.ToString().Replace("'", "''"), (Convert.ToDecimal(node["ilosc"].InnerText.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), (Convert.ToDecimal(node["cena"].InnerText.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), node["vat"].InnerText.ToString() + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(node["cena"].InnerText.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(node["cena"].InnerText.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");
                            }
                            catch (Exception s)
                            {
                                // Shows lp, indeks, name and the exception message, then the loop
                                // moves on to the next node.
                                MessageBox.Show("Błąd dodania pozycji.\r\n" + l1 + "\r\n" + ind1 + "\r\n" + naz1 + "\r\n" + s.Message);
                            }
                        }
                        // Reached after the last node, since every per-item exception is caught
                        // inside the loop.
                        polaczenieSQL1.Close();
                    }
                }
            }

            // Semicolon CSV with quoted fields. Rows are first parsed into a twelve-column table,
            // and only then does the shared database stage import them.
            if (cbWczytajDane.Text == "Elit Polska FV/WZ - plik csv")
            {
                try
                {
                    // Columns are added only once a file is chosen. Without a file the table stays
                    // empty and the import loop below does nothing.
                    DataTable dtAuto = new DataTable();

                    // A single .csv file is expected, though the filter also allows any file.
                    OpenFileDialog opd = new OpenFileDialog();
                    opd.Filter = "Pliki CSV|*.csv|Wszystkie pliki|*.*";
                    opd.Multiselect = false;

                    // The dialog result is not checked. A cancelled dialog leaves FileName empty,
                    // which skips parsing, but the connection below is still opened and closed.
                    opd.ShowDialog();

                    // Parsing failures are swallowed by the catches in this block, so a bad file
                    // leads to an import of whatever rows were added.
                    if (opd.FileName != "")
                    {
                        try
                        {
                            // Encoding.Default decodes with the platform's default encoding, so
                            // the file must match it.
                            string[] lines = File.ReadAllLines(opd.FileName, Encoding.Default);
                            // These column names are the ones the import stage reads. "StawkaVAT"
                            // is also found when read as "StawkaVat" because DataTable column
                            // lookup falls back to a case-insensitive match.
                            dtAuto.Columns.Add("Typ");
                            dtAuto.Columns.Add("Symbol");
                            dtAuto.Columns.Add("Nazwa");
                            dtAuto.Columns.Add("Opis");
                            dtAuto.Columns.Add("Ilosc");
                            dtAuto.Columns.Add("JM");
                            dtAuto.Columns.Add("CenaNetto");
                            dtAuto.Columns.Add("CenaBrutto");
                            dtAuto.Columns.Add("WartoscNetto");
                            dtAuto.Columns.Add("WartoscBrutto");
                            dtAuto.Columns.Add("KwotaVAT");
                            dtAuto.Columns.Add("StawkaVAT");
                            // Lines whose numeric fields do not convert, such as a header line,
                            // are dropped silently by the empty catch below.
                            foreach (string line in lines)
                            {
                                try
                                {
                                    // Splits the line on ';' with '"' as the quote character.
                                    // Fields can still carry their surrounding quotes, which the
                                    // code strips where present.
                                    var values = podzielAPxml(line, ';', '"');

                                    // cena netto
                                    double cenaWartoscNettoWartość = Convert.ToDouble(values[4].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                                    // cena brutto
                                    double cenaWartoscBruttoWartosc = Convert.ToDouble(values[5].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                                    // The fourth field, held in a variable named VAT, acts as the
                                    // quantity. It multiplies both unit prices into line values
                                    // and is what fills the Ilosc column.
                                    double VAT = Convert.ToDouble(values[3].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));

                                    // Example: quantity 2 and unit net 12.30 give a line net of
                                    // 24.60, rounded to two places with halves going away from
                                    // zero.
                                    double towarCenaNetto = Math.Round(cenaWartoscNettoWartość * VAT, 2, MidpointRounding.AwayFromZero);
                                    // The gross line value comes from the same product with the
                                    // gross unit price. With gross 15.13 and quantity 2 it is
                                    // 30.26.
                                    double towarCenaBrutto = Math.Round(cenaWartoscBruttoWartosc * VAT, 2, MidpointRounding.AwayFromZero);

                                    string towSymbol = "";
                                    // Strips one leading and one trailing quote only when both are
                                    // present, so "\"AB1\"" becomes AB1. A symbol quoted on one
                                    // side only is kept as it is.
                                    if (values[1].StartsWith("\"") && values[1].EndsWith("\"")) { towSymbol = values[1].ToString().Remove(values[1].Length - 1, 1).Remove(0, 1); } else { towSymbol = values[1].ToString(); }

                                    string towNazwa = "";
                                    // Same quote handling for the name, which comes from field 3.
                                    if (values[2].StartsWith("\"") && values[2].EndsWith("\"")) { towNazwa = values[2].ToString().Remove(values[2].Length - 1, 1).Remove(0, 1); } else { towNazwa = values[2].ToString(); }
                                    // Names longer than 50 characters are cut to their first 50.
                                    if (towNazwa.Length > 50) { towNazwa = towNazwa.Substring(0, 50); }

                                    // The description starts with the manufacturer number from
                                    // field 9, quotes stripped the same way.
                                    string nrProducenta = "";
                                    if (values[8].StartsWith("\"") && values[8].EndsWith("\"")) { nrProducenta = values[8].ToString().Remove(values[8].Length - 1, 1).Remove(0, 1); } else { nrProducenta = values[8].ToString(); }
                                    // A non-empty field 10 is added on a new line as the catalogue
                                    // number, with all quotes removed.
                                    if (values[9].ToString() != "")
                                    {
                                        nrProducenta = nrProducenta + "\nNr katalogowy: " + values[9].ToString().Replace("\"", "");
                                    }
                                    // A non-empty field 11 is added on a further line as the
                                    // index.
                                    if (values[10].ToString() != "")
                                    {
                                        nrProducenta = nrProducenta + "\nIndeks: " + values[10].ToString().Replace("\"", "");
                                    }

                                    // Values must follow the column order above: quantity with
                                    // three decimals, the unit "szt.", unit prices, line values,
                                    // and the VAT amount as gross minus net. The rate comes from
                                    // field 7 with dots turned into commas and "%" and spaces
                                    // removed, so "23.00%" becomes "23,00", which the rate test
                                    // later reduces to "23".
                                    dtAuto.Rows.Add(
                                        "T",
                                        towSymbol,
                                        towNazwa,
                                        nrProducenta,
                                        (VAT).ToString("N3"),
                                        "szt.",
                                        cenaWartoscNettoWartość.ToString("N2"),
                                        cenaWartoscBruttoWartosc.ToString("N2"),
                                        towarCenaNetto.ToString("N2"),
                                        towarCenaBrutto.ToString("N2"),
                                        (towarCenaBrutto - towarCenaNetto).ToString("N2"),
                                        values[6].ToString().Replace("\"", "").Replace(".", ",").Replace("%", "").Replace(" ", ""));
                                }
                                catch { }
                            }
                        }
                        catch { }
                    }

                    // The database stage runs even when parsing produced no rows, in which case
                    // the loop body never runs.
                    SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                    polaczenieSQL1.Open();
                    // pl counts rows from 1 so the error message can give the position of the
                    // failing item. i and n hold its symbol and name.
                    int pl = 0;
                    string i = "";
                    string n = "";
                    foreach (DataRow row in dtAuto.Rows)
                    {
                        try
                        {
                            pl++;
                            // Trimmed and with doubled apostrophes, used only for the error
                            // message.
                            i = row["Symbol"].ToString().Replace("'", "''").Trim();
                            n = row["Nazwa"].ToString().Replace("'", "''").Trim();
                            // Looks the trimmed symbol up. An empty result leads to the insert
                            // below.
                            SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                            adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString().Trim());
                            DataTable d1 = new DataTable();
                            adapter1.Fill(d1);

                            // Defaults apply when the rate text is none of 23, 8 or 0 after ",00"
                            // is removed.
                            string VAT = "1000";
                            decimal wspVAT = Convert.ToDecimal("1,23");
                            decimal towarCenaNetto = 0;
                            decimal towarCenaBrutto = 0;
                            string towarGTU = "";
                            string towarOpis = "";
                            if (d1.Rows.Count == 0)
                            {
                                int GTU = 0;
                                // "23,00" and "23" both match once ",00" is removed. "5,50" keeps
                                // its text, matches nothing and keeps the defaults.
                                if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                {
                                    VAT = "1000";
                                    wspVAT = Convert.ToDecimal("1,23");
                                }
                                else if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                {
                                    VAT = "1001";
                                    wspVAT = Convert.ToDecimal("1,08");
                                }
                                else if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                {
                                    VAT = "1002";
                                    wspVAT = Convert.ToDecimal("1,00");
                                }
                                // Both variables receive the net unit price times the factor. For
                                // example, 10.00 at rate 8 gives 10.80 in each.
                                towarCenaNetto = Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                towarCenaBrutto = Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                // dtAuto has no "Nr producenta" or "EAN" column. The DataRow
                                // indexer throws for an unknown name, so the empty catches leave
                                // both values empty.
                                try
                                {
                                    towarGTU = row["Nr producenta"].ToString().Replace("'", "''").Trim();
                                }
                                catch { }
                                try
                                {
                                    towarOpis = row["EAN"].ToString().Replace("'", "''").Trim();
                                }
                                catch { }
                                
                                // tw_opis takes towarGTU and the barcode placeholder takes
                                // towarOpis, both empty for this table. The unit comes from the JM
                                // column, which this parser always fills with "szt.". Net and
                                // stock net prices both come from CenaNetto with commas turned
                                // into dots.
                                SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                    .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                    .Replace("<tw_rodzaj>", "1")
                                    .Replace("<tw_symbol>", row["Symbol"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_nazwa>", row["Nazwa"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_opis>", towarGTU)
                                    .Replace("<tw_grupa>", "Podstawowa")
                                    .Replace("<tw_vatid>", VAT)
                                    .Replace("<tw_jm>", row["JM"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_pkwiu>", "")
                                    .Replace("<tw_cenaNetto>", row["CenaNetto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_cenaNettoEwidencyjna>", row["CenaNetto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_aktywny>", "1")
                                    .Replace("<tw_del>", "0")
                                    .Replace("<tw_pktKlient>", "0")
                                    .Replace("<tw_pktMechanik>", "0")
                                    .Replace("<tw_pktHandlowiec>", "0")
                                    .Replace("<tw_kodKreskowy1>", towarOpis)
                                    .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                                // Writes the new catalogue entry. This must finish before the
                                // re-read fetches its tw_id.
                                polecenieSQL1.ExecuteNonQuery();
                            }
                            else
                            {
                                // For items already present only the rate mapping and the price
                                // product are repeated. No SQL is written.
                                if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                {
                                    VAT = "1000";
                                    wspVAT = Convert.ToDecimal("1,23");
                                }
                                else if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                {
                                    VAT = "1001";
                                    wspVAT = Convert.ToDecimal("1,08");
                                }
                                else if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                {
                                    VAT = "1002";
                                    wspVAT = Convert.ToDecimal("1,00");
                                }
                                // The net unit price times the factor fills both variables, as for
                                // new items.
                                towarCenaNetto = Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                towarCenaBrutto = Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            }

                            // Reads the item again so that d1.Rows[0] exists for new entries too.
                            // A missing row makes that index throw and the item is reported.
                            SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                            adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString());
                            d1 = new DataTable();
                            adapter.Fill(d1);
                            // The description passed on would come from "Nr producenta". This
                            // table has no such column, so it stays empty.
                            towarGTU = "";
                            towarOpis = "";
                            try
                            {
                                towarOpis = row["Nr producenta"].ToString().Replace("'", "''");
                            }
                            catch { }

                            // Kept true for the rest of the handler.
                            wczytuje = true;
                            // Same argument order as in the XML branch. The type is fixed to "T",
                            // quantity uses three decimals, and CenaNetto fills every unit-price
                            // position. The rate text has ",00" removed and "%" appended, so
                            // "23,00" becomes "23%".
                            dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), "T", "", row["Symbol"].ToString().Replace("'", "''").Trim(), row["Nazwa"].ToString().Replace("'", "''").Trim(), (Convert.ToDecimal(row["Ilosc"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                        }
                        catch (Exception a)
                        {
                            // Reports the row position, symbol, name and message, then continues
                            // with the next row.
                            MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                        }
                    }
                    // Closed once all rows have been tried. Per-row failures never skip this.
                    polaczenieSQL1.Close();
                }
                catch (Exception fg)
                {
                    // A failure outside the per-row catch, such as the connection failing to open,
                    // ends the import here with the full exception text.
                    MessageBox.Show(fg.ToString());
                }
            }

            // Semicolon CSV in which only nine-field data lines count. The rate is derived from
            // the line values instead of being read from the file.
            if (cbWczytajDane.Text == "Larsson FV/WZ  - plik csv")
            {
                try
                {
                    // Same twelve columns as the previous CSV option, so the shared database stage
                    // reads the same names.
                    DataTable dtAuto = new DataTable();

                    OpenFileDialog opd = new OpenFileDialog();
                    opd.Filter = "Pliki CSV|*.csv|Wszystkie pliki|*.*";
                    opd.Multiselect = false;

                    // The result is not checked. An empty FileName after cancelling skips parsing
                    // only.
                    opd.ShowDialog();

                    if (opd.FileName != "")
                    {
                        try
                        {
                            // Decoded with the platform default encoding, like the previous CSV
                            // option.
                            string[] lines = File.ReadAllLines(opd.FileName, Encoding.Default);
                            dtAuto.Columns.Add("Typ");
                            dtAuto.Columns.Add("Symbol");
                            dtAuto.Columns.Add("Nazwa");
                            dtAuto.Columns.Add("Opis");
                            dtAuto.Columns.Add("Ilosc");
                            dtAuto.Columns.Add("JM");
                            dtAuto.Columns.Add("CenaNetto");
                            dtAuto.Columns.Add("CenaBrutto");
                            dtAuto.Columns.Add("WartoscNetto");
                            dtAuto.Columns.Add("WartoscBrutto");
                            dtAuto.Columns.Add("KwotaVAT");
                            dtAuto.Columns.Add("StawkaVAT");
                            // Each line is parsed on its own. A failure drops only that line.
                            foreach (string line in lines)
                            {
                                try
                                {
                                    // Splits on ';' with '"' as the quote character.
                                    string[] values = podzielAPxml(line, ';', '"');

                                    // Skips the header, whose first field is "lp" in any letter
                                    // case, and any line that does not split into exactly nine
                                    // fields.
                                    if (values.Length == 9 && values[0].ToString().ToLower() != "lp")
                                    {
                                        // cena netto
                                        double cenaWartoscNettoWartość = Convert.ToDouble(values[5].ToString().Replace("\"", "").Replace(".", ","));
                                        // cena brutto
                                        double cenaWartoscBruttoWartosc = Convert.ToDouble(values[7].ToString().Replace("\"", "").Replace(".", ","));

                                        // Rate from the line totals. Net 100.00 and gross 123.00
                                        // give 123/100×100−100 = 23, rounded to a whole number
                                        // with halves away from zero. A zero net value gives a
                                        // non-finite result, not an exception.
                                        double VAT = Math.Round(cenaWartoscBruttoWartosc / cenaWartoscNettoWartość * 100 - 100, 0, MidpointRounding.AwayFromZero);
                                        // Field 4 is the net unit price. Only dots are turned into
                                        // commas here; spaces are not removed.
                                        double cen = Convert.ToDouble(values[3].ToString().Replace("\"", "").Replace(".", ","));
                                        // The gross unit price is computed from the net one. For
                                        // example, 10.00 at 23 gives 10.00×1.23 = 12.30, rounded
                                        // to two places.
                                        double ceb = Math.Round(cen * ((100 + VAT) / 100), 2, MidpointRounding.AwayFromZero);

                                        string towSymbol = "";
                                        // One pair of surrounding quotes is stripped only when
                                        // both ends have one.
                                        if (values[1].StartsWith("\"") && values[1].EndsWith("\"")) { towSymbol = values[1].ToString().Remove(values[1].Length - 1, 1).Remove(0, 1); } else { towSymbol = values[1].ToString(); }

                                        string towNazwa = "";
                                        // The name keeps its full length in this format.
                                        if (values[2].StartsWith("\"") && values[2].EndsWith("\"")) { towNazwa = values[2].ToString().Remove(values[2].Length - 1, 1).Remove(0, 1); } else { towNazwa = values[2].ToString(); }

                                        // The description stays empty. The quantity is field 5
                                        // with quotes removed and dots turned into commas. The
                                        // rate is stored with F0 as a whole number such as "23",
                                        // which the rate test matches directly.
                                        dtAuto.Rows.Add(
                                            "T",
                                            towSymbol,
                                            towNazwa,
                                            "",
                                            values[4].Replace("\"", "").Replace(".", ","),
                                            "szt.",
                                            cen.ToString("N2"),
                                            ceb.ToString("N2"),
                                            cenaWartoscNettoWartość.ToString("N2"),
                                            cenaWartoscBruttoWartosc.ToString("N2"),
                                            values[6].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""),
                                            VAT.ToString("F0"));
                                    }
                                }
                                catch { }
                            }
                        }
                        catch { }
                    }

                    // The database stage is the same as in the previous CSV option and reads the
                    // same column names from dtAuto.
                    SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                    polaczenieSQL1.Open();
                    int pl = 0;
                    string i = "";
                    string n = "";
                    // Each row gets its own try, so the loop always reaches the Close call.
                    foreach (DataRow row in dtAuto.Rows)
                    {
                        try
                        {
                            pl++;
                            i = row["Symbol"].ToString().Replace("'", "''").Trim();
                            n = row["Nazwa"].ToString().Replace("'", "''").Trim();
                            // Parameterised lookup on the trimmed symbol. Zero rows means insert.
                            SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                            adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString().Trim());
                            DataTable d1 = new DataTable();
                            adapter1.Fill(d1);

                            string VAT = "1000";
                            decimal wspVAT = Convert.ToDecimal("1,23");
                            decimal towarCenaNetto = 0;
                            decimal towarCenaBrutto = 0;
                            string towarGTU = "";
                            string towarOpis = "";
                            // New item: the rate is mapped to its id and factor, then the entry is
                            // inserted.
                            if (d1.Rows.Count == 0)
                            {
                                int GTU = 0;
                                // The rate here is already a whole number from F0, so "23", "8"
                                // and "0" match directly. A derived 22 or 7 falls through to the
                                // defaults.
                                if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                {
                                    VAT = "1000";
                                    wspVAT = Convert.ToDecimal("1,23");
                                }
                                else if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                {
                                    VAT = "1001";
                                    wspVAT = Convert.ToDecimal("1,08");
                                }
                                else if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                {
                                    VAT = "1002";
                                    wspVAT = Convert.ToDecimal("1,00");
                                }
                                // Example: CenaNetto "10,00" at rate 23 gives 12.30 in both
                                // variables.
                                towarCenaNetto = Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                towarCenaBrutto = Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                // As in the previous branch, neither "Nr producenta" nor "EAN" is
                                // a column of dtAuto, so both reads throw and stay empty.
                                try
                                {
                                    towarGTU = row["Nr producenta"].ToString().Replace("'", "''").Trim();
                                }
                                catch { }
                                try
                                {
                                    towarOpis = row["EAN"].ToString().Replace("'", "''").Trim();
                                }
                                catch { }

                                // The filled template gives tw_rodzaj 1 and group "Podstawowa",
                                // and takes the unit from JM, which the parser always sets to
                                // "szt.".
                                SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                    .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                    .Replace("<tw_rodzaj>", "1")
                                    .Replace("<tw_symbol>", row["Symbol"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_nazwa>", row["Nazwa"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_opis>", towarGTU)
                                    .Replace("<tw_grupa>", "Podstawowa")
                                    .Replace("<tw_vatid>", VAT)
                                    .Replace("<tw_jm>", row["JM"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_pkwiu>", "")
                                    .Replace("<tw_cenaNetto>", row["CenaNetto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_cenaNettoEwidencyjna>", row["CenaNetto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_aktywny>", "1")
                                    .Replace("<tw_del>", "0")
                                    .Replace("<tw_pktKlient>", "0")
                                    .Replace("<tw_pktMechanik>", "0")
                                    .Replace("<tw_pktHandlowiec>", "0")
                                    .Replace("<tw_kodKreskowy1>", towarOpis)
                                    .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                                // The insert must succeed before the re-read, or that item's add
                                // fails with an index error.
                                polecenieSQL1.ExecuteNonQuery();
                            }
                            else
                            {
                                // Existing entries: only the factor and price product are needed
                                // for the added row.
                                if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                {
                                    VAT = "1000";
                                    wspVAT = Convert.ToDecimal("1,23");
                                }
                                else if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                {
                                    VAT = "1001";
                                    wspVAT = Convert.ToDecimal("1,08");
                                }
                                else if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                {
                                    VAT = "1002";
                                    wspVAT = Convert.ToDecimal("1,00");
                                }
                                towarCenaNetto = Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                towarCenaBrutto = Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            }

                            // The re-read supplies tw_id whether the entry was just inserted or
                            // already existed.
                            SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                            adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString());
                            d1 = new DataTable();
                            adapter.Fill(d1);
                            towarGTU = "";
                            towarOpis = "";
                            try
                            {
                                // Throws for the missing column, leaving the description empty.
                                towarOpis = row["Nr producenta"].ToString().Replace("'", "''");
                            }
                            catch { }


                            wczytuje = true;
                            // Adds the item with type "T", quantity to three decimals, and the
                            // computed gross price in both gross positions.
                            dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), "T", "", row["Symbol"].ToString().Replace("'", "''").Trim(), row["Nazwa"].ToString().Replace("'", "''").Trim(), (Convert.ToDecimal(row["Ilosc"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                        }
                        catch (Exception a)
                        {
                            // Names the failing row by position, symbol and name.
                            MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                        }
                    }
                    polaczenieSQL1.Close();
                }
                catch (Exception fg)
                {
                    // Full exception text for any failure outside the per-row catches.
                    MessageBox.Show(fg.ToString());
                }
            }

            // Two XML layouts, told apart by a marker string in the content, share this option.
            // Both fill dtAutoP and set textNrOryginalu, then go through one database stage. If
            // neither marker is found, the table stays empty.
            if (cbWczytajDane.Text == "Auto Partner FV/WZ  - plik xml")
            {
                try
                {
                    // A single file is expected, with an "all files" choice offered as well.
                    OpenFileDialog opd = new OpenFileDialog();
                    opd.Filter = "Pliki XML|*.xml|Wszystkie pliki|*.*";
                    opd.Multiselect = false;

                    // The result is ignored, and an empty FileName skips the whole branch body.
                    opd.ShowDialog();

                    if (opd.FileName != "")
                    {
                        // Same columns as the CSV tables plus KodGTU, which only this branch fills
                        // and reads.
                        DataTable dtAutoP = new DataTable();
                        dtAutoP.Columns.Add("Typ");
                        dtAutoP.Columns.Add("Symbol");
                        dtAutoP.Columns.Add("Nazwa");
                        dtAutoP.Columns.Add("Opis");
                        dtAutoP.Columns.Add("Ilosc");
                        dtAutoP.Columns.Add("JM");
                        dtAutoP.Columns.Add("CenaNetto");
                        dtAutoP.Columns.Add("CenaBrutto");
                        dtAutoP.Columns.Add("WartoscNetto");
                        dtAutoP.Columns.Add("WartoscBrutto");
                        dtAutoP.Columns.Add("KwotaVAT");
                        dtAutoP.Columns.Add("StawkaVAT");
                        dtAutoP.Columns.Add("KodGTU");
                        // File.ReadAllText without an encoding honours a byte order mark and
                        // otherwise decodes as UTF-8.
                        string zawartosc1 = System.IO.File.ReadAllText(opd.FileName);
                        // The first layout is scanned with regular expressions rather than parsed
                        // as XML.
                        if(zawartosc1.Contains("Nextis.XMLService"))
                        {
                            // Each self-closing Item element is one item. Without
                            // RegexOptions.Singleline the pattern cannot cross a line break, so
                            // each Item must sit on one line.
                            MatchCollection rowsRows1 = Regex.Matches(zawartosc1, @"<Item(.*?)/>");
                            foreach (Match row1 in rowsRows1)
                            {
                                // Splitting on spaces while respecting quotes turns the element
                                // into name="value" tokens. The loop below identifies them by
                                // their prefixes.
                                String[] lines1 = podzielAPxml(row1.ToString(), ' ', '"');
                                // Every value starts at zero or empty, so an attribute missing
                                // from the element simply leaves that default.
                                double cenaNetto1 = 0;
                                double cenaBrutto1 = 0;
                                double wartoscNetto1 = 0;
                                double wartoscBrutto1 = 0;
                                double VAT1 = 0;
                                double iilosc1 = 0;
                                String twrnazwa1 = "";
                                String twrAsortyment1 = "";
                                String twrSymbol1 = "";

                                foreach (String line1 in lines1)
                                {
                                    if (line1.StartsWith("VAT="))
                                    {
                                        // Convert.ToInt32 accepts only whole numbers such as "23".
                                        // This loop has no per-item catch, so a value like "23.5"
                                        // ends the whole import in the outer catch.
                                        VAT1 = Convert.ToInt32(line1.Replace("VAT=", "").Replace("\"", ""));
                                    }
                                    else if (line1.StartsWith("Text="))
                                    {
                                        // The item name. A name containing spaces relies on the
                                        // quote-aware split above to stay in one token.
                                        twrnazwa1 = line1.Replace("Text=", "").Replace("\"", "");
                                    }
                                    else if (line1.StartsWith("TotalPriceAfterDiscountWithVAT="))
                                    {
                                        // Gross line value. Dots become commas before parsing
                                        // under the comma-decimal rule used throughout.
                                        wartoscBrutto1 = Convert.ToDouble(line1.Replace("TotalPriceAfterDiscountWithVAT=", "").Replace("\"", "").Replace(".", ","));
                                    }
                                    else if (line1.StartsWith("TotalPriceAfterDiscount="))
                                    {
                                        // Net line value, used with the gross one to rebuild the
                                        // rate when needed.
                                        wartoscNetto1 = Convert.ToDouble(line1.Replace("TotalPriceAfterDiscount=", "").Replace("\"", "").Replace(".", ","));
                                    }
                                    else if (line1.StartsWith("UnitPriceAfterDiscountWithVAT="))
                                    {
                                        // Gross unit price, compared below with the net one to
                                        // decide whether a gross price was really given.
                                        cenaBrutto1 = Convert.ToDouble(line1.Replace("UnitPriceAfterDiscountWithVAT=", "").Replace("\"", "").Replace(".", ","));
                                    }
                                    else if (line1.StartsWith("UnitPriceAfterDiscount="))
                                    {
                                        // Net unit price, which becomes CenaNetto for the import
                                        // stage.
                                        cenaNetto1 = Convert.ToDouble(line1.Replace("UnitPriceAfterDiscount=", "").Replace("\"", "").Replace(".", ","));
                                    }
                                    else if (line1.StartsWith("Quantity="))
                                    {
                                        // Quantity, stored later with three decimals.
                                        iilosc1 = Convert.ToDouble(line1.Replace("Quantity=", "").Replace("\"", "").Replace(".", ","));
                                    }
                                    else if (line1.StartsWith("Mark="))
                                    {
                                        // The Mark attribute becomes the description, prefixed
                                        // below.
                                        twrAsortyment1 = line1.Replace("Mark=", "").Replace("\"", "");
                                    }
                                    else if (line1.StartsWith("ProductKey="))
                                    {
                                        // The ProductKey attribute becomes the symbol used for the
                                        // catalogue lookup.
                                        twrSymbol1 = line1.Replace("ProductKey=", "").Replace("\"", "");
                                    }
                                }
                                // When the rate is missing or the unit prices are equal, the rate
                                // is rebuilt from the line totals. Gross 24.60 over net 20.00 is
                                // 1.23, times 100 minus 100 gives 23. A zero net total would make
                                // this division non-finite.
                                if (VAT1 == 0 || cenaNetto1 == cenaBrutto1)
                                {
                                    VAT1 = Convert.ToInt32((Math.Round(wartoscBrutto1 / wartoscNetto1, 2, MidpointRounding.AwayFromZero) * 100 - 100));
                                }
                                // Equal unit prices mean no separate gross price was given, so one
                                // is computed: 10.00 at rate 23 becomes 12.30. Otherwise the given
                                // gross is only rounded to two places.
                                if (cenaBrutto1 == cenaNetto1)
                                {
                                    cenaBrutto1 = Math.Round(cenaNetto1 * ((100 + Convert.ToDouble(VAT1)) / 100), 2, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    cenaBrutto1 = Math.Round(cenaBrutto1, 2, MidpointRounding.AwayFromZero);
                                }
                                // A non-empty producer text gets the "Producent: " prefix. An
                                // empty one stays empty.
                                if(twrAsortyment1 != "")
                                {
                                    twrAsortyment1 = "Producent: " + twrAsortyment1;
                                }
                                // Quantity uses three decimals and prices two. F formatting adds
                                // no group separators. KodGTU is 0 for this layout.
                                dtAutoP.Rows.Add(
                                    "T",
                                    twrSymbol1,
                                    twrnazwa1,
                                    twrAsortyment1,
                                    iilosc1.ToString("F3"),
                                    "szt.",
                                    cenaNetto1.ToString("F2"),
                                    cenaBrutto1.ToString("F2"),
                                    wartoscNetto1.ToString("F2"),
                                    wartoscBrutto1.ToString("F2"),
                                    (wartoscBrutto1 - wartoscNetto1).ToString("F2"),
                                    VAT1.ToString("F0"),
                                    0);
                            }
                            // When several Number attributes occur, the last match wins, because
                            // each one overwrites the previous.
                            String numerFaktury = "";
                            foreach (Match row1 in Regex.Matches(zawartosc1, @" Number=""(.*?)"""))
                            {
                                numerFaktury = row1.ToString().Replace(" Number=\"","").Replace("\"","");
                            }
                            // Assigns rather than appends, replacing whatever number the field
                            // held before.
                            textNrOryginalu.Text = numerFaktury;
                        }
                        else if(zawartosc1.Contains("Faktura_dane"))
                        {
                            // DataSet.ReadXml turns repeated elements into tables. Tables whose
                            // names start with "Lp" each hold one item in row 0.
                            DataSet ds1 = new DataSet();
                            ds1.ReadXml(opd.FileName);
                            string nrFak = "";
                            // Tables are visited in the DataSet's order. Item tables and the
                            // "Odbiorca" table can come in any order relative to each other.
                            foreach (DataTable d1 in ds1.Tables)
                            {
                                if (d1.TableName.StartsWith("Lp"))
                                {
                                    // "%" and spaces are removed and dots become commas before
                                    // parsing, so "12.30" reads as 12.30.
                                    double cenaNetto = Convert.ToDouble(d1.Rows[0]["Cena_jednostkowa"].ToString().Replace("%","").Replace(" ","").Replace(".",","));
                                    double cenaBrutto = Convert.ToDouble(d1.Rows[0]["Cena_brutto"].ToString().Replace("%", "").Replace(" ", "").Replace(".", ","));
                                    // Quantity, used both for the line values and, with three
                                    // decimals, for the Ilosc column.
                                    double ilosc = Convert.ToDouble(d1.Rows[0]["Ilosc"].ToString().Replace("%", "").Replace(" ", "").Replace(".", ","));
                                    // Line values are unit price times quantity, for example 12.30
                                    // × 3 = 36.90, rounded half away from zero.
                                    double wartoscNetto = Math.Round(cenaNetto * ilosc, 2, MidpointRounding.AwayFromZero);
                                    double wartoscBrutto = Math.Round(cenaBrutto * ilosc, 2, MidpointRounding.AwayFromZero);

                                    int towarGTU = 0;
                                    // A missing or non-numeric gtu column falls back to 0.
                                    try
                                    {
                                        towarGTU = Convert.ToInt32(d1.Rows[0]["gtu"].ToString());
                                    }
                                    catch
                                    {
                                        towarGTU = 0;
                                    }

                                    string towNazwa = "";
                                    string towarOpis = "";
                                    // Names over 40 characters are cut to 40 for the name, and the
                                    // full name is kept as the description. Shorter names leave
                                    // the description empty.
                                    if(d1.Rows[0]["Nazwa_towaru"].ToString().Length > 40)
                                    {
                                        towNazwa = d1.Rows[0]["Nazwa_towaru"].ToString().Substring(0,40);
                                        towarOpis = d1.Rows[0]["Nazwa_towaru"].ToString();
                                    }
                                    else
                                    {
                                        towNazwa = d1.Rows[0]["Nazwa_towaru"].ToString();
                                    }

                                    // The rate loses "%", spaces, commas and dots, so "23%"
                                    // becomes "23". The VAT amount is gross minus net for the
                                    // line.
                                    dtAutoP.Rows.Add(
                                        "T",
                                        d1.Rows[0]["Kod_towaru"].ToString(),
                                        towNazwa,
                                        towarOpis,
                                        ilosc.ToString("F3"),
                                        d1.Rows[0]["Jednostka_miary"].ToString(),
                                        cenaNetto.ToString("F2"),
                                        cenaBrutto.ToString("F2"),
                                        wartoscNetto.ToString("F2"),
                                        wartoscBrutto.ToString("F2"),
                                        (wartoscBrutto - wartoscNetto).ToString("F2"),
                                        d1.Rows[0]["Stawka_vat"].ToString().Replace("%", "").Replace(" ", "").Replace(",", "").Replace(".", ""),
                                        towarGTU);
                                }
                                else if (d1.TableName.StartsWith("Odbiorca"))
                                {
                                    // The document number comes from the table whose name starts
                                    // with "Odbiorca", using the column name exactly as spelled in
                                    // the code.
                                    nrFak = d1.Rows[0]["Numer_fatury"].ToString();
                                }
                            }
                            // Replaces the original-number field, and may be empty if no such
                            // table exists.
                            textNrOryginalu.Text = nrFak;
                        }

                        // One connection serves every row of dtAutoP. It is opened even when the
                        // table is empty.
                        SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                        polaczenieSQL1.Open();
                        int pl = 0;
                        string i = "";
                        string n = "";
                        foreach (DataRow row in dtAutoP.Rows)
                        {
                            try
                            {
                                // Counts every row, including ones that fail, so the message shows
                                // the true position.
                                pl++;
                                i = row["Symbol"].ToString().Replace("'", "''").Trim();
                                n = row["Nazwa"].ToString().Replace("'", "''").Trim();
                                // Looks the trimmed symbol up. Zero rows leads to the insert.
                                SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                                adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString().Trim());
                                DataTable d1 = new DataTable();
                                adapter1.Fill(d1);

                                String VAT = "1000";
                                decimal wspVAT = Convert.ToDecimal("1,23");
                                decimal towarCenaNetto = 0;
                                decimal towarCenaBrutto = 0;
                                String towarGTU = "";
                                String towarOpis = "";

                                // New catalogue entry: the rate id, factor, optional texts and GTU
                                // code are gathered before the template is filled.
                                if (d1.Rows.Count == 0)
                                {
                                    int GTU = 0;
                                    // Rates written as "23" by either layout match here. A layout
                                    // value with a comma keeps ",00" removal as its only
                                    // normalisation.
                                    if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                    {
                                        VAT = "1000";
                                        wspVAT = Convert.ToDecimal("1,23");
                                    }
                                    else if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                    {
                                        VAT = "1001";
                                        wspVAT = Convert.ToDecimal("1,08");
                                    }
                                    else if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                    {
                                        VAT = "1002";
                                        wspVAT = Convert.ToDecimal("1,00");
                                    }
                                    // Net unit price times the factor, placed in both variables.
                                    towarCenaNetto = Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    towarCenaBrutto = Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    // dtAutoP has no "Nr producenta" or "EAN" column, so this read
                                    // and the EAN read below throw, and the values stay empty.
                                    try
                                    {
                                        towarGTU = row["Nr producenta"].ToString().Replace("'", "''").Trim();
                                    }
                                    catch { }
                                    try
                                    {
                                        // Only this branch reads KodGTU. The first layout stores
                                        // 0, and the second stores the number read from gtu, so
                                        // "5" gives 5.
                                        GTU = Convert.ToInt16(row["KodGTU"].ToString().Replace("'", "''").Replace("GTU_", ""));
                                    }
                                    catch
                                    {
                                        GTU = 0;
                                    }
                                    try
                                    {
                                        towarOpis = row["EAN"].ToString().Replace("'", "''").Trim();
                                    }
                                    catch { }
                                    // The template takes the unit from the JM column, which the
                                    // second layout fills from Jednostka_miary. It takes GTU from
                                    // the value read above.
                                    SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                        .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                        .Replace("<tw_rodzaj>", "1")
                                        .Replace("<tw_symbol>", row["Symbol"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_nazwa>", row["Nazwa"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_opis>", towarGTU)
                                        .Replace("<tw_grupa>", "Podstawowa")
                                        .Replace("<tw_vatid>", VAT)
                                        .Replace("<tw_jm>", row["JM"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_pkwiu>", "")
                                        .Replace("<tw_cenaNetto>", row["CenaNetto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_cenaNettoEwidencyjna>", row["CenaNetto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_aktywny>", "1")
                                        .Replace("<tw_del>", "0")
                                        .Replace("<tw_pktKlient>", "0")
                                        .Replace("<tw_pktMechanik>", "0")
                                        .Replace("<tw_pktHandlowiec>", "0")
                                        .Replace("<tw_kodKreskowy1>", towarOpis)
                                        .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                                    // Must succeed before the re-read. Otherwise d1.Rows[0] below
                                    // throws and the item is reported.
                                    polecenieSQL1.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Existing entries: only the rate factor and price are needed.
                                    if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                    {
                                        VAT = "1000";
                                        wspVAT = Convert.ToDecimal("1,23");
                                    }
                                    else if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                    {
                                        VAT = "1001";
                                        wspVAT = Convert.ToDecimal("1,08");
                                    }
                                    else if (row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                    {
                                        VAT = "1002";
                                        wspVAT = Convert.ToDecimal("1,00");
                                    }
                                    towarCenaNetto = Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    towarCenaBrutto = Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                }

                                // The re-read is needed for tw_id in both cases.
                                SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                                adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString());
                                d1 = new DataTable();
                                adapter.Fill(d1);
                                towarGTU = "";
                                towarOpis = "";
                                try
                                {
                                    // Throws for the missing column, so the description passed on
                                    // stays empty here.
                                    towarOpis = row["Nr producenta"].ToString().Replace("'", "''");
                                }
                                catch { }

                                wczytuje = true;
                                // The added row gets type "T", quantity to three decimals, and the
                                // rate text with "%" appended.
                                dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), "T", "", row["Symbol"].ToString().Replace("'", "''").Trim(), row["Nazwa"].ToString().Replace("'", "''").Trim(), (Convert.ToDecimal(row["Ilosc"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row["StawkaVat"].ToString().Replace("'", "''").Replace(",00", "") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row["CenaNetto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                            }
                            catch (Exception a)
                            {
                                // Reports position, symbol, name and message, then goes on.
                                MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                            }
                        }
                        // Closed after the last row. Per-row failures never skip it.
                        polaczenieSQL1.Close();
                    }
                }
                catch (Exception fg)
                {
                    // Parsing errors in the first layout, such as a non-integer VAT attribute, end
                    // here with the full exception text.
                    MessageBox.Show(fg.ToString());
                }
            }

            // Semicolon text file whose first line names the columns. Items are identified by the
            // "Kod Towaru" column.
            if (cbWczytajDane.Text == "Auto Partner FV/WZ v 1.0 - plik txt")
            {
                OpenFileDialog opd = new OpenFileDialog();
                opd.Filter = "Pliki (*.txt)|*.txt";

                // Work starts only on OK and an existing file. This branch has no surrounding
                // catch.
                if (opd.ShowDialog(this) == DialogResult.OK)
                {
                    string plik = opd.FileName;
                    if (File.Exists(plik) == true)
                    {
                        DataTable dtAutoP = new DataTable();

                        // StreamReader without an encoding honours a byte order mark and otherwise
                        // decodes as UTF-8.
                        using (StreamReader stream = new StreamReader(plik))
                        {
                            // A header line is required. An empty file makes ReadLine return null,
                            // and Split then throws.
                            string[] column1 = stream.ReadLine().Split(';');
                            foreach (string c in column1)
                            {
                                // Empty names, such as the one after a trailing ';', add no
                                // column.
                                if (c != "")
                                {
                                    dtAutoP.Columns.Add(c);
                                }
                            }
                            while (!stream.EndOfStream)
                            {
                                string[] rows1 = stream.ReadLine().Split(';');
                                // Lines with fewer fields than header entries minus one are
                                // skipped. Longer lines are accepted and their extra fields
                                // ignored.
                                if (rows1.Length < column1.Length - 1) { continue; }
                                DataRow dr = dtAutoP.NewRow();
                                // Copies fields by position, up to the header entry count minus
                                // one. With the header "A;B;C;" there are four entries and three
                                // columns, and k runs from 0 to 2.
                                for (int k = 0; k < column1.Length - 1; k++)
                                {
                                    dr[k] = rows1[k];
                                }
                                dtAutoP.Rows.Add(dr);
                            }
                        }

                        // The connection is opened after the whole file is read and closed after
                        // the last row.
                        SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                        polaczenieSQL1.Open();
                        int pl = 0;
                        string i = "";
                        string n = "";
                        foreach (DataRow row in dtAutoP.Rows)
                        {
                            try
                            {
                                pl++;
                                // This layout names the symbol column "Kod Towaru". It is used for
                                // the lookup, the insert and the added row.
                                i = row["Kod Towaru"].ToString().Replace("'", "''").Trim();
                                n = row["Nazwa"].ToString().Replace("'", "''").Trim();
                                SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                                adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Kod Towaru"].ToString().Trim());
                                DataTable d1 = new DataTable();
                                adapter1.Fill(d1);

                                // Defaults for a rate outside 23, 8 and 0.
                                String VAT = "1000";
                                decimal wspVAT = Convert.ToDecimal("1,23");
                                decimal towarCenaNetto = 0;
                                decimal towarCenaBrutto = 0;
                                String towarOpis = "";

                                if (d1.Rows.Count == 0)
                                {
                                    int GTU = 0;
                                    // The rate comes from the "Kwota Vat" column and is compared
                                    // as exact text, without removing ",00".
                                    if (row["Kwota Vat"].ToString().Replace("'", "''") == "23")
                                    {
                                        VAT = "1000";
                                        wspVAT = Convert.ToDecimal("1,23");
                                    }
                                    else if (row["Kwota Vat"].ToString().Replace("'", "''") == "8")
                                    {
                                        VAT = "1001";
                                        wspVAT = Convert.ToDecimal("1,08");
                                    }
                                    else if (row["Kwota Vat"].ToString().Replace("'", "''") == "0")
                                    {
                                        VAT = "1002";
                                        wspVAT = Convert.ToDecimal("1,00");
                                    }
                                    // Example: "Cena Netto" "10,00" at rate 8 gives 10.80 in both
                                    // variables.
                                    towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    try
                                    {
                                        towarOpis = "";
                                    }
                                    catch { }
                                    // The unit is fixed to "szt.", and the description and barcode
                                    // stay empty for this format.
                                    SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                        .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                        .Replace("<tw_rodzaj>", "1")
                                        .Replace("<tw_symbol>", row["Kod Towaru"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_nazwa>", row["Nazwa"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_opis>", towarOpis)
                                        .Replace("<tw_grupa>", "Podstawowa")
                                        .Replace("<tw_vatid>", VAT)
                                        .Replace("<tw_jm>", "szt.")
                                        .Replace("<tw_pkwiu>", "")
                                        .Replace("<tw_cenaNetto>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_cenaNettoEwidencyjna>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_aktywny>", "1")
                                        .Replace("<tw_del>", "0")
                                        .Replace("<tw_pktKlient>", "0")
                                        .Replace("<tw_pktMechanik>", "0")
                                        .Replace("<tw_pktHandlowiec>", "0")
                                        .Replace("<tw_kodKreskowy1>", "")
                                        .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                                    // The insert has to land before the re-read below.
                                    polecenieSQL1.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Existing entries reuse the stored catalogue data. Only the
                                    // factor and price for the added row are derived.
                                    if (row["Kwota Vat"].ToString().Replace("'", "''") == "23")
                                    {
                                        VAT = "1000";
                                        wspVAT = Convert.ToDecimal("1,23");
                                    }
                                    else if (row["Kwota Vat"].ToString().Replace("'", "''") == "8")
                                    {
                                        VAT = "1001";
                                        wspVAT = Convert.ToDecimal("1,08");
                                    }
                                    else if (row["Kwota Vat"].ToString().Replace("'", "''") == "0")
                                    {
                                        VAT = "1002";
                                        wspVAT = Convert.ToDecimal("1,00");
                                    }
                                    towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                }

                                // The re-read supplies tw_id. A missing row throws at d1.Rows[0]
                                // and is reported.
                                SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                                adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Kod Towaru"].ToString());
                                d1 = new DataTable();
                                adapter.Fill(d1);
                                string towarGTU = "";
                                towarOpis = "";
                                try
                                {
                                    towarOpis = "";
                                }
                                catch { }

                                wczytuje = true;
                                // Quantity from "Ilość" is formatted with two decimals, and the
                                // type is fixed to "T".
                                dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), "T", "", row["Kod Towaru"].ToString().Replace("'", "''").Trim(), row["Nazwa"].ToString().Replace("'", "''").Trim(), (Convert.ToDecimal(row["Ilość"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row["Kwota Vat"].ToString().Replace("'", "''") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                            }
                            catch (Exception a)
                            {
                                // Names the row by position, "Kod Towaru" and name.
                                MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                            }
                        }
                        polaczenieSQL1.Close();
                    }
                }
            }

            // An XML format read with regular expressions. Each POZYCJA element becomes one row of
            // dtAutoStacja, whose column names contain spaces that the database stage reads.
            if (cbWczytajDane.Text == "Autostacja - plik xml")
            {
                DataTable dtAutoStacja = new DataTable();
                OpenFileDialog openFileDialog2 = new OpenFileDialog();
                openFileDialog2.Filter = "Pliki XML|*.xml|Wszystkie pliki|*.*";
                openFileDialog2.Multiselect = false;
                // The dialog is shown before the try. A cancel leaves FileName empty, and the body
                // only defines the columns.
                openFileDialog2.ShowDialog();
                try
                {
                    // Column names with spaces and "Ilość" match the names the later stage reads.
                    // "Stawka VAT" is found as "Stawka Vat" through the case-insensitive fallback.
                    dtAutoStacja.Columns.Add("Typ");
                    dtAutoStacja.Columns.Add("Symbol");
                    dtAutoStacja.Columns.Add("Nazwa");
                    dtAutoStacja.Columns.Add("Opis");
                    dtAutoStacja.Columns.Add("Ilość");
                    dtAutoStacja.Columns.Add("Jednostka miary");
                    dtAutoStacja.Columns.Add("Cena Netto");
                    dtAutoStacja.Columns.Add("Cena Brutto");
                    dtAutoStacja.Columns.Add("Wartosc Netto");
                    dtAutoStacja.Columns.Add("Wartosc Brutto");
                    dtAutoStacja.Columns.Add("Kwota VAT");
                    dtAutoStacja.Columns.Add("Stawka VAT");
                    if (openFileDialog2.FileName != "")
                    {
                        // Decoded as UTF-8 whatever the file declares.
                        string zawartosc1 = File.ReadAllText(openFileDialog2.FileName, System.Text.Encoding.GetEncoding("UTF-8"));
                        // Without RegexOptions.Singleline an item cannot span line breaks, so each
                        // POZYCJA element must sit on one line.
                        MatchCollection meMatchCollection1 = Regex.Matches(zawartosc1, @"<POZYCJA(.*?)</POZYCJA>");
                        foreach (Match row in meMatchCollection1)
                        {
                            // A failure while building one row drops that item silently.
                            try
                            {
                                double cenaNetto = 0;
                                double cenaBrutto = 0;
                                double wartoscNetto = 0;
                                double wartoscBrutto = 0;
                                double vat = 0;
                                double ilosc = 0;
                                string nazwa = "";
                                string index = "";
                                // The unit stays "szt." unless the ILOSC element carries a
                                // JEDNOSTKA attribute.
                                string jednostka = "szt.";
                                string nrKatalogowy = "";

                                // The first pass takes the unit from the JEDNOSTKA attribute of
                                // the opening tag. The second pass matches the full element with
                                // that unit to read the quantity between the tags.
                                MatchCollection rowsRows = Regex.Matches(row.ToString(), @"<ILOSC JEDNOSTKA(.*?)>");
                                foreach (Match row1 in rowsRows)
                                {
                                    try
                                    {
                                        jednostka = row1.ToString().Replace("<ILOSC JEDNOSTKA=\"", "").Replace("\">", "");
                                        ilosc = Convert.ToDouble(row1.ToString().Replace("<ILOSC JEDNOSTKA=\"" + jednostka + "\">", "").Replace("</quantity>", ""));
                                    }
                                    catch { }
                                }
                                // The unit text becomes part of the pattern as it stands, so
                                // characters such as "(" in it change what the pattern matches.
                                MatchCollection rowsRows1 = Regex.Matches(row.ToString(), @"<ILOSC JEDNOSTKA=""" + jednostka + @""">(.*?)</ILOSC>");
                                foreach (Match row1 in rowsRows1)
                                {
                                    try
                                    {
                                        ilosc = Convert.ToDouble(row1.ToString().Replace("<ILOSC JEDNOSTKA=\"" + jednostka + "\">", "").Replace("</ILOSC>", ""));
                                    }
                                    catch { }
                                }

                                // Inside the CENA element, NETTO and BRUTTO give the unit prices.
                                // WARTOSC below gives the line values the same way.
                                MatchCollection rowsRows2 = Regex.Matches(row.ToString(), @"<CENA(.*?)</CENA>");
                                foreach (Match row1 in rowsRows2)
                                {
                                    MatchCollection rowsRows3 = Regex.Matches(row1.ToString(), @"<NETTO>(.*?)</NETTO>");
                                    foreach (Match row2 in rowsRows3)
                                    {
                                        try
                                        {
                                            // Parsed as written, without turning dots into commas.
                                            cenaNetto = Convert.ToDouble(row2.ToString().Replace("<NETTO>", "").Replace("</NETTO>", ""));
                                        }
                                        catch { }
                                    }
                                    MatchCollection rowsRows4 = Regex.Matches(row1.ToString(), @"<BRUTTO>(.*?)</BRUTTO>");
                                    foreach (Match row2 in rowsRows4)
                                    {
                                        try
                                        {
                                            // The gross unit price, used with the net one to
                                            // derive the rate.
                                            cenaBrutto = Convert.ToDouble(row2.ToString().Replace("<BRUTTO>", "").Replace("</BRUTTO>", ""));
                                        }
                                        catch { }
                                    }
                                }

                                MatchCollection rowsRows4_1 = Regex.Matches(row.ToString(), @"<WARTOSC(.*?)</WARTOSC>");
                                foreach (Match row1 in rowsRows4_1)
                                {
                                    MatchCollection rowsRows3 = Regex.Matches(row1.ToString(), @"<NETTO>(.*?)</NETTO>");
                                    foreach (Match row2 in rowsRows3)
                                    {
                                        try
                                        {
                                            // Net line value. Only the VAT amount column uses it,
                                            // as gross minus net.
                                            wartoscNetto = Convert.ToDouble(row2.ToString().Replace("<NETTO>", "").Replace("</NETTO>", ""));
                                        }
                                        catch { }
                                    }
                                    MatchCollection rowsRows4 = Regex.Matches(row1.ToString(), @"<BRUTTO>(.*?)</BRUTTO>");
                                    foreach (Match row2 in rowsRows4)
                                    {
                                        try
                                        {
                                            // Gross line value, which is paired with the net one
                                            // for the VAT amount.
                                            wartoscBrutto = Convert.ToDouble(row2.ToString().Replace("<BRUTTO>", "").Replace("</BRUTTO>", ""));
                                        }
                                        catch { }
                                    }
                                }

                                MatchCollection rowsRows5 = Regex.Matches(row.ToString(), @"<NR_KATALOGOWY>(.*?)</NR_KATALOGOWY>");
                                foreach (Match row1 in rowsRows5)
                                {
                                    try
                                    {
                                        // The catalogue number becomes this row's Symbol.
                                        nrKatalogowy = row1.ToString().Replace("<NR_KATALOGOWY>", "").Replace("</NR_KATALOGOWY>", "");
                                    }
                                    catch { }
                                }

                                MatchCollection rowsRows6 = Regex.Matches(row.ToString(), @"<NAZWA>(.*?)</NAZWA>");
                                foreach (Match row1 in rowsRows6)
                                {
                                    try
                                    {
                                        // The name text, taken from the last NAZWA match in the
                                        // item.
                                        nazwa = row1.ToString().Replace("<NAZWA>", "").Replace("</NAZWA>", "");
                                    }
                                    catch { }
                                }

                                MatchCollection rowsRows7 = Regex.Matches(row.ToString(), @"<INDEKS>(.*?)</INDEKS>");
                                foreach (Match row1 in rowsRows7)
                                {
                                    try
                                    {
                                        // The INDEKS text goes to the Opis column.
                                        index = row1.ToString().Replace("<INDEKS>", "").Replace("</INDEKS>", "");
                                    }
                                    catch { }
                                }

                                // Rate from the unit prices: 12.30 / 10.00 × 100 − 100 = 23. F0
                                // below rounds to a whole number, so a result like 22.9999 still
                                // becomes "23". A zero net price gives a non-finite value, which
                                // matches no rate.
                                vat = (cenaBrutto / cenaNetto * 100 - 100);

                                // The quantity uses the default ToString of the current culture,
                                // and the rate is a whole number.
                                dtAutoStacja.Rows.Add(
                                    "T",
                                    nrKatalogowy,
                                    nazwa,
                                    index,
                                    ilosc.ToString(),
                                    jednostka,
                                    cenaNetto.ToString("F2"),
                                    cenaBrutto.ToString("F2"),
                                    wartoscNetto.ToString("F2"),
                                    wartoscBrutto.ToString("F2"),
                                    (wartoscBrutto - wartoscNetto).ToString("F2"),
                                    vat.ToString("F0"));
                            }
                            catch { }
                        }

                        // The database stage runs only when a file was chosen, inside the same
                        // try.
                        SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                        polaczenieSQL1.Open();
                        int pl = 0;
                        string i = "";
                        string n = "";
                        foreach (DataRow row in dtAutoStacja.Rows)
                        {
                            try
                            {
                                pl++;
                                // Symbol and name for the error message, trimmed and with doubled
                                // apostrophes.
                                i = row["Symbol"].ToString().Replace("'", "''").Trim();
                                n = row["Nazwa"].ToString().Replace("'", "''").Trim();
                                // Looks the trimmed symbol up. An empty result means insert.
                                SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                                adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString().Trim());
                                DataTable d1 = new DataTable();
                                adapter1.Fill(d1);

                                String VAT = "1000";
                                decimal wspVAT = Convert.ToDecimal("1,23");
                                decimal towarCenaNetto = 0;
                                decimal towarCenaBrutto = 0;
                                String towarOpis = "";
                                String towarEAN = "";

                                // New catalogue entry: the rate is mapped first, then the template
                                // is filled.
                                if (d1.Rows.Count == 0)
                                {
                                    int GTU = 0;
                                    // The F0 rate text such as "23" matches directly.
                                    if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                    {
                                        VAT = "1000";
                                        wspVAT = Convert.ToDecimal("1,23");
                                    }
                                    else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                    {
                                        VAT = "1001";
                                        wspVAT = Convert.ToDecimal("1,08");
                                    }
                                    else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                    {
                                        VAT = "1002";
                                        wspVAT = Convert.ToDecimal("1,00");
                                    }
                                    // The net unit price times the factor fills both variables.
                                    towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    try
                                    {
                                        // dtAutoStacja has neither "Nr producenta" nor "EAN", so
                                        // both reads throw and stay empty.
                                        towarOpis = row["Nr producenta"].ToString().Replace("'", "''").Trim();
                                    }
                                    catch { }
                                    try
                                    {
                                        towarEAN = row["EAN"].ToString().Replace("'", "''").Trim();
                                    }
                                    catch { }
                                    // The unit comes from "Jednostka miary", which was filled from
                                    // the ILOSC attribute or left as "szt.".
                                    SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                        .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                        .Replace("<tw_rodzaj>", "1")
                                        .Replace("<tw_symbol>", row["Symbol"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_nazwa>", row["Nazwa"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_opis>", towarOpis)
                                        .Replace("<tw_grupa>", "Podstawowa")
                                        .Replace("<tw_vatid>", VAT)
                                        .Replace("<tw_jm>", row["Jednostka miary"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_pkwiu>", "")
                                        .Replace("<tw_cenaNetto>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_cenaNettoEwidencyjna>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_aktywny>", "1")
                                        .Replace("<tw_del>", "0")
                                        .Replace("<tw_pktKlient>", "0")
                                        .Replace("<tw_pktMechanik>", "0")
                                        .Replace("<tw_pktHandlowiec>", "0")
                                        .Replace("<tw_kodKreskowy1>", towarEAN)
                                        .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                                    // The insert must finish before the re-read fetches tw_id.
                                    polecenieSQL1.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Existing entries: only the factor and the price product are
                                    // derived.
                                    if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                    {
                                        VAT = "1000";
                                        wspVAT = Convert.ToDecimal("1,23");
                                    }
                                    else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                    {
                                        VAT = "1001";
                                        wspVAT = Convert.ToDecimal("1,08");
                                    }
                                    else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                    {
                                        VAT = "1002";
                                        wspVAT = Convert.ToDecimal("1,00");
                                    }
                                    towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                }

                                // Re-read for tw_id. If no row exists, d1.Rows[0] throws and the
                                // item is reported.
                                SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                                adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString());
                                d1 = new DataTable();
                                adapter.Fill(d1);
                                string towarGTU = "";
                                towarOpis = "";
                                try
                                {
                                    // Throws for the missing column, so the description passed on
                                    // stays empty.
                                    towarOpis = row["Nr producenta"].ToString().Replace("'", "''");
                                }
                                catch { }

                                wczytuje = true;
                                // The row is added with type "T", quantity from "Ilość" to three
                                // decimals, and the rate text with "%".
                                dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), "T", "", row["Symbol"].ToString().Replace("'", "''").Trim(), row["Nazwa"].ToString().Replace("'", "''").Trim(), (Convert.ToDecimal(row["Ilość"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                            }
                            catch (Exception a)
                            {
                                // Per-item report, after which the loop continues.
                                MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                            }
                        }
                        polaczenieSQL1.Close();
                    }
                }
                catch (Exception fg)
                {
                    // Catches failures in parsing setup or in opening the connection for this
                    // option.
                    MessageBox.Show("Błąd pliku Elite: " + fg.Message);
                }
            }

            // Another regex-read XML format. Each invoiceLine gives quantity, net line amount,
            // rate, article number and description, and the unit prices are computed.
            if (cbWczytajDane.Text == "Elite - plik xml")
            {
                DataTable dtAutoStacja = new DataTable();
                OpenFileDialog openFileDialog2 = new OpenFileDialog();
                openFileDialog2.Filter = "Pliki XML|*.xml|Wszystkie pliki|*.*";
                openFileDialog2.Multiselect = false;
                // The dialog result is ignored, and an empty FileName skips reading.
                openFileDialog2.ShowDialog();
                try
                {
                    // The same spaced column names as the previous XML option, so the database
                    // stage is identical.
                    dtAutoStacja.Columns.Add("Typ");
                    dtAutoStacja.Columns.Add("Symbol");
                    dtAutoStacja.Columns.Add("Nazwa");
                    dtAutoStacja.Columns.Add("Opis");
                    dtAutoStacja.Columns.Add("Ilość");
                    dtAutoStacja.Columns.Add("Jednostka miary");
                    dtAutoStacja.Columns.Add("Cena Netto");
                    dtAutoStacja.Columns.Add("Cena Brutto");
                    dtAutoStacja.Columns.Add("Wartosc Netto");
                    dtAutoStacja.Columns.Add("Wartosc Brutto");
                    dtAutoStacja.Columns.Add("Kwota VAT");
                    dtAutoStacja.Columns.Add("Stawka VAT");
                    if (openFileDialog2.FileName != "")
                    {
                        // Decoded as Windows-1250 whatever the file declares.
                        string zawartosc1 = File.ReadAllText(openFileDialog2.FileName, System.Text.Encoding.GetEncoding("Windows-1250"));
                        // Each invoiceLine must sit on one line, because the pattern runs without
                        // RegexOptions.Singleline.
                        MatchCollection meMatchCollection1 = Regex.Matches(zawartosc1, @"<invoiceLine>(.*?)</invoiceLine>");
                        foreach (Match row in meMatchCollection1)
                        {
                            try
                            {
                                double cenaNetto = 0;
                                double cenaBrutto = 0;
                                double wartoscNetto = 0;
                                double wartoscBrutto = 0;
                                double vat = 0;
                                double ilosc = 0;
                                string nazwa = "";
                                string index = "";
                                // This format carries no unit, so every item keeps "szt.".
                                string jednostka = "szt.";
                                string nrKatalogowy = "";

                                MatchCollection rowsRows1 = Regex.Matches(row.ToString(), @"<quantity>(.*?)</quantity>");
                                foreach (Match row1 in rowsRows1)
                                {
                                    try
                                    {
                                        // Parsed as written, using the current culture's decimal
                                        // separator.
                                        ilosc = Convert.ToDouble(row1.ToString().Replace("<quantity>", "").Replace("</quantity>", ""));
                                    }
                                    catch { }
                                }

                                // amount is the net value of the whole line, not a unit price.
                                MatchCollection rowsRows4_1 = Regex.Matches(row.ToString(), @"<amount>(.*?)</amount>");
                                foreach (Match row1 in rowsRows4_1)
                                {
                                    try
                                    {
                                        wartoscNetto = Convert.ToDouble(row1.ToString().Replace("<amount>", "").Replace("</amount>", ""));
                                    }
                                    catch { }
                                }
                                // The rate, as a number such as 23.
                                MatchCollection rowsRows2_1 = Regex.Matches(row.ToString(), @"<vat>(.*?)</vat>");
                                foreach (Match row1 in rowsRows2_1)
                                {
                                    try
                                    {
                                        vat = Convert.ToDouble(row1.ToString().Replace("<vat>", "").Replace("</vat>", ""));
                                    }
                                    catch { }
                                }
                                MatchCollection rowsRows5 = Regex.Matches(row.ToString(), @"<articleNo>(.*?)</articleNo>");
                                foreach (Match row1 in rowsRows5)
                                {
                                    try
                                    {
                                        // The article number becomes the Symbol used for the
                                        // catalogue lookup.
                                        nrKatalogowy = row1.ToString().Replace("<articleNo>", "").Replace("</articleNo>", "");
                                    }
                                    catch { }
                                }
                                MatchCollection rowsRows6 = Regex.Matches(row.ToString(), @"<description>(.*?)</description>");
                                foreach (Match row1 in rowsRows6)
                                {
                                    try
                                    {
                                        // The description becomes the item name.
                                        nazwa = row1.ToString().Replace("<description>", "").Replace("</description>", "");
                                    }
                                    catch { }
                                }

                                // Example: amount 50.00 for 2 pieces gives unit net 25.00. A
                                // quantity of 0 gives a non-finite price rather than an exception.
                                cenaNetto = wartoscNetto / ilosc;
                                // With vat 23 the gross unit price is 25.00 × 1.23 = 30.75, and
                                // the gross line value below becomes 61.50.
                                cenaBrutto = cenaNetto * ((100 + vat) / 100);
                                wartoscBrutto = wartoscNetto * ((100 + vat) / 100);

                                // Opis receives index, which stays empty in this format.
                                dtAutoStacja.Rows.Add(
                                    "T",
                                    nrKatalogowy,
                                    nazwa,
                                    index,
                                    ilosc.ToString(),
                                    jednostka,
                                    cenaNetto.ToString("F2"),
                                    cenaBrutto.ToString("F2"),
                                    wartoscNetto.ToString("F2"),
                                    wartoscBrutto.ToString("F2"),
                                    (wartoscBrutto - wartoscNetto).ToString("F2"),
                                    vat.ToString("F0"));
                            }
                            catch { }
                        }

                        // The connection is opened after all lines are parsed and closed after the
                        // last row.
                        SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                        polaczenieSQL1.Open();
                        int pl = 0;
                        string i = "";
                        string n = "";
                        foreach (DataRow row in dtAutoStacja.Rows)
                        {
                            try
                            {
                                pl++;
                                // Symbol and name for the error message.
                                i = row["Symbol"].ToString().Replace("'", "''").Trim();
                                n = row["Nazwa"].ToString().Replace("'", "''").Trim();
                                // Looks the trimmed article number up. Zero rows leads to the
                                // insert.
                                SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                                adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString().Trim());
                                DataTable d1 = new DataTable();
                                adapter1.Fill(d1);

                                String VAT = "1000";
                                decimal wspVAT = Convert.ToDecimal("1,23");
                                decimal towarCenaNetto = 0;
                                decimal towarCenaBrutto = 0;
                                String towarOpis = "";
                                String towarEAN = "";

                                // New entry: the rate id, factor and optional texts are gathered
                                // first.
                                if (d1.Rows.Count == 0)
                                {
                                    int GTU = 0;
                                    // vat "23" formatted with F0 matches here. A rate like 5 keeps
                                    // the defaults.
                                    if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                    {
                                        VAT = "1000";
                                        wspVAT = Convert.ToDecimal("1,23");
                                    }
                                    else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                    {
                                        VAT = "1001";
                                        wspVAT = Convert.ToDecimal("1,08");
                                    }
                                    else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                    {
                                        VAT = "1002";
                                        wspVAT = Convert.ToDecimal("1,00");
                                    }
                                    // The net unit price times the factor fills both variables.
                                    towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    // No "Nr producenta" or "EAN" column exists here, so these
                                    // reads throw and the values stay empty.
                                    try
                                    {
                                        towarOpis = row["Nr producenta"].ToString().Replace("'", "''").Trim();
                                    }
                                    catch { }
                                    try
                                    {
                                        towarEAN = row["EAN"].ToString().Replace("'", "''").Trim();
                                    }
                                    catch { }
                                    // The unit placeholder takes "Jednostka miary", always "szt."
                                    // for this format.
                                    SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                        .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                        .Replace("<tw_rodzaj>", "1")
                                        .Replace("<tw_symbol>", row["Symbol"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_nazwa>", row["Nazwa"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_opis>", towarOpis)
                                        .Replace("<tw_grupa>", "Podstawowa")
                                        .Replace("<tw_vatid>", VAT)
                                        .Replace("<tw_jm>", row["Jednostka miary"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_pkwiu>", "")
                                        .Replace("<tw_cenaNetto>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_cenaNettoEwidencyjna>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_aktywny>", "1")
                                        .Replace("<tw_del>", "0")
                                        .Replace("<tw_pktKlient>", "0")
                                        .Replace("<tw_pktMechanik>", "0")
                                        .Replace("<tw_pktHandlowiec>", "0")
                                        .Replace("<tw_kodKreskowy1>", towarEAN)
                                        .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                                    // The insert precedes the re-read that needs the new tw_id.
                                    polecenieSQL1.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Existing entries: only the factor and price are recomputed.
                                    if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                    {
                                        VAT = "1000";
                                        wspVAT = Convert.ToDecimal("1,23");
                                    }
                                    else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                    {
                                        VAT = "1001";
                                        wspVAT = Convert.ToDecimal("1,08");
                                    }
                                    else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                    {
                                        VAT = "1002";
                                        wspVAT = Convert.ToDecimal("1,00");
                                    }
                                    towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                }

                                // The re-read supplies tw_id for both new and existing entries.
                                SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                                adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString());
                                d1 = new DataTable();
                                adapter.Fill(d1);
                                string towarGTU = "";
                                towarOpis = "";
                                try
                                {
                                    towarOpis = row["Nr producenta"].ToString().Replace("'", "''");
                                }
                                catch { }

                                wczytuje = true;
                                // Adds the item with type "T" and the computed gross price in both
                                // gross positions.
                                dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), "T", "", row["Symbol"].ToString().Replace("'", "''").Trim(), row["Nazwa"].ToString().Replace("'", "''").Trim(), (Convert.ToDecimal(row["Ilość"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                            }
                            catch (Exception a)
                            {
                                // Per-item report, after which the loop continues.
                                MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                            }
                        }
                        polaczenieSQL1.Close();
                    }
                }
                catch (Exception fg)
                {
                    // Failures outside the per-item catch end this option with this message.
                    MessageBox.Show("Błąd pliku Elite: " + fg.Message);
                }
            }

            // Two options share this CSV reader. Data lines come in a 13-field layout or in 15-
            // and 17-field layouts whose fields sit one place further right.
            if (cbWczytajDane.Text == "InterTeam WZ - plik csv" || cbWczytajDane.Text == "InterTeam FV - plik csv")
            {
                OpenFileDialog opd = new OpenFileDialog();
                opd.Filter = "Pliki InterTeam|*.csv|Wszystkie pliki|*.*";
                opd.Multiselect = false;
                // An empty FileName after cancelling skips the whole branch, including the
                // database stage.
                opd.ShowDialog();
                if (opd.FileName != "")
                {
                    DataTable dtInterTeamCelkar = new DataTable();
                    try
                    {
                        // ReadAllLines without an encoding honours a byte order mark and otherwise
                        // decodes as UTF-8.
                        string[] lines = System.IO.File.ReadAllLines(opd.FileName);
                        // Spaced column names match what the database stage reads. "Kwota Vat" and
                        // "Stawka Vat" are written here exactly as they are read later.
                        dtInterTeamCelkar.Columns.Add("Typ");
                        dtInterTeamCelkar.Columns.Add("Symbol");
                        dtInterTeamCelkar.Columns.Add("Nazwa");
                        dtInterTeamCelkar.Columns.Add("Opis");
                        dtInterTeamCelkar.Columns.Add("Ilość");
                        dtInterTeamCelkar.Columns.Add("Jednostka miary");
                        dtInterTeamCelkar.Columns.Add("Cena Netto");
                        dtInterTeamCelkar.Columns.Add("Cena Brutto");
                        dtInterTeamCelkar.Columns.Add("Wartosc Netto");
                        dtInterTeamCelkar.Columns.Add("Wartosc Brutto");
                        dtInterTeamCelkar.Columns.Add("Kwota Vat");
                        dtInterTeamCelkar.Columns.Add("Stawka Vat");
                        // Holds the document number from the first accepted data line only.
                        String nrOryginalu1 = "";
                        foreach (string line in lines)
                        {
                            try
                            {
                                // A plain split on ';', with no quote handling.
                                string[] values = line.Split(';');
                                // Thirteen-field lines use the first layout. The header is
                                // recognised by its first field being "Dokument".
                                if (values.Length == 13 && values[0] != "Dokument")
                                {
                                    // Fields are parsed with the current culture and no separator
                                    // replacement.
                                    double cenaNetto = Convert.ToDouble(values[8].ToString());
                                    // Rate from gross over net unit price: 12.30 / 10.00 gives 23
                                    // after the F0 formatting below.
                                    double VAT = Convert.ToDouble(values[9].ToString()) / cenaNetto * 100 - 100;
                                    double wartoscNetto = Convert.ToDouble(values[11].ToString());
                                    double wartoscBrutto = Convert.ToDouble(values[12].ToString());

                                    // Symbol and name come from fields 6 and 7. The description
                                    // joins producer and producer number from fields 4 and 5, the
                                    // quantity is field 11, and the unit is field 8.
                                    dtInterTeamCelkar.Rows.Add(
                                        "T",
                                        values[5],
                                        values[6],
                                        "Producent: " + values[3] + ", Nr producenta: " + values[4],
                                        values[10],
                                        values[7],
                                        values[8],
                                        values[9],
                                        values[11],
                                        values[12],
                                        (wartoscBrutto - wartoscNetto).ToString("F2"),
                                        VAT.ToString("F0"));
                                    // Only the first accepted line sets the number, taken from
                                    // field 2.
                                    if(nrOryginalu1 == ""){ nrOryginalu1 = values[1]; }
                                }
                                else if ((values.Length == 15 || values.Length == 17))
                                {
                                    // Skips the header line of the longer layouts as well.
                                    if (values[0] != "Dokument")
                                    {
                                        // Every field sits one place further right: the net unit
                                        // price is field 10 and the symbol field 7.
                                        double cenaNetto = Convert.ToDouble(values[9].ToString());
                                        double VAT = Convert.ToDouble(values[10].ToString()) / cenaNetto * 100 - 100;
                                        double wartoscNetto = Convert.ToDouble(values[12].ToString());
                                        double wartoscBrutto = Convert.ToDouble(values[13].ToString());

                                        // The same column mapping as above, shifted by one field.
                                        dtInterTeamCelkar.Rows.Add(
                                            "T",
                                            values[6],
                                            values[7],
                                            "Producent: " + values[4] + ", Nr producenta: " + values[5],
                                            values[11],
                                            values[8],
                                            values[9],
                                            values[10],
                                            values[12],
                                            values[13],
                                            (wartoscBrutto - wartoscNetto).ToString("F2"),
                                            VAT.ToString("F0"));
                                        if (nrOryginalu1 == "") { nrOryginalu1 = values[1]; }
                                    }
                                }
                            }
                            catch { }
                        }
                        // Appends the number and a space, so repeated imports collect several
                        // numbers in textNrOryginalu.
                        textNrOryginalu.Text += nrOryginalu1 + " ";
                    }
                    catch (Exception fg)
                    {
                        // A read failure is reported, but the database stage below still runs on
                        // whatever rows were added.
                        MessageBox.Show("Błąd pliku InterTeam WZ - plik csv: " + fg.Message);
                    }

                    // One connection covers all rows and is closed after the loop.
                    SqlConnection polaczenieSQL2 = new SqlConnection(polacz);
                    polaczenieSQL2.Open();
                    int pl = 0;
                    string i = "";
                    string n = "";
                    foreach (DataRow row in dtInterTeamCelkar.Rows)
                    {
                        try
                        {
                            pl++;
                            i = row["Symbol"].ToString().Replace("'", "''").Trim();
                            n = row["Nazwa"].ToString().Replace("'", "''").Trim();
                            // Looks the trimmed symbol up. An empty result triggers the insert.
                            SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL2);
                            adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString().Trim());
                            DataTable d1 = new DataTable();
                            adapter1.Fill(d1);

                            String VAT = "1000";
                            decimal wspVAT = Convert.ToDecimal("1,23");
                            decimal towarCenaNetto = 0;
                            decimal towarCenaBrutto = 0;
                            String towarOpis = "";
                            String towarEAN = "";

                            // New catalogue entry: the rate is mapped, then the optional texts are
                            // read.
                            if (d1.Rows.Count == 0)
                            {
                                int GTU = 0;
                                // Whole-number rates from F0 such as "23" match directly.
                                if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                {
                                    VAT = "1000";
                                    wspVAT = Convert.ToDecimal("1,23");
                                }
                                else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                {
                                    VAT = "1001";
                                    wspVAT = Convert.ToDecimal("1,08");
                                }
                                else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                {
                                    VAT = "1002";
                                    wspVAT = Convert.ToDecimal("1,00");
                                }
                                // The net unit price times the factor fills both variables.
                                towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                try
                                {
                                    // Opis exists in this table, so the joined producer text
                                    // becomes the catalogue description.
                                    towarOpis = row["Opis"].ToString().Replace("'", "''").Trim();
                                }
                                catch { }
                                try
                                {
                                    // There is no "EAN" column, so this read throws and the
                                    // barcode stays empty.
                                    towarEAN = row["EAN"].ToString().Replace("'", "''").Trim();
                                }
                                catch { }
                                // The unit comes from "Jednostka miary", taken from field 8 or 9
                                // of the file.
                                SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                    .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                    .Replace("<tw_rodzaj>", "1")
                                    .Replace("<tw_symbol>", row["Symbol"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_nazwa>", row["Nazwa"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_opis>", towarOpis)
                                    .Replace("<tw_grupa>", "Podstawowa")
                                    .Replace("<tw_vatid>", VAT)
                                    .Replace("<tw_jm>", row["Jednostka miary"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_pkwiu>", "")
                                    .Replace("<tw_cenaNetto>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_cenaNettoEwidencyjna>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_aktywny>", "1")
                                    .Replace("<tw_del>", "0")
                                    .Replace("<tw_pktKlient>", "0")
                                    .Replace("<tw_pktMechanik>", "0")
                                    .Replace("<tw_pktHandlowiec>", "0")
                                    .Replace("<tw_kodKreskowy1>", towarEAN)
                                    .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL2);
                                // The insert must complete before the re-read.
                                polecenieSQL1.ExecuteNonQuery();
                            }
                            else
                            {
                                // Existing entries: only the factor and price for the added row
                                // are derived.
                                if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                {
                                    VAT = "1000";
                                    wspVAT = Convert.ToDecimal("1,23");
                                }
                                else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                {
                                    VAT = "1001";
                                    wspVAT = Convert.ToDecimal("1,08");
                                }
                                else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                {
                                    VAT = "1002";
                                    wspVAT = Convert.ToDecimal("1,00");
                                }
                                towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            }

                            // The re-read gives tw_id. A missing row is reported by the catch.
                            SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL2);
                            adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString());
                            d1 = new DataTable();
                            adapter.Fill(d1);
                            string towarGTU = "";
                            towarOpis = "";
                            try
                            {
                                // The joined producer text is also passed as the description of
                                // the added row.
                                towarOpis = row["Opis"].ToString().Replace("'", "''");
                            }
                            catch { }
                            
                            wczytuje = true;
                            // Adds the row with type "T", quantity from "Ilość" to three decimals,
                            // and the rate text with "%".
                            dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), "T", "", row["Symbol"].ToString().Replace("'", "''").Trim(), row["Nazwa"].ToString().Replace("'", "''").Trim(), (Convert.ToDecimal(row["Ilość"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                        }
                        catch (Exception a)
                        {
                            // Per-row report, after which the loop continues.
                            MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                        }
                    }
                    polaczenieSQL2.Close();
                }
            }

            // Semicolon file with a header line, decoded as Windows-1250. Its header names are
            // renamed to the spaced names the database stage reads.
            if (cbWczytajDane.Text == "Celkar - plik csv")
            {
                OpenFileDialog opd = new OpenFileDialog();
                opd.Filter = "Pliki Celkar|*.csv|Wszystkie pliki|*.*";
                opd.Multiselect = false;
                // Cancelling leaves FileName empty and skips the branch.
                opd.ShowDialog();
                if (opd.FileName != "")
                {
                    DataTable dtCelkar = new DataTable();
                    try
                    {
                        // Decoded as Windows-1250 regardless of any byte order mark.
                        using (StreamReader stream = new StreamReader(opd.FileName, System.Text.Encoding.GetEncoding("Windows-1250")))
                        {
                            // A header line is required. An empty file makes ReadLine return null,
                            // and the split throws into the catch.
                            string[] column1 = stream.ReadLine().Split(';');
                            foreach (string c in column1)
                            {
                                if (c != "")
                                {
                                    // Renames "Ilosc" to "Ilość", "Jm" to "Jednostka miary",
                                    // "StawkaVat" to "Stawka VAT" and "CenaNetto" to "Cena Netto".
                                    // Replace acts on any part of a name, so other headers
                                    // containing these texts change too. "Stawka VAT" is later
                                    // read as "Stawka Vat" through the case-insensitive fallback.
                                    dtCelkar.Columns.Add(c.Replace("Ilosc", "Ilość").Replace("Jm", "Jednostka miary").Replace("StawkaVat", "Stawka VAT").Replace("CenaNetto", "Cena Netto"));
                                }
                            }
                            while (!stream.EndOfStream)
                            {
                                // Rows are not length-checked. A line with too few fields makes
                                // rows1[k] throw, which ends reading at that line while keeping
                                // the rows added before it.
                                string[] rows1 = stream.ReadLine().Split(';');
                                DataRow dr = dtCelkar.NewRow();
                                // Copies up to the header entry count minus one fields by
                                // position, which assumes a trailing ';' in the header.
                                for (int k = 0; k < column1.Length - 1; k++)
                                {
                                    dr[k] = rows1[k];
                                }
                                dtCelkar.Rows.Add(dr);
                            }
                        }
                    }
                    catch (Exception fg)
                    {
                        // Reports the read failure. The import still runs on the rows read so far.
                        MessageBox.Show("Błąd pliku Celkar: " + fg.Message);
                    }

                    // The database stage runs on whatever dtCelkar holds.
                    SqlConnection polaczenieSQL2 = new SqlConnection(polacz);
                    polaczenieSQL2.Open();
                    int pl = 0;
                    string i = "";
                    string n = "";
                    foreach (DataRow row in dtCelkar.Rows)
                    {
                        try
                        {
                            pl++;
                            // Symbol and name for the error message.
                            i = row["Symbol"].ToString().Replace("'", "''").Trim();
                            n = row["Nazwa"].ToString().Replace("'", "''").Trim();
                            // Looks the trimmed symbol up. Zero rows means insert.
                            SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL2);
                            adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString().Trim());
                            DataTable d1 = new DataTable();
                            adapter1.Fill(d1);

                            String VAT = "1000";
                            decimal wspVAT = Convert.ToDecimal("1,23");
                            decimal towarCenaNetto = 0;
                            decimal towarCenaBrutto = 0;
                            String towarOpis = "";
                            String towarEAN = "";

                            // New entry: the rate mapping first, then the optional texts.
                            if (d1.Rows.Count == 0)
                            {
                                int GTU = 0;
                                // "23,00" and "23" both match after ",00" is removed.
                                if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                {
                                    VAT = "1000";
                                    wspVAT = Convert.ToDecimal("1,23");
                                }
                                else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                {
                                    VAT = "1001";
                                    wspVAT = Convert.ToDecimal("1,08");
                                }
                                else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                {
                                    VAT = "1002";
                                    wspVAT = Convert.ToDecimal("1,00");
                                }
                                // The net unit price times the factor fills both variables.
                                towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                try
                                {
                                    // "Nr producenta" and "EAN" come from the file's own header,
                                    // so they are filled when the file has such columns and stay
                                    // empty otherwise.
                                    towarOpis = row["Nr producenta"].ToString().Replace("'", "''").Trim();
                                }
                                catch { }
                                try
                                {
                                    towarEAN = row["EAN"].ToString().Replace("'", "''").Trim();
                                }
                                catch { }
                                // The description and barcode come from the file columns read
                                // above. The unit comes from the renamed "Jednostka miary" column.
                                SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                    .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                    .Replace("<tw_rodzaj>", "1")
                                    .Replace("<tw_symbol>", row["Symbol"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_nazwa>", row["Nazwa"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_opis>", towarOpis)
                                    .Replace("<tw_grupa>", "Podstawowa")
                                    .Replace("<tw_vatid>", VAT)
                                    .Replace("<tw_jm>", row["Jednostka miary"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_pkwiu>", "")
                                    .Replace("<tw_cenaNetto>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_cenaNettoEwidencyjna>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_aktywny>", "1")
                                    .Replace("<tw_del>", "0")
                                    .Replace("<tw_pktKlient>", "0")
                                    .Replace("<tw_pktMechanik>", "0")
                                    .Replace("<tw_pktHandlowiec>", "0")
                                    .Replace("<tw_kodKreskowy1>", towarEAN)
                                    .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL2);
                                // The insert must precede the re-read.
                                polecenieSQL1.ExecuteNonQuery();
                            }
                            else
                            {
                                // Existing entries: only the factor and price are derived.
                                if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                {
                                    VAT = "1000";
                                    wspVAT = Convert.ToDecimal("1,23");
                                }
                                else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                {
                                    VAT = "1001";
                                    wspVAT = Convert.ToDecimal("1,08");
                                }
                                else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                {
                                    VAT = "1002";
                                    wspVAT = Convert.ToDecimal("1,00");
                                }
                                towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            }

                            // The re-read supplies tw_id for the added row.
                            SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL2);
                            adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString());
                            d1 = new DataTable();
                            adapter.Fill(d1);
                            string towarGTU = "";
                            towarOpis = "";
                            try
                            {
                                // Passes the file's "Nr producenta" value on as the row
                                // description when that column exists.
                                towarOpis = row["Nr producenta"].ToString().Replace("'", "''");
                            }
                            catch { }

                            wczytuje = true;
                            // Adds the row with type "T" and quantity from "Ilość" to three
                            // decimals.
                            dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), "T", "", row["Symbol"].ToString().Replace("'", "''").Trim(), row["Nazwa"].ToString().Replace("'", "''").Trim(), (Convert.ToDecimal(row["Ilość"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                        }
                        catch (Exception a)
                        {
                            // Per-row report, after which the loop continues.
                            MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                        }
                    }
                    polaczenieSQL2.Close();
                }
            }

            // Semicolon file with a header line whose names are used as they stand. A Rodzaj
            // column decides between goods and services.
            if (cbWczytajDane.Text == "AcomNEX v1.01 - plik nex")
            {
                OpenFileDialog opd = new OpenFileDialog();
                opd.Filter = "Pliki AcomNEX|*.nex|Wszystkie pliki|*.*";
                opd.Multiselect = false;
                // Cancelling leaves FileName empty and skips the branch.
                opd.ShowDialog();
                if (opd.FileName != "")
                {
                    DataTable dtNex = new DataTable();
                    try
                    {
                        // StreamReader without an encoding honours a byte order mark and otherwise
                        // decodes as UTF-8.
                        using (StreamReader stream = new StreamReader(opd.FileName))
                        {
                            // Header entries become columns, skipping empty names. Column lookups
                            // below use the names exactly as the file gives them, apart from
                            // letter case.
                            string[] column1 = stream.ReadLine().Split(';');
                            foreach (string c in column1)
                            {
                                if (c != "")
                                {
                                    dtNex.Columns.Add(c);
                                }
                            }
                            while (!stream.EndOfStream)
                            {
                                // No length check: a short line makes rows1[k] throw and ends
                                // reading, keeping earlier rows.
                                string[] rows1 = stream.ReadLine().Split(';');
                                DataRow dr = dtNex.NewRow();
                                for (int k = 0; k < column1.Length - 1; k++)
                                {
                                    dr[k] = rows1[k];
                                }
                                dtNex.Rows.Add(dr);
                            }
                        }
                    }
                    catch (Exception fg)
                    {
                        // Reports the read failure. The import still runs on the rows read so far.
                        MessageBox.Show("Błąd pliku AcomNEX: " + fg.Message);
                    }

                    // One connection for all rows, closed after the loop.
                    SqlConnection polaczenieSQL2 = new SqlConnection(polacz);
                    polaczenieSQL2.Open();
                    int pl = 0;
                    string i = "";
                    string n = "";
                    foreach (DataRow row in dtNex.Rows)
                    {
                        try
                        {
                            pl++;
                            i = row["Symbol"].ToString().Replace("'", "''").Trim();
                            n = row["Nazwa"].ToString().Replace("'", "''").Trim();
                            // Looks the trimmed symbol up. An empty result triggers the insert.
                            SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL2);
                            adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString().Trim());
                            DataTable d1 = new DataTable();
                            adapter1.Fill(d1);

                            String VAT = "1000";
                            decimal wspVAT = Convert.ToDecimal("1,23");
                            decimal towarCenaNetto = 0;
                            decimal towarCenaBrutto = 0;
                            String towarOpis = "";
                            String towarEAN = "";

                            // New entry: the rate is mapped, then the optional texts are read.
                            if (d1.Rows.Count == 0)
                            {
                                int GTU = 0;
                                // Rates such as "23,00" are normalised by removing ",00" before
                                // the comparison.
                                if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                {
                                    VAT = "1000";
                                    wspVAT = Convert.ToDecimal("1,23");
                                }
                                else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                {
                                    VAT = "1001";
                                    wspVAT = Convert.ToDecimal("1,08");
                                }
                                else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                {
                                    VAT = "1002";
                                    wspVAT = Convert.ToDecimal("1,00");
                                }
                                // The net unit price times the factor fills both variables.
                                towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                try
                                {
                                    // Reads the optional "Nr producenta" and "EAN" columns. Files
                                    // without them leave the values empty.
                                    towarOpis = row["Nr producenta"].ToString().Replace("'", "''").Trim();
                                }
                                catch { }
                                try
                                {
                                    towarEAN = row["EAN"].ToString().Replace("'", "''").Trim();
                                }
                                catch { }
                                // tw_rodzaj comes from the Rodzaj column: "T" or "t" becomes 1,
                                // "U" or "u" becomes 2. Any other text fails Convert.ToInt32, and
                                // the item is reported instead of inserted.
                                SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                    .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                    .Replace("<tw_rodzaj>", Convert.ToInt32(row["Rodzaj"].ToString().Replace("T", "1").Replace("U", "2").Replace("t", "1").Replace("u", "2")).ToString())
                                    .Replace("<tw_symbol>", row["Symbol"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_nazwa>", row["Nazwa"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_opis>", towarOpis)
                                    .Replace("<tw_grupa>", "Podstawowa")
                                    .Replace("<tw_vatid>", VAT)
                                    .Replace("<tw_jm>", row["Jednostka miary"].ToString().Replace("'", "''").Trim())
                                    .Replace("<tw_pkwiu>", "")
                                    .Replace("<tw_cenaNetto>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_cenaNettoEwidencyjna>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                    .Replace("<tw_aktywny>", "1")
                                    .Replace("<tw_del>", "0")
                                    .Replace("<tw_pktKlient>", "0")
                                    .Replace("<tw_pktMechanik>", "0")
                                    .Replace("<tw_pktHandlowiec>", "0")
                                    .Replace("<tw_kodKreskowy1>", towarEAN)
                                    .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL2);
                                // The insert must come before the re-read.
                                polecenieSQL1.ExecuteNonQuery();
                            }
                            else
                            {
                                // Existing entries: only the factor and price are derived.
                                if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                {
                                    VAT = "1000";
                                    wspVAT = Convert.ToDecimal("1,23");
                                }
                                else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                {
                                    VAT = "1001";
                                    wspVAT = Convert.ToDecimal("1,08");
                                }
                                else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                {
                                    VAT = "1002";
                                    wspVAT = Convert.ToDecimal("1,00");
                                }
                                towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            }

                            // The re-read supplies tw_id.
                            SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL2);
                            adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Symbol"].ToString());
                            d1 = new DataTable();
                            adapter.Fill(d1);
                            string towarGTU = "";
                            towarOpis = "";
                            try
                            {
                                towarOpis = row["Nr producenta"].ToString().Replace("'", "''");
                            }
                            catch { }

                            wczytuje = true;
                            // The type passes the Rodzaj text unchanged. The quantity is read from
                            // the sixth column by position, not by name, and formatted with three
                            // decimals.
                            dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), row["Rodzaj"].ToString().Replace("'", "''").Trim(), "", row["Symbol"].ToString().Replace("'", "''").Trim(), row["Nazwa"].ToString().Replace("'", "''").Trim(), (Convert.ToDecimal(row[5].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                        }
                        catch (Exception a)
                        {
                            // Per-row report, after which the loop continues.
                            MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                        }
                    }
                    polaczenieSQL2.Close();
                }
            }

            // The same header-driven text reader as the earlier text option, with short lines
            // skipped. The rate comes from "Stawka Vat" with ",00" removed, and a barcode comes
            // from "EAN" when the header has it.
            if (cbWczytajDane.Text == "Auto Partner FV v 1.1 - plik txt" || cbWczytajDane.Text == "InterTeam FV - plik txt")
            {
                OpenFileDialog opd = new OpenFileDialog();
                opd.Filter = "Pliki (*.txt)|*.txt";

                if (opd.ShowDialog(this) == DialogResult.OK)
                {
                    string plik = opd.FileName;
                    if (File.Exists(plik) == true)
                    {
                        DataTable dtAutoP = new DataTable();

                        // StreamReader without an encoding honours a byte order mark and otherwise
                        // decodes as UTF-8.
                        using (StreamReader stream = new StreamReader(plik))
                        {
                            // A header line is required, and empty names add no column.
                            string[] column1 = stream.ReadLine().Split(';');
                            foreach (string c in column1)
                            {
                                if (c != "")
                                {
                                    dtAutoP.Columns.Add(c);
                                }
                            }
                            while (!stream.EndOfStream)
                            {
                                string[] rows1 = stream.ReadLine().Split(';');
                                // Lines shorter than the header entry count minus one are skipped
                                // rather than failing.
                                if (rows1.Length < column1.Length - 1) { continue; }
                                DataRow dr = dtAutoP.NewRow();
                                // Copies fields by position, which assumes a trailing ';' in the
                                // header.
                                for (int k = 0; k < column1.Length - 1; k++)
                                {
                                    dr[k] = rows1[k];
                                }
                                dtAutoP.Rows.Add(dr);
                            }
                        }

                        // The connection opens after reading and closes after the last row.
                        SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                        polaczenieSQL1.Open();
                        int pl = 0;
                        string i = "";
                        string n = "";
                        foreach (DataRow row in dtAutoP.Rows)
                        {
                            try
                            {
                                pl++;
                                // The symbol column is "Kod Towaru" in this layout.
                                i = row["Kod Towaru"].ToString().Replace("'", "''").Trim();
                                n = row["Nazwa"].ToString().Replace("'", "''").Trim();
                                // Looks the trimmed "Kod Towaru" up. Zero rows means insert.
                                SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                                adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Kod Towaru"].ToString().Trim());
                                DataTable d1 = new DataTable();
                                adapter1.Fill(d1);

                                String VAT = "1000";
                                decimal wspVAT = Convert.ToDecimal("1,23");
                                decimal towarCenaNetto = 0;
                                decimal towarCenaBrutto = 0;
                                String towarOpis = "";
                                String towarEAN = "";

                                // New entry: the rate mapping and optional texts come before the
                                // template.
                                if (d1.Rows.Count == 0)
                                {
                                    int GTU = 0;
                                    // "Stawka Vat" is normalised by removing ",00", unlike the
                                    // "Kwota Vat" test of the earlier text option.
                                    if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                    {
                                        VAT = "1000";
                                        wspVAT = Convert.ToDecimal("1,23");
                                    }
                                    else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                    {
                                        VAT = "1001";
                                        wspVAT = Convert.ToDecimal("1,08");
                                    }
                                    else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                    {
                                        VAT = "1002";
                                        wspVAT = Convert.ToDecimal("1,00");
                                    }
                                    // The net unit price times the factor fills both variables.
                                    towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    try
                                    {
                                        // The optional "Nr producenta" and "EAN" columns give the
                                        // description and barcode when present.
                                        towarOpis = row["Nr producenta"].ToString().Replace("'", "''").Trim();
                                    }
                                    catch { }
                                    try
                                    {
                                        towarEAN = row["EAN"].ToString().Replace("'", "''").Trim();
                                    }
                                    catch { }
                                    // The unit is fixed to "szt." for this format.
                                    SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                        .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                        .Replace("<tw_rodzaj>", "1")
                                        .Replace("<tw_symbol>", row["Kod Towaru"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_nazwa>", row["Nazwa"].ToString().Replace("'", "''").Trim())
                                        .Replace("<tw_opis>", towarOpis)
                                        .Replace("<tw_grupa>", "Podstawowa")
                                        .Replace("<tw_vatid>", VAT)
                                        .Replace("<tw_jm>", "szt.")
                                        .Replace("<tw_pkwiu>", "")
                                        .Replace("<tw_cenaNetto>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_cenaNettoEwidencyjna>", row["Cena Netto"].ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                        .Replace("<tw_aktywny>", "1")
                                        .Replace("<tw_del>", "0")
                                        .Replace("<tw_pktKlient>", "0")
                                        .Replace("<tw_pktMechanik>", "0")
                                        .Replace("<tw_pktHandlowiec>", "0")
                                        .Replace("<tw_kodKreskowy1>", towarEAN)
                                        .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                                    // The insert must precede the re-read.
                                    polecenieSQL1.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Existing entries: only the factor and price are derived.
                                    if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "23")
                                    {
                                        VAT = "1000";
                                        wspVAT = Convert.ToDecimal("1,23");
                                    }
                                    else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "8")
                                    {
                                        VAT = "1001";
                                        wspVAT = Convert.ToDecimal("1,08");
                                    }
                                    else if (row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") == "0")
                                    {
                                        VAT = "1002";
                                        wspVAT = Convert.ToDecimal("1,00");
                                    }
                                    towarCenaNetto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                    towarCenaBrutto = Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                                }

                                // The re-read supplies tw_id.
                                SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                                adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row["Kod Towaru"].ToString());
                                d1 = new DataTable();
                                adapter.Fill(d1);
                                string towarGTU = "";
                                towarOpis = "";
                                try
                                {
                                    towarOpis = row["Nr producenta"].ToString().Replace("'", "''");
                                }
                                catch { }

                                wczytuje = true;
                                // Quantity is read from the third column by position and formatted
                                // with two decimals. The type is fixed to "T".
                                dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), "T", "", row["Kod Towaru"].ToString().Replace("'", "''").Trim(), row["Nazwa"].ToString().Replace("'", "''").Trim(), (Convert.ToDecimal(row[2].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row["Stawka Vat"].ToString().Replace("'", "''").Replace(",00", "") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row["Cena Netto"].ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                            }
                            catch (Exception a)
                            {
                                // Per-row report, after which the loop continues.
                                MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                            }
                        }
                        polaczenieSQL1.Close();
                    }
                }
            }

            // Items come from an importer object instead of parsing done here. The loop reads them
            // back from the grid.
            if (cbWczytajDane.Text == "Interparts / Autoland - plik csv")
            {
                importInterParts imp = new importInterParts();
                // otworz() runs before pozycje(), the same order every importer-based branch
                // keeps.
                imp.otworz();

                // Binding the returned table puts the items in dgvImport. The loop then reads
                // cells by the names Symbol, Nazwa, Typ, StawkaVAT, CenaNetto and Ilosc.
                dgvImport.DataSource = imp.pozycje();
                dgvImport.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                polaczenieSQL1.Open();
                int pl = 0;
                string i = "";
                string n = "";
                // Iterates grid rows. A cell whose Value is null makes ToString() throw, and the
                // item is reported.
                foreach (DataGridViewRow row in dgvImport.Rows)
                {
                    try
                    {
                        pl++;
                        i = row.Cells["Symbol"].Value.ToString().Replace("'", "''");
                        n = row.Cells["Nazwa"].Value.ToString().Replace("'", "''");

                        // Rows whose symbol is "Usługa jednorazowa" are skipped before any lookup,
                        // after pl has already advanced.
                        if (row.Cells["Symbol"].Value.ToString().Replace("'", "''") == "Usługa jednorazowa") { continue; }

                        // The symbol is passed untrimmed to the lookup.
                        SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["Symbol"].Value.ToString());
                        DataTable d1 = new DataTable();
                        adapter1.Fill(d1);

                        String VAT = "1000";
                        decimal wspVAT = Convert.ToDecimal("1,23");
                        decimal towarCenaNetto = 0;
                        decimal towarCenaBrutto = 0;
                        String towarOpis = "";

                        // New entry: the rate is mapped, then the template is filled.
                        if (d1.Rows.Count == 0)
                        {
                            int GTU = 0;
                            // Compared as exact text: "23" matches, while "23,00" keeps the
                            // defaults.
                            if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            // The net unit price times the factor fills both variables.
                            towarCenaNetto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            try
                            {
                                towarOpis = "";
                            }
                            catch { }
                            // tw_rodzaj maps the types T, K and O to 1 and U to 2. Any other type
                            // fails the conversion and is reported.
                            SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                .Replace("<tw_rodzaj>", Convert.ToInt32(row.Cells["Typ"].Value.ToString().Replace("T", "1").Replace("K", "1").Replace("O", "1").Replace("U", "2")).ToString())
                                .Replace("<tw_symbol>", row.Cells["Symbol"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_nazwa>", row.Cells["Nazwa"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_opis>", towarOpis)
                                .Replace("<tw_grupa>", "Podstawowa")
                                .Replace("<tw_vatid>", VAT)
                                .Replace("<tw_jm>", "szt.")
                                .Replace("<tw_pkwiu>", "")
                                .Replace("<tw_cenaNetto>", row.Cells["CenaNetto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaNettoEwidencyjna>", row.Cells["CenaNetto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_aktywny>", "1")
                                .Replace("<tw_del>", "0")
                                .Replace("<tw_pktKlient>", "0")
                                .Replace("<tw_pktMechanik>", "0")
                                .Replace("<tw_pktHandlowiec>", "0")
                                .Replace("<tw_kodKreskowy1>", "")
                                .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                            // The insert must precede the re-read.
                            polecenieSQL1.ExecuteNonQuery();
                        }
                        else
                        {
                            // Existing entries: only the factor and price are derived.
                            if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            towarCenaNetto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                        }

                        // The re-read supplies tw_id.
                        SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["Symbol"].Value.ToString());
                        d1 = new DataTable();
                        adapter.Fill(d1);
                        string towarGTU = "";
                        towarOpis = "";
                        try
                        {
                            towarOpis = "";
                        }
                        catch { }

                        wczytuje = true;
                        // The displayed type turns K and O into T and leaves T and U unchanged.
                        // The quantity uses three decimals.
                        dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), row.Cells["Typ"].Value.ToString().Replace("K", "T").Replace("O", "T"), "", row.Cells["Symbol"].Value.ToString().Replace("'", "''"), row.Cells["Nazwa"].Value.ToString().Replace("'", "''"), (Convert.ToDecimal(row.Cells["Ilosc"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                    }
                    catch (Exception a)
                    {
                        // Per-row report, after which the loop continues.
                        MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                    }
                }
                polaczenieSQL1.Close();
            }

            // A different importer object feeds the same grid-driven loop as the previous option.
            if (cbWczytajDane.Text == "AD Polska - plik csv")
            {
                importAdPolska imp = new importAdPolska();
                // otworz() precedes pozycje(), as in every importer branch.
                imp.otworz();

                // The bound table must supply the columns Symbol, Nazwa, Typ, StawkaVAT, CenaNetto
                // and Ilosc.
                dgvImport.DataSource = imp.pozycje();
                dgvImport.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                polaczenieSQL1.Open();
                int pl = 0;
                string i = "";
                string n = "";
                foreach (DataGridViewRow row in dgvImport.Rows)
                {
                    try
                    {
                        pl++;
                        i = row.Cells["Symbol"].Value.ToString().Replace("'", "''");
                        n = row.Cells["Nazwa"].Value.ToString().Replace("'", "''");

                        // Skips "Usługa jednorazowa" rows before the lookup.
                        if (row.Cells["Symbol"].Value.ToString().Replace("'", "''") == "Usługa jednorazowa") { continue; }

                        SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["Symbol"].Value.ToString());
                        DataTable d1 = new DataTable();
                        adapter1.Fill(d1);

                        String VAT = "1000";
                        decimal wspVAT = Convert.ToDecimal("1,23");
                        decimal towarCenaNetto = 0;
                        decimal towarCenaBrutto = 0;
                        String towarOpis = "";

                        // New entry: the rate mapping, then the insert.
                        if (d1.Rows.Count == 0)
                        {
                            int GTU = 0;
                            // Exact text comparison with "23", "8" and "0".
                            if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            // The net unit price times the factor fills both variables.
                            towarCenaNetto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            try
                            {
                                towarOpis = "";
                            }
                            catch { }
                            // Types T, K and O become 1, and U becomes 2.
                            SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                .Replace("<tw_rodzaj>", Convert.ToInt32(row.Cells["Typ"].Value.ToString().Replace("T", "1").Replace("K", "1").Replace("O", "1").Replace("U", "2")).ToString())
                                .Replace("<tw_symbol>", row.Cells["Symbol"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_nazwa>", row.Cells["Nazwa"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_opis>", towarOpis)
                                .Replace("<tw_grupa>", "Podstawowa")
                                .Replace("<tw_vatid>", VAT)
                                .Replace("<tw_jm>", "szt.")
                                .Replace("<tw_pkwiu>", "")
                                .Replace("<tw_cenaNetto>", row.Cells["CenaNetto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaNettoEwidencyjna>", row.Cells["CenaNetto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_aktywny>", "1")
                                .Replace("<tw_del>", "0")
                                .Replace("<tw_pktKlient>", "0")
                                .Replace("<tw_pktMechanik>", "0")
                                .Replace("<tw_pktHandlowiec>", "0")
                                .Replace("<tw_kodKreskowy1>", "")
                                .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                            // The insert must precede the re-read.
                            polecenieSQL1.ExecuteNonQuery();
                        }
                        else
                        {
                            // Existing entries: only the factor and price are derived.
                            if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            towarCenaNetto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                        }

                        // The re-read supplies tw_id.
                        SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["Symbol"].Value.ToString());
                        d1 = new DataTable();
                        adapter.Fill(d1);
                        string towarGTU = "";
                        towarOpis = "";
                        try
                        {
                            towarOpis = "";
                        }
                        catch { }

                        wczytuje = true;
                        // K and O are shown as T in the added row.
                        dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), row.Cells["Typ"].Value.ToString().Replace("K", "T").Replace("O", "T"), "", row.Cells["Symbol"].Value.ToString().Replace("'", "''"), row.Cells["Nazwa"].Value.ToString().Replace("'", "''"), (Convert.ToDecimal(row.Cells["Ilosc"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                    }
                    catch (Exception a)
                    {
                        // Per-row report, after which the loop continues.
                        MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                    }
                }
                polaczenieSQL1.Close();
            }

            // Another importer object, called with five flags, feeds the same grid-driven loop.
            if (cbWczytajDane.Text == "SubiektGT - plik epp")
            {
                importEpp imp = new importEpp();
                imp.otworz();

                // The same five flag values are used by the next option's importer too.
                dgvImport.DataSource = imp.pozycje(true, true, true, true, false);
                dgvImport.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                polaczenieSQL1.Open();
                int pl = 0;
                string i = "";
                string n = "";
                foreach (DataGridViewRow row in dgvImport.Rows)
                {
                    try
                    {
                        pl++;
                        i = row.Cells["Symbol"].Value.ToString().Replace("'", "''");
                        n = row.Cells["Nazwa"].Value.ToString().Replace("'", "''");

                        // Skips "Usługa jednorazowa" rows before the lookup.
                        if (row.Cells["Symbol"].Value.ToString().Replace("'", "''") == "Usługa jednorazowa") { continue; }

                        SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["Symbol"].Value.ToString());
                        DataTable d1 = new DataTable();
                        adapter1.Fill(d1);

                        String VAT = "1000";
                        decimal wspVAT = Convert.ToDecimal("1,23");
                        decimal towarCenaNetto = 0;
                        decimal towarCenaBrutto = 0;
                        String towarOpis = "";

                        // New entry: the rate mapping, then the insert.
                        if (d1.Rows.Count == 0)
                        {
                            int GTU = 0;
                            // Exact text comparison. Other rate texts keep the defaults.
                            if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            towarCenaNetto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            try
                            {
                                towarOpis = "";
                            }
                            catch { }
                            // The type mapping T, K, O to 1 and U to 2 decides tw_rodzaj.
                            SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                .Replace("<tw_rodzaj>", Convert.ToInt32(row.Cells["Typ"].Value.ToString().Replace("T", "1").Replace("K", "1").Replace("O", "1").Replace("U", "2")).ToString())
                                .Replace("<tw_symbol>", row.Cells["Symbol"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_nazwa>", row.Cells["Nazwa"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_opis>", towarOpis)
                                .Replace("<tw_grupa>", "Podstawowa")
                                .Replace("<tw_vatid>", VAT)
                                .Replace("<tw_jm>", "szt.")
                                .Replace("<tw_pkwiu>", "")
                                .Replace("<tw_cenaNetto>", row.Cells["CenaNetto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaNettoEwidencyjna>", row.Cells["CenaNetto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_aktywny>", "1")
                                .Replace("<tw_del>", "0")
                                .Replace("<tw_pktKlient>", "0")
                                .Replace("<tw_pktMechanik>", "0")
                                .Replace("<tw_pktHandlowiec>", "0")
                                .Replace("<tw_kodKreskowy1>", "")
                                .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                            // The insert must precede the re-read.
                            polecenieSQL1.ExecuteNonQuery();
                        }
                        else
                        {
                            if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            towarCenaNetto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                        }

                        // The re-read supplies tw_id.
                        SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["Symbol"].Value.ToString());
                        d1 = new DataTable();
                        adapter.Fill(d1);
                        string towarGTU = "";
                        towarOpis = "";
                        try
                        {
                            towarOpis = "";
                        }
                        catch { }

                        wczytuje = true;
                        // Adds the row with the type mapped for display and quantity to three
                        // decimals.
                        dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), row.Cells["Typ"].Value.ToString().Replace("K", "T").Replace("O", "T"), "", row.Cells["Symbol"].Value.ToString().Replace("'", "''"), row.Cells["Nazwa"].Value.ToString().Replace("'", "''"), (Convert.ToDecimal(row.Cells["Ilosc"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                    }
                    catch (Exception a)
                    {
                        // Per-row report, after which the loop continues.
                        MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                    }
                }
                polaczenieSQL1.Close();
            }

            // A further importer object called with the same five flags feeds the shared
            // grid-driven loop.
            if (cbWczytajDane.Text == "Gordon FV - plik epp")
            {
                importGordon imp = new importGordon();
                imp.otworz();

                dgvImport.DataSource = imp.pozycje(true, true, true, true, false);
                dgvImport.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                polaczenieSQL1.Open();
                int pl = 0;
                string i = "";
                string n = "";
                foreach (DataGridViewRow row in dgvImport.Rows)
                {
                    try
                    {
                        pl++;
                        i = row.Cells["Symbol"].Value.ToString().Replace("'", "''");
                        n = row.Cells["Nazwa"].Value.ToString().Replace("'", "''");

                        // Skips "Usługa jednorazowa" rows before the lookup.
                        if (row.Cells["Symbol"].Value.ToString().Replace("'", "''") == "Usługa jednorazowa") { continue; }

                        SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["Symbol"].Value.ToString());
                        DataTable d1 = new DataTable();
                        adapter1.Fill(d1);

                        String VAT = "1000";
                        decimal wspVAT = Convert.ToDecimal("1,23");
                        decimal towarCenaNetto = 0;
                        decimal towarCenaBrutto = 0;
                        String towarOpis = "";

                        // New entry: the rate mapping, then the insert.
                        if (d1.Rows.Count == 0)
                        {
                            int GTU = 0;
                            if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            towarCenaNetto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            try
                            {
                                towarOpis = "";
                            }
                            catch { }
                            // The type mapping decides tw_rodzaj. The unit is fixed to "szt.".
                            SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                .Replace("<tw_rodzaj>", Convert.ToInt32(row.Cells["Typ"].Value.ToString().Replace("T", "1").Replace("K", "1").Replace("O", "1").Replace("U", "2")).ToString())
                                .Replace("<tw_symbol>", row.Cells["Symbol"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_nazwa>", row.Cells["Nazwa"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_opis>", towarOpis)
                                .Replace("<tw_grupa>", "Podstawowa")
                                .Replace("<tw_vatid>", VAT)
                                .Replace("<tw_jm>", "szt.")
                                .Replace("<tw_pkwiu>", "")
                                .Replace("<tw_cenaNetto>", row.Cells["CenaNetto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaNettoEwidencyjna>", row.Cells["CenaNetto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_aktywny>", "1")
                                .Replace("<tw_del>", "0")
                                .Replace("<tw_pktKlient>", "0")
                                .Replace("<tw_pktMechanik>", "0")
                                .Replace("<tw_pktHandlowiec>", "0")
                                .Replace("<tw_kodKreskowy1>", "")
                                .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                            // The insert must precede the re-read.
                            polecenieSQL1.ExecuteNonQuery();
                        }
                        else
                        {
                            if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            towarCenaNetto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                        }

                        // The re-read supplies tw_id.
                        SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["Symbol"].Value.ToString());
                        d1 = new DataTable();
                        adapter.Fill(d1);
                        string towarGTU = "";
                        towarOpis = "";
                        try
                        {
                            towarOpis = "";
                        }
                        catch { }

                        wczytuje = true;
                        // Adds the row with the type mapped for display.
                        dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), row.Cells["Typ"].Value.ToString().Replace("K", "T").Replace("O", "T"), "", row.Cells["Symbol"].Value.ToString().Replace("'", "''"), row.Cells["Nazwa"].Value.ToString().Replace("'", "''"), (Convert.ToDecimal(row.Cells["Ilosc"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                    }
                    catch (Exception a)
                    {
                        // Per-row report, after which the loop continues.
                        MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                    }
                }
                polaczenieSQL1.Close();
            }

            // An importer whose pozycje() takes no flags, with the same loop as the other importer
            // branches.
            if (cbWczytajDane.Text == "Gordon WZ - plik csv")
            {
                importGordonWZ imp = new importGordonWZ();
                imp.otworz();

                dgvImport.DataSource = imp.pozycje();
                dgvImport.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                polaczenieSQL1.Open();
                int pl = 0;
                string i = "";
                string n = "";
                foreach (DataGridViewRow row in dgvImport.Rows)
                {
                    try
                    {
                        pl++;
                        i = row.Cells["Symbol"].Value.ToString().Replace("'", "''");
                        n = row.Cells["Nazwa"].Value.ToString().Replace("'", "''");

                        // Skips "Usługa jednorazowa" rows before the lookup.
                        if (row.Cells["Symbol"].Value.ToString().Replace("'", "''") == "Usługa jednorazowa") { continue; }

                        SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["Symbol"].Value.ToString());
                        DataTable d1 = new DataTable();
                        adapter1.Fill(d1);

                        String VAT = "1000";
                        decimal wspVAT = Convert.ToDecimal("1,23");
                        decimal towarCenaNetto = 0;
                        decimal towarCenaBrutto = 0;
                        String towarOpis = "";

                        // New entry: the rate mapping, then the insert.
                        if (d1.Rows.Count == 0)
                        {
                            int GTU = 0;
                            if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            towarCenaNetto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            try
                            {
                                towarOpis = "";
                            }
                            catch { }
                            // The type mapping decides tw_rodzaj.
                            SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                .Replace("<tw_rodzaj>", Convert.ToInt32(row.Cells["Typ"].Value.ToString().Replace("T", "1").Replace("K", "1").Replace("O", "1").Replace("U", "2")).ToString())
                                .Replace("<tw_symbol>", row.Cells["Symbol"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_nazwa>", row.Cells["Nazwa"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_opis>", towarOpis)
                                .Replace("<tw_grupa>", "Podstawowa")
                                .Replace("<tw_vatid>", VAT)
                                .Replace("<tw_jm>", "szt.")
                                .Replace("<tw_pkwiu>", "")
                                .Replace("<tw_cenaNetto>", row.Cells["CenaNetto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaNettoEwidencyjna>", row.Cells["CenaNetto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_aktywny>", "1")
                                .Replace("<tw_del>", "0")
                                .Replace("<tw_pktKlient>", "0")
                                .Replace("<tw_pktMechanik>", "0")
                                .Replace("<tw_pktHandlowiec>", "0")
                                .Replace("<tw_kodKreskowy1>", "")
                                .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                            // The insert must precede the re-read.
                            polecenieSQL1.ExecuteNonQuery();
                        }
                        else
                        {
                            if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            towarCenaNetto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                        }

                        // The re-read supplies tw_id.
                        SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["Symbol"].Value.ToString());
                        d1 = new DataTable();
                        adapter.Fill(d1);
                        string towarGTU = "";
                        towarOpis = "";
                        try
                        {
                            towarOpis = "";
                        }
                        catch { }

                        wczytuje = true;
                        // Adds the row with the type mapped for display and quantity to three
                        // decimals.
                        dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), row.Cells["Typ"].Value.ToString().Replace("K", "T").Replace("O", "T"), "", row.Cells["Symbol"].Value.ToString().Replace("'", "''"), row.Cells["Nazwa"].Value.ToString().Replace("'", "''"), (Convert.ToDecimal(row.Cells["Ilosc"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                    }
                    catch (Exception a)
                    {
                        // Per-row report, after which the loop continues.
                        MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                    }
                }
                polaczenieSQL1.Close();
            }

            // Three options fill dgvImport from loader methods of this form and then share one
            // loop.
            if (cbWczytajDane.Text == "InterTeam FV - plik xml" || cbWczytajDane.Text == "Autos FV - plik xml" || cbWczytajDane.Text == "Inter Cars e-Catalog (CSV)")
            {
                if (cbWczytajDane.Text == "InterTeam FV - plik xml")
                {
                    // Each option's loader must return a table with the columns Symbol, Nazwa,
                    // Typ, StawkaVAT, CenaNetto and Ilosc, which the shared loop reads.
                    dgvImport.DataSource = importInterTeamXml_v2();
                }
                else if (cbWczytajDane.Text == "Autos FV - plik xml")
                {
                    dgvImport.DataSource = importAutos_XML();
                }
                else if (cbWczytajDane.Text == "Inter Cars e-Catalog (CSV)")
                {
                    dgvImport.DataSource = importInterCars_e_Catalog_CSV();
                }
                dgvImport.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                // One connection for all grid rows, closed after the loop.
                SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                polaczenieSQL1.Open();
                int pl = 0;
                string i = "";
                string n = "";
                foreach (DataGridViewRow row in dgvImport.Rows)
                {
                    try
                    {
                        pl++;
                        i = row.Cells["Symbol"].Value.ToString().Replace("'", "''");
                        n = row.Cells["Nazwa"].Value.ToString().Replace("'", "''");

                        // Skips "Usługa jednorazowa" rows before the lookup.
                        if (row.Cells["Symbol"].Value.ToString().Replace("'", "''") == "Usługa jednorazowa") { continue; }

                        SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["Symbol"].Value.ToString());
                        DataTable d1 = new DataTable();
                        adapter1.Fill(d1);

                        String VAT = "1000";
                        decimal wspVAT = Convert.ToDecimal("1,23");
                        decimal towarCenaNetto = 0;
                        decimal towarCenaBrutto = 0;
                        String towarOpis = "";

                        // New entry: the rate mapping, then the insert.
                        if (d1.Rows.Count == 0)
                        {
                            int GTU = 0;
                            // Exact text comparison with "23", "8" and "0".
                            if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            towarCenaNetto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            try
                            {
                                towarOpis = "";
                            }
                            catch { }
                            // Types T, K and O become 1, and U becomes 2.
                            SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                .Replace("<tw_rodzaj>", Convert.ToInt32(row.Cells["Typ"].Value.ToString().Replace("T", "1").Replace("K", "1").Replace("O", "1").Replace("U", "2")).ToString())
                                .Replace("<tw_symbol>", row.Cells["Symbol"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_nazwa>", row.Cells["Nazwa"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_opis>", towarOpis)
                                .Replace("<tw_grupa>", "Podstawowa")
                                .Replace("<tw_vatid>", VAT)
                                .Replace("<tw_jm>", "szt.")
                                .Replace("<tw_pkwiu>", "")
                                .Replace("<tw_cenaNetto>", row.Cells["CenaNetto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaNettoEwidencyjna>", row.Cells["CenaNetto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_aktywny>", "1")
                                .Replace("<tw_del>", "0")
                                .Replace("<tw_pktKlient>", "0")
                                .Replace("<tw_pktMechanik>", "0")
                                .Replace("<tw_pktHandlowiec>", "0")
                                .Replace("<tw_kodKreskowy1>", "")
                                .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                            // The insert must precede the re-read.
                            polecenieSQL1.ExecuteNonQuery();
                        }
                        else
                        {
                            if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            towarCenaNetto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                        }

                        // The re-read supplies tw_id.
                        SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["Symbol"].Value.ToString());
                        d1 = new DataTable();
                        adapter.Fill(d1);
                        string towarGTU = "";
                        towarOpis = "";
                        try
                        {
                            towarOpis = "";
                        }
                        catch { }

                        wczytuje = true;
                        // Adds the row with the type mapped for display.
                        dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), row.Cells["Typ"].Value.ToString().Replace("K", "T").Replace("O", "T"), "", row.Cells["Symbol"].Value.ToString().Replace("'", "''"), row.Cells["Nazwa"].Value.ToString().Replace("'", "''"), (Convert.ToDecimal(row.Cells["Ilosc"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row.Cells["StawkaVAT"].Value.ToString().Replace("'", "''") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row.Cells["CenaNetto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                    }
                    catch (Exception a)
                    {
                        // Per-row report, after which the loop continues.
                        MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                    }
                }
                polaczenieSQL1.Close();
            }

            // An importer whose grid has lower-case columns: indeks, nazwa, vat, netto, ilosc and
            // symbol.
            if (cbWczytajDane.Text == "Hart - plik txt")
            {
                importHart imp = new importHart();
                imp.otworz();

                // Appends the importer's document number and a space to the original-number field.
                textNrOryginalu.Text += imp.nr_dokumentu() + " ";

                // Bound without resizing the columns.
                dgvImport.DataSource = imp.pozycje();

                SqlConnection polaczenieSQL1 = new SqlConnection(polacz);
                polaczenieSQL1.Open();
                int pl = 0;
                string i = "";
                string n = "";
                foreach (DataGridViewRow row in dgvImport.Rows)
                {
                    try
                    {
                        pl++;
                        // The catalogue symbol is the indeks column, not symbol.
                        i = row.Cells["indeks"].Value.ToString().Replace("'", "''");
                        n = row.Cells["nazwa"].Value.ToString().Replace("'", "''");

                        // Skips "Usługa jednorazowa" rows before the lookup.
                        if (row.Cells["indeks"].Value.ToString().Replace("'", "''") == "Usługa jednorazowa") { continue; }

                        SqlDataAdapter adapter1 = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter1.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["indeks"].Value.ToString());
                        DataTable d1 = new DataTable();
                        adapter1.Fill(d1);

                        String VAT = "1000";
                        decimal wspVAT = Convert.ToDecimal("1,23");
                        decimal towarCenaNetto = 0;
                        decimal towarCenaBrutto = 0;
                        String towarOpis = "";

                        // New entry: the rate mapping, then the insert.
                        if (d1.Rows.Count == 0)
                        {
                            int GTU = 0;
                            // The rate comes from the vat column as exact text.
                            if (row.Cells["vat"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["vat"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["vat"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            // The netto unit price times the factor fills both variables.
                            towarCenaNetto = Convert.ToDecimal(row.Cells["netto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["netto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            try
                            {
                                // The symbol column becomes the catalogue description.
                                towarOpis = row.Cells["symbol"].Value.ToString().Replace("'", "''");
                            }
                            catch { }
                            // tw_rodzaj is fixed to 1 and the unit to "szt.".
                            SqlCommand polecenieSQL1 = new SqlCommand(rImportDodajTw.Text
                                .Replace("<tw_id>", "(select isnull(MAX(isnull(tw_id,0)),0)+1 from [nex_wyp__towary])")
                                .Replace("<tw_rodzaj>", "1")
                                .Replace("<tw_symbol>", row.Cells["indeks"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_nazwa>", row.Cells["nazwa"].Value.ToString().Replace("'", "''"))
                                .Replace("<tw_opis>", towarOpis)
                                .Replace("<tw_grupa>", "Podstawowa")
                                .Replace("<tw_vatid>", VAT)
                                .Replace("<tw_jm>", "szt.")
                                .Replace("<tw_pkwiu>", "")
                                .Replace("<tw_cenaNetto>", row.Cells["netto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaBrutto>", towarCenaNetto.ToString("n2").Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_cenaNettoEwidencyjna>", row.Cells["netto"].Value.ToString().Replace(",", ".").Replace(" ", "").Replace("\u00A0", ""))
                                .Replace("<tw_aktywny>", "1")
                                .Replace("<tw_del>", "0")
                                .Replace("<tw_pktKlient>", "0")
                                .Replace("<tw_pktMechanik>", "0")
                                .Replace("<tw_pktHandlowiec>", "0")
                                .Replace("<tw_kodKreskowy1>", "")
                                .Replace("<tw_GTU>", GTU.ToString()), polaczenieSQL1);
                            // The insert must precede the re-read.
                            polecenieSQL1.ExecuteNonQuery();
                        }
                        else
                        {
                            if (row.Cells["vat"].Value.ToString().Replace("'", "''") == "23")
                            {
                                VAT = "1000";
                                wspVAT = Convert.ToDecimal("1,23");
                            }
                            else if (row.Cells["vat"].Value.ToString().Replace("'", "''") == "8")
                            {
                                VAT = "1001";
                                wspVAT = Convert.ToDecimal("1,08");
                            }
                            else if (row.Cells["vat"].Value.ToString().Replace("'", "''") == "0")
                            {
                                VAT = "1002";
                                wspVAT = Convert.ToDecimal("1,00");
                            }
                            towarCenaNetto = Convert.ToDecimal(row.Cells["netto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                            towarCenaBrutto = Convert.ToDecimal(row.Cells["netto"].Value.ToString().Replace(".", ",").Replace(" ", "")) * wspVAT;
                        }

                        // The re-read supplies tw_id.
                        SqlDataAdapter adapter = new SqlDataAdapter("select * from nex_wyp__towary where tw_symbol=@tw_symbol", polaczenieSQL1);
                        adapter.SelectCommand.Parameters.AddWithValue("@tw_symbol", row.Cells["indeks"].Value.ToString());
                        d1 = new DataTable();
                        adapter.Fill(d1);
                        string towarGTU = "";
                        towarOpis = "";
                        try
                        {
                            // The symbol column is also passed as the description of the added
                            // row.
                            towarOpis = row.Cells["symbol"].Value.ToString().Replace("'", "''");
                        }
                        catch { }

                        wczytuje = true;
                        // Adds the row with type "T" and quantity from ilosc to three decimals.
                        dodajTowarRowsAdd((dgvTowary.Rows.Count + 1).ToString(), (DateTime.Now.ToString("yyMMddHHmmssff")) + (dgvTowary.Rows.Count).ToString(), dok_id, d1.Rows[0]["tw_id"].ToString(), "T", "", row.Cells["indeks"].Value.ToString().Replace("'", "''"), row.Cells["nazwa"].Value.ToString().Replace("'", "''"), (Convert.ToDecimal(row.Cells["ilosc"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n3"), (Convert.ToDecimal(row.Cells["netto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), wspVAT.ToString("n2"), row.Cells["vat"].Value.ToString().Replace("'", "''") + "%", towarCenaBrutto.ToString("n2"), "0", (Convert.ToDecimal(row.Cells["netto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), towarCenaBrutto.ToString("n2"), "", towarGTU, "", towarOpis, "0", "0", (Convert.ToDecimal(row.Cells["netto"].Value.ToString().Replace(".", ",").Replace(" ", ""))).ToString("n2"), VAT, "0", "0");

                    }
                    catch (Exception a)
                    {
                        // Per-row report, after which the loop continues.
                        MessageBox.Show("Błąd dodania pozycji.\r\n" + pl.ToString() + "\r\n" + i + "\r\n" + n + "\r\n" + a.Message);
                    }
                }
                polaczenieSQL1.Close();
            }

            // Cleared once after whichever branch ran, including when no branch matched.
            wczytuje = false;

            // Runs after the rows are added, and also when nothing was imported.
            podsumowanie();

            // Returns the combo box to its default entry so the same option can be picked again.
            // That text matches no import branch.
            cbWczytajDane.Text = "Wczytaj z pliku wymiany";
        }
    }
}
