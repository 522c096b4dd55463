/*
 * Builds a twelve-column item table from a semicolon-separated price list. otworz only stores the
 * path picked in the file dialog, and pozycje reads the file, checks the header line to choose a
 * layout, and turns each later line into one row, using podziel to split it. The path is the only
 * state the two methods share, so otworz has to run before pozycje. Both layouts work out net and
 * gross totals and the VAT amount from a total and a rate in the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;

namespace Program
{
    /// <summary>
    /// Reads a semicolon-separated CSV in the system's default ANSI code page. The first line picks
    /// one of two column layouts; any other header gives an empty table.
    /// </summary>
    class importInterParts
    {
        /// <summary>
        /// Set only by otworz; a cancelled dialog leaves it as an empty string, which makes pozycje
        /// return null.
        /// </summary>
        string adres_pliku;
        string[] zawartosc_pliku;

        /// <summary>
        /// Nothing is read here, so the file is read again on each pozycje call.
        /// </summary>
        public void otworz()
        {
            OpenFileDialog okno = new OpenFileDialog();
            okno.Filter = "Pliki CSV|*.csv|Wszystkie pliki|*.*";
            okno.Multiselect = false;
            okno.ShowDialog();
            adres_pliku = okno.FileName;
        }

        /// <summary>
        /// One try covers all lines, so the first line that fails to parse ends the import with a
        /// message box, and the rows added before it are kept.
        /// </summary>
        public DataTable pozycje()
        {
            if (adres_pliku != "")
            {
                DataTable temp = new DataTable();
                temp.Columns.Add("Typ");
                temp.Columns.Add("Symbol");
                temp.Columns.Add("Nazwa");
                temp.Columns.Add("Opis");
                temp.Columns.Add("Ilosc");
                temp.Columns.Add("JM");
                temp.Columns.Add("CenaNetto");
                temp.Columns.Add("CenaBrutto");
                temp.Columns.Add("WartoscNetto");
                temp.Columns.Add("WartoscBrutto");
                temp.Columns.Add("KwotaVAT");
                temp.Columns.Add("StawkaVAT");
                try
                {
                    zawartosc_pliku = File.ReadAllLines(adres_pliku, Encoding.Default);
                    // An empty file throws here and gives an empty table. StartsWith lets the
                    // header carry extra columns after the ones checked.
                    if (zawartosc_pliku[0].Replace("\"","").StartsWith("Kod towaru;Nazwa"))
                    {
                        // A blank line, such as a trailing one, splits into a single field, so
                        // pole[1] throws and the import stops at that line.
                        for (int i = 1; i < zawartosc_pliku.Length; i++)
                        {

                            string[] pole = podziel(zawartosc_pliku[i], ';', '"');
                            string opis = "";
                            // Drops the first and last characters of the name, and folds runs of
                            // spaces by repeated replacement.
                            string nazwa = pole[1].Remove(pole[1].Length - 1, 1).Remove(0, 1).Replace("  ", " ").Replace("  ", " ").Replace("  ", " ");
                            // Example: a 60-character name puts its first 50 characters in Nazwa
                            // and all 60 in Opis.
                            if (nazwa.Length > 50)
                            {
                                opis = nazwa;
                                nazwa = nazwa.Substring(0, 50);
                            }

                            // Quotes and spaces are removed and dots turned to commas before
                            // parsing, so this assumes a culture with a comma as decimal
                            // separator.
                            double ilosc = Convert.ToDouble(pole[2].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                            double cenaBrutto = Convert.ToDouble(pole[4].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                            double cenaNetto = Convert.ToDouble(pole[5].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                            // The total is the quantity times field 5.
                            double cenaNettoSuma = ilosc * cenaNetto;
                            // In this layout field 4 is divided by field 5, so field 4 is the
                            // larger price. Example: 123 and 100 give 123 - 100 = 23.
                            double stawkaVat = (cenaNetto * 100 / cenaBrutto) - 100;
                            // Field 4 goes to CenaNetto and field 5 to CenaBrutto. Example:
                            // quantity 2, field 4 = 100 and field 5 = 123 give a rate of 123 * 100
                            // / 100 - 100 = 23 and a total of 246. WartoscNetto is 246 / 1.23 =
                            // 200.00, WartoscBrutto is 246.00, KwotaVAT is 46.00 and StawkaVAT is
                            // "23".
                            temp.Rows.Add
                                ("T",
                                pole[0].Replace("\"", "").Replace("  ", " ").Replace("  ", " ").Replace("  ", " "),
                                nazwa,
                                opis,
                                ilosc.ToString(),
                                pole[3].ToString().Replace("\"", ""),
                                cenaBrutto.ToString("F2"),
                                cenaNetto.ToString("F2"),
                                (cenaNettoSuma / (1 + (stawkaVat / 100))).ToString("F2"),
                                (cenaNettoSuma).ToString("F2"),
                                (cenaNettoSuma - (cenaNettoSuma / (1 + (stawkaVat / 100)))).ToString("F2"),
                                (stawkaVat).ToString("F0")
                                );
                        }
                    }
                    else if (zawartosc_pliku[0].Replace("\"", "").StartsWith("Symbol towaru;Nazwa towaru"))
                    {
                        for (int i = 1; i < zawartosc_pliku.Length; i++)
                        {

                            string[] pole = podziel(zawartosc_pliku[i], ';', '"');
                            string opis = "";
                            string nazwa = pole[1].Remove(pole[1].Length - 1, 1).Remove(0, 1).Replace("  ", " ").Replace("  ", " ").Replace("  ", " ");
                            if (nazwa.Length > 50)
                            {
                                opis = nazwa;
                                nazwa = nazwa.Substring(0, 50);
                            }

                            double ilosc = Convert.ToDouble(pole[2].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                            double cenaBrutto = Convert.ToDouble(pole[4].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                            double cenaNetto = Convert.ToDouble(pole[5].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                            // This layout gives its own total in field 7 and its rate in field 6,
                            // with the "%" sign removed.
                            double cenaNettoSuma = Convert.ToDouble(pole[7].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                            double stawkaVat = Convert.ToDouble(pole[6].Replace("%","").Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                            // Uses the same derivation as the first layout. Example: field 7 = 246
                            // and field 6 = "23%" give 200.00 net, 246.00 gross and 46.00 VAT.
                            temp.Rows.Add
                                ("T",
                                pole[0].Replace("\"", "").Replace("  ", " ").Replace("  ", " ").Replace("  ", " "),
                                nazwa,
                                opis,
                                ilosc.ToString(),
                                pole[3].ToString().Replace("\"", ""),
                                cenaBrutto.ToString("F2"),
                                cenaNetto.ToString("F2"),
                                (cenaNettoSuma / (1 + (stawkaVat / 100))).ToString("F2"),
                                (cenaNettoSuma).ToString("F2"),
                                (cenaNettoSuma - (cenaNettoSuma / (1 + (stawkaVat / 100)))).ToString("F2"),
                                (stawkaVat).ToString("F0")
                                );
                        }
                    }
                }
                catch (Exception ex) { MessageBox.Show("Błąd importu pliku: " + ex.Message); }
                return temp;
            }
            // Reached only when the dialog gave no file name.
            return null;
        }

        /// <summary>
        /// The same splitter as importGordonWZ.podziel: it splits outside quotes, keeps the quote
        /// characters in the fields and trims each field.
        /// </summary>
        public string[] podziel(string input, char separator, char quotechar)
        {
            List<string> output = new List<string>();
            StringBuilder builder = new StringBuilder();
            var inQuote = false;
            // Walks the line one character at a time, and only an unquoted separator ends a field.
            foreach (var c in input)
            {
                if (c.Equals(separator) && !inQuote)
                {
                    output.Add(builder.ToString().Trim());
                    builder.Clear();
                    continue;
                }

                if (c.Equals(separator) && inQuote)
                {
                    builder.Append(c);
                    continue;
                }

                // Each quote flips the state, so a doubled quote flips it twice and leaves it as
                // it was. Example: "a;b";c splits into "a;b" with its quotes, then c.
                if (c.Equals(quotechar))
                {
                    inQuote = !inQuote;
                    builder.Append(c);
                    continue;
                }

                builder.Append(c);
            }
            // The last field is added after the loop, so n separators give n + 1 fields and an
            // empty input gives one empty field.
            output.Add(builder.ToString().Trim());
            return output.ToArray();
        }

    }
}
