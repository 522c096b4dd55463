/*
 * Builds DataTables of document line items from files the user picks in an open-file dialog. There
 * are two readers for one XML item format, one for a delimited order export and one for an XML
 * sales document. Each reader fills the same twelve string columns in the same order (type,
 * symbol, name, description, quantity, unit, net and gross unit price, net and gross value, VAT
 * amount, VAT rate), the last one adds a PKWiU column, and every row gets the type "T". The CSV
 * reader splits its lines with podzielAPxml, and the CSV and sales XML readers also write a
 * document number into textNrOryginalu. Numbers are parsed and formatted with the current culture,
 * so the columns hold text rather than numeric values.
 */
using System;
using System.Text;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace Program
{
    public partial class fv : Form
    {
        /// <summary> Wczytuje pozycje dokumentu z pliku XML (ceny w atrybutach traktowane jako ceny jednostkowe) </summary>
        private DataTable importInterTeamXml_v1()
        {
            // The table is always returned. A cancelled dialog leaves FileName empty, so the
            // caller then gets the twelve columns with no rows.
            DataTable dtCeneo = new DataTable();
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Filter = "Pliki XML|*.xml|Wszystkie pliki|*.*";
            OpenFileDialog1.Multiselect = false;
            // The dialog result is not inspected; the empty FileName check below is what detects a
            // cancel.
            OpenFileDialog1.ShowDialog();
            try
            {
                dtCeneo.Columns.Add("Typ");
                dtCeneo.Columns.Add("Symbol");
                dtCeneo.Columns.Add("Nazwa");
                dtCeneo.Columns.Add("Opis");
                dtCeneo.Columns.Add("Ilosc");
                dtCeneo.Columns.Add("JM");
                dtCeneo.Columns.Add("CenaNetto");
                dtCeneo.Columns.Add("CenaBrutto");
                dtCeneo.Columns.Add("WartoscNetto");
                dtCeneo.Columns.Add("WartoscBrutto");
                dtCeneo.Columns.Add("KwotaVAT");
                dtCeneo.Columns.Add("StawkaVAT");
                if (OpenFileDialog1.FileName != "")
                {
                    // The whole file is read as text and scanned with a regex rather than an XML
                    // parser. Each match is one self-closing element starting with "<Item ID", and
                    // because "." does not cross line breaks here, an Item written over several
                    // lines is not matched.
                    foreach (Match match1 in Regex.Matches(System.IO.File.ReadAllText(OpenFileDialog1.FileName), @"<Item ID(.*?)/>"))
                    {
                        // An exception while building one row skips only that item; the remaining
                        // items are still imported.
                        try
                        {
                            // An attribute absent from an item leaves its default here, so a
                            // missing price gives 0 and a missing name gives an empty string. When
                            // an attribute pattern matches more than once, the last match wins.
                            double TotalPriceAfterDiscount = 0d;
                            double TotalPriceAfterDiscountWithVAT = 0d;
                            double Ilosc = 0d;

                            string Symbol = "";
                            string Nazwa = "";
                            string jednostka = "";
                            string PKWIU = "";

                            foreach (Match match3 in Regex.Matches(match1.ToString(), @"Quantity=""(.*?)"""))
                            {
                                try
                                {
                                    // Like the price attributes, Quantity has its dot swapped for
                                    // a comma before parsing, so a fractional quantity relies on
                                    // the current culture using a comma. A failed parse leaves
                                    // the quantity at 0.
                                    Ilosc = Convert.ToDouble(match3.ToString().Replace(@"Quantity=", "").Replace(@"""", "").Replace(@".", ","));
                                }
                                catch
                                {

                                }
                            }
                            // The pattern needs "=" right after "Discount", so it does not pick up
                            // the TotalPriceAfterDiscountWithVAT attribute, which is handled next.
                            foreach (Match match3 in Regex.Matches(match1.ToString(), @"TotalPriceAfterDiscount=""(.*?)"""))
                            {
                                try
                                {
                                    TotalPriceAfterDiscount = Convert.ToDouble(match3.ToString().Replace(@"TotalPriceAfterDiscount=", "").Replace(@"""", "").Replace(@".", ","));
                                }
                                catch
                                {

                                }
                            }
                            foreach (Match match3 in Regex.Matches(match1.ToString(), @"TotalPriceAfterDiscountWithVAT=""(.*?)"""))
                            {
                                try
                                {
                                    TotalPriceAfterDiscountWithVAT = Convert.ToDouble(match3.ToString().Replace(@"TotalPriceAfterDiscountWithVAT=", "").Replace(@"""", "").Replace(@".", ","));
                                }
                                catch
                                {

                                }
                            }
                            foreach (Match match3 in Regex.Matches(match1.ToString(), @"ProductKey=""(.*?)"""))
                            {
                                try
                                {
                                    Symbol = match3.ToString().Replace(@"ProductKey=", "").Replace(@"""", "");
                                }
                                catch
                                {

                                }
                            }
                            // Any attribute whose name ends in Text also matches this pattern, and
                            // the last such match in the element sets Nazwa.
                            foreach (Match match3 in Regex.Matches(match1.ToString(), @"Text=""(.*?)"""))
                            {
                                try
                                {
                                    Nazwa = match3.ToString().Replace(@"Text=", "").Replace(@"""", "");

                                    // A unit of measure embedded in the name is split off. For
                                    // Text="Bolt M8 [j.m. szt]" the inner match runs from "j.m."
                                    // to the closing quote, jednostka becomes "szt", match4A is
                                    // "[j.m. szt]" and Nazwa is left as "Bolt M8 " with its
                                    // trailing space. The dots in the pattern are unescaped, so
                                    // they match any character.
                                    foreach (Match match4 in Regex.Matches(match3.ToString(), @"j.m.(.*?)"""))
                                    {
                                        jednostka = match4.ToString().Replace(@"j.m. ", "").Replace(@"]""", "");
                                        var match4A = "[" + match4.ToString().Replace(@"""", "");
                                        Nazwa = Nazwa.Replace(match4A, "");
                                    }
                                }
                                catch
                                {

                                }
                            }

                            // The value of any attribute ending in Mark is stored in the Opis
                            // column.
                            foreach (Match match3 in Regex.Matches(match1.ToString(), @"Mark=""(.*?)"""))
                            {
                                try
                                {
                                    PKWIU = match3.ToString().Replace(@"Mark=", "").Replace(@"""", "");
                                }
                                catch
                                {

                                }
                            }

                            // Here the price attributes are per unit. With Ilosc 2, net 10.00 and
                            // gross 12.30, the row gets values 20.00 and 24.60, VAT 4.60 and rate
                            // 23 (gross/net minus 1, times 100, no decimals). Double division does
                            // not throw, so a zero net price gives a non-numeric rate text instead
                            // of skipping the row.
                            dtCeneo.Rows.Add("T", Symbol, Nazwa, PKWIU, Ilosc.ToString(), jednostka, TotalPriceAfterDiscount.ToString("F2"), TotalPriceAfterDiscountWithVAT.ToString("F2"), (Ilosc * TotalPriceAfterDiscount).ToString("F2"), (Ilosc * TotalPriceAfterDiscountWithVAT).ToString("F2"), (((TotalPriceAfterDiscountWithVAT - TotalPriceAfterDiscount) * Ilosc)).ToString("F2"), ((TotalPriceAfterDiscountWithVAT / TotalPriceAfterDiscount - 1) * 100).ToString("F0"));
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch (Exception er)
            {

                // Reached only for failures outside the per-item catch, such as an error reading
                // the file.
                MessageBox.Show(er.Message.ToString());
            }




            return dtCeneo;





        }

        /// <summary> Wczytuje pozycje dokumentu z pliku XML (ceny w atrybutach traktowane jako wartości pozycji) </summary>
        private DataTable importInterTeamXml_v2()
        {
            // Parsing is the same as in importInterTeamXml_v1; only the row arithmetic at the end
            // differs.
            DataTable dtCeneo = new DataTable();
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Filter = "Pliki XML|*.xml|Wszystkie pliki|*.*";
            OpenFileDialog1.Multiselect = false;
            OpenFileDialog1.ShowDialog();
            try
            {
                dtCeneo.Columns.Add("Typ");
                dtCeneo.Columns.Add("Symbol");
                dtCeneo.Columns.Add("Nazwa");
                dtCeneo.Columns.Add("Opis");
                dtCeneo.Columns.Add("Ilosc");
                dtCeneo.Columns.Add("JM");
                dtCeneo.Columns.Add("CenaNetto");
                dtCeneo.Columns.Add("CenaBrutto");
                dtCeneo.Columns.Add("WartoscNetto");
                dtCeneo.Columns.Add("WartoscBrutto");
                dtCeneo.Columns.Add("KwotaVAT");
                dtCeneo.Columns.Add("StawkaVAT");
                if (OpenFileDialog1.FileName != "")
                {
                    foreach (Match match1 in Regex.Matches(System.IO.File.ReadAllText(OpenFileDialog1.FileName), @"<Item ID(.*?)/>"))
                    {
                        try
                        {
                            double TotalPriceAfterDiscount = 0d;
                            double TotalPriceAfterDiscountWithVAT = 0d;
                            double Ilosc = 0d;

                            string Symbol = "";
                            string Nazwa = "";
                            string jednostka = "";
                            string PKWIU = "";

                            foreach (Match match3 in Regex.Matches(match1.ToString(), @"Quantity=""(.*?)"""))
                            {
                                try
                                {
                                    Ilosc = Convert.ToDouble(match3.ToString().Replace(@"Quantity=", "").Replace(@"""", "").Replace(@".", ","));
                                }
                                catch
                                {

                                }
                            }
                            foreach (Match match3 in Regex.Matches(match1.ToString(), @"TotalPriceAfterDiscount=""(.*?)"""))
                            {
                                try
                                {
                                    TotalPriceAfterDiscount = Convert.ToDouble(match3.ToString().Replace(@"TotalPriceAfterDiscount=", "").Replace(@"""", "").Replace(@".", ","));
                                }
                                catch
                                {

                                }
                            }
                            foreach (Match match3 in Regex.Matches(match1.ToString(), @"TotalPriceAfterDiscountWithVAT=""(.*?)"""))
                            {
                                try
                                {
                                    TotalPriceAfterDiscountWithVAT = Convert.ToDouble(match3.ToString().Replace(@"TotalPriceAfterDiscountWithVAT=", "").Replace(@"""", "").Replace(@".", ","));
                                }
                                catch
                                {

                                }
                            }
                            foreach (Match match3 in Regex.Matches(match1.ToString(), @"ProductKey=""(.*?)"""))
                            {
                                try
                                {
                                    Symbol = match3.ToString().Replace(@"ProductKey=", "").Replace(@"""", "");
                                }
                                catch
                                {

                                }
                            }
                            foreach (Match match3 in Regex.Matches(match1.ToString(), @"Text=""(.*?)"""))
                            {
                                try
                                {
                                    Nazwa = match3.ToString().Replace(@"Text=", "").Replace(@"""", "");

                                    foreach (Match match4 in Regex.Matches(match3.ToString(), @"j.m.(.*?)"""))
                                    {
                                        jednostka = match4.ToString().Replace(@"j.m. ", "").Replace(@"]""", "");
                                        var match4A = "[" + match4.ToString().Replace(@"""", "");
                                        Nazwa = Nazwa.Replace(match4A, "");
                                    }
                                }
                                catch
                                {

                                }
                            }

                            foreach (Match match3 in Regex.Matches(match1.ToString(), @"Mark=""(.*?)"""))
                            {
                                try
                                {
                                    PKWIU = match3.ToString().Replace(@"Mark=", "").Replace(@"""", "");
                                }
                                catch
                                {

                                }
                            }

                            // Here the price attributes are line totals, and the unit prices are
                            // derived from them. With Ilosc 4, net 40.00 and gross 49.20, the row
                            // gets unit prices 10.00 and 12.30, VAT 9.20 and rate 23. A quantity
                            // of 0, including a missing or unparsable Quantity, makes both unit
                            // prices non-finite instead of throwing.
                            dtCeneo.Rows.Add("T", Symbol, Nazwa, PKWIU, Ilosc.ToString(), jednostka, (TotalPriceAfterDiscount/Ilosc).ToString("F2"), (TotalPriceAfterDiscountWithVAT/Ilosc).ToString("F2"), TotalPriceAfterDiscount.ToString("F2"), TotalPriceAfterDiscountWithVAT.ToString("F2"), ((TotalPriceAfterDiscountWithVAT-TotalPriceAfterDiscount)).ToString("F2"), ((TotalPriceAfterDiscountWithVAT/TotalPriceAfterDiscount - 1) * 100).ToString("F0"));
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch (Exception er)
            {

                MessageBox.Show(er.Message.ToString());
            }
            return dtCeneo;
        }

        /// <summary> Dzieli wiersz na pola według separatora, pomijając separatory ujęte w znaki cudzysłowu </summary>
        public string[] podzielAPxml(string input, char separator, char quotechar)
        {

            // Walks the input one character at a time and closes a field at each separator found
            // outside quotes. For a;"b;c";d with separator ';' and quote '"' it returns a, "b;c"
            // and d; the quote characters stay in the field and every field is trimmed.
            List<string> _items = new List<string>();
            StringBuilder _sb = new StringBuilder();
            // True while inside a quoted section. Each quote character toggles it, so a doubled
            // quote simply toggles it twice.
            bool _ignorepipe = false;

            {
                foreach (char c in input)
                {
                    if ((c.Equals(separator)) && (!_ignorepipe))
                    {

                        _items.Add(_sb.ToString().Trim());
                        _sb.Clear();
                        // reset the buffer
                    }
                    else if (c.Equals(separator) & _ignorepipe)
                    {

                        _sb.Append(c);
                    }
                    else if (c.Equals(quotechar))
                    {

                        _ignorepipe = !(_ignorepipe);
                        _sb.Append(c);
                    }
                    else
                    {
                        _sb.Append(c);
                    }
                }


                // The last field is added after the loop, so n unquoted separators always give n+1
                // fields. An empty input returns one empty string, and a trailing separator yields
                // a trailing empty field.
                _items.Add(_sb.ToString().Trim());
            }
            return _items.ToArray();
        }

        /// <summary> Wczytuje pozycje zamówienia z pliku CSV </summary>
        private DataTable importInterCars_e_Catalog_CSV()
        {
            // Unlike the XML item readers, columns are added only after a file is chosen, so a
            // cancelled dialog returns a table with no columns.
            DataTable dtCeneo = new DataTable();
            // Holds the first field of the last imported row; it is written to textNrOryginalu
            // after all lines are processed.
            string NrFaktury = "";
            OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
            OpenFileDialog1.Filter = "Pliki CSV|*.csv|Wszystkie pliki|*.*";
            OpenFileDialog1.Multiselect = false;
            OpenFileDialog1.ShowDialog();
            if (OpenFileDialog1.FileName != "")
            {
                try
                {
                    string[] lines = System.IO.File.ReadAllLines(OpenFileDialog1.FileName, Encoding.Default);
                    dtCeneo.Columns.Add("Typ");
                    dtCeneo.Columns.Add("Symbol");
                    dtCeneo.Columns.Add("Nazwa");
                    dtCeneo.Columns.Add("Opis");
                    dtCeneo.Columns.Add("Ilosc");
                    dtCeneo.Columns.Add("JM");
                    dtCeneo.Columns.Add("CenaNetto");
                    dtCeneo.Columns.Add("CenaBrutto");
                    dtCeneo.Columns.Add("WartoscNetto");
                    dtCeneo.Columns.Add("WartoscBrutto");
                    dtCeneo.Columns.Add("KwotaVAT");
                    dtCeneo.Columns.Add("StawkaVAT");
                    {
                        foreach (string line in lines)
                        {
                            try
                            {
                                // The header row is recognised by its first column title and
                                // skipped; every other line is treated as data.
                                if (!line.StartsWith("Numer zamówienia"))
                                {
                                    string[] w = null;

                                    // The separator is chosen from the first line: if it contains
                                    // a semicolon, every line is split on ';', otherwise on ','.
                                    // The loop body runs only when lines is non-empty, so lines[0]
                                    // exists here.
                                    if (lines[0].Contains(";")) w = podzielAPxml(line, ';', '"');

                                    else w = podzielAPxml(line, ',', '"');
                                    // Fields used: 0 document number, 2 symbol, 3 quantity, 4
                                    // product code, 5 name, 6 producer, 9 gross unit price, 10
                                    // gross value, 11 VAT amount. Numeric fields lose quotes and
                                    // spaces and have dots turned into commas before
                                    // culture-dependent parsing. A line with fewer than twelve
                                    // fields or an unparsable number throws and is skipped by the
                                    // catch below.
                                    double ilosc = Convert.ToDouble(w[3].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                                    double cenaBrutto = Convert.ToDouble(w[9].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                                    double wartoscBrutto = Convert.ToDouble(w[10].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                                    double VatWartosc = Convert.ToDouble(w[11].ToString().Replace("\"", "").Replace(".", ",").Replace(" ", ""));
                                    // Net figures are derived from the gross ones. With quantity
                                    // 2, gross price 12.30, gross value 24.60 and VAT 4.60, this
                                    // gives unit VAT 2.30, net price 10.00, net value 20.00, and a
                                    // rate of about 23 from the ratio 1.23. The ratio is rounded
                                    // to two places first, so the rate moves in whole-percent
                                    // steps.
                                    double Vat = Math.Round(VatWartosc / ilosc, 2, MidpointRounding.AwayFromZero);
                                    double cenaNetto = Math.Round(cenaBrutto - Vat, 2, MidpointRounding.AwayFromZero);
                                    double wartoscNetto = Math.Round(wartoscBrutto - VatWartosc, 2, MidpointRounding.AwayFromZero);
                                    double VatProc = (Math.Round(cenaBrutto / cenaNetto, 2, MidpointRounding.AwayFromZero) * 100) - 100;
                                    // Text fields are taken as podzielAPxml returns them; quotes
                                    // are stripped only from the numeric fields above.
                                    string Symbol = w[2].ToString();
                                    string Nazwa = w[5].ToString();
                                    if (Nazwa.Length > 50)
                                    {
                                        Nazwa = Nazwa.Substring(0, 50);
                                    }

                                    // Opis combines producer and product code. Both together give
                                    // "Producent: X, Kod produktu: Y", only a producer gives
                                    // "Producent: X, ", and only a code gives "Kod produktu: Y".
                                    string Opis = "";
                                    if (w[6].Length > 0)
                                    {
                                        Opis += "Producent: " + w[6];

                                    }

                                    if (Opis.Length > 0)
                                    {
                                        Opis += ", ";

                                    }
                                    if (w[4].Length > 0)
                                    {
                                        Opis += "Kod produktu: " + w[4];

                                    }

                                    // Quantity is formatted with three decimals, the unit is
                                    // always "szt.", and VatProc is passed as the unformatted
                                    // double.
                                    dtCeneo.Rows.Add("T", Symbol, Nazwa, Opis, ilosc.ToString("N3"), "szt.", cenaNetto.ToString("N2"), cenaBrutto.ToString("N2"), wartoscNetto.ToString("N2"), wartoscBrutto.ToString("N2"), VatWartosc.ToString("N2"), VatProc);
                                    NrFaktury = w[0];
                                }
                            }
                            catch { }
                        }
                    }
                    // Reached only if reading the file succeeded. It shows the number from the
                    // last data row, or an empty string when no row was imported. The outer catch
                    // swallows failures silently.
                    textNrOryginalu.Text = NrFaktury;
                }
                catch { }
            }
            return dtCeneo;
        }


        /// <summary> Wczytuje pozycje dokumentu sprzedaży z pliku XML </summary>
        private DataTable importAutos_XML()
        {
            // The whole method, dialog included, sits in one try with no per-row catch. A missing
            // element or an unparsable number ends the import, shows the message and returns the
            // rows added so far.
            DataTable dtCeneo = new DataTable();
            try
            {
                OpenFileDialog OpenFileDialog1 = new OpenFileDialog();
                OpenFileDialog1.Filter = "Pliki XML|*.xml|Wszystkie pliki|*.*";
                OpenFileDialog1.Multiselect = false;
                OpenFileDialog1.ShowDialog();
                if (OpenFileDialog1.FileName != "")
                {
                    dtCeneo.Columns.Add("Typ");
                    dtCeneo.Columns.Add("Symbol");
                    dtCeneo.Columns.Add("Nazwa");
                    dtCeneo.Columns.Add("Opis");
                    dtCeneo.Columns.Add("Ilosc");
                    dtCeneo.Columns.Add("JM");
                    dtCeneo.Columns.Add("CenaNetto");
                    dtCeneo.Columns.Add("CenaBrutto");
                    dtCeneo.Columns.Add("WartoscNetto");
                    dtCeneo.Columns.Add("WartoscBrutto");
                    dtCeneo.Columns.Add("KwotaVAT");
                    dtCeneo.Columns.Add("StawkaVAT");
                    // A thirteenth column that only this importer adds.
                    dtCeneo.Columns.Add("PKWiU");
                    {
                        XDocument doc = XDocument.Load(OpenFileDialog1.FileName);
                        // Item and header elements are looked up in the root's default namespace.
                        // Their children are looked up by bare name, so Element finds them only
                        // when they carry no namespace.
                        XNamespace ns = doc.Root.GetDefaultNamespace();
                        foreach (var products in doc.Descendants(ns + "G_DOK_SP_ID"))
                        {
                            string Symbol = products.Element("TOW_KOD").Value.ToString();
                            string Nazwa = products.Element("TOW_NAZ_T").Value.ToString();
                            string PKWiU = products.Element("TOW_SWW").Value.ToString();
                            // Only one leading space is dropped from the PKWiU code.
                            if (PKWiU.StartsWith(" ")) PKWiU = PKWiU.Substring(1, PKWiU.Length - 1);
                            // The code and the space after it are removed from the name. Three
                            // halving passes then collapse runs of up to eight spaces into one (8,
                            // 4, 2, 1).
                            Nazwa = Nazwa.Replace(PKWiU + " ", "").Replace("  ", " ").Replace("  ", " ").Replace("  ", " ");
                            string Nazwa2 = "";
                            Nazwa2 = products.Element("NR_KAT").Value.ToString();
                            string Opis = "";
                            if (Nazwa2.Length > 0)
                            {
                                Opis = "Numer katalogowy: " + Nazwa2;
                            }
                            // For a name over 50 characters, the full name goes first in Opis, on
                            // its own line above the catalogue number, before Nazwa is cut to 50.
                            if (Nazwa.Length > 50)
                            {
                                Opis = Nazwa + "\n" + Opis;
                                Nazwa = Nazwa.Substring(0, 50);
                            }
                            // Spaces are removed before parsing with the current culture. Unlike
                            // the other importers there is no dot-to-comma swap, so decimals must
                            // already use the culture's separator.
                            double Ilosc = Convert.ToDouble(products.Element("ILE2").Value.ToString().Replace(" ", ""));
                            double CenaNetto = Math.Round(Convert.ToDouble(products.Element("CEN_PO_BON").Value.ToString().Replace(" ", "")), 2, MidpointRounding.AwayFromZero);
                            double WartoscNetto = Math.Round(Convert.ToDouble(products.Element("WNO").Value.ToString().Replace(" ", "")), 2, MidpointRounding.AwayFromZero);
                            // The gross unit price is kept unrounded; the other money values are
                            // rounded half away from zero to two places.
                            double CenaBrutto = Convert.ToDouble(products.Element("CEN_BRUT").Value.ToString().Replace(" ", ""));
                            double WartoscBrutto = Math.Round(Convert.ToDouble(products.Element("WBO").Value.ToString().Replace(" ", "")), 2, MidpointRounding.AwayFromZero);
                            // VAT is the difference of the rounded gross and net values, for
                            // example 24.60 - 20.00 = 4.60. The rate is copied as text from
                            // ST_VAT.
                            double Vat = Math.Round(WartoscBrutto - WartoscNetto, 2, MidpointRounding.AwayFromZero);
                            string VatProc = products.Element("ST_VAT").Value.ToString();
                            dtCeneo.Rows.Add("T", Symbol, Nazwa, Opis, Ilosc.ToString("N3"), "szt.", CenaNetto.ToString("N2"), CenaBrutto.ToString("N2"), WartoscNetto.ToString("N2"), WartoscBrutto.ToString("N2"), Vat.ToString("N2"), VatProc, PKWiU);
                        }
                        // Each header element overwrites textNrOryginalu with its NRDOK1, so the
                        // one that comes last in the file is shown.
                        foreach (var products in doc.Descendants(ns + "G_ID"))
                        {
                            string Nazwa = products.Element("NRDOK1").Value.ToString();
                            textNrOryginalu.Text = Nazwa;
                        }
                    }
                }
            }
            catch (Exception er) { MessageBox.Show(er.Message); }
            return dtCeneo;
        }
    }
}
