/*
 * Imports document positions from an EPP text file that the code treats as sections, each opened
 * by a [NAGLOWEK] line, with its rows after a [ZAWARTOSC] line. otworz reads the file as
 * Windows-1250 and records the line numbers of both markers. pozycje relies on those lists, so it
 * must be called after otworz. pozycje finds the headers of the listed document types and reads
 * the comma-separated rows of each matching section into a DataTable, keeping only the item types
 * whose flag is set. It then fills in names and descriptions from the section whose header begins
 * with "TOWARY", matching rows by symbol.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Program
{
    public class importEpp
    {
        /// <summary>
        /// Path chosen in otworz. When it is empty, pozycje returns null.
        /// </summary>
        string adres_pliku;
        /// <summary>
        /// Every line of the last file read successfully.
        /// </summary>
        string[] zawartosc_pliku;

        /// <summary>
        /// Line numbers of the [NAGLOWEK] lines in file order. The k-th entry is paired with the
        /// k-th entry of indeksy_zawartosc, so the two markers must alternate in the file.
        /// </summary>
        List<int> indeksy_naglowek = null;
        /// <summary>
        /// Line numbers of the [ZAWARTOSC] lines in file order.
        /// </summary>
        List<int> indeksy_zawartosc = null;
        /// <summary>
        /// Line numbers just above the lines that name a wanted document type. pozycje fills this
        /// list.
        /// </summary>
        List<int> indeksy_naglowski_dokumenty = null;

        /// <summary>
        /// The lists are created here so that otworz and pozycje can Clear and Add without null
        /// checks.
        /// </summary>
        public importEpp()
        {
            indeksy_naglowek = new List<int>();
            indeksy_zawartosc = new List<int>();
            indeksy_naglowski_dokumenty = new List<int>();
        }

        /// <summary>
        /// These lists are cleared each time a file is read, so calling otworz() again replaces the
        /// previous file's markers.
        /// </summary>
        public void otworz()
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Pliki EPP|*.epp|Wszystkie pliki|*.*";
            open.Multiselect = false;
            // Cancelling leaves FileName empty. Nothing is then read, the lines and markers of any
            // earlier file stay in place, and pozycje returns null.
            open.ShowDialog();
            adres_pliku = open.FileName;

            try
            {
                if (adres_pliku != "")
                {
                    // If reading fails, the exception reaches the message box below before the
                    // marker lists are cleared.
                    zawartosc_pliku = File.ReadAllLines(adres_pliku, Encoding.GetEncoding("Windows-1250"));
                    indeksy_naglowek.Clear();
                    indeksy_zawartosc.Clear();

                    for (int j = 0; j < zawartosc_pliku.Length; j++)
                    {
                        // Only lines exactly equal to a marker count; a line with surrounding
                        // spaces is not recorded.
                        if (zawartosc_pliku[j] == "[NAGLOWEK]")
                        {
                            indeksy_naglowek.Add(j);
                        }
                        else if (zawartosc_pliku[j] == "[ZAWARTOSC]")
                        {
                            indeksy_zawartosc.Add(j);
                        }
                    }
                }
            }
            catch(Exception err)
            {
                MessageBox.Show(err.Message.ToString());

            }
        }

        /// <summary>
        /// Each flag enables one item type: towar for type 1, usluga for 2, opakowanie for 4 and
        /// komplet for 8. One-off services need both usluga and usluga_jednorazowa. Returns null
        /// only when the path is empty.
        /// </summary>
        public DataTable pozycje(bool warunek_towar, bool warunek_usluga, bool warunek_opakowanie, bool warunek_komplet, bool warunek_usluga_jednorazowa)
        {
            if (adres_pliku != "")
            {
                DataTable pozycje = new DataTable();
                // These are the same twelve text columns as in importAdPolska.pozycje, so both
                // imports share one layout.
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
                    // Matches any of these quoted document codes anywhere in a line; matches that
                    // do not sit right after a [NAGLOWEK] line are dropped in the next step.
                    Regex regex = new Regex("\"FZ\"|\"FS\"|\"WZ\"|\"VWZ\"|\"ZD\"|\"ZK\"|\"PA\"");
                    indeksy_naglowski_dokumenty.Clear();

                    //sprawdzanie indeksów nagłówków dokumentów w nagłówkach dokumentów
                    for (int i = 0; i < zawartosc_pliku.Length; i++)
                    {
                        if(regex.IsMatch(zawartosc_pliku[i]))
                        { 
                        // This list is cleared above, so each call starts from this file's
                        // headers only.
                        indeksy_naglowski_dokumenty.Add(i - 1);
                        }
                    }

                    //sprawdzanie indeksów nagłówków dokumentów w nagłówkach
                    List<int> indeksy_naglowki_dokumenty_w_naglowkach = new List<int>();
                    for (int i = 0; i < indeksy_naglowski_dokumenty.Count; i++)
                    {
                        for (int j = 0; j <  indeksy_naglowek.Count; j++)
                        {
                            if(indeksy_naglowski_dokumenty[i]==indeksy_naglowek[j])
                            {
                                indeksy_naglowki_dokumenty_w_naglowkach.Add(j);
                            }
                        }

                    }

                    //odczyt pozycji z zawartości
                    for (int i = 0; i <indeksy_naglowki_dokumenty_w_naglowkach.Count; i++)
                    {
                        // Reads from the line after that section's [ZAWARTOSC] to the next
                        // [NAGLOWEK], or to the end of the file if the document is the last
                        // section.
                        for (int j = indeksy_zawartosc[indeksy_naglowki_dokumenty_w_naglowkach[i]]+1; j < (indeksy_naglowki_dokumenty_w_naglowkach[i] + 1 < indeksy_naglowek.Count ? indeksy_naglowek[indeksy_naglowki_dokumenty_w_naglowkach[i]+1] : zawartosc_pliku.Length); j++)
                        {
                            // Each row has its own try, so a short or malformed row is skipped
                            // silently and reading goes on with the next one.
                            try
                            { 

                                // Skips blank lines between rows.
                                if (zawartosc_pliku[j] != "")
                            {
                                // The split has no quote handling, so the field positions below
                                // hold only while quoted text contains no commas.
                                string[] row = zawartosc_pliku[j].Split(',');

                                // Both values lose their last two characters and get a comma as
                                // decimal separator, so parsing depends on the current culture
                                // reading commas that way. Example: "100.0000" becomes 100,00 and
                                // a discount of "10.0000" becomes 10,00.
                                decimal cenaPrzedZluzka =Convert.ToDecimal(row[13].Remove(row[13].Length-2,2).Replace(".",","));
                                decimal zluzka = Convert.ToDecimal(row[8].Remove(row[8].Length - 2,2).Replace(".",","));
                                // Net unit price after the percentage discount in row[8]. For 100
                                // with a discount of 10 it gives 100 * (90 / 100) = 90, written as
                                // 90.00 in the current culture.
                                decimal cenaPoZluzce = cenaPrzedZluzka*((100-zluzka)/100);

                                    //towar
                                    if (row[1] == "1" & warunek_towar)
                                {
                                    // Name and description start as placeholders that the goods
                                    // pass below replaces when it finds the symbol. The other
                                    // money fields are copied as text with trailing characters
                                    // cut, not recalculated.
                                    pozycje.Rows.Add(
                                        //typ
                                        "T",
                                        //symbol
                                        row[2].Replace("\"", ""),
                                        //nazwa
                                        "NAZWA",
                                        //opis
                                        "OPIS",
                                        //ilosc
                                        row[10].Remove(row[10].Length - 1, 1),
                                        //jm
                                        row[9].Replace("\"", ""),
                                        //cenaNetto
                                        cenaPoZluzce.ToString("F2"),
                                        //cenaBrutto
                                        row[14].Remove(row[14].Length - 2, 2),
                                        //wartoscNetto
                                        row[16].Remove(row[16].Length - 2, 2),
                                        //wartoscBrutto
                                        row[18].Remove(row[18].Length - 2, 2),
                                        //kwotaVAT
                                        row[17].Remove(row[17].Length - 2, 2),
                                        //stawkaVAT
                                        row[15].Remove(row[15].Length - 5, 5)
                                    );
                                }
                                    //usługa
                                else if (row[1] == "2" & warunek_usluga)
                                {
                                    // A service with both row[20] and row[21] empty is added with
                                    // its own symbol from row[2]. Otherwise it is a one-off
                                    // service whose name and description come from those two
                                    // fields.
                                    if (row[20] == "" && row[21] == "")
                                    {
                                        pozycje.Rows.Add(
                                            //typ
                                            "U",
                                            //symbol
                                            row[2].Replace("\"", ""),
                                            //nazwa
                                            "NAZWA",
                                            //opis
                                            "OPIS",
                                            //ilosc
                                            row[10].Remove(row[10].Length - 1, 1),
                                            //jm
                                            row[9].Replace("\"", ""),
                                            //cenaNetto
                                            cenaPoZluzce.ToString("F2"),
                                            //cenaBrutto
                                            row[14].Remove(row[14].Length - 2, 2),
                                            //wartoscNetto
                                            row[16].Remove(row[16].Length - 2, 2),
                                            //wartoscBrutto
                                            row[18].Remove(row[18].Length - 2, 2),
                                            //kwotaVAT
                                            row[17].Remove(row[17].Length - 2, 2),
                                            //stawkaVAT
                                            row[15].Remove(row[15].Length - 5, 5)
                                        );
                                    }
                                    else if(warunek_usluga_jednorazowa)
                                    {
                                        // Every one-off service gets this same fixed symbol, so
                                        // the goods pass changes these rows only if a goods entry
                                        // has that exact symbol.
                                        pozycje.Rows.Add(
                                            //typ
                                            "U",
                                            //symbol
                                            "Usługa jednorazowa",
                                            //nazwa
                                            row[21].Replace("\"", ""),
                                            //opis
                                            row[20].Replace("\"", ""),
                                            //ilosc
                                            row[10].Remove(row[10].Length - 1, 1),
                                            //jm
                                            "szt.",
                                            //cenaNetto
                                            cenaPoZluzce.ToString("F2"),
                                            //cenaBrutto
                                            row[14].Remove(row[14].Length - 2, 2),
                                            //wartoscNetto
                                            row[16].Remove(row[16].Length - 2, 2),
                                            //wartoscBrutto
                                            row[18].Remove(row[18].Length - 2, 2),
                                            //kwotaVAT
                                            row[17].Remove(row[17].Length - 2, 2),
                                            //stawkaVAT
                                            row[15].Remove(row[15].Length - 5, 5)
                                        );
                                    }
                                }
                                    //opakowanie
                                else if (row[1] == "4" & warunek_opakowanie)
                                {
                                    // Type 4 rows use the same field layout as goods, with type O.
                                    pozycje.Rows.Add(
                                        //typ
                                        "O",
                                        //symbol
                                        row[2].Replace("\"", ""),
                                        //nazwa
                                        "NAZWA",
                                        //opis
                                        "OPIS",
                                        //ilosc
                                        row[10].Remove(row[10].Length - 1, 1),
                                        //jm
                                        row[9].Replace("\"", ""),
                                        //cenaNetto
                                        cenaPoZluzce.ToString("F2"),
                                        //cenaBrutto
                                        row[14].Remove(row[14].Length - 2, 2),
                                        //wartoscNetto
                                        row[16].Remove(row[16].Length - 2, 2),
                                        //wartoscBrutto
                                        row[18].Remove(row[18].Length - 2, 2),
                                        //kwotaVAT
                                        row[17].Remove(row[17].Length - 2, 2),
                                        //stawkaVAT
                                        row[15].Remove(row[15].Length - 5, 5)
                                    );
                                }
                                    //komplet
                                else if (row[1] == "8" & warunek_komplet)
                                {
                                    // Type 8 rows use the same field layout, with type K.
                                    pozycje.Rows.Add(
                                        //typ
                                        "K",
                                        //symbol
                                        row[2].Replace("\"", ""),
                                        //nazwa
                                        "NAZWA",
                                        //opis
                                        "OPIS",
                                        //ilosc
                                        row[10].Remove(row[10].Length - 1, 1),
                                        //jm
                                        row[9].Replace("\"", ""),
                                        //cenaNetto
                                        cenaPoZluzce.ToString("F2"),
                                        //cenaBrutto
                                        row[14].Remove(row[14].Length - 2, 2),
                                        //wartoscNetto
                                        row[16].Remove(row[16].Length - 2, 2),
                                        //wartoscBrutto
                                        row[18].Remove(row[18].Length - 2, 2),
                                        //kwotaVAT
                                        row[17].Remove(row[17].Length - 2, 2),
                                        //stawkaVAT
                                        row[15].Remove(row[15].Length - 5, 5)
                                    );
                                }
                            }
                            }
                            catch
                            {

                            }
                        }
                    }

                    //uzupełnianie nazwy i opisu
                    int indeksTowary = 0;

                        // Picks the section whose line after [NAGLOWEK] is exactly "TOWARY". If
                        // several match, the last one wins; if none does, indeksTowary stays 0 and
                        // the first section is used.
                        for (int i = 0; i < indeksy_naglowek.Count; i++)
                        {
                            if (zawartosc_pliku[indeksy_naglowek[i]+1].ToString()=="\"TOWARY\"")
                            { 
                                indeksTowary = i;
                            }
                        }
                    

                       
                        // Runs up to the next section's [NAGLOWEK], or to the end of the file if
                        // the goods section is the last one.
                        for (int i =indeksy_zawartosc[indeksTowary]+1; i < (indeksTowary + 1 < indeksy_naglowek.Count ? indeksy_naglowek[indeksTowary + 1] : zawartosc_pliku.Length); i++)
                        {
                            
                            // In this section row[1] is matched as the symbol, and row[4] and
                            // row[5] are taken as its name and description.
                            if (zawartosc_pliku[i] != "")
                            {
                                string[] row = zawartosc_pliku[i].Split(',');
                                // Every table row with that symbol is updated, so repeated symbols
                                // all get the same text; rows that are never matched keep NAZWA
                                // and OPIS.
                                for (int j = 0; j < pozycje.Rows.Count; j++)
                                {
                                    if (pozycje.Rows[j]["Symbol"].ToString() == row[1].Replace("\"", ""))
                                    {
                                        pozycje.Rows[j]["Nazwa"] = row[4].Replace("\"", "");
                                        pozycje.Rows[j]["Opis"] = row[5].Replace("\"", "");
                                    }
                                }
                            }
                        
                    }
                }
                catch (Exception err)
                {
                    // Errors outside single rows, such as a section with no [ZAWARTOSC] marker,
                    // stop the import here, and the partly filled table is still returned.
                    MessageBox.Show(err.Message.ToString());
                }
                return pozycje;
            }
            else
            {
                return null;
            }
        }
    }
}
