/*
 * Imports a tab-separated text file. otworz loads all its lines, nr_dokumentu builds a document
 * number from the first line, and pozycje turns each later line into a row of seven text columns.
 * A read error resets the path to empty, so both methods then treat it as no file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;

namespace Program
{
    class importHart
    {
        string adres_pliku;
        string[] zawartosc_pliku;

        public importHart()
        {
        }

        public void otworz()
        {
            OpenFileDialog okno = new OpenFileDialog();
            okno.Filter = "Pliki TXT|*.txt|Wszystkie pliki|*.*";
            okno.Multiselect = false;
            okno.ShowDialog();
            adres_pliku = okno.FileName;
            try
            {
                if (adres_pliku != "")
                {
                    zawartosc_pliku = File.ReadAllLines(adres_pliku);
                }

            }
            catch (Exception ex)
            { adres_pliku = ""; MessageBox.Show(ex.Message.ToString()); }
        }

        public string nr_dokumentu()
        {
            if (adres_pliku != "")
            {
                // Drops the last ten characters of the first line, then removes the "Dokument: "
                // and " z dnia: " labels; a first line shorter than ten characters throws here.
                return zawartosc_pliku[0].Remove(zawartosc_pliku[0].Length - 10, 10).Replace("Dokument: ", "").Replace(" z dnia: ", "");
            }
            return null;
        }

        public DataTable pozycje()
        {
            DataTable temp = new DataTable();
            // With no file, the table is returned without columns or rows.
            if (adres_pliku != "")
            {

                temp.Columns.Add("indeks");
                temp.Columns.Add("nazwa");
                temp.Columns.Add("symbol");
                temp.Columns.Add("ilosc");
                temp.Columns.Add("vat");
                temp.Columns.Add("netto");
                temp.Columns.Add("brutto");
                for (int i = 1; i < zawartosc_pliku.Length; i++)
                {
                    try
                    {
                        // Fields 3 to 6 lose every space, so "1 234,50" becomes "1234,50". A line
                        // with fewer than seven tab fields shows its own message, and the loop
                        // goes on with the next line.
                        string[] pozycja = zawartosc_pliku[i].Split('\t');
                        temp.Rows.Add(
                            pozycja[0].Trim(),
                            pozycja[1].Trim(),
                            pozycja[2].Trim(),
                            pozycja[3].Replace(" ", "").Trim(),
                            pozycja[4].Replace(" ", "").Trim(),
                            pozycja[5].Replace(" ", "").Trim(),
                            pozycja[6].Replace(" ", "").Trim()
                            );
                    }
                    catch (Exception ex)
                    { MessageBox.Show("Błąd odczytu pozycji\n" + ex.Message.ToString()); }
                }
            }
            return temp;
        }
    }
}
