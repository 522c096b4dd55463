/*
 * Reads a Windows-1250 text file made of sections, each opened by a "[NAGLOWEK]" line with a
 * paired "[ZAWARTOSC]" line, and turns the item lines of selected document sections into a
 * DataTable. otworz must run first: it picks the file, loads its lines and records where the two
 * marker lines sit. pozycje then finds the sections whose header names one of the listed document
 * codes and reads their comma-separated item lines into rows with placeholder names. Last, it
 * fills Nazwa and Opis from the section headed "TOWARY", matched on Symbol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Text.RegularExpressions;

namespace Program
{
    public class importGordon
    {
        /// <summary>
        /// Path chosen in the dialog; an empty string after a cancelled dialog makes pozycje return
        /// null.
        /// </summary>
        string adres_pliku;
        string[] zawartosc_pliku;
        /// <summary>
        /// Line positions of the "[NAGLOWEK]" and "[ZAWARTOSC]" lines in file order, plus the
        /// header lines of matching documents found by pozycje. The code pairs the n-th header with
        /// the n-th content marker, so the file must hold them in equal number and order.
        /// </summary>
        List<int> indeksy_naglowek, indeksy_zawartosc, indeksy_naglowski_dokumenty;

        public importGordon()
        {
            indeksy_naglowek = new List<int>();
            indeksy_zawartosc = new List<int>();
            indeksy_naglowski_dokumenty = new List<int>();
        }

        /// <summary>
        /// Shows a single-file dialog and, unless it was cancelled, loads the file and indexes its
        /// marker lines; a read error is only shown in a message box.
        /// </summary>
        public void otworz()
        {
            OpenFileDialog okno = new OpenFileDialog();
            okno.Filter = "Pliki EPP|*.epp|Wszystkie pliki|*.*";
            okno.Multiselect = false;
            okno.ShowDialog();
            adres_pliku = okno.FileName;
            try
            {
                if (adres_pliku != "")
                {
                    zawartosc_pliku = File.ReadAllLines(adres_pliku, Encoding.GetEncoding("Windows-1250"));
                    for (int i = 0; i < zawartosc_pliku.Length; i++)
                    {
                        // A marker counts only when the whole line equals it exactly, with no
                        // surrounding spaces.
                        if (zawartosc_pliku[i] == "[NAGLOWEK]")
                            indeksy_naglowek.Add(i);
                        else if (zawartosc_pliku[i] == "[ZAWARTOSC]")
                            indeksy_zawartosc.Add(i);
                    }
                }

            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message.ToString()); }
        }

        /// <summary>
        /// Returns one row per item line of the matching documents, kept only when the flag for its
        /// kind is set. Returns null when no file was chosen. Any error outside a single line ends
        /// the work and is shown in a message box, leaving the rows gathered so far.
        /// </summary>
        public DataTable pozycje(bool warunek_towar, bool warunek_usluga, bool warunek_opakowanie, bool warunek_komplet, bool warunek_usluga_jednorazowa)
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
                    // A line counts as a document header when it contains one of these codes in
                    // double quotes anywhere on the line.
                    Regex regex = new Regex("\"FZ\"|\"FS\"|\"WZ\"|\"VWZ\"|\"ZD\"|\"ZK\"|\"PA\"");
                    for (int i = 0; i < zawartosc_pliku.Length; i++)
                    {
                        // The matching line is expected to follow its "[NAGLOWEK]" line directly,
                        // so the line above is stored; if that line is not a header, it finds no
                        // partner below.
                        if (regex.IsMatch(zawartosc_pliku[i]))
                            indeksy_naglowski_dokumenty.Add(i - 1);
                    }
                    List<int> indeksy_faktur = new List<int>();
                    
                    for (int i = 0; i < indeksy_naglowski_dokumenty.Count; i++)
                    {
                        for (int n = 0; n < indeksy_naglowek.Count; n++)
                        {
                            if (indeksy_naglowski_dokumenty[i] == indeksy_naglowek[n])
                                indeksy_faktur.Add(n);
                        }
                    }
                    for (int i = 0; i < indeksy_faktur.Count; i++)
                    {
                        // Items run from the line after the section's "[ZAWARTOSC]" to the next
                        // "[NAGLOWEK]". A matching document in the last section has no next
                        // header, so its items run to the end of the file.
                        for (int n = indeksy_zawartosc[indeksy_faktur[i]] + 1; n < (indeksy_faktur[i] + 1 < indeksy_naglowek.Count ? indeksy_naglowek[indeksy_faktur[i] + 1] : zawartosc_pliku.Length); n++)
                        {
                            // Each item line is parsed on its own; a line with too few fields, a
                            // non-numeric value or a field too short to trim throws and is skipped
                            // without notice.
                            try
                            {
                                if (zawartosc_pliku[n] != "")
                                {
                                    // The split ignores quotes, so item lines are expected to hold
                                    // no commas inside their fields.
                                    string[] pozycja = zawartosc_pliku[n].Split(',');
                                    // Convert.ToDecimal parses with the current culture, so dots
                                    // become commas for a culture whose decimal separator is a
                                    // comma. Field 8 first loses its last two characters:
                                    // "10.0000" becomes "10.00", then 10.
                                    decimal art_ilosc = Convert.ToDecimal(pozycja[13].Replace(".", ","));
                                    decimal art_rabat = Convert.ToDecimal(pozycja[8].Remove(pozycja[8].Length - 2, 2).Replace(".", ","));
                                    // The discount is applied as a percentage to art_ilosc: 12.5
                                    // with art_rabat 10 gives 12.5 * 0.90 = 11.25, written with
                                    // two decimals as CenaNetto.
                                    decimal art_cena = art_ilosc * ((100 - art_rabat)/100);
                                    // Field 1 picks the row kind: "1" T, "2" U, "4" O, "8" K, each
                                    // only when its flag is set; other codes add nothing. T rows
                                    // keep fields 10, 16 and 15 whole, while the other kinds cut
                                    // characters from their ends.
                                    if (pozycja[1] == "1" & warunek_towar)
                                        temp.Rows.Add
                                            ("T",
                                             pozycja[2].Replace("\"", ""),
                                             "NAZWA",
                                             "OPIS",
                                             pozycja[10],
                                             pozycja[9].Replace("\"", ""),
                                             art_cena.ToString("F2"),
                                             pozycja[14].Remove(pozycja[14].Length - 2, 2),
                                             pozycja[16],
                                             pozycja[18].Remove(pozycja[18].Length - 2, 2),
                                             pozycja[17].Remove(pozycja[17].Length - 2, 2),
                                             pozycja[15]
                                            );
                                    else if (pozycja[1] == "2" & warunek_usluga)
                                    {
                                        // A service with both fields 20 and 21 empty is an
                                        // ordinary service. Otherwise it becomes a one-off service
                                        // row, added only when warunek_usluga and
                                        // warunek_usluga_jednorazowa are both set, with its name
                                        // from field 21 and its description from field 20.
                                        if (pozycja[20] == "" && pozycja[21] == "")
                                            temp.Rows.Add
                                            ("U",
                                            pozycja[2].Replace("\"", ""),
                                            "NAZWA",
                                            "OPIS",
                                            pozycja[10].Remove(pozycja[10].Length - 1, 1),
                                            pozycja[9].Replace("\"", ""),
                                            art_cena.ToString("F2"),
                                            pozycja[14].Remove(pozycja[14].Length - 2, 2),
                                            pozycja[16].Remove(pozycja[16].Length - 2, 2),
                                            pozycja[18].Remove(pozycja[18].Length - 2, 2),
                                            pozycja[17].Remove(pozycja[17].Length - 2, 2),
                                            pozycja[15].Remove(pozycja[15].Length - 5, 5));
                                        else if (warunek_usluga_jednorazowa)
                                        temp.Rows.Add
                                        ("U",
                                        "Usługa jednorazowa",
                                        pozycja[21].Replace("\"", ""),
                                        pozycja[20].Replace("\"", ""),
                                        pozycja[10].Remove(pozycja[10].Length - 1, 1),
                                        "szt.",
                                        art_cena.ToString("F2"),
                                        pozycja[14].Remove(pozycja[14].Length - 2, 2),
                                        pozycja[16].Remove(pozycja[16].Length - 2, 2),
                                        pozycja[18].Remove(pozycja[18].Length - 2, 2),
                                        pozycja[17].Remove(pozycja[17].Length - 2, 2),
                                        pozycja[15].Remove(pozycja[15].Length - 5, 5));
                                    }
                                    else if (pozycja[1] == "4" & warunek_opakowanie)
                                        temp.Rows.Add
                                        ("O",
                                        pozycja[2].Replace("\"", ""),
                                        "NAZWA",
                                        "OPIS",
                                        pozycja[10].Remove(pozycja[10].Length - 1, 1),
                                        pozycja[9].Replace("\"", ""),
                                        art_cena.ToString("F2"),
                                        pozycja[14].Remove(pozycja[14].Length - 2, 2),
                                        pozycja[16].Remove(pozycja[16].Length - 2, 2),
                                        pozycja[18].Remove(pozycja[18].Length - 2, 2),
                                        pozycja[17].Remove(pozycja[17].Length - 2, 2),
                                        pozycja[15].Remove(pozycja[15].Length - 5, 5));
                                    else if (pozycja[1] == "8" & warunek_komplet)
                                        temp.Rows.Add
                                        ("K",
                                        pozycja[2].Replace("\"", ""),
                                        "NAZWA",
                                        "OPIS",
                                        pozycja[10].Remove(pozycja[10].Length - 1, 1),
                                        pozycja[9].Replace("\"", ""),
                                        art_cena.ToString("F2"),
                                        pozycja[14].Remove(pozycja[14].Length - 2, 2),
                                        pozycja[16].Remove(pozycja[16].Length - 2, 2),
                                        pozycja[18].Remove(pozycja[18].Length - 2, 2),
                                        pozycja[17].Remove(pozycja[17].Length - 2, 2),
                                        pozycja[15].Remove(pozycja[15].Length - 5, 5));
                                }
                            }
                            catch { }
                        }
                    }

                    //NAZWA I OPIS TOWARU POPRAWIONY NA PODSTAWIE POZYCJI Z SEKCJI TOWARY
                    int poprawa = 0;

                    // Picks the section whose line after "[NAGLOWEK]" is "TOWARY". With several,
                    // the last wins; with none, poprawa stays 0 and the first section is used.
                    for (int i = 0; i < indeksy_naglowek.Count; i++)
                    {
                        if (zawartosc_pliku[indeksy_naglowek[i] + 1].ToString() == "\"TOWARY\"")
                            poprawa = i;
                    }

                    // Goods run from the line after the section's "[ZAWARTOSC]" to the next
                    // "[NAGLOWEK]", or to the end of the file when it is the last section.
                    for (int i = indeksy_zawartosc[poprawa] + 1; i < (poprawa + 1 < indeksy_naglowek.Count ? indeksy_naglowek[poprawa + 1] : zawartosc_pliku.Length); i++)
                    {
                        if (zawartosc_pliku[i] != "")
                        {
                            // SplitCSV keeps a quoted field containing commas whole, so fields 4
                            // and 5 stay aligned; its values keep their quotes, which are stripped
                            // below.
                            string[] towar = SplitCSV(zawartosc_pliku[i]);
                            for (int n = 0; n < temp.Rows.Count; n++)
                            {
                                // Every row with an equal symbol is updated, and a later goods
                                // line with the same symbol overwrites an earlier one; rows with
                                // no match keep the NAZWA and OPIS placeholders.
                                if (temp.Rows[n]["Symbol"].ToString() == towar[1].Replace("\"", ""))
                                {
                                    temp.Rows[n]["Nazwa"] = towar[4].Replace("\"", "");
                                    temp.Rows[n]["Opis"] = towar[5].Replace("\"", "");
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                { MessageBox.Show(ex.Message.ToString()); }
                return temp;
            }
            return null;
        }

        /// <summary>
        /// Each regex match starts at the line start or at the comma before a field. It takes
        /// either a double-quoted field, where "" stands for a quote, or a run of non-commas. For
        /// 1,"A,B",x the values are 1, "A,B" with its quotes, and x.
        /// </summary>
        public static String[] SplitCSV(String input)
        {
            Regex CSVParser = new Regex("(?:^|,)(\"(?:[^\"]+|\"\")*\"|[^,]*)", RegexOptions.Compiled);
            List<String> Values = new List<String>();
            String val = null;

            foreach (System.Text.RegularExpressions.Match Match in CSVParser.Matches(input))
            {
                val = Match.Value;
                if (val.Length == 0)
                {
                    Values.Add(String.Empty);
                }

                // Match.Value includes the leading comma of every field after the first, which
                // TrimStart removes.
                Values.Add(val.TrimStart(','));
            }

            return Values.ToArray();
        }

    }
}
