/*
 * Imports a semicolon-separated UTF-8 file of goods into a DataTable with the same twelve columns
 * as importGordon. otworz only records the chosen path. pozycje reads the file, skips its first
 * line and splits each later line with podziel, which respects double quotes. It derives the
 * values, VAT amount and rate from the unit prices and quantity, typing every row T with unit
 * "szt.".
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
    class importGordonWZ
    {
        string adres_pliku;
        string[] zawartosc_pliku;

        public void otworz()
        {
            OpenFileDialog okno = new OpenFileDialog();
            okno.Filter = "Pliki CSV|*.csv|Wszystkie pliki|*.*";
            okno.Multiselect = false;
            okno.ShowDialog();
            adres_pliku = okno.FileName;
        }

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
                    zawartosc_pliku = File.ReadAllLines(adres_pliku, Encoding.UTF8);


                    // Starts at 1 to skip the first line. The try wraps the whole loop, so the
                    // first bad line, such as an empty trailing line with too few fields, ends the
                    // import and keeps the rows added before it.
                    for (int i = 1; i < zawartosc_pliku.Length; i++)
                    {

                        string[] pole = podziel(zawartosc_pliku[i], ';', '"');

                        // Drops the last character of field 4. Then two passes that replace double
                        // spaces collapse runs of up to four spaces into one; five spaces become
                        // two.
                        string nazwa = pole[4].Remove(pole[4].Length - 1, 1).Replace("  ", " ").Replace("  ", " ");
                        string opis = "";
                        // Names over 50 characters keep their full text in Opis and are cut to the
                        // first 50 in Nazwa.
                        if (nazwa.Length > 50)
                        {
                            opis = nazwa;
                            nazwa = nazwa.Substring(0, 50);
                        }

                        double ilosc = Convert.ToDouble(pole[7].ToString());
                        double cenanetto = Convert.ToDouble(pole[5].ToString());
                        double cenabrutto = Convert.ToDouble(pole[6].ToString());
                        // The rate is read back from the prices: netto 100 and brutto 123 give
                        // 123/100*100-100 = 23, shown as "23". A zero netto price gives infinity
                        // or NaN rather than an exception.
                        double stawkavat = (cenabrutto / cenanetto) * 100 - 100;
                        temp.Rows.Add
                            ("T",
                            pole[3].Replace("\"", ""),
                            nazwa,
                            opis,
                            ilosc.ToString(),
                            "szt.",
                            cenanetto.ToString("F2"),
                            cenabrutto.ToString("F2"),
                            (cenanetto*ilosc).ToString("F2"),
                            (cenabrutto * ilosc).ToString("F2"),
                            (cenabrutto*ilosc-cenanetto*ilosc).ToString("F2"),
                            stawkavat.ToString("F0"));
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                return temp;
            }
            return null;
        }

        /// <summary>
        /// Splits on the separator only outside quotes; quote characters toggle that state and stay
        /// in the field, and each field is trimmed. a; "x;y" ;b gives a, "x;y" and b, and an empty
        /// input gives one empty field.
        /// </summary>
        public string[] podziel(string input, char separator, char quotechar)
        {
            List<string> output = new List<string>();
            StringBuilder builder = new StringBuilder();
            var inQuote = false;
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


                if (c.Equals(quotechar))
                {
                    inQuote = !inQuote;
                    builder.Append(c);
                    continue;
                }

                builder.Append(c);
            }
            output.Add(builder.ToString().Trim());
            return output.ToArray();
        }

    }
}
