/*
 * Imports item rows from a semicolon-separated CSV file that the user picks, and turns them into a
 * DataTable of invoice positions. otworz stores the chosen path, and pozycje must be called after
 * it. pozycje reads every line except the first and splits each one with podziel. It then maps
 * fixed field positions to twelve text columns, computing line values and VAT from the unit prices
 * and the quantity. podziel keeps the quote characters inside its fields, which is why pozycje
 * strips the first and last character of the quoted fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Program
{
    class importAdPolska
    {
        /// <summary>
        /// Path chosen in otworz. It is empty when the dialog closed without a choice, and pozycje
        /// then returns null.
        /// </summary>
        string adres_pliku;
        /// <summary>
        /// Holds every line of the file, the header line included, and is replaced on each pozycje
        /// call.
        /// </summary>
        string[] zawartosc_pliku;

        public void otworz()
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Pliki CSV|*.csv|Wszystkie pliki|*.*";
            open.Multiselect = false;
            // The dialog result is not checked; a cancelled dialog leaves FileName empty, and that
            // empty string is what pozycje tests for.
            open.ShowDialog();
            adres_pliku = open.FileName;
        }

        public System.Data.DataTable pozycje()
        {
            if (adres_pliku != "")
            {
                // All twelve columns have the default text type, so numbers are stored already
                // formatted as strings.
                System.Data.DataTable pozycje = new System.Data.DataTable();
                pozycje.Columns.Add("Typ");
                pozycje.Columns.Add("Symbol");
                pozycje.Columns.Add("Nazwa");
                pozycje.Columns.Add("Opis");
                pozycje.Columns.Add("Ilosc");
                pozycje.Columns.Add("JM");
                pozycje.Columns.Add("CenaNetto");
                pozycje.Columns.Add("CenaBrutto");
                pozycje.Columns.Add("WartoscNetto");
                pozycje.Columns.Add("WartoscBrutto");
                pozycje.Columns.Add("KwotaVAT");
                pozycje.Columns.Add("StawkaVAT");

                try
                {
                    zawartosc_pliku = System.IO.File.ReadAllLines(adres_pliku);
                    // Starts at 1 to skip the header line, so a file holding only that line gives
                    // an empty table.
                    for (int i = 1; i < zawartosc_pliku.Length; i++)
                    {
                        string[] row = podziel(zawartosc_pliku[i], ';', '"');

                        // Cuts the first and last character (the quotes podziel keeps) and
                        // collapses runs of spaces in three passes; each pass halves a run, so
                        // runs of up to eight spaces become one. A field shorter than two
                        // characters makes Remove throw and ends the import.
                        string nazwa = row[2].Remove(row[2].Length - 1, 1).Remove(0, 1).Replace("  ", " ").Replace("  ", " ").Replace("  ", " ");
                        // Keeps at most the first 50 characters of the cleaned name.
                        if(nazwa.Length>50)
                        {
                            nazwa=nazwa.Substring(0,50);
                        }
                        // Parsed with the current culture, so the decimal separator in the file
                        // must match it; a parse failure ends the import through the catch below.
                        double ilosc = Convert.ToDouble(row[3].ToString());
                        double cenaNetto = Convert.ToDouble(row[4].ToString());
                        double cenaBrutto = Convert.ToDouble(row[5].ToString());

                        // Example: ilosc 2, cenaNetto 10 and cenaBrutto 12.3 give WartoscNetto
                        // 20.00, WartoscBrutto 24.60 and KwotaVAT 4.60, with two decimals in the
                        // current culture; StawkaVAT is copied as read.
                        pozycje.Rows.Add(
                            //typ
                            "T",
                            //symbol
                            row[1].Replace("\"", ""),
                            //nazwa
                            nazwa,
                            //opis
                            row[8].Remove(row[8].Length - 1, 1).Remove(0, 1).Replace("  ", " ").Replace("  ", " ") + "\nNr katalogowy: " + row[9].Remove(row[9].Length - 1, 1).Remove(0, 1) + "\nSymbol: " + row[10].Replace("\"", ""),
                            //ilosc
                            ilosc.ToString(),
                            //jm
                            "szt.",
                            //cenaNetto
                            cenaNetto.ToString("F2"),
                            //cenaBrutto
                            cenaBrutto.ToString("F2"),
                            //wartoscNetto
                            (cenaNetto * ilosc).ToString("F2"),
                            //wartoscBrutto
                            (cenaBrutto * ilosc).ToString("F2"),
                            //kwotaVAT
                            (cenaBrutto * ilosc - cenaNetto * ilosc).ToString("F2"),
                            //stawkaVAT
                            row[6]
                        );
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Błąd importu pliku: " + ex.Message, "Import", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Any error in any line stops the loop and is shown to the user; rows read before
                // it are still returned.
                return pozycje;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Splits one line on separator only outside quotes, keeping quotechar in the field and
        /// trimming each field. Example: a;"b;c"; d gives a, "b;c" and d. An empty line gives one
        /// empty field, and a trailing separator adds an empty last field.
        /// </summary>
        public string[] podziel(string input, char separator, char quotechar)
        {
            List<string> result = new List<string>();
            StringBuilder current = new StringBuilder();
            bool inQuotes = false;

            foreach (char ch in input)
            {
                if (ch.Equals(separator) && !inQuotes)
                {
                    result.Add(current.ToString().Trim());
                    current.Clear();
                }
                else if (ch.Equals(separator) & inQuotes)
                {
                    current.Append(ch);
                }
                else if (ch.Equals(quotechar))
                {
                    // A doubled quote toggles the state twice and leaves it unchanged.
                    inQuotes = !inQuotes;
                    current.Append(ch);
                }
                else
                {
                    current.Append(ch);
                }
            }
            // Adds the last field, which has no separator after it.
            result.Add(current.ToString().Trim());
            return result.ToArray();
        }
    }
}
