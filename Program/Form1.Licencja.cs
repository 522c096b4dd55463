/*
 * Registers this workstation and checks the company's licence for the chosen program module
 * against SQL Server settings, locking the module's panels when a check fails. licencjaSprawdzenie
 * reads the company tax number (NIP) from the database of the selected cooperation mode. It
 * derives nrProgramu, the expected licence value and the station count, then either applies demo
 * limits or verifies the update subscription. Along the way it builds the window title.
 * dodaj_usera records a session row per call and compares the number of distinct computers with
 * iloscstanowisk as last set by licencjaSprawdzenie. Both methods share demoKoniec, the connection
 * string from ZrobTestConnString and Properties.Settings.Default.
 */
using DevComponents.DotNetBar.Controls;
using MySql.Data.MySqlClient;
using Pechkin;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : Form
    {
        #region zmenne



   
        #endregion

        #region Użytkownik i licencje

        /// <summary>
        /// Records this session in nex_wyp_zst and stores the licensed station count in the
        /// matching subscription setting. It then counts distinct computers registered for the
        /// currently selected program and purpose. If that count exceeds iloscstanowisk outside
        /// demo mode, it shows a tooltip, sets demoKoniec and disables the selected module's
        /// controls. The comparison uses whatever iloscstanowisk holds at call time, so a prior
        /// licencjaSprawdzenie run supplies the limit.
        /// </summary>
        private void dodaj_usera(String program, String przeznaczenie)
        {
            // The flag skips registration and the station-limit check entirely, including the
            // table creation below.
            if (nieWykonujLicencja == true) return;
            try
            {
                // CREATE TABLE fails when the table already exists; the empty catch swallows that
                // error, so every call effectively means "create if missing" and then carries on
                // to the insert.
                string userStrConn = ZrobTestConnString();
                using (var sqlCreate = new SqlConnection(userStrConn))
                {
                    string eefe = " create table nex_wyp_zst (st_id varchar (1111),st_komp varchar (1111),st_program varchar (1111),st_przeznaczenie varchar (1111)) ";
                    SqlCommand cmd22 = new SqlCommand(eefe, sqlCreate);
                    sqlCreate.Open();
                    cmd22.ExecuteNonQuery();
                    sqlCreate.Close();
                }
            }
            catch { }

            try
            {
                using (var con = new SqlConnection(ZrobTestConnString()))
                {
                    // The insert and the update run as one batch on one command, so both share the
                    // parameter set added below.
                    string da8 = @" insert into nex_wyp_zst (st_id,st_komp,st_program,st_przeznaczenie)values (@idsesji,@komp,@program,@przeznaczenie) ";
                    // The LIKE patterns wrap the parameters in '%', so an empty purpose matches
                    // every purpose and wildcard characters inside the values act as wildcards.
                    // This writes the station count into us_wartosc4, while licencjaSprawdzenie
                    // reads us_wartosc1 of the same setting rows.
                    da8 = da8 + " update nex_wyp_ustawienia set us_wartosc4=@iloscstanowisk where us_przeznaczenie like '%' + @przeznaczenie + '%' and us_1opis like 'abonament%' + @program + '%'";


                    SqlCommand cmd2 = new SqlCommand(da8, con);
                    // If idsesji or nazwakomputera is a null reference, ToString throws and the
                    // outer catch stops timer1 before anything is written.
                    cmd2.Parameters.AddWithValue("@idsesji", idsesji.ToString());
                    cmd2.Parameters.AddWithValue("@komp", nazwakomputera.ToString());
                    // Null arguments become empty strings so AddWithValue never receives a null
                    // value.
                    cmd2.Parameters.AddWithValue("@program", program ?? "");
                    cmd2.Parameters.AddWithValue("@przeznaczenie", przeznaczenie ?? "");
                    cmd2.Parameters.AddWithValue("@iloscstanowisk", iloscstanowisk.ToString());
                    con.Open();
                    cmd2.ExecuteNonQuery();
                    // czasPracy is bumped only after the insert batch succeeded.
                    try { czasPracy++; } catch { }

                    DataTable dtTabelaDanych;

                    // A new row is inserted on every call, so the GROUP BY collapses repeated
                    // sessions of one computer into one row. With program and purpose fixed by the
                    // WHERE clause, Rows.Count is the number of distinct computers. The filter
                    // uses the program and purpose from settings, not the method arguments.
                    SqlDataAdapter sqldaStanowiska = new SqlDataAdapter("select st_komp, st_program,st_przeznaczenie FROM [nex_wyp_zst] where st_program=@program and st_przeznaczenie = @przeznaczenie group by   st_komp, st_program, st_przeznaczenie", con);
                    sqldaStanowiska.SelectCommand.Parameters.AddWithValue("@program", Properties.Settings.Default.programWybrany ?? "");
                    sqldaStanowiska.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                    sqldaStanowiska.Fill(dtTabelaDanych = new DataTable());
                    con.Close();

                    try
                    {
                        // The comparison is strict. With iloscstanowisk = 2, two registered
                        // computers pass and a third triggers the lockout. Demo mode never
                        // triggers it.
                        if (dtTabelaDanych.Rows.Count > iloscstanowisk && !Properties.Settings.Default.Demo)
                        {
                            ToolTip toolTip = new ToolTip();
                            toolTip.ToolTipTitle = "Licencja stanowiska";
                            toolTip.ToolTipIcon = ToolTipIcon.Info;
                            // The tooltip is anchored at the ribbon's top-left corner and
                            // disappears after 5000 ms.
                            toolTip.Show("\r\nPrzekroczono ilość stanowisk, zamknij inne stanowiska.\r\n\r\n ", ribbon1, 0, 0, 5000);
                            // demoKoniec is set before the per-module branch, so it is true even
                            // when the selected program matches none of the names below and no
                            // control gets disabled.
                            demoKoniec = true;

                            // Each branch disables the panel and ribbon panels that belong to one
                            // module name. The same name-to-controls mapping is repeated in
                            // licencjaSprawdzenie for the demo and subscription lockouts.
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
                                panelRestoNEX.Enabled = false; ribbonPanel23.Enabled = false;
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
                    catch { }
                }






            }
            catch (Exception)
            {

                // Any failure in the insert, update or count lands here; the exception is
                // discarded and only timer1 is stopped.
                timer1.Stop();

            }

        }

        /// <summary>
        /// Recomputes the licence state for one program and purpose and rebuilds the window title.
        /// The company NIP and four stored setting values are fetched in one query whose source
        /// table depends on cbWspolpraca.Text. The stored licence value is compared with a value
        /// computed from the NIP, nrProgramu and a purpose key. A mismatch enters demo mode, with
        /// document-count and trial-day limits. A match instead triggers the update-subscription
        /// check. Any exception outside the inner handlers reports a SQL connection error and
        /// invokes the SQL settings handler.
        /// </summary>
        private void licencjaSprawdzenie(String licWspolpraca, String licProgram, String licPrzeznaczenie)
        {

            // Cleared first so a lockout from an earlier call does not persist; every failing
            // check below sets it again.
            demoKoniec = false;

            Text = "Program - www.producent.example";
            // The template contains "Program" once; it is replaced by "program/purpose ", and the
            // user's name is appended next.
            Text = Text.Replace("Program", licProgram + "/" + licPrzeznaczenie + " ");

            this.Text = this.Text + " - " + Properties.Settings.Default.programUzytkownikNazwiskoImie;



            try
            {

                using (var con = new SqlConnection(ZrobTestConnString()))
                {
                    //sprawdzenie licencji
                    con.Open();

                    // These four scalar subqueries are appended as extra columns after the company
                    // NIP, so one round trip returns NIP, licence, stations, subscription and
                    // standard-edition values at ordinals 0 to 4. A subquery matching several
                    // setting rows makes SQL Server raise an error, which reaches the outer catch.
                    // A subquery matching none yields NULL, which reads back as an empty string.
                    string sql1 = @",(select us_wartosc1 from nex_wyp_ustawienia where us_przeznaczenie like '%' + @przeznaczenie + '%' and us_1opis like 'licencja%' + @program + '%') Licencja";
                    string sql2 = @",(select us_wartosc1 from nex_wyp_ustawienia where us_przeznaczenie like '%' + @przeznaczenie + '%' and us_1opis like 'stanowiska%' + @program + '%') Stanowiska";
                    string sql3 = @",(select us_wartosc1 from nex_wyp_ustawienia where us_przeznaczenie like '%' + @przeznaczenie + '%' and us_1opis like 'abonament%' + @program + '%') Stanowiska";
                    string sql4 = @",(select us_wartosc1 from nex_wyp_ustawienia where us_przeznaczenie like '%' + @przeznaczenie + '%' and us_1opis like @program + '%Wersja Standard%') Standard";
                    string kontrahent = "";
                    // The cooperation mode comes from the combo box text, not from licWspolpraca.
                    // A text matching none of the branches leaves kontrahent empty, so the Fill
                    // below throws and the outer catch reports a connection error.
                    if (cbWspolpraca.Text == "Tryb samodzielny VeldaniaNEX")
                    {
                        nrProgramu = 1000;
                        kontrahent = @"select kh_nip " + sql1 + sql2 + sql3 + sql4 + " from nex_wyp__kontrahenci where kh_id =0";

                        // In standalone mode the query stays on the internal contractor table. The
                        // numeric base is overridden by the first configured external store,
                        // checked in the order wfmagPodmiot, optimaMagazynId, then enovaMagazynId
                        // with a non-empty enovaBaza.
                        if (Properties.Settings.Default.wfmagPodmiot > -1)
                        {
                            nrProgramu = 4000;
                        }
                        else if (Properties.Settings.Default.optimaMagazynId > -1)
                        {
                            nrProgramu = 5000;
                        }
                        else if (Properties.Settings.Default.enovaMagazynId > -1 && Properties.Settings.Default.enovaBaza != "")
                        {
                            nrProgramu = 6000;
                        }

                    }
                    else if (cbWspolpraca.Text == "Subiekt GT lub Rewizor GT")
                    {
                        nrProgramu = 2000;
                        kontrahent = @"select adr_NIP " + sql1 + sql2 + sql3 + sql4 + " from adr__Ewid where adr_TypAdresu =8";
                    }
                    else if (cbWspolpraca.Text == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        nrProgramu = 3000;
                        kontrahent = @"SELECT [NIP]" + sql1 + sql2 + sql3 + sql4 +
                                    " from [ModelDanychContainer].[Podmioty] adr__Ewid where __MdmDiscriminator__='PodmiotMojaFirma'";
                    }
                    else if (cbWspolpraca.Text == "WF-MAG")
                    {
                        nrProgramu = 4000;
                        // The firm id from the application setting is converted to Int64 before
                        // being concatenated. A missing or non-numeric value throws here and
                        // reaches the outer catch. The Optima branch reads the same setting key.
                        kontrahent = @"SELECT [NIP]" + sql1 + sql2 + sql3 + sql4 + @"  FROM FIRMA where [ID_FIRMY]=" + Convert.ToInt64(AppSettingManager.GetApplicationSettingActual("WfMagFirma"));

                    }
                    else if (cbWspolpraca.Text == "Optima")
                    {
                        nrProgramu = 5000;
                        kontrahent = @"SELECT [NIP]" + sql1 + sql2 + sql3 + sql4 + @"  FROM FIRMA where [ID_FIRMY]=" + Convert.ToInt64(AppSettingManager.GetApplicationSettingActual("WfMagFirma"));

                    }

                    // nrProgramu is the mode base plus a per-module offset. For example, "Subiekt
                    // GT lub Rewizor GT" (2000) with "Sprzedaż" (+913) gives 2913. An unknown
                    // module name keeps just the base.
                    if (licProgram == "Wypożyczalnia")
                    {
                        nrProgramu = nrProgramu + 911;
                    }
                    else if (licProgram == "SerwisGT")
                    {
                        nrProgramu = nrProgramu + 912;
                    }
                    else if (licProgram == "Sprzedaż")
                    {
                        nrProgramu = nrProgramu + 913;
                    }
                    else if (licProgram == "Optyk")
                    {
                        nrProgramu = nrProgramu + 914;
                    }
                    else if (licProgram == "TimeNEX")
                    {
                        nrProgramu = nrProgramu + 915;
                    }
                    else if (licProgram == "RestoNEX")
                    {
                        nrProgramu = nrProgramu + 916;
                    }
                    else if (licProgram == "Produkcja")
                    {
                        nrProgramu = nrProgramu + 917;
                    }
                    else if (licProgram == "Menadżer")
                    {
                        nrProgramu = nrProgramu + 918;
                    }

                    // The same two parameters feed all four subqueries.
                    SqlDataAdapter sqlda = new SqlDataAdapter(kontrahent, con);
                    sqlda.SelectCommand.Parameters.AddWithValue("@przeznaczenie", licPrzeznaczenie ?? "");
                    sqlda.SelectCommand.Parameters.AddWithValue("@program", licProgram ?? "");



                    var ds = new DataSet();

                    // The result table is always named "adr__Ewid" whatever the source table, and
                    // the reads below rely on that name.
                    sqlda.Fill(ds, "adr__Ewid");
                    // Rows[0] throws when the source query returns no row, which sends control to
                    // the outer catch.
                    nipZbazyPodmiotu = ds.Tables["adr__Ewid"].Rows[0][0].ToString();

                    sql1 = ds.Tables["adr__Ewid"].Rows[0][1].ToString(); //licencja
                    sql2 = ds.Tables["adr__Ewid"].Rows[0][2].ToString(); //st
                    sql3 = ds.Tables["adr__Ewid"].Rows[0][3].ToString(); //abonament
                    sql4 = ds.Tables["adr__Ewid"].Rows[0][4].ToString(); //standard

                    // Only "n" or "N" turns standard edition off. A missing setting (NULL read as
                    // "") or any other value turns it on, and that raises the licence key below.
                    if (sql4 == "n" || sql4 == "N")
                    {
                        Properties.Settings.Default.programStandard = false;
                    }
                    else
                    {
                        Properties.Settings.Default.programStandard = true;
                    }

                    // Dashes are stripped first, so a formatted number collapses to its digits
                    // before the length test.
                    nipZbazyPodmiotu = nipZbazyPodmiotu.Replace("-", "");
                    // Anything that is all zeros, empty or not exactly 10 characters is replaced
                    // by a fixed fallback NIP, so later code can assume a 10-character string.
                    if (nipZbazyPodmiotu == "0000000000" || nipZbazyPodmiotu == "" || nipZbazyPodmiotu.Length != 10)
                        nipZbazyPodmiotu = "9991478523";

                    try
                    {
                        // The parse result is discarded; this only rejects non-numeric
                        // 10-character values, which also fall back to the fixed NIP.
                        Convert.ToInt64(nipZbazyPodmiotu);
                    }
                    catch
                    {
                        nipZbazyPodmiotu = "9991478523";
                    }

                    LbNIP.Text = "NIP Podmiotu: " + nipZbazyPodmiotu;
                    // Saved to settings because the subscription check below reads the NIP back
                    // from there, and its Substring(8, 2) relies on the 10-character guarantee
                    // established above.
                    Properties.Settings.Default.SubiektNIP = nipZbazyPodmiotu;

                    //wyliczenie suma Licencji
                    Int64 kluczlicencji = 123456789;

                    // The base key depends on the purpose. Purposes other than the two named ones
                    // use the default key.
                    if (licPrzeznaczenie == "Urządzenia")
                    {
                        kluczlicencji = 456123789;
                    }

                    else if (licPrzeznaczenie == "Samochody")
                    {
                        kluczlicencji = 789123456;
                    }

                    //darmowe licencje
                    if ((nipZbazyPodmiotu == "4444444444") || (nipZbazyPodmiotu == "9181271597") || (nipZbazyPodmiotu == "1111111111") || (nipZbazyPodmiotu == "8521727358") || (nipZbazyPodmiotu == "8321776375") || (nipZbazyPodmiotu == "6262549322") || (nipZbazyPodmiotu == "8840033690"))
                    {
                        if (licProgram == "Sprzedaż" && licPrzeznaczenie == "Samochody")
                        {
                            kluczlicencji = 456123789;
                        }
                    }

                    // The standard-edition increment is added after the base key is chosen, so it
                    // applies on top of any of the three keys.
                    if (Properties.Settings.Default.programStandard)
                    {
                        kluczlicencji = kluczlicencji + 369852;
                    }

                    // Expected licence value = NIP × nrProgramu − key. For example, a standalone
                    // Wypożyczalnia install (1911) with another purpose in PRO edition expects NIP
                    // × 1911 − 123456789. It is compared as a decimal string with the stored value
                    // at the check below. A 10-digit NIP times at most 6918 stays well inside
                    // Int64.
                    nipZbazyPodmiotuLiczba = (Convert.ToInt64(nipZbazyPodmiotu) * nrProgramu - kluczlicencji);

                    // One station is the default whenever no loop index matches or the stored
                    // value cannot be parsed.
                    iloscstanowisk = 1;
                    try
                    {
                        Int64 ii = 25;
                        // Searches a = 1..69 for the value matching the stored stations entry.
                        // Each candidate is (NIP + key + nrProgramu) × (a + ii), with ii starting
                        // at 25 and multiplied by a + 1 per step. So a = 1 uses factor 26 (ii then
                        // 50), a = 2 uses 52 (ii then 150) and a = 3 uses 153 (ii then 600). From
                        // about a = 19 the products exceed Int64 and, in an unchecked context,
                        // wrap rather than throw.
                        for (int a = 1; a < 70; a++)
                        {
                            Int64 z1z2z3;
                            z1z2z3 = (Convert.ToInt64(nipZbazyPodmiotu) + kluczlicencji + nrProgramu) * (a + ii);
                            ii = (ii * a) + ii;

                            // An empty or non-numeric stored value makes Convert throw on the
                            // first iteration, and the catch keeps one station.
                            if (z1z2z3 == Convert.ToInt64(sql2))
                            {
                                iloscstanowisk = a;
                                break;
                            }
                        }
                    }
                    catch
                    {
                        iloscstanowisk = 1;
                    }
                    iloscstanowisk_label.Text = iloscstanowisk.ToString();



                    // A mismatch with the stored licence value, including a missing one read as
                    // "", puts the program into demo mode.
                    if (nipZbazyPodmiotuLiczba.ToString() != sql1)
                    {
                        // Every unlicensed check overwrites and persists this setting with a fixed
                        // value.
                        Properties.Settings.Default.programAbonamentData = 22000101;
                        Properties.Settings.Default.Save();

                        string wersjamiesiac = "";


                        // sprawdzenie czy demo tak nie
                        demo = "tak";
                        Text = Text + " - DEMO";
                        string saasdw = "";
                        // Picks the table whose row count is limited in demo mode. SerwisGT, Optyk
                        // and Produkcja share the order table filtered by program. An unlisted
                        // module leaves the query empty, so the Fill below throws into the outer
                        // catch.
                        if (licProgram == "Wypożyczalnia")
                        {
                            saasdw = "select * from nex_wyp__rezerwacje  where rez_przeznaczenie = @przeznaczenie";
                        }
                        else if (licProgram == "SerwisGT")
                        {
                            saasdw = "select * from nex_wyp_SerZlecenia where zl_przeznaczenie = @przeznaczenie and zl_program=@program";
                        }
                        else if (licProgram == "Optyk")
                        {
                            saasdw = "select * from nex_wyp_SerZlecenia where zl_przeznaczenie = @przeznaczenie and zl_program=@program";

                        }
                        else if (licProgram == "Produkcja")
                        {
                            saasdw = "select * from nex_wyp_SerZlecenia where zl_przeznaczenie = @przeznaczenie and zl_program=@program";

                        }
                        else if (licProgram == "Sprzedaż")
                        {
                            saasdw = "select * from nex_wyp_dokumenty ";
                        }
                        else if (licProgram == "TimeNEX")
                        {
                            saasdw = "select * from nex_wyp_SerKalendarz ";
                        }
                        else if (licProgram == "RestoNEX")
                        {
                            saasdw = "select * from nex_wyp_dokumenty  where dok_stolik > 1 ";
                        }
                        else if (licProgram == "Menadżer")
                        {
                            saasdw = "select * from nex_wyp_MenStale  ";
                        }

                        SqlDataAdapter sqlda1 = new SqlDataAdapter(saasdw, con);
                        // Both parameters are supplied for every query, and queries that do not
                        // reference them simply ignore them.
                        sqlda1.SelectCommand.Parameters.AddWithValue("@przeznaczenie", licPrzeznaczenie ?? "");
                        sqlda1.SelectCommand.Parameters.AddWithValue("@program", licProgram ?? "");

                        DataSet ds1 = new DataSet();
                        // All rows are loaded only to be counted against the limit.
                        sqlda1.Fill(ds1);
                        // The document limit starts at 15. The checks below run in order and each
                        // match overwrites the previous one, so the online demo database gives
                        // 2000 even when another setting matched earlier.
                        int internetDemoIloscDokumentow = 15;

                        if (Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow == "50")
                        { internetDemoIloscDokumentow = 50; }

                        if (Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow == "prilaria")
                        {
                            internetDemoIloscDokumentow = 200;
                        }

                        if (Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow == "nex1000")
                        {
                            internetDemoIloscDokumentow = 1000;
                        }

                        if (Properties.Settings.Default.connectString.Contains(Properties.Settings.Default.sqlSerwerOnline) && textbaza.Text == "_nex_ValraNexdemo")
                        {
                            internetDemoIloscDokumentow = 2000;
                        }

                        // Strictly greater: with the default 15, the 16th document triggers the
                        // lockout while 15 documents still pass.
                        if (ds1.Tables[0].Rows.Count > internetDemoIloscDokumentow)
                        {
                            MessageBox.Show(@"Przekroczono ilość Dokumentów." + "\r\n" + @"Pracujesz w trybie DEMO" + "\r\n" + "Zapraszamy na www.producent.example lub tel.: 000 000 000" + "\r\n\r\n" + "lub wypełnij licencje w zakładce: Ustawienia > Ustawienia programu> " + licProgram + " licencja oraz " + licProgram + " stanowiska" + "\r\n" + "Licencje wpisane są na FV lub potwierdzeniu wydania licencji.");
                            demoKoniec = true;

                            if (licProgram == "Wypożyczalnia")
                            {
                                panelRezerwacje.Enabled = false;
                                ribbonPanel4.Enabled = false;
                                ribbonPanel2.Enabled = false;
                                Operacje.Enabled = false;
                                widoki.Enabled = false;
                            }
                            else if (licProgram == "SerwisGT")
                            {
                                panelSerwis.Enabled = false;
                                ribbonPanel6.Enabled = false;
                                ribbonPanel7.Enabled = false;
                                ribbonPanel8.Enabled = false;
                            }
                            else if (licProgram == "Sprzedaż")
                            {
                                panelSprzedaz.Enabled = false;
                                ribbonPanel9.Enabled = false;
                                ribbonPanel11.Enabled = false;
                                ribbonPanel14.Enabled = false;
                                ribbonPanel12.Enabled = false;
                                ribbonPanel13.Enabled = false;
                                ribbonPanel10.Enabled = false;
                            }
                            else if (licProgram == "Optyk")
                            {
                                panelOptyk.Enabled = false;
                                ribbonPanel16.Enabled = false;
                                ribbonPanel17.Enabled = false;
                                ribbonPanel18.Enabled = false;
                            }
                            else if (licProgram == "TimeNEX")
                            {
                                panelTimeNEX.Enabled = false;
                                ribbonPanel20.Enabled = false;
                                ribbonPanel21.Enabled = false;
                                ribbonPanel22.Enabled = false;
                            }
                            else if (licProgram == "RestoNEX")
                            {
                                panelRestoNEX.Enabled = false;
                                ribbonPanel23.Enabled = false;
                                ribbonPanel24.Enabled = false;
                                ribbonPanel25.Enabled = false;
                                ribbonPanel27.Enabled = false;
                            }
                            else if (licProgram == "Produkcja")
                            {
                                panelOptyk.Enabled = false;
                                ribbonPanel1.Enabled = false;
                                ribbonPanel28.Enabled = false;
                                ribbonPanel29.Enabled = false;
                            }
                            else if (licProgram == "Menadżer")
                            {
                                panelMenadzer.Enabled = false;
                                ribbonPanel30.Enabled = false;
                                ribbonPanel31.Enabled = false;
                            }
                            // The notification is only sent when the internet-access setting is
                            // on, and it runs after the controls are disabled.
                            if (Properties.Settings.Default.programDostepDoInternetu)
                            {
                                wyslijemail("Koniec DEMO: ", cbWspolpraca.Text, Properties.Settings.Default.programWybrany, Properties.Settings.Default.programWybranyPrzeznaczenie);
                            }
                        }

                        // The trial length in days is a string spliced into the SQL text below, 30
                        // by default or 45 for the "nex1000" setting.
                        string demodni = "30";
                        if (Properties.Settings.Default.SubiektMiejsceWystawianiaDokumentow == "nex1000")
                        { demodni = "45"; }
                        try
                        {
                            // Looks up the creation date of table nex_wyp_opis in sys.objects. A
                            // row comes back only while that date plus the trial days is still in
                            // the future and the date is not in the future itself. Column "do"
                            // holds the end date as yyyy-mm-dd (style 120 cut to 10 characters).
                            SqlDataAdapter sqlda69 = new SqlDataAdapter(" select datediff(DAY, create_date, GETDATE()) od, name, type_desc, CONVERT(VARCHAR(10), create_date+" + demodni + ", 120) AS do, GETDATE() dzis, modify_date from sys.objects where type_desc in ( 'user_table', 'system_table') and name ='nex_wyp_opis' and create_date+" + demodni + " >= GETDATE() and datediff(DAY, create_date, GETDATE())>=0 ", con);
                            DataTable dtWersjaTest1;
                            sqlda69.Fill(dtWersjaTest1 = new DataTable());

                            try
                            {
                                // The end date is appended to the title. With no row, Rows[0]
                                // throws and the catch appends the still-empty string instead.
                                wersjamiesiac = dtWersjaTest1.Rows[0]["do"].ToString();
                                this.Text = this.Text + " " + wersjamiesiac.ToString();
                            }
                            catch
                            {
                                this.Text = this.Text + " " + wersjamiesiac.ToString();
                            }

                            // No row means the trial window has passed, the creation date lies
                            // ahead of the server clock, or the table does not exist. All three
                            // cases lock the module like the document limit does.
                            if (dtWersjaTest1.Rows.Count == 0)
                            {
                                MessageBox.Show(@"Zakończył się czas pracy w wersji DEMO zapraszamy do zakupu." + "\r\n" + "Przekroczono 30 dni testów." + "\r\n" + @"Pracujesz w trybie DEMO" + "\r\n" + "Zapraszamy na www.producent.example lub tel.: 000 000 000" + "\r\n\r\n" + "lub wypełnij licencje w zakładce: Ustawienia > Ustawienia programu> " + licProgram + " licencja oraz " + licProgram + " stanowiska" + "\r\n" + "Licencje wpisane są na FV lub potwierdzeniu wydania licencji.");
                                demoKoniec = true;


                                if (licProgram == "Wypożyczalnia")
                                {
                                    panelRezerwacje.Enabled = false;
                                    ribbonPanel4.Enabled = false;
                                    ribbonPanel2.Enabled = false;
                                    Operacje.Enabled = false;
                                    widoki.Enabled = false;
                                }
                                else if (licProgram == "SerwisGT")
                                {
                                    panelSerwis.Enabled = false;
                                    ribbonPanel6.Enabled = false;
                                    ribbonPanel7.Enabled = false;
                                    ribbonPanel8.Enabled = false;
                                }
                                else if (licProgram == "Sprzedaż")
                                {
                                    panelSprzedaz.Enabled = false;
                                    ribbonPanel9.Enabled = false;
                                    ribbonPanel11.Enabled = false;
                                    ribbonPanel14.Enabled = false;
                                    ribbonPanel12.Enabled = false;
                                    ribbonPanel13.Enabled = false;
                                    ribbonPanel10.Enabled = false;
                                }
                                else if (licProgram == "Optyk")
                                {
                                    panelOptyk.Enabled = false;
                                    ribbonPanel16.Enabled = false;
                                    ribbonPanel17.Enabled = false;
                                    ribbonPanel18.Enabled = false;
                                }
                                else if (licProgram == "TimeNEX")
                                {
                                    panelTimeNEX.Enabled = false;
                                    ribbonPanel20.Enabled = false;
                                    ribbonPanel21.Enabled = false;
                                    ribbonPanel22.Enabled = false;
                                }
                                else if (licProgram == "RestoNEX")
                                {
                                    panelRestoNEX.Enabled = false;
                                    ribbonPanel23.Enabled = false;
                                    ribbonPanel24.Enabled = false;
                                    ribbonPanel25.Enabled = false;
                                    ribbonPanel27.Enabled = false;
                                }
                                else if (licProgram == "Produkcja")
                                {
                                    panelOptyk.Enabled = false;
                                    ribbonPanel1.Enabled = false;
                                    ribbonPanel28.Enabled = false;
                                    ribbonPanel29.Enabled = false;
                                }
                                else if (licProgram == "Menadżer")
                                {
                                    panelMenadzer.Enabled = false;
                                    ribbonPanel30.Enabled = false;
                                    ribbonPanel31.Enabled = false;
                                }
                                if (Properties.Settings.Default.programDostepDoInternetu)
                                {
                                    wyslijemail("Koniec DEMO: ", cbWspolpraca.Text, Properties.Settings.Default.programWybrany, Properties.Settings.Default.programWybranyPrzeznaczenie);
                                }

                            }
                        }
                        catch
                        {
                        }
                    }
                    else  //nie jest demo
                    {
                        // Licensed path: demo is "nie" and abonamentKoniec is reset before the
                        // subscription check can set it again.
                        demo = "nie";
                        abonamentKoniec = false;

                        try
                        {
                            //abonament  
                            abonament_internet(licWspolpraca, licProgram, licPrzeznaczenie);

                            // The subscription value is read fresh here, after abonament_internet
                            // has run, rather than reusing the value from the first query.
                            SqlDataAdapter sqlda1 = new SqlDataAdapter(@"select us_wartosc1 from nex_wyp_ustawienia where us_przeznaczenie like '%' + @przeznaczenie + '%' and us_1opis like 'abonament%' + @program + '%'", con);
                            sqlda1.SelectCommand.Parameters.AddWithValue("@przeznaczenie", licPrzeznaczenie ?? "");
                            sqlda1.SelectCommand.Parameters.AddWithValue("@program", licProgram ?? "");

                            ds = new DataSet();



                            sqlda1.Fill(ds, "adr__Ewid");
                            // Rows[0] throws when no setting row matches, and the catch below
                            // reports it as a subscription error.
                            sql3 = ds.Tables["adr__Ewid"].Rows[0][0].ToString();

                            string nipstringatemp = Properties.Settings.Default.SubiektNIP;
                            // Every 0 digit becomes 2 before the arithmetic, so for example a NIP
                            // ending in "05" contributes 25 as its last two digits.
                            string nip00 = nipstringatemp.Replace("0", "2");
                            // Expected value = converted NIP × nrProgramu − (stations + last two
                            // converted digits) × programVersjaData, compared as a string with the
                            // stored value. With 3 stations and last digits 25, the version date
                            // is multiplied by 28.
                            if ((Convert.ToInt64(nip00.ToString()) * nrProgramu - ((Convert.ToInt64(iloscstanowisk) + Convert.ToInt16(nip00.Substring(8, 2))) * Properties.Settings.Default.programVersjaData)).ToString() != sql3)
                            {
                                // A subscription mismatch sets both flags and disables the
                                // module's controls the same way the demo limits do.
                                MessageBox.Show("Brak abonamentu na aktualizacje, nie masz uprawnień do tej wersji programu \r\n\r\nZapraszamy na www.producent.example");
                                demoKoniec = true;
                                abonamentKoniec = true;

                                if (licProgram == "Wypożyczalnia")
                                {
                                    panelRezerwacje.Enabled = false;
                                    ribbonPanel4.Enabled = false;
                                    ribbonPanel2.Enabled = false;
                                    Operacje.Enabled = false;
                                    widoki.Enabled = false;
                                }
                                else if (licProgram == "SerwisGT")
                                {
                                    panelSerwis.Enabled = false;
                                    ribbonPanel6.Enabled = false;
                                    ribbonPanel7.Enabled = false;
                                    ribbonPanel8.Enabled = false;
                                }
                                else if (licProgram == "Sprzedaż")
                                {
                                    panelSprzedaz.Enabled = false;
                                    ribbonPanel9.Enabled = false;
                                    ribbonPanel11.Enabled = false;
                                    ribbonPanel14.Enabled = false;
                                    ribbonPanel12.Enabled = false;
                                    ribbonPanel13.Enabled = false;
                                    ribbonPanel10.Enabled = false;
                                }
                                else if (licProgram == "Optyk")
                                {
                                    panelOptyk.Enabled = false;
                                    ribbonPanel16.Enabled = false;
                                    ribbonPanel17.Enabled = false;
                                    ribbonPanel18.Enabled = false;
                                }
                                else if (licProgram == "TimeNEX")
                                {
                                    panelTimeNEX.Enabled = false;
                                    ribbonPanel20.Enabled = false;
                                    ribbonPanel21.Enabled = false;
                                    ribbonPanel22.Enabled = false;
                                }
                                else if (licProgram == "RestoNEX")
                                {
                                    panelRestoNEX.Enabled = false;
                                    ribbonPanel23.Enabled = false;
                                    ribbonPanel24.Enabled = false;
                                    ribbonPanel25.Enabled = false;
                                    ribbonPanel27.Enabled = false;
                                }
                                else if (licProgram == "Produkcja")
                                {
                                    panelOptyk.Enabled = false;
                                    ribbonPanel1.Enabled = false;
                                    ribbonPanel28.Enabled = false;
                                    ribbonPanel29.Enabled = false;
                                }
                                else if (licProgram == "Menadżer")
                                {
                                    panelMenadzer.Enabled = false;
                                    ribbonPanel30.Enabled = false;
                                    ribbonPanel31.Enabled = false;
                                }
                            }
                        }
                        catch (Exception W)
                        {
                            // Parsing or lookup errors in the subscription check only show a
                            // message; demoKoniec and abonamentKoniec keep the false values set
                            // above.
                            MessageBox.Show("Błąd abonamentu: " + W.Message);
                        }
                    }

                    // The connection string is persisted only when the whole check completed
                    // without reaching the outer catch.
                    Properties.Settings.Default.connectString = ZrobTestConnString();
                    con.Close();
                }

            }
            catch (Exception o)
            {
                // Any uncaught failure above lands here: missing rows, an empty query, a bad firm
                // id or a real connection error. It marks the connection as failed and calls the
                // SQL settings click handler directly with null sender and arguments.
                polaczono = false;
                MessageBox.Show("Błąd połączenia z serwerem SQL:\r\nWypełnij poprawnie zakładkę ustawienia\\Podstawowe SQL\r\n\r\n" + o.Message);

                btUstawieniaSQL_Click(null, null);

            }

            // The edition suffix and version are appended even after a failure. In that case
            // programStandard keeps its previous value.
            if (Properties.Settings.Default.programStandard)
            {
                Text = Text + " /Standard";
            }
            else
            {
                Text = Text + " /PRO";
            }
            // The version number is split by position. For example, 1203007 becomes "12.030.07":
            // two digits, three digits, then the rest. Fewer than five digits makes Remove throw,
            // and this code runs outside any try block.
            Text = Text + "- v" + Properties.Settings.Default.programVersja.ToString().Remove(2) + "."
                              + Properties.Settings.Default.programVersja.ToString().Remove(0, 2).Remove(3) + "."
                              + Properties.Settings.Default.programVersja.ToString().Remove(0, 5) + " z dn." + Properties.Settings.Default.programVersjaData.ToString();
        }


        #endregion

    }
}
