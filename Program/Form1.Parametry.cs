/*
 * Loads per-program settings from the SQL Server settings tables into Properties.Settings.Default
 * and copies some of them onto form labels, buttons and menu items. wczytaj_parametry runs once
 * per selected program: it opens one connection, runs a series of independent queries, and closes
 * it. Most groups of values are read by row position from rows ordered by us_id. Each group sits
 * in its own try/catch, so a missing row or a bad value skips or defaults only that group and the
 * later groups still run. At the end the program name is appended to wczytaneParametry, so later
 * calls for the same program return at once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Program
{


    public partial class Form1 : Form
    {

        //////////////////////////////////////////////////////////////
        //////// WYBIERANIE PROGRAMU/PARAMETROW I FORMULARZA /////////
        //////////////////////////////////////////////////////////////
        //////////////////////////////////////////////////////////////

        #region Formatki
        private void wczytaj_parametry()
        {
            // wczytaneParametry is the ", "-separated list built at the end of this method.
            // Contains is a plain substring test, so a program name that is part of an
            // already-loaded name also counts as loaded.
            if (wczytaneParametry.Contains(Properties.Settings.Default.programWybrany))
            {
                // Skips all queries, so settings loaded earlier for this program are kept as they
                // are.
                return;
            }
            // The connection is opened once and shared by every query below. It is closed only at
            // the end of the method.
            SqlConnection sqlCon = new SqlConnection(ZrobTestConnString());
            try
            {
                // If Open throws, the method returns before the program name is added to
                // wczytaneParametry, so the next call tries again.
                sqlCon.Open();
            }
            catch
            {
                return;
            }
            try
            {
                // Company data is read only when programWspolpraca equals this one standalone-mode
                // string. In every other mode these five settings keep their previous values.
                if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    // The inner catch makes a missing kh_id=0 row (Rows[0] throws) or a missing
                    // column skip only the company fields; the header queries below still run.
                    try
                    {
                        // Builds display strings in SQL. miasto is "code city". ulica is "street
                        // number", with "/local" added only when kh_nrlokalu is non-empty. For
                        // example, street "Polna", number "5" and local "3" give "Polna 5/3", and
                        // an empty local gives "Polna 5". The trailing * also returns the raw
                        // kh_miasto column used below.
                        SqlDataAdapter daPK = new SqlDataAdapter(@"select kh_nazwapelna nazwa,kh_kod+' '+kh_miasto miasto , kh_ulica +' '+kh_nrdomu+ case when ISNULL (kh_nrlokalu,'')<>'' then '/'+kh_nrlokalu else''end ulica,kh_nip nip , * from nex_wyp__kontrahenci where kh_id=0", sqlCon);
                        System.Data.DataTable dtPK = new System.Data.DataTable();
                        daPK.Fill(dtPK);
                        Properties.Settings.Default.ProgramPodmiotNazwa = dtPK.Rows[0]["nazwa"].ToString();
                        Properties.Settings.Default.ProgramPodmiotMiastoiKod = dtPK.Rows[0]["miasto"].ToString();
                        Properties.Settings.Default.ProgramPodmiotUlica = dtPK.Rows[0]["ulica"].ToString();
                        Properties.Settings.Default.ProgramPodmiotNip = dtPK.Rows[0]["nip"].ToString();
                        Properties.Settings.Default.ProgramPodmiotMiasto = dtPK.Rows[0]["kh_miasto"].ToString();
                    }
                    catch { }
                }
                // Rows 0 and 1 are the two lowest us_id values present between 1 and 9, not
                // necessarily ids 1 and 2. If fewer than two rows exist, the outer catch skips
                // everything down to the label updates.
                SqlDataAdapter daPNN = new SqlDataAdapter(@"select us_id, us_wartosc1  from nex_wyp_ustawienia where us_id between 1 and 9 order by us_id", sqlCon);
                var dtPNN = new System.Data.DataTable();
                daPNN.Fill(dtPNN);
                Properties.Settings.Default.ProgramPodmiotNaglowek1 = dtPNN.Rows[0][1].ToString();
                Properties.Settings.Default.ProgramPodmiotNaglowek2 = dtPNN.Rows[1][1].ToString();


                // "between 20 and 20" selects only us_id 20. An empty result throws at Rows[0] and
                // jumps to the outer catch.
                SqlDataAdapter dzPlatnosc = new SqlDataAdapter(@"select us_id, us_wartosc1  from nex_wyp_ustawienia where us_id between 20 and 20 order by us_id", sqlCon);
                var dtzPlatnosc = new System.Data.DataTable();
                dzPlatnosc.Fill(dtzPlatnosc);
                Properties.Settings.Default.ProgramPodmiotNaglowekStopkaWww = dtzPlatnosc.Rows[0][1].ToString();


                // Header lines found for the current branch symbol override the generic headers
                // set just above, and override the city set from the company row. With no matching
                // row, the earlier values stay.
                try
                {
                    SqlDataAdapter daNS = new SqlDataAdapter(@"select *  from nex_wyp__sl_naglowki where nag_oddzialSymbol = @symbol", sqlCon);
                    // ?? "" keeps the parameter value non-null, because SqlCommand treats a null
                    // parameter value as not supplied and fails the query.
                    daNS.SelectCommand.Parameters.AddWithValue("@symbol", Properties.Settings.Default.ProgramSymbolZlec ?? "");
                    var dtNS = new System.Data.DataTable();
                    daNS.Fill(dtNS);
                    if (dtNS.Rows.Count > 0)
                    {
                        Properties.Settings.Default.ProgramPodmiotNaglowek1 = dtNS.Rows[0]["nag_naglowek1"].ToString();
                        Properties.Settings.Default.ProgramPodmiotNaglowek2 = dtNS.Rows[0]["nag_naglowek2"].ToString();
                        Properties.Settings.Default.ProgramPodmiotMiasto = dtNS.Rows[0]["nag_miejsce"].ToString();
                    }
                } catch { }



                // us_id 90001 gives two values. The first goes both to blokadaInternet and to
                // programFreeWersja, and the second goes to blokadaInternetWiadomosc.
                SqlDataAdapter daUI = new SqlDataAdapter(@"select us_wartosc1, us_wartosc2  from nex_wyp_ustawienia where us_id=90001", sqlCon);
                var dtUI = new System.Data.DataTable();
                daUI.Fill(dtUI);
                blokadaInternet = dtUI.Rows[0][0].ToString();
                blokadaInternetWiadomosc = dtUI.Rows[0][1].ToString();
                Properties.Settings.Default.programFreeWersja = blokadaInternet;

                var dtZl = new System.Data.DataTable();
                // The 500–699 block is filtered by programWybranyPrzeznaczenie and read purely by
                // position. Rows 0 to 24 must all exist; with fewer rows the first missing index
                // throws into the outer catch. Assignments made before that point stay in memory
                // and are persisted by the final Save, but the Save and label updates below are
                // skipped.
                SqlDataAdapter daZl = new SqlDataAdapter(@"select us_id, us_wartosc1  from nex_wyp_ustawienia where us_id between 500 and 699 and us_przeznaczenie = @przeznaczenie order by us_id ", sqlCon);
                daZl.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                daZl.Fill(dtZl);

                // A flag counts as set only when the trimmed text is "T" or "t". For example, " t
                // " gives true, while "Y", "1" or an empty value give false. The same rule applies
                // to rows 11, 12, 13 and 15–18.
                if (dtZl.Rows[0][1].ToString().Trim() == "T" || dtZl.Rows[0][1].ToString().Trim() == "t")
                { Properties.Settings.Default.oknoZlecenieLicznikWymuszaj = true; }
                else { Properties.Settings.Default.oknoZlecenieLicznikWymuszaj = false; }

                // Rows 1–4 hold the four pojPW texts, and rows 5–10 hold the six oknoZleceniePw
                // texts. Only Pw1–Pw5 are shown on labels below.
                Properties.Settings.Default.pojPW1 = dtZl.Rows[1][1].ToString();
                Properties.Settings.Default.pojPW2 = dtZl.Rows[2][1].ToString();
                Properties.Settings.Default.pojPW3 = dtZl.Rows[3][1].ToString();
                Properties.Settings.Default.pojPW4 = dtZl.Rows[4][1].ToString();

                Properties.Settings.Default.oknoZleceniePw1 = dtZl.Rows[5][1].ToString();
                Properties.Settings.Default.oknoZleceniePw2 = dtZl.Rows[6][1].ToString();
                Properties.Settings.Default.oknoZleceniePw3 = dtZl.Rows[7][1].ToString();
                Properties.Settings.Default.oknoZleceniePw4 = dtZl.Rows[8][1].ToString();
                Properties.Settings.Default.oknoZleceniePw5 = dtZl.Rows[9][1].ToString();
                Properties.Settings.Default.oknoZleceniePw6 = dtZl.Rows[10][1].ToString();

                if (dtZl.Rows[11][1].ToString().Trim() == "T" || dtZl.Rows[11][1].ToString().Trim() == "t")
                { Properties.Settings.Default.oknoZlecenieTelefonWymuszaj = true; }
                else { Properties.Settings.Default.oknoZlecenieTelefonWymuszaj = false; }
                if (dtZl.Rows[12][1].ToString().Trim() == "T" || dtZl.Rows[12][1].ToString().Trim() == "t")
                { Properties.Settings.Default.oknoZleceniePozycjaMechanikWymuszaj = true; }
                else { Properties.Settings.Default.oknoZleceniePozycjaMechanikWymuszaj = false; }
                if (dtZl.Rows[13][1].ToString().Trim() == "T" || dtZl.Rows[13][1].ToString().Trim() == "t")
                { Properties.Settings.Default.oknoZleceniePozycjaMechanikPrzenosNaFV = true; }
                else { Properties.Settings.Default.oknoZleceniePozycjaMechanikPrzenosNaFV = false; }

                // Row 14 is stored as trimmed text, not as a flag.
                Properties.Settings.Default.programKlientTymczasowy = dtZl.Rows[14][1].ToString().Trim();



                if (dtZl.Rows[15][1].ToString().Trim() == "T" || dtZl.Rows[15][1].ToString().Trim() == "t")
                { Properties.Settings.Default.oknoZlecenieUdzialWymuszaj = true; }
                else { Properties.Settings.Default.oknoZlecenieUdzialWymuszaj = false; }
                if (dtZl.Rows[16][1].ToString().Trim() == "T" || dtZl.Rows[16][1].ToString().Trim() == "t")
                { Properties.Settings.Default.oknoZlecenieProwadzacyWymuszaj = true; }
                else { Properties.Settings.Default.oknoZlecenieProwadzacyWymuszaj = false; }
                if (dtZl.Rows[17][1].ToString().Trim() == "T" || dtZl.Rows[17][1].ToString().Trim() == "t")
                { Properties.Settings.Default.oknoZlecenieEmailWymuszaj = true; }
                else { Properties.Settings.Default.oknoZlecenieEmailWymuszaj = false; }
                if (dtZl.Rows[18][1].ToString().Trim() == "T" || dtZl.Rows[18][1].ToString().Trim() == "t")
                { Properties.Settings.Default.oknoZlecenieECPWymuszaj = true; }
                else { Properties.Settings.Default.oknoZlecenieECPWymuszaj = false; }
                // Rows 19–24 are the six twPole texts, trimmed.
                Properties.Settings.Default.twPole1 = dtZl.Rows[19][1].ToString().Trim();
                Properties.Settings.Default.twPole2 = dtZl.Rows[20][1].ToString().Trim();
                Properties.Settings.Default.twPole3 = dtZl.Rows[21][1].ToString().Trim();
                Properties.Settings.Default.twPole4 = dtZl.Rows[22][1].ToString().Trim();
                Properties.Settings.Default.twPole5 = dtZl.Rows[23][1].ToString().Trim();
                Properties.Settings.Default.twPole6 = dtZl.Rows[24][1].ToString().Trim();

                // Saves before touching the UI. The controls below are filled only when every
                // positional read above succeeded.
                Properties.Settings.Default.Save();
                tpW1sg.Text = Properties.Settings.Default.pojPW1;
                tpW2sg.Text = Properties.Settings.Default.pojPW2;
                tpW3sg.Text = Properties.Settings.Default.pojPW3;
                tpW4sg.Text = Properties.Settings.Default.pojPW4;

                laZlPW1sg.Text = Properties.Settings.Default.oknoZleceniePw1;
                laZlPW2sg.Text = Properties.Settings.Default.oknoZleceniePw2;
                laZlPW3sg.Text = Properties.Settings.Default.oknoZleceniePw3;
                laZlPW4sg.Text = Properties.Settings.Default.oknoZleceniePw4;
                laZlPW5sg.Text = Properties.Settings.Default.oknoZleceniePw5;
                // Szczegoły naprawy - nazwy
                laOptSzczegolyW1.Text = Properties.Settings.Default.oknoZleceniePw1;
                laOptSzczegolyW2.Text = Properties.Settings.Default.oknoZleceniePw2;
                laOptSzczegolyW3.Text = Properties.Settings.Default.oknoZleceniePw3;
                laOptSzczegolyW4.Text = Properties.Settings.Default.oknoZleceniePw4;
                laOptSzczegolyW5.Text = Properties.Settings.Default.oknoZleceniePw5;
                // Szczegoły sprzedaży - nazwy
                laSzczegolySprzedazPw1.Text = Properties.Settings.Default.oknoZleceniePw1;
                laSzczegolySprzedazPw2.Text = Properties.Settings.Default.oknoZleceniePw2;
                laSzczegolySprzedazPw3.Text = Properties.Settings.Default.oknoZleceniePw3;
                laSzczegolySprzedazPw4.Text = Properties.Settings.Default.oknoZleceniePw4;
                laSzczegolySprzedazPw5.Text = Properties.Settings.Default.oknoZleceniePw5;
                // tabela RE - nazwy        
                laRestoNexPw1.Text = Properties.Settings.Default.oknoZleceniePw1;
                laRestoNexPw2.Text = Properties.Settings.Default.oknoZleceniePw2;

            }
            catch
            { }


            // This group is read whether or not the block above failed, since that block's catch
            // swallows the error.
            try
            {                
                // The query returns ids 8900, 8901, 8902, 8911, 8912, 8915 and 8920 in that order,
                // and they map to Rows[0] through Rows[6]. If, say, 8911 is missing, 8912's value
                // lands in KomunikatorId, each later value shifts up one setting, and Rows[6]
                // throws. Assignments before the throw are kept, but this group's Save is skipped.
                SqlDataAdapter daSMS = new SqlDataAdapter(@"select us_id, us_wartosc1  from nex_wyp_ustawienia where  (us_id between 8900 and 8902 ) or us_id=8911 or us_id=8912  or us_id=8915 or us_id=8920 order by us_id ", sqlCon);
                var dtSMS = new System.Data.DataTable();
                daSMS.Fill(dtSMS);
                Properties.Settings.Default.SMShaslo = dtSMS.Rows[0][1].ToString();
                Properties.Settings.Default.SMSwysylajacy = dtSMS.Rows[1][1].ToString();
                Properties.Settings.Default.SMScentrum = dtSMS.Rows[2][1].ToString();
                Properties.Settings.Default.KomunikatorId = dtSMS.Rows[3][1].ToString();
                Properties.Settings.Default.BazarId = dtSMS.Rows[4][1].ToString();
                Properties.Settings.Default.wwwPanelId = dtSMS.Rows[5][1].ToString();
                Properties.Settings.Default.dotPay = dtSMS.Rows[6][1].ToString();

                Properties.Settings.Default.Save();
            }
            catch
            { }

            try
            {
                // Eight status texts are read by position from the 8600–8899 rows for the current
                // purpose. Fewer than eight rows leaves the remaining status settings unchanged.
                SqlDataAdapter dtabela = new SqlDataAdapter(@"select us_id, us_wartosc1  from nex_wyp_ustawienia where us_id between 8600 and 8899 and us_przeznaczenie = @przeznaczenie order by us_id ", sqlCon);
                dtabela.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                var datatabela = new System.Data.DataTable();
                dtabela.Fill(datatabela);
                Properties.Settings.Default.SMSstatusZlOtwarte = datatabela.Rows[0][1].ToString();
                Properties.Settings.Default.SMSstatusZlOtwarteNaSerwisie = datatabela.Rows[1][1].ToString();
                Properties.Settings.Default.SMSstatusZlWykonane = datatabela.Rows[2][1].ToString();
                Properties.Settings.Default.SMSstatusZlZawieszone = datatabela.Rows[3][1].ToString();
                Properties.Settings.Default.SMSstatusZlAnulowane = datatabela.Rows[4][1].ToString();
                Properties.Settings.Default.SMSstatusRezRezerwacja = datatabela.Rows[5][1].ToString();
                Properties.Settings.Default.SMSstatusRezWydany = datatabela.Rows[6][1].ToString();
                Properties.Settings.Default.SMSstatusRezZwrocony = datatabela.Rows[7][1].ToString();
                Properties.Settings.Default.Save();
            }
            catch
            { }


            // Each of the three print-template blocks looks up one template kind for the current
            // program and purpose. It then puts that template's name on a menu item and on two
            // buttons.
            try
            {
                // Ordering by rezw_domyslny desc puts the default template first, and templates
                // are otherwise sorted by name. Rows[0] is therefore the default template, or the
                // first by name when none is marked default.
                SqlDataAdapter daWD1 = new SqlDataAdapter(@"SELECT [rezw_id] id,[rezw_nazwa] nazwa FROM [nex_wyp__sl_wzorceWydrukow] where [rezw_rodzaj] =@rodzaj and rezw_przeznaczenie =@przeznaczenie order  by  rezw_domyslny desc, rezw_nazwa", sqlCon);
                // The kind text is "Zlecenie " + programWybrany + " - inspekcja", with the literal
                // "SerwisGT" inside the program name replaced by "serwisowe". It must match
                // rezw_rodzaj exactly.
                daWD1.SelectCommand.Parameters.AddWithValue("@rodzaj", "Zlecenie " + Properties.Settings.Default.programWybrany.Replace("SerwisGT", "serwisowe") + " - inspekcja");
                daWD1.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                var dtWD1 = new System.Data.DataTable();
                daWD1.Fill(dtWD1);
                // When no template matches, Rows[0] throws and the three captions keep their
                // previous text.
                try
                {
                    drukujInspekcjaToolStripMenuItem.Text = "Drukuj - " + dtWD1.Rows[0][1].ToString();
                    btSerwisD1.Text = "Drukuj " + dtWD1.Rows[0][1].ToString();
                    btOptykD1.Text = "Drukuj " + dtWD1.Rows[0][1].ToString();
                }
                catch { }
            }
            catch
            { }

            try
            {
                SqlDataAdapter daWD2 = new SqlDataAdapter(@"SELECT [rezw_id] id,[rezw_nazwa] nazwa FROM [nex_wyp__sl_wzorceWydrukow] where [rezw_rodzaj] =@rodzaj and rezw_przeznaczenie =@przeznaczenie order  by  rezw_domyslny desc, rezw_nazwa", sqlCon);
                // Same lookup as above, for the "specjalne 1" template kind.
                daWD2.SelectCommand.Parameters.AddWithValue("@rodzaj", "Zlecenie " + Properties.Settings.Default.programWybrany.Replace("SerwisGT", "serwisowe") + " - specjalne 1");
                daWD2.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                var dtWD2 = new System.Data.DataTable();
                daWD2.Fill(dtWD2);
                try
                {
                    drukujSpecjalne1ToolStripMenuItem.Text = "Drukuj - " + dtWD2.Rows[0][1].ToString();
                    btSerwisD2.Text = "Drukuj " + dtWD2.Rows[0][1].ToString();
                    btOptykD2.Text = "Drukuj " + dtWD2.Rows[0][1].ToString();
                }
                catch { }
            }
            catch { }

            try
            {
                SqlDataAdapter daWD3 = new SqlDataAdapter(@"SELECT [rezw_id] id,[rezw_nazwa] nazwa FROM [nex_wyp__sl_wzorceWydrukow] where [rezw_rodzaj] =@rodzaj and rezw_przeznaczenie =@przeznaczenie order  by  rezw_domyslny desc, rezw_nazwa", sqlCon);
                // Same lookup as above, for the "specjalne 2" template kind.
                daWD3.SelectCommand.Parameters.AddWithValue("@rodzaj", "Zlecenie " + Properties.Settings.Default.programWybrany.Replace("SerwisGT", "serwisowe") + " - specjalne 2");
                daWD3.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                var dtWD3 = new System.Data.DataTable();
                daWD3.Fill(dtWD3);
                try
                {
                    drukujSpecjalne2ToolStripMenuItem.Text = "Drukuj - " + dtWD3.Rows[0][1].ToString();
                    btSerwisD3.Text = "Drukuj " + dtWD3.Rows[0][1].ToString();
                    btOptykD3.Text = "Drukuj " + dtWD3.Rows[0][1].ToString();
                }
                catch { }
            }
            catch { }


            //    logowanie nex do subiekta
            if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {
                // This block runs only when programWspolpraca equals the second cooperation-mode
                // string.
                try
                {

                    // The user row is matched on surname+first name with all spaces removed on
                    // both sides. The parameter below strips spaces from the stored setting the
                    // same way, so "Ab Cd" matches a row whose surname and first name join to
                    // "AbCd".
                    SqlDataAdapter daLogNEXO = new SqlDataAdapter(@"select [Login],* from ModelDanychContainer.Uzytkownicy u inner join ModelDanychContainer.Osoby o on Osoba_Id= o.id where REPLACE(Nazwisko,' ','')+REPLACE(imie,' ','')=@nazwiskoImie", sqlCon);
                    daLogNEXO.SelectCommand.Parameters.AddWithValue("@nazwiskoImie", Properties.Settings.Default.programUzytkownikNazwiskoImie.Replace(" ", ""));
                    var dtLogNEXO = new System.Data.DataTable();
                    daLogNEXO.Fill(dtLogNEXO);
                    try
                    {
                        // When no user row matches, Rows[0] throws and the catch stores fixed
                        // fallback login and password values.
                        Properties.Settings.Default.subiektLoginNEXO = dtLogNEXO.Rows[0][0].ToString();
                    }
                    catch
                    { Properties.Settings.Default.subiektLoginNEXO = "Szef"; Properties.Settings.Default.programUzytkownikHaslo = "robocze"; }


                    Properties.Settings.Default.Save();
                }
                catch
                { }
            }

            try
            {
                // us_id 90040 holds three numbers in columns 1–3.
                SqlDataAdapter daTGW = new SqlDataAdapter(@"select us_id, us_wartosc1,us_wartosc2,us_wartosc3  from nex_wyp_ustawienia where us_id =90040  order by us_id ", sqlCon);
                var dtTGW = new System.Data.DataTable();
                daTGW.Fill(dtTGW);
                // Convert.ToInt16 throws on empty, non-numeric or out-of-range text (above 32767).
                // The catch then puts the defaults 90, 3 and 0 into all three settings, even if
                // some were already read.
                Properties.Settings.Default.VipDni = Convert.ToInt16(dtTGW.Rows[0][1].ToString());
                Properties.Settings.Default.VipDokumentow = Convert.ToInt16(dtTGW.Rows[0][2].ToString());
                Properties.Settings.Default.VipWartosc = Convert.ToInt16(dtTGW.Rows[0][3].ToString());
                Properties.Settings.Default.Save();
            }
            catch
            {
                // These defaults are not saved here; the final Save at the end persists them.
                Properties.Settings.Default.VipDni = 90;
                Properties.Settings.Default.VipDokumentow = 3;
                Properties.Settings.Default.VipWartosc = 0;
            }
            // Zlecenie włączenie aktualizacji materiałow
            try
            {
                // Reads the single value for us_id 90050. A missing row or failing query stores
                // the default text set in the catch.
                SqlDataAdapter daOM = new SqlDataAdapter(@"select us_id, us_wartosc1,us_wartosc2,us_wartosc3  from nex_wyp_ustawienia where us_id =90050  order by us_id ", sqlCon);
                var dtOM = new System.Data.DataTable();
                daOM.Fill(dtOM);
                Properties.Settings.Default.programAktualizajaMaterialow = dtOM.Rows[0][1].ToString();
                Properties.Settings.Default.Save();
            }
            catch
            {
                // The default is kept in memory and persisted by the final Save.
                Properties.Settings.Default.programAktualizajaMaterialow = "(++) Zawsze";
            }
            // vat materialu w uslugu kod vat dla usługi
            try
            {
                // Reads us_id 90060. Without a row, the VAT code setting becomes an empty string.
                SqlDataAdapter daOMU = new SqlDataAdapter(@"select us_id, us_wartosc1,us_wartosc2,us_wartosc3  from nex_wyp_ustawienia where us_id =90060  order by us_id ", sqlCon);
                var dtOMU = new System.Data.DataTable();
                daOMU.Fill(dtOMU);
                Properties.Settings.Default.vatMaterialwUsluge = dtOMU.Rows[0][1].ToString();
                Properties.Settings.Default.Save();
            }
            catch
            {
                Properties.Settings.Default.vatMaterialwUsluge = "";
            }
            // pozyczalnia - vat
            try
            {
                // Reads us_id 90061 the same way, falling back to an empty string.
                SqlDataAdapter daOMU = new SqlDataAdapter(@"select us_id, us_wartosc1,us_wartosc2,us_wartosc3  from nex_wyp_ustawienia where us_id =90061  order by us_id ", sqlCon);
                var dtOMU = new System.Data.DataTable();
                daOMU.Fill(dtOMU);
                Properties.Settings.Default.vatWypozyczalnia = dtOMU.Rows[0][1].ToString();
                Properties.Settings.Default.Save();
            }
            catch
            {
                Properties.Settings.Default.vatWypozyczalnia = "";
            }
            // pozyczalnia - doliczanie marży na dtanie
            try
            {
                // Reads us_id 90062. Without a row, the setting falls back to "osobno".
                SqlDataAdapter daOMU = new SqlDataAdapter(@"select us_id, us_wartosc1,us_wartosc2,us_wartosc3  from nex_wyp_ustawienia where us_id =90062  order by us_id ", sqlCon);
                var dtOMU = new System.Data.DataTable();
                daOMU.Fill(dtOMU);
                Properties.Settings.Default.wypoDoliczanie = dtOMU.Rows[0][1].ToString();
                Properties.Settings.Default.Save();
            }
            catch
            {
                Properties.Settings.Default.wypoDoliczanie = "osobno";
            }
            // sprzedaz - minimalna rbg i tylko uslugi        
            try
            {
                // Two rows are expected in id order: row 0 is 90063 and row 1 is 90064.
                SqlDataAdapter daRBGMUSL = new SqlDataAdapter(@"select us_id, us_wartosc1,us_wartosc2,us_wartosc3  from nex_wyp_ustawienia where us_id =90063 or us_id =90064  order by us_id ", sqlCon);
                var dtRBGMUSL = new System.Data.DataTable();
                daRBGMUSL.Fill(dtRBGMUSL);
                // Row 0 gives minimalnaRbg (column 1) and the services-only flag (column 2), which
                // Convert.ToBoolean accepts as "True"/"False" in any letter case. Row 1 gives
                // minimalnaMarza. If only 90063 exists, the first two are set and then Rows[1]
                // throws, and the catch resets all three to 0/0/false.
                Properties.Settings.Default.minimalnaRbg = Convert.ToInt16(dtRBGMUSL.Rows[0][1].ToString());
                Properties.Settings.Default.minimalnaRbgTylkoUslugi = Convert.ToBoolean(dtRBGMUSL.Rows[0][2].ToString());
                Properties.Settings.Default.minimalnaMarza = Convert.ToInt16(dtRBGMUSL.Rows[1][1].ToString());
                Properties.Settings.Default.Save();
            }
            catch
            {
                Properties.Settings.Default.minimalnaRbg = 0;
                Properties.Settings.Default.minimalnaMarza = 0;
                Properties.Settings.Default.minimalnaRbgTylkoUslugi = false;
            }

            // tryb wgrywania zdjęć - www ftp
            try
            {
                // us_id 90070 turns the upload flag on only for the exact strings "true" or
                // "True". "TRUE", "1" or a missing row give false.
                SqlDataAdapter daZDwww = new SqlDataAdapter(@"select us_id, us_wartosc1,us_wartosc2,us_wartosc3  from nex_wyp_ustawienia where us_id =90070  order by us_id ", sqlCon);
                var dtZDwww = new System.Data.DataTable();
                daZDwww.Fill(dtZDwww);
                if (dtZDwww.Rows[0][1].ToString() == "true" || dtZDwww.Rows[0][1].ToString() == "True") { Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp = true; }
                else { Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp = false; }
                Properties.Settings.Default.Save();
            }
            catch
            {
                Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp = false;
            }

            // automatyczna zmiana statusu rezerwacji
            try
            {
                // Both 90080 and 90081 may match, but only Rows[0] is read, so the lower id
                // present is used. Columns 1–4 hold four status numbers.
                SqlDataAdapter daztDR = new SqlDataAdapter(@"select us_id, us_wartosc1,us_wartosc2,us_wartosc3,us_wartosc4  from nex_wyp_ustawienia where (us_id =90080 or us_id =90081) and us_przeznaczenie = @przeznaczenie   order by us_id ", sqlCon);
                daztDR.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                var dtztDR = new System.Data.DataTable();
                daztDR.Fill(dtztDR);
                // Each status is parsed on its own. A positive number is kept, while zero,
                // negative, empty or non-numeric text gives 0. For example, "3" gives 3, and "-1"
                // or "" give 0. With no rows, each inner try throws on Rows[0], so all four become
                // 0 and this group's Save still runs.
                try
                {
                    if (Convert.ToInt32(dtztDR.Rows[0][1].ToString()) > 0)
                    { Properties.Settings.Default.rezerwacjeStatusPoDodaniu = Convert.ToInt32(dtztDR.Rows[0][1].ToString()); }
                    else { Properties.Settings.Default.rezerwacjeStatusPoDodaniu = 0; }
                }
                catch { Properties.Settings.Default.rezerwacjeStatusPoDodaniu = 0; }

                try
                {
                    if (Convert.ToInt32(dtztDR.Rows[0][2].ToString()) > 0)
                    { Properties.Settings.Default.rezerwacjeStatusPoUmowa = Convert.ToInt32(dtztDR.Rows[0][2].ToString()); }
                    else { Properties.Settings.Default.rezerwacjeStatusPoUmowa = 0; }
                }
                catch { Properties.Settings.Default.rezerwacjeStatusPoUmowa = 0; }

                try
                {
                    if (Convert.ToInt32(dtztDR.Rows[0][3].ToString()) > 0)
                    { Properties.Settings.Default.rezerwacjeStatusPoSprzedaz = Convert.ToInt32(dtztDR.Rows[0][3].ToString()); }
                    else { Properties.Settings.Default.rezerwacjeStatusPoSprzedaz = 0; }
                }
                catch { Properties.Settings.Default.rezerwacjeStatusPoSprzedaz = 0; }

                try
                {
                    if (Convert.ToInt32(dtztDR.Rows[0][4].ToString()) > 0)
                    { Properties.Settings.Default.rezerwacjeStatusPoPowielaniu = Convert.ToInt32(dtztDR.Rows[0][4].ToString()); }
                    else { Properties.Settings.Default.rezerwacjeStatusPoPowielaniu = 0; }
                }
                catch { Properties.Settings.Default.rezerwacjeStatusPoPowielaniu = 0; }
                Properties.Settings.Default.Save();
            }
            catch
            {
                // Reached only when the query itself fails. All four statuses are reset to 0.
                Properties.Settings.Default.rezerwacjeStatusPoDodaniu = 0;
                Properties.Settings.Default.rezerwacjeStatusPoUmowa = 0;
                Properties.Settings.Default.rezerwacjeStatusPoSprzedaz = 0;
                Properties.Settings.Default.rezerwacjeStatusPoPowielaniu = 0;
            }

            
            // Persists every in-memory change, including defaults set in catch blocks whose group
            // Save was skipped.
            Properties.Settings.Default.Save();
            sqlCon.Close();
            // Adds the program to the loaded list with a ", " separator. This line is reached only
            // when the connection opened, so a failed open leaves the program unmarked.
            wczytaneParametry = wczytaneParametry + Properties.Settings.Default.programWybrany + ", ";
        }




        #endregion




    }

}
