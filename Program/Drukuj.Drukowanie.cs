/*
 * Prints an HTML document shown in webBrowser1, opens its preview and launches the template
 * editor. When fiscalization is checked, it also sends the document's lines to a fiscal printer,
 * either through an external driver program or directly over a serial port with the PosnetThermal
 * class. Every button handler first checks a permission code with uprawnieniaOdczt. The two table
 * builders fill the StringBuilder fields tabelaTowaryVatHTML and tabelaOponyHTML from row
 * templates kept in rich text controls and from the dgvVat, dgvPozycje and dgvNaglowek grids, so
 * those grids must already be loaded. A successful receipt sets dok_DF = 1 in nex_wyp_dokumenty
 * for the row matching the form's id field.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using pl.certech.PosnetThermalLibrary;

namespace Program
{
    public partial class Drukuj : Form
    {
        /// <summary>
        /// Saves the finished HTML into the system temp folder, in a file named after
        /// rodzajWydruku. Any existing file with that name is overwritten.
        /// </summary>
        private void zapis(string wydrukHtml)
        {
            // Slashes in rodzajWydruku become underscores so the value can be used as a file name;
            // for example "FV/K" gives "FV_K.html". The "unicode" encoding writes UTF-16
            // little-endian text, and WriteAllText puts a byte order mark in front of it.
            System.IO.File.WriteAllText(System.IO.Path.GetTempPath() + rodzajWydruku.Replace("/", "_") + ".html", wydrukHtml, Encoding.GetEncoding("unicode"));
        }


        /// <summary>
        /// Opens the selected print template in the external edit.exe program, waits for it to
        /// close, and then reloads the template so the edits show up at once.
        /// </summary>
        private void btEdytujWzorzec_Click(object sender, EventArgs e)
        {

            // Without this permission code the handler only shows a message and returns, so
            // edit.exe is never started.
            if (!uprawnieniaOdczt("10400006"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ProcessStartInfo ps = new ProcessStartInfo();
            ps.FileName = Application.StartupPath + "\\edit.exe";
            string argu;
            // The four arguments are each wrapped in double quotes: the form's connection string
            // polacz, the literal "Edycja", the selected template value and the literal "email".
            // If no template is selected, the ?. operator yields null, which concatenates as an
            // empty quoted argument.
            argu = "" + "\"" + polacz.ToString() + "\"";
            argu += " \"" + "Edycja" + "\"";
            argu += " " + "\"" + cbWzorceWydrukow.SelectedValue?.ToString() + "\"";
            argu += " \"email\"";
            ps.Arguments = argu;
            // WaitForExit blocks the UI thread until the editor closes, so the reload on the next
            // line only runs after the editor has saved.
            Process.Start(ps).WaitForExit();
            // Calls the combo box handler directly with null sender and arguments to re-read the
            // current template after editing.
            cbWzorceWydrukow_SelectedIndexChanged(null, null);

        }




        /// <summary>
        /// Prints the document nrWzorceKopii.Value times and, if chFiskalizuj is checked, also
        /// produces a fiscal receipt for it. It ends by starting timer2, whose interval is set here
        /// to either 750 ms or 3000 ms.
        /// </summary>
        private void btDrukuj_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("10400001"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Resets the interval on every click. It is raised to 3000 ms only when switching to
            // the per-document printer succeeds.
            timer2.Interval = 750;

            // Each pass prints once, so the copy count equals the number of passes. On the dialog
            // paths the print dialog therefore appears once per copy; a value of 2 shows it twice.
            for (int i = 0; i < nrWzorceKopii.Value; i++)
            {
                if (chDrukarkaDomyslna.Checked == true)
                {
                    // An empty drukarkaDomyslnaChwila and the text "Domyślna Windows" both mean
                    // the current default printer is used unchanged.
                    if (drukarkaDomyslnaChwila == "" || drukarkaDomyslnaChwila == "Domyślna Windows")
                    {
                       
                        // WebBrowser.Print prints to the current default printer without showing a
                        // dialog.
                        webBrowser1.Print();
                       
                    }
                    else
                    {
                        
                        // If SetDefaultPrinter throws, the exception is swallowed and the interval
                        // stays at 750 ms. Printing still goes ahead on whatever printer is the
                        // default.
                        try
                        {
                            myPrinters.SetDefaultPrinter(drukarkaDomyslnaChwila);
                            timer2.Interval = 3000;
                        }
                        catch
                        {
                        }
                        webBrowser1.Print();             
                    }

                }
                else
                {
                    // With the checkbox cleared, the user picks the printer in a dialog. When no
                    // per-document printer is set, the dialog opens with drukarkaDomyslna selected
                    // first.
                    if (drukarkaDomyslnaChwila == "" || drukarkaDomyslnaChwila == "Domyślna Windows")
                    {
                        myPrinters.SetDefaultPrinter(drukarkaDomyslna);
                        webBrowser1.ShowPrintDialog();                       
                    }
                    else
                    {                        
                        try
                        {
                            myPrinters.SetDefaultPrinter(drukarkaDomyslnaChwila);
                            timer2.Interval = 3000;
                        }
                        catch
                        {
                        }
                        if (chDrukarkaDomyslna.Checked == true)
                        {
                            webBrowser1.Print();                            
                        }
                        else
                        {
                            webBrowser1.ShowPrintDialog();                           
                        }
                    }
                }
            }

            // Fiscal part. It runs after the copies have been printed and uses the document header
            // in dgvNaglowek row 0 and the items in dgvPozycje.
            if (chFiskalizuj.Checked == true)
            {
                // nazwa collects the operator's initials. It is printed on the receipt and passed
                // to the external drivers.
                String nazwa = "";

                // Takes the first letter of at most the first two space-separated words of the
                // user name, so "Ab Cd Ef" gives "AC". An empty name makes Substring throw, and
                // the catch leaves nazwa as "". A double space yields an empty second word, which
                // throws after the first initial, leaving one letter.
                try
                {
                    string nazwaImie = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                    string[] split = nazwaImie.Split(new Char[] { ' ' });

                    int i = 0;

                    foreach (string s in split)
                    {
                        if (i > 1)
                            break;

                        nazwa += split[i].Substring(0, 1);
                        i += 1;
                    }
                }
                catch
                {
                }

                // Replaces Polish diacritic letters with plain ASCII letters, one Replace per
                // lowercase and uppercase form.
                nazwa = nazwa.Replace("ó", "o").Replace("Ó", "O").Replace("ę", "e").Replace("Ę", "E").Replace("ś", "s").Replace("Ś", "S").Replace("ą", "a").Replace("Ą", "A").Replace("ż", "z").Replace("Ż", "Z").Replace("ź", "z").Replace("Ź", "Z").Replace("ć", "c").Replace("Ć", "C").Replace("ń", "n").Replace("Ń", "N").Replace("ł", "l").Replace("Ł", "L");
                // The full document number gets the same letter mapping. It requires at least one
                // header row, and the exception from a missing row is not caught here.
                string nrDf = dgvNaglowek.Rows[0].Cells["dok_nrpelny"].Value.ToString().Replace("ó", "o").Replace("Ó", "O").Replace("ę", "e").Replace("Ę", "E").Replace("ś", "s").Replace("Ś", "S").Replace("ą", "a").Replace("Ą", "A").Replace("ż", "z").Replace("Ż", "Z").Replace("ź", "z").Replace("Ź", "Z").Replace("ć", "c").Replace("Ć", "C").Replace("ń", "n").Replace("Ń", "N").Replace("ł", "l").Replace("Ł", "L");
                try
                {
                    // The checkbox is cleared before any printer branch runs, so a later click on
                    // the same form prints without fiscalizing unless the box is checked again.
                    chFiskalizuj.Checked = false;

                    if (Properties.Settings.Default.DfDrukarka == "Wybierz drukarkę fiskalną")
                    {
                        MessageBox.Show("Nie wybrano drukarki fiskalnej w ustawieniach programu");
                        // This return leaves the whole handler, so neither DialogResult = OK nor
                        // timer2.Start() runs in this case.
                        return;
                    }



                    // The four external-driver branches differ only in the executable they launch.
                    // Each passes the connection string from settings, the document id, the
                    // literal "1" and the initials, then blocks until the driver exits. None of
                    // these branches updates dok_DF itself.
                    if (Properties.Settings.Default.DfDrukarka == "Elzab MERA/CUBE online")
                    {
                        ProcessStartInfo elz = new ProcessStartInfo();
                        elz.FileName = Application.StartupPath + "\\drElzab\\elzab.exe";
                        string argu;
                        argu = "" + "\"" + Properties.Settings.Default.connectString + "\"";
                        argu += " \"" + id + "\"";
                        argu += " \"" + "1" + "\"";
                        argu += " \"" + nazwa + "\"";

                        elz.Arguments = argu;
                        Process.Start(elz).WaitForExit();
                    }
                    else if (Properties.Settings.Default.DfDrukarka == "Thermal sterownik zewnętrzny")
                    {
                        ProcessStartInfo th = new ProcessStartInfo();
                        th.FileName = Application.StartupPath + "\\drThermal\\thermal.exe";
                        string argu;
                        argu = "" + "\"" + Properties.Settings.Default.connectString + "\"";
                        argu += " \"" + id + "\"";
                        argu += " \"" + "1" + "\"";
                        argu += " \"" + nazwa + "\"";

                        th.Arguments = argu;
                        Process.Start(th).WaitForExit();
                    }
                    else if (Properties.Settings.Default.DfDrukarka == "Novitus XML online")
                    {
                        ProcessStartInfo nov = new ProcessStartInfo();
                        nov.FileName = Application.StartupPath + "\\drNovitus\\novitus.exe";
                        string argu;
                        argu = "" + "\"" + Properties.Settings.Default.connectString + "\"";
                        argu += " \"" + id + "\"";
                        argu += " \"" + "1" + "\"";
                        argu += " \"" + nazwa + "\"";

                        nov.Arguments = argu;
                        Process.Start(nov).WaitForExit();
                    }
                    else if (Properties.Settings.Default.DfDrukarka == "Posnet online")
                    {
                        ProcessStartInfo ps = new ProcessStartInfo();
                        ps.FileName = Application.StartupPath + "\\drPosnet\\Posnet.exe";
                        string argu;
                        argu = "" + "\"" + Properties.Settings.Default.connectString + "\"";
                        argu += " \"" + id + "\"";
                        argu += " \"" + "1" + "\"";
                        argu += " \"" + nazwa + "\"";

                        ps.Arguments = argu;
                        Process.Start(ps).WaitForExit();
                    }
                    else if (Properties.Settings.Default.DfDrukarka == "Posnet Thermal lub zgodne z protokołem Thermal" || Properties.Settings.Default.DfDrukarka == "EPSON zgodne z protokołem Thermal" || Properties.Settings.Default.DfDrukarka == "Innova DF-1 lub Profit EJ zgodne z protokołem Thermal")
                    {
                        // Direct serial-port path for devices that use the Thermal protocol. The
                        // character encoding comes from the DfKodowanie setting, and laFiskalna
                        // collects short progress markers as the steps run.
                        PosnetThermal posnetThermal = null;
                        if (Properties.Settings.Default.DfKodowanie == "Kodowanie - Mazovia")
                        {
                            laFiskalna.Text += "Mazowia";
                            posnetThermal = new PosnetThermal(PosnetThermal.KodowanieZnakow.MAZOVIA, true);
                        }
                        else
                        {
                            laFiskalna.Text += "CP1250";
                            posnetThermal = new PosnetThermal(PosnetThermal.KodowanieZnakow.CP1250, true);
                        }


                        laFiskalna.Text += ", COM" + Properties.Settings.Default.DfCom.ToString();
                        // Opens COM plus the DfCom setting, for example COM3 when DfCom is 3, at
                        // 9600 baud with no parity, 8 data bits and 1 stop bit.
                        posnetThermal.podlaczDoPortu("COM" + Properties.Settings.Default.DfCom.ToString(), 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
                        if (posnetThermal.locCzyPortOtwarty)
                        {
                            // The last device type in the list gets its own error-handling mode;
                            // every other type in this branch uses ustawObslugeBledow2.
                            if (Properties.Settings.Default.DfDrukarka == "Innova DF-1 lub Profit EJ zgodne z protokołem Thermal")
                            {
                                laFiskalna.Text += ", bI";
                                posnetThermal.ustawObslugeBledowInnova();
                            }
                            else
                            {
                                laFiskalna.Text += ", b2";
                                posnetThermal.ustawObslugeBledow2();
                            }
                           



                            // Drawer failures are ignored so they cannot stop the receipt.
                            try
                            {
                                if (Properties.Settings.Default.DfSzuflada == true)
                                {
                                    posnetThermal.OtworzSzuflade();
                                }
                            }
                            catch
                            {
                            }


                            laFiskalna.Text += ", Nagłówek";

                            // Puts the buyer's tax number on the receipt only when DfNipNaParagon
                            // is on and the number, after removing hyphens and spaces, is not
                            // empty, "1111111111" or "0000000000". For example, "123-456-78-90"
                            // becomes "1234567890".
                            if (Properties.Settings.Default.DfNipNaParagon == true && dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", "")  != "" && dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", "") != "1111111111" && dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", "") != "0000000000")
                            {
                                // A stripped number whose length is not 10 is added only if the
                                // user answers Yes. A 10-character number is added without asking.
                                if (dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", "").Length != 10)
                                {
                                    if (DialogResult.Yes == MessageBox.Show("Nip: " + dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", "") + " ma nieprawidłową długość" + (char)13 + (char)10 + "Czy wprowadzić na paragon?", "Nieprawidłowy NIP", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                                    {
                                        posnetThermal.ustawNipOdbiorcy(dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", ""));
                                    }

                                }
                                else
                                {
                                    posnetThermal.ustawNipOdbiorcy(dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", ""));
                                }
                            }
                            // Opens the receipt, declaring the number of grid rows as the item
                            // count. The header text is the document number and initials joined by
                            // " - ".
                            posnetThermal.rozpocznijParagon(PosnetThermal.TrybDzialania.SprzedazOpodatkowana, Convert.ToInt32(dgvPozycje.Rows.Count), nrDf + " - " + nazwa);

                            // Items are sent only while the device reports it is online, has paper
                            // and has no mechanism error. Otherwise the port is closed and no
                            // receipt is finished.
                            if (posnetThermal.dle_OnLine == true && posnetThermal.dle_BrakPapieru == false && posnetThermal.dle_BladMechanizmuSterownika == false)
                            {

                                foreach (DataGridViewRow row in dgvPozycje.Rows)
                                {
                                    double wartIlo;
                                    double wartCenaPoRabacie;
                                    // Quantity and discounted gross price are parsed from the cell
                                    // text with the current culture, so the decimal separator must
                                    // match it.
                                    wartIlo = Convert.ToDouble(row.Cells["dokp_ilosc"].Value.ToString());
                                    wartCenaPoRabacie = Convert.ToDouble(row.Cells["dokp_cenabruttopo"].Value.ToString());
                                    // The VAT symbol of the row is compared with the DfVatA to
                                    // DfVatG settings in order, and the first match sets the
                                    // letter. If nothing matches, an empty string is sent.
                                    string wartVat = "";

                                    if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatA)
                                    {
                                        wartVat = "A";
                                    }
                                    else if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatB)
                                    {
                                        wartVat = "B";
                                    }
                                    else if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatC)
                                    {
                                        wartVat = "C";
                                    }
                                    else if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatD)
                                    {
                                        wartVat = "D";
                                    }
                                    else if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatE)
                                    {
                                        wartVat = "E";
                                    }
                                    else if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatF)
                                    {
                                        wartVat = "F";
                                    }
                                    else if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatG)
                                    {
                                        wartVat = "G";
                                    }
                                    string nazwaDf = row.Cells["tw_nazwa"].Value.ToString();
                                    // Item names longer than 39 characters are cut to their first
                                    // 39 characters before sending.
                                    if (row.Cells["tw_nazwa"].Value.ToString().Length > 39)
                                    {
                                        nazwaDf = row.Cells["tw_nazwa"].Value.ToString().Substring(0, 39);
                                    }

                                    if (Properties.Settings.Default.DfBezPolskichZnakow == true)
                                    {
                                        nazwaDf = nazwaDf.Replace("ó", "o").Replace("Ó", "O").Replace("ę", "e").Replace("Ę", "E").Replace("ś", "s").Replace("Ś", "S").Replace("ą", "a").Replace("Ą", "A").Replace("ż", "z").Replace("Ż", "Z").Replace("ź", "z").Replace("Ź", "Z").Replace("ć", "c").Replace("Ć", "C").Replace("ń", "n").Replace("Ń", "N").Replace("ł", "l").Replace("Ł", "L");

                                    }
                                    // This device type uses the sale call without a discount or
                                    // unit argument. The other types also send the unit from the
                                    // jm column and a discount of 0.
                                    if (Properties.Settings.Default.DfDrukarka == "Innova DF-1 lub Profit EJ zgodne z protokołem Thermal")

                                    {
                                        posnetThermal.sprzedajTowarBezRabatu(row.Index + 1, nazwaDf, wartIlo, wartVat, wartCenaPoRabacie);
                                    }
                                    else
                                    {
                                        
                                        posnetThermal.sprzedajTowar(row.Index + 1, nazwaDf, row.Cells["jm"].Value.ToString(), wartIlo, wartVat, wartCenaPoRabacie, 0);
                                    }
                                    // A rejected line shows a message naming the item, but the
                                    // loop goes on with the next row.
                                    if (posnetThermal.enq_RozkazPoprawny == false)
                                    {
                                        MessageBox.Show("Rozkaz NIE poprawny!!!\nBłąd: " + posnetThermal.bladRozkazu + "\nPozycja: " + nazwaDf);
                                    }

                                }



                                // Waits DfCzasOpoznienia seconds before closing the receipt; a
                                // setting of 2 blocks the UI thread for 2000 ms.
                                System.Threading.Thread.Sleep(Properties.Settings.Default.DfCzasOpoznienia * 1000);
                                laFiskalna.Text += ", koniec";
                                if (Properties.Settings.Default.DfDrukarka == "Innova DF-1 lub Profit EJ zgodne z protokołem Thermal")
                                {


                                    // The short close overload is used for this device type; the
                                    // others pass zeros for the remaining numeric arguments.
                                    posnetThermal.zakonczParagon(" " + nazwa, nrDf + " - " + nazwa);
                                }
                                else
                                {
                                    posnetThermal.zakonczParagon(0, 0, nazwa, 0, 0, 0, 0, nrDf + " - " + nazwa, "");
                                }

                                // The document is marked as fiscalized only when the device
                                // reports a successful transaction. A database failure is caught
                                // here with its own message, so the receipt stays printed.
                                if (posnetThermal._transakcjaOk == true)
                                {
                                    try
                                    {
                                        SqlConnection cone = new SqlConnection(polacz);
                                        SqlCommand cmd = new SqlCommand(" update nex_wyp_dokumenty set dok_DF = 1 where dok_id= @dokId", cone);
                                        cmd.Parameters.AddWithValue("@dokId", id);
                                        cone.Open();
                                        cmd.ExecuteNonQuery();
                                        cone.Close();
                                    }
                                    catch
                                    {
                                        MessageBox.Show("Nie zaktualizowano statusu fiskalizacji");
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Błąd transakcji");
                                    // On a failed transaction the receipt is cancelled before the
                                    // port is closed.
                                    posnetThermal.anulujParagon();
                                }

                                laFiskalna.Text += ", end";
                                // The port is closed only after the status update or cancel has
                                // finished.
                                posnetThermal.zamknijPort();
                            }
                            else
                            {
                                // Exceptions from closing the port on these error paths are
                                // ignored.
                                MessageBox.Show("Błąd działania drukarki.\nSprawdź papier i połączenie z komputerem!");

                                try
                                {
                                    posnetThermal.zamknijPort();
                                }
                                catch
                                {
                                }
                            }

                        }
                        else
                        {
                            MessageBox.Show("Drukarka odłączona!");
                            try
                            {
                                posnetThermal.zamknijPort();
                            }
                            catch
                            {
                            }
                        }
                    }
                    else if (Properties.Settings.Default.DfDrukarka.Contains("Elzab zgodne z protokołem Thermal"))
                    {
                        PosnetThermal posnetThermal = null;
                        if (Properties.Settings.Default.DfKodowanie == "Kodowanie - Mazovia")
                        {
                            laFiskalna.Text += "Mazowia";
                            posnetThermal = new PosnetThermal(PosnetThermal.KodowanieZnakow.MAZOVIA, true);
                        }
                        else
                        {
                            laFiskalna.Text += "CP1250";
                            posnetThermal = new PosnetThermal(PosnetThermal.KodowanieZnakow.CP1250, true);
                        }
                        laFiskalna.Text += ", COM" + Properties.Settings.Default.DfCom.ToString();
                        posnetThermal.podlaczDoPortu("COM" + Properties.Settings.Default.DfCom.ToString(), 9600, System.IO.Ports.Parity.None, 8, System.IO.Ports.StopBits.One);
                        // Unlike the previous branch, the "Nagłówek" marker is added before the
                        // port check, and the device status is not checked before items are sent.
                        laFiskalna.Text += ", Nagłówek";
                        if (posnetThermal.locCzyPortOtwarty)
                        {
                            try
                            {
                                if (Properties.Settings.Default.DfSzuflada == true)
                                {
                                    posnetThermal.OtworzSzuflade();
                                }
                            }
                            catch
                            {
                            }
                            if (Properties.Settings.Default.DfNipNaParagon == true && dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", "") != "" && dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-","").Replace(" ", "") !="1111111111" && dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", "") != "0000000000" )
                            {
                                if (dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", "").Length != 10)
                                {
                                    if (DialogResult.Yes == MessageBox.Show("Nip: " + dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", "") + " ma nieprawidłową długość" + (char)13 + (char)10 + "Czy wprowadzić na paragon?", "Nieprawidłowy NIP", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                                    {
                                        posnetThermal.ustawNipOdbiorcy(dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", ""));
                                    }

                                }
                                else
                                {
                                    posnetThermal.ustawNipOdbiorcy(dgvNaglowek.Rows[0].Cells["adr_nip"].FormattedValue.ToString().Replace("-", "").Replace(" ", ""));
                                }
                            }
                            // Same receipt opening as in the previous branch: grid row count as
                            // the item count and "number - initials" as the header text.
                            posnetThermal.rozpocznijParagon(PosnetThermal.TrybDzialania.SprzedazOpodatkowana, Convert.ToInt32(dgvPozycje.Rows.Count), nrDf + " - " + nazwa);



                            foreach (DataGridViewRow row in dgvPozycje.Rows)
                            {
                                double wartIlo;
                                double wartCenaPoRabacie;
                                wartIlo = Convert.ToDouble(row.Cells["dokp_ilosc"].Value.ToString());
                                wartCenaPoRabacie = Convert.ToDouble(row.Cells["dokp_cenabruttopo"].Value.ToString());
                                string wartVat = "";

                                if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatA)
                                {
                                    wartVat = "A";
                                }
                                else if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatB)
                                {
                                    wartVat = "B";
                                }
                                else if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatC)
                                {
                                    wartVat = "C";
                                }
                                else if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatD)
                                {
                                    wartVat = "D";
                                }
                                else if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatE)
                                {
                                    wartVat = "E";
                                }
                                else if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatF)
                                {
                                    wartVat = "F";
                                }
                                else if (row.Cells["vat_symbol"].Value.ToString() == Properties.Settings.Default.DfVatG)
                                {
                                    wartVat = "G";
                                }
                                string nazwaDf = row.Cells["tw_nazwa"].Value.ToString();
                                if (row.Cells["tw_nazwa"].Value.ToString().Length > 39)
                                {
                                    nazwaDf = row.Cells["tw_nazwa"].Value.ToString().Substring(0, 39);
                                }

                                if (Properties.Settings.Default.DfBezPolskichZnakow == true)
                                {
                                    nazwaDf = nazwaDf.Replace("ó", "o").Replace("Ó", "O").Replace("ę", "e").Replace("Ę", "E").Replace("ś", "s").Replace("Ś", "S").Replace("ą", "a").Replace("Ą", "A").Replace("ż", "z").Replace("Ż", "Z").Replace("ź", "z").Replace("Ź", "Z").Replace("ć", "c").Replace("Ć", "C").Replace("ń", "n").Replace("Ń", "N").Replace("ł", "l").Replace("Ł", "L");

                                }

                                // Every row uses the full sale call, with unit and a discount of
                                // 0, whatever the device variant.
                                posnetThermal.sprzedajTowar(row.Index + 1, nazwaDf, row.Cells["jm"].Value.ToString(), wartIlo, wartVat, wartCenaPoRabacie, 0);
                                if (posnetThermal.enq_RozkazPoprawny == false)
                                {
                                    MessageBox.Show("Rozkaz NIE poprawny!!!\nBłąd: " + posnetThermal.bladRozkazu + "\nPozycja: " + nazwaDf);
                                }

                            }
                            laFiskalna.Text += ", koniec";
                            System.Threading.Thread.Sleep(Properties.Settings.Default.DfCzasOpoznienia * 1000);
                            // Only the "- v2" variant uses the short close overload; the other
                            // variant passes the full argument list.
                            if (Properties.Settings.Default.DfDrukarka == "Elzab zgodne z protokołem Thermal - v2")
                            {
                                posnetThermal.zakonczParagon(" " + nazwa, nrDf + " - " + nazwa);
                            }
                            else
                            {
                                posnetThermal.zakonczParagon(0, 0, nazwa, 0, 0, 0, 0, nrDf + " - " + nazwa, "");
                            }
                            laFiskalna.Text += ", end";
                            // Here the port is closed before the transaction result is read, and a
                            // failed transaction only shows a message without cancelling.
                            posnetThermal.zamknijPort();

                            // This update runs right after the receipt is closed, and only when the
                            // printer reports a successful transaction. An error here is caught by
                            // the outer handler, which shows the e02 message.
                            if (posnetThermal._transakcjaOk == true)
                            {
                                SqlConnection cone = new SqlConnection(polacz);
                                SqlCommand cmd = new SqlCommand(" update nex_wyp_dokumenty set dok_DF = 1 where dok_id= @dokId", cone);
                                cmd.Parameters.AddWithValue("@dokId", id);
                                cone.Open();
                                cmd.ExecuteNonQuery();
                                cone.Close();
                            }
                            else
                            {
                                // dok_DF is left unchanged here, so the document is not marked as
                                // fiscalized.
                                MessageBox.Show("Błąd transakcji");
                            }
                        }
                        else
                        {
                            MessageBox.Show("Drukarka odłączona!");
                            try
                            {
                                posnetThermal.zamknijPort();
                            }
                            catch
                            {
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Catches any exception from the fiscal part, such as a missing grid cell or a
                    // parse error, and shows its message with the "e02" prefix.
                    MessageBox.Show("E.df-zakończ paragon e02: " + ex.Message);
                }
                // Setting DialogResult on a form shown with ShowDialog closes it. This runs
                // whenever fiscalization was checked and the missing-printer return did not
                // happen, including after errors.
                DialogResult = DialogResult.OK;
            }
            // Starts timer2 with the interval chosen above. It is also reached when fiscalization
            // was not checked.
            timer2.Start();
        }

        /// <summary>
        /// After the permission check, opens the browser control's print preview for the document
        /// it currently shows.
        /// </summary>
        private void btPodglad_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("10400002"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            webBrowser1.ShowPrintPreviewDialog();
        }


        /// <summary>
        /// Builds the VAT summary table. It starts with the header HTML, adds one filled row
        /// template per dgvVat row and closes the table; for a correction document it also adds the
        /// VAT rows of the referenced document.
        /// </summary>
        private void tabelaTowaryVat()
        {
            tabelaTowaryVatHTML = new StringBuilder();
            string naglowek = richTowaryVatNaglowek.Text;
            tabelaTowaryVatHTML.AppendLine(naglowek);


            try
            {
                foreach (DataGridViewRow row in dgvVat.Rows)
                {
                    // Each row fills the {nazwa}, {netto}, {vat} and {brutto} placeholders.
                    // Amounts are parsed as decimals and formatted with "n2", so 1234.5 shows two
                    // decimals with the current culture's group and decimal separators.
                    tabelaTowaryVatHTML.AppendLine(richTowaryVatPozycje.Text.Replace("{nazwa}", row.Cells["wg stawki vat"].Value.ToString()).Replace("{netto}", Convert.ToDecimal(row.Cells["netto"].Value.ToString()).ToString("n2")).Replace("{vat}", Convert.ToDecimal(row.Cells["vat"].Value.ToString()).ToString("n2")).Replace("{brutto}", Convert.ToDecimal(row.Cells["brutto"].Value.ToString()).ToString("n2")));
                }


                // The extra section is added only when dok_rodzaj is "-1" and dok_doDokId holds
                // more than one character.
                if (dgvNaglowek.Rows[0].Cells["dok_rodzaj"].FormattedValue.ToString() == "-1" && dgvNaglowek.Rows[0].Cells["dok_doDokId"].FormattedValue.ToString().Length > 1)
                {

                    // The query returns one row per VAT rate of the referenced document, plus a
                    // "Razem:" totals row. That totals row gets order key 9999 so ORDER BY puts it
                    // last, and its VAT is computed as total gross minus total net.
                    string cmd1 = "select vat_id kolejnosc,vat_nazwa[wg stawki vat],rvat_netto netto,rvat_vat vat ,rvat_brutto brutto from nex_wyp_rejVat inner join nex_wyp__sl_vat on rvat_vatId=vat_id where rvat_dokid = @dokId\r\nunion all\r\nselect max(9999)kolejnosc,'Razem:'[wg stawki vat],sum(rvat_netto) netto,sum(rvat_brutto)-sum(rvat_netto) vat ,sum(rvat_brutto) brutto from nex_wyp_rejVat inner join nex_wyp__sl_vat on rvat_vatId=vat_id where rvat_dokid = @dokId\r\norder by kolejnosc";
                    string cmd0 = "select vat_id kolejnosc,vat_nazwa[wg stawki vat],rvat_netto netto,rvat_vat vat ,rvat_brutto brutto from nex_wyp_rejVat inner join nex_wyp__sl_vat on rvat_vatId=vat_id where rvat_dokid = @dokId\r\nunion all\r\nselect max(9999)kolejnosc,'Razem:'[wg stawki vat],sum(rvat_netto) netto,sum(rvat_brutto)-sum(rvat_netto) vat ,sum(rvat_brutto) brutto from nex_wyp_rejVat inner join nex_wyp__sl_vat on rvat_vatId=vat_id where rvat_dokid = @dokId\r\norder by kolejnosc";


                    if (dgvNaglowek.Rows[0].Cells["dok_odNetto"].Value.ToString() == "True")
                    {
                        cmd1 = cmd0;
                    }

                    // Both parameter uses in the query share @dokId, which is bound once to the
                    // referenced document id.
                    SqlDataAdapter adap = new SqlDataAdapter(cmd1, polacz);
                    adap.SelectCommand.Parameters.AddWithValue("@dokId", dgvNaglowek.Rows[0].Cells["dok_doDokId"].FormattedValue.ToString());
                    DataTable dt = new DataTable();
                    adap.Fill(dt);
                    DataGridView dgv = new DataGridView();
                    // Adding the grid to the form's Controls gives it a binding context. Without
                    // one, binding to dt can leave dgv.Rows empty.
                    Controls.Add(dgv);
                    dgv.DataSource = dt;

                    // A row with only the bold "Przed korektą:" label and empty amounts separates
                    // the corrected values from the original ones.
                    tabelaTowaryVatHTML.AppendLine(richTowaryVatPozycje.Text.Replace("{nazwa}", " <b>Przed korektą:</b>").Replace("{netto}", "").Replace("{vat}", "").Replace("{brutto}", ""));
                    foreach (DataGridViewRow row in dgv.Rows)
                    {
                        tabelaTowaryVatHTML.AppendLine(richTowaryVatPozycje.Text.Replace("{nazwa}", row.Cells["wg stawki vat"].Value.ToString()).Replace("{netto}", Convert.ToDecimal(row.Cells["netto"].Value.ToString()).ToString("n2")).Replace("{vat}", Convert.ToDecimal(row.Cells["vat"].Value.ToString()).ToString("n2")).Replace("{brutto}", Convert.ToDecimal(row.Cells["brutto"].Value.ToString()).ToString("n2")));
                    }
                }

            }
            catch
            {

            }


            // The table is closed even if the try block stopped partway; any row that failed to
            // parse ends the loops silently.
            tabelaTowaryVatHTML.AppendLine("</TBODY></TABLE>");
            // Only exact matches of this font tag and of "size=2>" in the templates are changed to
            // tabelaCzcionka and tabelaSize. Templates written with other attributes keep their
            // own font.
            tabelaTowaryVatHTML = tabelaTowaryVatHTML.Replace("<FONT face=\"Arial Narrow, sans-serif\">", "<FONT face=\"" + tabelaCzcionka + "\">");
            tabelaTowaryVatHTML = tabelaTowaryVatHTML.Replace("size=2>", "size=" + tabelaSize + ">");
        }

        /// <summary>
        /// Builds the tire table from dgvPozycje in the same way: header, one filled row template
        /// per item, closing tags, then the font and size replacements.
        /// </summary>
        private void tabelaOponyStandard()
        {
            tabelaOponyHTML = new StringBuilder();
            string naglowek = richTabelaNaglowekOponyStandard.Text;
            // For the "Urządzenia" purpose setting, the word "Mechanik" in the header becomes
            // "Serwisant".
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                naglowek = naglowek.Replace("Mechanik", "Serwisant");
            }

            tabelaOponyHTML.AppendLine(naglowek);
            try
            {
                foreach (DataGridViewRow row in dgvPozycje.Rows)
                {
                    // Status "False" becomes "Przyjęte" and "True" becomes "Zwrócone". The tire
                    // cell joins producer and model, then the size after a <br>. In notes, "\r\n"
                    // is replaced before "\n", so each line break becomes one <br>. Quantity uses
                    // "n0", so 4.00 shows as 4.
                    tabelaOponyHTML.AppendLine(richTabelaPozycjeOponyStandard.Text.Replace("{l}", row.Cells["zlop_lp"].Value.ToString()).Replace("{s}", row.Cells["zlop_status"].Value.ToString().Replace("False", "Przyjęte").Replace("True", "Zwrócone")).Replace("{przeznaczenie}", row.Cells["zlop_przeznaczenie"].Value.ToString()).Replace("{felgi}", row.Cells["zlop_felgi"].Value.ToString()).Replace("{opony}", row.Cells["zlop_producent"].Value.ToString() + " " + row.Cells["zlop_model"].Value.ToString() + "<br>" + row.Cells["zlop_rozmiar"].Value.ToString()).Replace("{opis}", row.Cells["zlop_uwagi"].Value.ToString().Replace("\r\n", "<br>").Replace("\n", "<br>")).Replace("{ilosc}", Convert.ToDecimal(row.Cells["zlop_ilosc"].Value.ToString()).ToString("n0")).Replace("{lokalizacja}", row.Cells["zlop_lokalizacja"].Value.ToString()));
                }


            }
            catch {

            }


            // Closing tags are always appended, even when a row failed and the catch ended the
            // loop early.
            tabelaOponyHTML.AppendLine("</TBODY></TABLE>");
           
            tabelaOponyHTML = tabelaOponyHTML.Replace("<FONT face=\"Arial Narrow, sans-serif\">", "<FONT face=\"" + tabelaCzcionka + "\">");
            tabelaOponyHTML = tabelaOponyHTML.Replace("size=2>", "size=" + tabelaSize + ">");
            
        }
    }
}
