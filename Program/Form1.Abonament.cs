/*
 * Checks once per program per session whether the customer's upgrade subscription is valid. It
 * downloads a semicolon-separated list over HTTP and looks for the row whose first field equals
 * the stored tax number setting. A matching row saves its expiry to settings and copies its block
 * flag and message into fields and into a settings-table row. It then compares the expiry with the
 * program's version date and the seat count with the label. A fully valid match adds the program
 * to aboSprawdzony, so later calls return early, and writes a derived value to the settings table;
 * a seat mismatch sets demoKoniec and disables the active program's panels.
 * programDostepDoInternetu records whether the check completed.
 */
using Microsoft.Web.WebView2.Core;
using MySql.Data.MySqlClient;
using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel.Channels;
using System.Threading;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : Form
    {



        /// <summary>
        /// Does anything only when demo equals "nie". aboProgram is both the key cached in
        /// aboSprawdzony and a LIKE filter for the settings row written on success.
        /// aboPrzeznaczenie is the other LIKE filter for that row.
        /// </summary>
        private void abonament_internet(string aboWspolpraca, string aboProgram, string aboPrzeznaczenie)
        {
            if (demo == "nie")
            {
                // aboSprawdzony is a "; "-joined string and this is a substring test, so any
                // program name already contained in it skips the whole check.
                if (aboSprawdzony.Contains(aboProgram))
                {
                    return;
                }
                else
                {
                    // With no connection the request is never made; the flag is cleared and a
                    // short tooltip is shown instead.
                    if (!czyJestInternet())
                    {
                        Properties.Settings.Default.programDostepDoInternetu = false;
                        new ToolTip() { ToolTipTitle = "Abonament na ulepszenia", ToolTipIcon = ToolTipIcon.Info }.Show("Sprawdzenie stanu abonamentu nieudane\r\nPrawdobodobna przyczyna to brak internetu / e023", ribbon1, 0, 0, 5000);
                        return;
                    }
                    try
                    {
                        // The file name is nrProgramu followed by the selected-purpose setting,
                        // with "U" and "S" lowercased and "ą" turned into "a", plus ".txt". For
                        // example, nrProgramu 5 and the setting "Sprzedaż" give "5sprzedaż.txt".
                        WebRequest request = WebRequest.Create("https://abonamenty.example/!ustawienia/multiprogram/abonamenty/" + nrProgramu + Properties.Settings.Default.programWybranyPrzeznaczenie.Replace("U", "u").Replace("S", "s").Replace("ą", "a") + ".txt");
                        // Waits 8 seconds at most, and a null Proxy sends the request directly.
                        // GetResponse throws on a timeout or an error status, which lands in the
                        // outer catch.
                        request.Timeout = 8000;
                        request.Credentials = CredentialCache.DefaultCredentials;
                        request.Proxy = null;
                        HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                        Console.WriteLine(response.StatusDescription);
                        Stream dataStream = response.GetResponseStream();
                        StreamReader reader = new StreamReader(dataStream);
                        // tekst ends up holding the message of the last row processed. Only the
                        // fully valid branch leaves the loop early, so every other path keeps
                        // reading rows and each later row sets tekst again.
                        string tekst = "";
                        string liniaDanych;

                        while ((liniaDanych = reader.ReadLine()) != null)
                        {
                            // Rows are tax number;seat count;expiry;block flag;message. A row with
                            // fewer than five fields throws and is reported as a failed check, and
                            // an empty first field ends the list.
                            var dane = liniaDanych.Split(';');
                            if (dane[0] == "")
                            {
                                break;
                            }
                            int i = 0;
                            string nip = dane[i]; i++;
                            string ilosc = dane[i]; i++;
                            string termin = dane[i]; i++;
                            string blokada = dane[i]; i++;
                            string wiadomosc = dane[i]; i++;

                            // Exact string comparison, so formatting such as dashes or spaces must
                            // match the stored setting.
                            if (nip == Properties.Settings.Default.SubiektNIP)
                            {
                                try
                                {
                                    // termin must parse as a whole number. If it doesn't, the save
                                    // and the table update are skipped here, but the same
                                    // conversion below throws again into the outer catch.
                                    Properties.Settings.Default.programAbonamentData = Convert.ToInt64(termin);
                                    Properties.Settings.Default.Save();

                                    blokadaInternet = blokada;
                                    blokadaInternetWiadomosc = wiadomosc;

                                    // Stores the block flag and message in the settings row with
                                    // us_id 90001. Database errors are swallowed so the
                                    // subscription check goes on.
                                    SqlConnection conn2 = new SqlConnection(polacz);
                                    SqlCommand polecz2 = new SqlCommand("update zenvodor_wyp_ustawienia set us_wartosc1 = @blokada,us_wartosc2=@wiadomosc where us_id = 90001", conn2);
                                    polecz2.Parameters.AddWithValue("@blokada", (object)blokadaInternet ?? "");
                                    polecz2.Parameters.AddWithValue("@wiadomosc", (object)blokadaInternetWiadomosc ?? "");
                                    conn2.Open();
                                    polecz2.ExecuteNonQuery();
                                    conn2.Close();
                                }
                                catch (Exception)
                                {
                                }

                                // Compares both values as integers, so they must use the same
                                // numeric format. With a version value of 100, a termin of 150
                                // passes and a termin of 90 reports that the subscription has
                                // expired.
                                if (Convert.ToInt64(Properties.Settings.Default.programVersjaData) <= Convert.ToInt64(termin))
                                {
                                    // Seat counts are compared as text, so "05" and "5" count as
                                    // different and fall into the mismatch branch.
                                    if (ilosc == iloscstanowisk_label.Text)
                                    {
                                        tekst = "Abonament na ulepszenia ważny do: " + termin;
                                        // Caching the program here makes every later call for it
                                        // return at the Contains test.
                                        aboSprawdzony = aboSprawdzony + aboProgram + "; ";

                                        // This default is what gets written if the computation
                                        // below throws.
                                        long iloscWartosc = 111111;
                                        try
                                        {
                                            string wartosc = Properties.Settings.Default.SubiektNIP.Replace("0", "2");
                                            // The tax number with every "0" replaced by "2" is
                                            // parsed, multiplied by nrProgramu, and reduced by
                                            // (iloscstanowisk + the two digits at positions 8–9) ×
                                            // programVersjaData. Example: "1234567890" becomes
                                            // 1234567892; with nrProgramu 2, iloscstanowisk 3 and
                                            // version 10, the result is 2469135784 − 95 × 10 =
                                            // 2469134834. A number shorter than 10 characters
                                            // makes Substring throw.
                                            iloscWartosc = Convert.ToInt64(wartosc.ToString()) * nrProgramu - ((Convert.ToInt64(iloscstanowisk) + Convert.ToInt16(wartosc.Substring(8, 2))) * Properties.Settings.Default.programVersjaData);
                                        }
                                        catch (Exception es)
                                        {
                                            System.Windows.Forms.MessageBox.Show("Błąd abonamentu: " + es.Message);
                                        }

                                        var ilosc2 = iloscWartosc.ToString();
                                        try
                                        {
                                            SqlConnection conn = new SqlConnection(polacz);
                                            // Updates every row whose purpose contains
                                            // aboPrzeznaczenie and whose description starts with
                                            // "abonament" and contains aboProgram.
                                            SqlCommand polecz = new SqlCommand(
                                                "update zenvodor_wyp_ustawienia set us_wartosc1 = @wartosc where us_przeznaczenie like '%' + @przeznaczenie + '%' and us_1opis like 'abonament%' + @program + '%'", conn);
                                            polecz.Parameters.AddWithValue("@wartosc", ilosc2);
                                            polecz.Parameters.AddWithValue("@przeznaczenie", (object)aboPrzeznaczenie ?? "");
                                            polecz.Parameters.AddWithValue("@program", (object)aboProgram ?? "");
                                            conn.Open();
                                            polecz.ExecuteNonQuery();
                                            conn.Close();
                                            // Leaves the row loop after the first valid match
                                            // whether or not the update succeeded.
                                            break;
                                        }
                                        catch (Exception)
                                        {
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // Locks only when the subscription allows no more seats
                                        // than the label shows. If the subscription allows more
                                        // seats, nothing is locked and tekst keeps its previous
                                        // value.
                                        if (Convert.ToInt64(ilosc) <= Convert.ToInt64(iloscstanowisk_label.Text))
                                        {
                                            tekst = "Abonament na ulepszenia ważny do: " + termin + "\r\nniestety ilość stanowisk jest niezgodna\r\nProsimy o kontakt";
                                            // demoKoniec is raised, and then only the panels of
                                            // the currently selected program are disabled.
                                            demoKoniec = true;

                                            if (Properties.Settings.Default.programWybrany == "Wypożyczalnia")
                                            {
                                                panelRezerwacje.Enabled = false;
                                                ribbonPanel4.Enabled = false;
                                                ribbonPanel2.Enabled = false;
                                                Operacje.Enabled = false;
                                                widoki.Enabled = false;
                                            }
                                            else if (Properties.Settings.Default.programWybrany == "SerwisGT")
                                            {
                                                panelSerwis.Enabled = false;
                                                ribbonPanel6.Enabled = false;
                                                ribbonPanel7.Enabled = false;
                                                ribbonPanel8.Enabled = false;
                                            }
                                            else if (Properties.Settings.Default.programWybrany == "Sprzedaż")
                                            {
                                                panelSprzedaz.Enabled = false;
                                                ribbonPanel9.Enabled = false;
                                                ribbonPanel11.Enabled = false;
                                                ribbonPanel14.Enabled = false;
                                                ribbonPanel12.Enabled = false;
                                                ribbonPanel13.Enabled = false;
                                                ribbonPanel10.Enabled = false;
                                            }
                                            else if (Properties.Settings.Default.programWybrany == "Optyk")
                                            {
                                                panelOptyk.Enabled = false;
                                                ribbonPanel16.Enabled = false;
                                                ribbonPanel17.Enabled = false;
                                                ribbonPanel18.Enabled = false;
                                            }
                                            else if (Properties.Settings.Default.programWybrany == "TimeNEX")
                                            {
                                                panelTimeNEX.Enabled = false;
                                                ribbonPanel20.Enabled = false;
                                                ribbonPanel21.Enabled = false;
                                                ribbonPanel22.Enabled = false;
                                            }
                                            else if (Properties.Settings.Default.programWybrany == "RestoNEX")
                                            {
                                                panelRestoNEX.Enabled = false;
                                                ribbonPanel23.Enabled = false;
                                                ribbonPanel24.Enabled = false;
                                                ribbonPanel25.Enabled = false;
                                                ribbonPanel27.Enabled = false;
                                            }
                                            else if (Properties.Settings.Default.programWybrany == "Produkcja")
                                            {
                                                panelOptyk.Enabled = false;
                                                ribbonPanel1.Enabled = false;
                                                ribbonPanel28.Enabled = false;
                                                ribbonPanel29.Enabled = false;
                                            }
                                            else if (Properties.Settings.Default.programWybrany == "Menadżer")
                                            {
                                                panelMenadzer.Enabled = false;
                                                ribbonPanel30.Enabled = false;
                                                ribbonPanel31.Enabled = false;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    tekst = "Abonament na ulepszenia wygasł: " + termin;
                                }
                            }
                            else
                            {
                                tekst = "Brak Abonamentu na ulepszenia ";
                            }
                        }

                        // Shown even when no row was read, in which case the tooltip body is
                        // empty.
                        new ToolTip() { ToolTipTitle = "Abonament na ulepszenia", ToolTipIcon = ToolTipIcon.Info }.Show("\r\n" + tekst + "\r\n ", ribbon1, 100, 250, 10000);
                        // Cleanup the streams and the response.
                        reader.Close();
                        dataStream.Close();
                        response.Close();

                        // Means the download and parsing completed, not that the subscription is
                        // valid.
                        Properties.Settings.Default.programDostepDoInternetu = true;
                    }
                    catch
                    {
                        // Catches network failures, malformed rows and failed number conversions
                        // alike, so all of them show the same message.
                        Properties.Settings.Default.programDostepDoInternetu = false;
                        new ToolTip() { ToolTipTitle = "Abonament na ulepszenia", ToolTipIcon = ToolTipIcon.Info }.Show("Sprawdzenie stanu abonamentu nieudane\r\nPrawdobodobna przyczyna to brak internetu", ribbon1, 0, 0, 5000);
                    }
                }
            }
        }
    }
}
