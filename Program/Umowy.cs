/*
 * Issues a sales invoice for the contract row selected in dgvUmowy, then links the result back to
 * the contract and, optionally, updates the reservation status. The handler first checks the row,
 * asks czyFV whether an invoice already exists and checks the branch symbol. It then dispatches on
 * the programWspolpraca setting to one of three independent blocks. These are external helper
 * processes fed positional quoted arguments, the enovaLaczenie calls or the fv form, or a document
 * built in-process through InsERT COM objects from grid cells and SQL queries. Database access
 * uses short-lived SqlConnection objects built from this.polacz, and grid values are read as text
 * and converted with the current culture. The handler ends with button3_Click, which any return
 * and any exception reaching the outer catch skip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

namespace Program
{
    public partial class Umowy : Form
    {
        /// <summary>
        /// Issues a sales VAT invoice for the contract selected in dgvUmowy, routed by the
        /// programWspolpraca setting: standalone mode goes to an external Optima helper, enova, or
        /// the built-in fv window; NEXO mode goes to an external helper; GT mode builds the invoice
        /// through the Sfera COM objects. Any exception not caught inside a branch is reported by
        /// the outer catch, and the method then ends without refreshing the grid.
        /// </summary>
        private void tbtWypiszFV_Click(object sender, EventArgs e)
        {
           
            // The outer try turns any exception escaping the branches, such as conversion or
            // null-cell errors, into one warning box. Nothing after the failing line runs,
            // including button3_Click.
            try
            {
                // CurrentRow is null when the grid has no selected row, so this check throws first
                // and the outer catch ends the handler with an error message.
                if(dgvUmowy.CurrentRow.Index>-1)
                {
                    
                    // czyFV is asked before the branch check; when it returns true nothing is
                    // issued and button3_Click is skipped too.
                    if (czyFV()==true)
                        return;
                
                    // A contract whose umo_nrroz differs from ProgramSymbolZlec needs extra steps.
                    // Without the permission tested by uprawnieniaOdczt the handler stops; with it
                    // the user must confirm. A null umo_nrroz cell throws in ToString and ends in
                    // the outer catch.
                    if (dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString()!=Properties.Settings.Default.ProgramSymbolZlec)
                    {
                        if (uprawnieniaOdczt("91107001") == false)
                        {
                            MessageBox.Show("Uwaga wystawiasz Dokument z innego oddziału niż Umowa (" + dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() + ")" + "\r\n\r\nNie masz uprawnień do tej czynności. Zmień oddział", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // The box defaults to No (Button2), so pressing Enter cancels issuing.
                        DialogResult odp1 = MessageBox.Show("Uwaga wystawiasz Dokument z innego oddziału niż Umowa (" + dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString()+")"+"\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        if (odp1 == DialogResult.No)
                        {
                            return;
                        }

                    }
                   
               
                
                    // dialogRez is set to OK before dispatch, so it stays OK even if a branch
                    // later fails or the user cancels.
                    dialogRez = DialogResult.OK;

                    // The three programWspolpraca tests are separate ifs against different exact
                    // strings, so at most one block runs. An unmatched value issues nothing but
                    // still reaches button3_Click.
                    if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        
                        // Optima is used only when a warehouse id above zero and a warehouse
                        // symbol are both set. Convert.ToInt16 throws on a non-numeric id or one
                        // above 32767, and the outer catch then reports it and ends the handler.
                        if((Convert.ToInt16(Properties.Settings.Default.optimaMagazynId)> 0) && Properties.Settings.Default.optimaMagazynSymbol.Trim()!="")
                        {
                            
                            // An empty optimaOperator stops the handler before any process is
                            // started.
                            if (Properties.Settings.Default.optimaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora optimy w ustawieniach.");
                                return;
                            }

                            try
                            {
                                // Arguments form one string where each value gets a leading space
                                // and surrounding double quotes. The slot order is sqlSerwer,
                                // sqlLogowanie, sqlUser, sqlPass, sqlBaza, optimaOperator,
                                // optimaHaslo, optimaPodmiot, optimaMagazynId, optimaKatalog, the
                                // tag FVwyp and umof_id. Reordering these lines changes which
                                // value lands in each slot.
                                string parametry = "";
                                parametry = parametry + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                                parametry = parametry + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                                parametry = parametry + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                                parametry = parametry + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                                parametry = parametry + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";

                                parametry = parametry + " \"" + Properties.Settings.Default.optimaOperator + "\"";
                                parametry = parametry + " \"" + Properties.Settings.Default.optimaHaslo + "\"";
                                parametry = parametry + " \"" + Properties.Settings.Default.optimaPodmiot + "\"";
                                parametry = parametry + " \"" + Properties.Settings.Default.optimaMagazynId + "\"";
                                parametry = parametry + " \"" + Properties.Settings.Default.optimaKatalog + "\"";

                                parametry = parametry + " \"FVwyp\"";
                                parametry = parametry + " \"" + dgvUmowy.CurrentRow.Cells["umof_id"].Value.ToString() + "\"";
                                // The executable path is fixed relative to
                                // Application.StartupPath, and the working directory is set to its
                                // folder.
                                string progOptim = Application.StartupPath+"\\optima\\program.exe";
                                Process p1 = new Process();
                                p1.StartInfo.Arguments = parametry;
                                p1.StartInfo.FileName = progOptim;
                                p1.StartInfo.WorkingDirectory = Path.GetDirectoryName(progOptim);
                               
                                // WaitForExit blocks the UI thread until the helper exits. Any
                                // failure here, such as a missing program.exe, is shown as the
                                // install hint from the catch below.
                                p1.Start();
                                p1.WaitForExit();
                                

                            }
                            catch
                            {
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Optima \r\ndostępny na stronie www produktu ");
                            }
                        }

                        else if ((Convert.ToInt16(Properties.Settings.Default.enovaMagazynId) > 0) && Properties.Settings.Default.enovaPodmiot.Trim()!="")
                        {
                            if (Properties.Settings.Default.enovaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora enova w ustawieniach.");
                                return;
                            }

                            try
                            {
                                // Both the source and the target document kind passed to
                                // enovaLaczenie are FV.
                                string ktoryDokument = "FV";
                                string doJakiegoDokumentu = "FV";
                                

                                // The calls run in order. After sprawdz with umo_nrpelny, a true
                                // wypisane returns before anything is issued. Otherwise wypisz
                                // gets umof_id and aktualizuj gets both umo_nrpelny and umof_id.
                                // Any exception from these calls is shown as the install hint.
                                enovaLaczenie el = new enovaLaczenie();
                                el.sprawdz(dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString(), ktoryDokument);
                                if (el.wypisane)
                                    return;
                                el.wypisz(dgvUmowy.CurrentRow.Cells["umof_id"].Value.ToString(), ktoryDokument, doJakiegoDokumentu, "1");
                                el.aktualizuj(dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString(), doJakiegoDokumentu, dgvUmowy.CurrentRow.Cells["umof_id"].Value.ToString(), ktoryDokument);


                            }
                            catch
                            {
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                            }
                            
                        }

                        else
                        {
                        
                        // Used when neither optima nor enova is configured. A fv instance gets
                        // rez_id as zl_id and umo_nrpelny as zl_numer, plus dok_typ "10", zUmowy
                        // and the saved window size, and is then shown modally.
                        fv woknofv = new fv();
                        woknofv.zl_id = dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString();
                        woknofv.zl_numer = dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString();
                        woknofv.Size = Properties.Settings.Default.OknoSprzedazFV;
                        woknofv.dok_typ = "10";
                        woknofv.Text = "Faktura VAT";
                        woknofv.lbDokument.Text = "Faktura VAT";
                        woknofv.zUmowy = true;

                        woknofv.ShowDialog();
                        // Only an OK result links the invoice; any other result skips both the
                        // link and printing.
                        if (woknofv.DialogResult == DialogResult.OK)
                        {
                            try
                            {
                                // With an empty dok_id no update is sent, but printing below can
                                // still run.
                                if (woknofv.dok_id != "")
                                {
                                    SqlConnection polaczenie = new SqlConnection(this.polacz);
                                    polaczenie.Open();
                                    try
                                    {
                                        // The command text can carry two statements run as one
                                        // batch. The first is the invoice link on nex_wyp_umowyFv.
                                        // The second, added when rezerwacjeStatusPoSprzedaz is
                                        // above zero, changes the status of the reservation and of
                                        // every row whose rez_idOjca points to it. Example: a
                                        // setting of 3 sets rez_status to 3 for the zl_id
                                        // reservation and all its children.
                                        string sqlZapytanie = "update nex_wyp_umowyFv set umof_idfv=@dokId  where umof_id=@umofId";
                                        if (Properties.Settings.Default.rezerwacjeStatusPoSprzedaz > 0)
                                        {
                                            sqlZapytanie = sqlZapytanie + " update [nex_wyp__rezerwacje] set [rez_status] = " + Properties.Settings.Default.rezerwacjeStatusPoSprzedaz + " where [rez_id]=@rezId or [rez_idOjca] =@rezId";
                                        }
                                        SqlCommand polecajca = new SqlCommand(sqlZapytanie, polaczenie);
                                        polecajca.Parameters.AddWithValue("@dokId", woknofv.dok_id);
                                        // The umof_id parameter takes the FormattedValue text of
                                        // the cell.
                                        polecajca.Parameters.AddWithValue("@umofId", dgvUmowy.CurrentRow.Cells["umof_id"].FormattedValue.ToString());
                                        if (Properties.Settings.Default.rezerwacjeStatusPoSprzedaz > 0)
                                        {
                                            // @rezId is added only when the status statement was
                                            // appended, because only that statement references it.
                                            polecajca.Parameters.AddWithValue("@rezId", woknofv.zl_id);
                                        }
                                        polecajca.ExecuteNonQuery();

                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show("Błąd powiązania faktury z umową: \r\n" + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    // The catch above reports SQL errors, so the connection
                                    // still closes here. If Open itself throws, the outer catch
                                    // reports it and skips Close.
                                    polaczenie.Close();

                                }

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Błąd powiązania faktury z umową: \r\n" + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }


                            // Printing depends only on OknoSprzedazFVDrukujPoZapisie. It runs
                            // after any OK result, even if dok_id is empty or the link failed, and
                            // Drukuj receives dok_id as its id.
                            if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie == true)
                            {
                                Drukuj dr = new Drukuj();
                                dr.rodzajWydruku = "Sprzedaż - Faktura VAT";
                                dr.id = woknofv.dok_id;
                                dr.ShowDialog();
                            }
                        }
                        
                        }
                        
                    }
                    
                    
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        // zospoloneNEXO becomes true only when SubiektUruchamianie is set and
                        // WpfCzyUruchomiony returns true, so exactly one of the two following
                        // blocks runs.
                        bool zospoloneNEXO = false;

                        if(Properties.Settings.Default.SubiektUruchamianie==true)
                        {
                            zospoloneNEXO=WpfCzyUruchomiony();
                        }

                        if(zospoloneNEXO==true)
                        {

                            
                            // The sixteen values keep the slot order of the command-line fallback
                            // below. They are connectString, sqlSerwer, sqlBaza, sqlLogowanie,
                            // sqlUser, sqlPass, subiektLoginNEXO, programUzytkownikHaslo,
                            // programWybrany with ż replaced by z, the tag umowaDokumentFV,
                            // rez_id, SubiektOdzialSymbol, SubiektMagazynSymbol,
                            // programWybranyPrzeznaczenie, DfCzasOpoznienia and the flag.
                            string parametryNEXO_0 = Properties.Settings.Default.connectString;
                            string parametryNEXO_1 = AppSettingManager.GetApplicationSettingActual("sqlSerwer");

                            string parametryNEXO_2 =AppSettingManager.GetApplicationSettingActual("sqlBaza");

                            string parametryNEXO_3 = AppSettingManager.GetApplicationSettingActual("sqlLogowanie");
                            string parametryNEXO_4 =AppSettingManager.GetApplicationSettingActual("sqlUser");
                            string parametryNEXO_5 = AppSettingManager.GetApplicationSettingActual("sqlPass");


                            string parametryNEXO_6 = Properties.Settings.Default.subiektLoginNEXO;
                            string parametryNEXO_7 = Properties.Settings.Default.programUzytkownikHaslo;
                            string parametryNEXO_8 = Properties.Settings.Default.programWybrany.Replace("ż", "z");


                            string parametryNEXO_9 = "umowaDokumentFV";
                            string parametryNEXO_10 = dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString();
                            string parametryNEXO_11 = Properties.Settings.Default.SubiektOdzialSymbol;
                            string parametryNEXO_12 = Properties.Settings.Default.SubiektMagazynSymbol;
                            string parametryNEXO_13 = Properties.Settings.Default.programWybranyPrzeznaczenie;

                            string parametryNEXO_14 = Properties.Settings.Default.DfCzasOpoznienia.ToString();
                            // Convert.ToInt16 on a bool gives 1 for true and 0 for false, so the
                            // flag is passed as "1" or "0".
                            string parametryNEXO_15 = Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString();


                            WpfZdrzenie(
                               parametryNEXO_0,
                               parametryNEXO_1,
                               parametryNEXO_2,
                               parametryNEXO_3,
                               parametryNEXO_4,
                               parametryNEXO_5,
                               parametryNEXO_6,
                               parametryNEXO_7,
                               parametryNEXO_8,
                               parametryNEXO_9,
                               parametryNEXO_10,
                               parametryNEXO_11,
                               parametryNEXO_12,
                               parametryNEXO_13,
                               parametryNEXO_14,
                               parametryNEXO_15

                                ); 

                            // The message box holds the handler, and so button3_Click, until the
                            // user clicks OK.
                            MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                            
                        }
                        
                        
                        // Runs when the running-instance route was not taken, either because
                        // SubiektUruchamianie is off or because WpfCzyUruchomiony returned false.
                        if(zospoloneNEXO==false)
                        {
                            
                        
                        
                        try
                        {
                            // Same values and order as parametryNEXO_0 to parametryNEXO_15 above,
                            // each written as a quoted token with a leading space.
                            string parametry = "";
                            parametry = parametry + " \"" + Properties.Settings.Default.connectString + "\"";
                            parametry = parametry + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            parametry = parametry + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            parametry = parametry + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            parametry = parametry + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            parametry = parametry + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            parametry = parametry + " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                            parametry = parametry + " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                            parametry = parametry + " \"" + Properties.Settings.Default.programWybrany.Replace("ż", "z") + "\"";
                            parametry = parametry + " \"umowaDokumentFV\"";
                            parametry = parametry + " \"" + dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString() + "\"";
                            parametry = parametry + " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                            parametry = parametry + " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                            parametry = parametry + " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                            parametry = parametry + " \"" + Properties.Settings.Default.DfCzasOpoznienia + "\"";
                            // The Int16 is concatenated directly, giving the same "1" or "0" text
                            // as above.
                            parametry = parametry + " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie) + "\"";
                            
                            
                            
                            
                            string progNexo = Application.StartupPath + "\\nexo\\nexo004wpf.exe";

                            Process p = new Process();
                            p.StartInfo.Arguments = parametry;
                            p.StartInfo.FileName = progNexo;
                            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(progNexo);
                            p.Start();

                            // Without SubiektUruchamianie the handler waits for the process to
                            // exit. With it, the process keeps running and a message box holds the
                            // handler until the user clicks OK.
                            if (!Properties.Settings.Default.SubiektUruchamianie)
                            {
                                p.WaitForExit();
                            }
                            else
                            {
                                MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                            }

                            
                            
                            
                        }
                        catch
                        {
                            // Any failure in building the arguments or starting the process, such
                            // as a missing nexo004wpf.exe, shows this install hint instead.
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");

                        }
                        }
                        
                    }

                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {

                        // Server and database come from the app settings. sqlLogowanie equal to
                        // the exact string "True" selects Windows authentication; any other value
                        // uses sqlUser and sqlPass. The operator is programUzytkownikNazwiskoImie
                        // with programUzytkownikHaslo.
                        InsERT.GT obiektGT = new InsERT.GT();
                        obiektGT.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                        obiektGT.Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
                        obiektGT.Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");
                        if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                        {
                            obiektGT.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                        }
                        else
                        {
                            obiektGT.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                            obiektGT.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");
                        }
                        obiektGT.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                        obiektGT.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;
                        // gt starts as null so that the finally block calls Zakoncz only after
                        // Uruchom returned an object.
                        InsERT.Subiekt gt = null;
                        try
                        {

                            // Uruchom gets a different argument pair depending on
                            // SubiektUruchamianie. A failed start or cast to InsERT.Subiekt lands
                            // in the catch below.
                            if (Properties.Settings.Default.SubiektUruchamianie == true)
                            {
                                gt = (InsERT.Subiekt)obiektGT.Uruchom(1, 3);
                            }
                            else
                            {
                                gt = (InsERT.Subiekt)obiektGT.Uruchom(2, 4);
                            }

                            InsERT.SuDokument dokument = null;


                            InsERT.SuPozycja DokumentPozycjaUJ = null;

                            // polaczenieGT is not opened here; each SqlDataAdapter.Fill opens and
                            // closes it around its own query.
                            SqlConnection polaczenieGT = new SqlConnection(this.polacz);
                            SqlDataAdapter dm2 = new SqlDataAdapter(new SqlCommand("select * from sl_Magazyn where mag_Symbol = @magSymbol ", polaczenieGT));
                            // The SubiektMagazynSymbol value, with null passed as "", must match a
                            // row in sl_Magazyn. With no match the handler returns, and the
                            // finally block still ends gt.
                            dm2.SelectCommand.Parameters.AddWithValue("@magSymbol", Properties.Settings.Default.SubiektMagazynSymbol ?? "");
                            DataTable dt2 = new DataTable();
                            dm2.Fill(dt2);
                            if (dt2.Rows.Count == 0)
                            {
                                MessageBox.Show("Brak magazynu \r\nW Serwisie GT wybrano magazyn którego nie ma w SubiekcieGT", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }




                            // The first column of the first matching row is converted with
                            // Convert.ToInt16 and assigned to MagazynId. A failure is swallowed
                            // and the document is built without that assignment.
                            try
                            {
                                gt.MagazynId = Convert.ToInt16(dt2.Rows[0][0].ToString());
                            }
                            catch
                            {

                            }

                            // Positions are added to the new document in this order: the rental
                            // line, optional equipment lines, reservation items, the over-limit
                            // line and the fuel line.
                            dokument = gt.SuDokumentyManager.DodajFS();


                            // KontrahentId goes through Convert.ToInt32, so any customer id in the
                            // int range is accepted.
                            dokument.KontrahentId = Convert.ToInt32(dgvUmowy.CurrentRow.Cells["umo_idkh"].Value.ToString());
                            // Set before any position is added; every price assigned below goes to
                            // a CenaBrutto field.
                            dokument.LiczonyOdCenNetto = false;
                            dokument.Uwagi = "do umowy nr: " + dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString();
                            // Rental values are FormattedValue text parsed with Convert.ToDecimal
                            // under the current culture. An empty or non-numeric cell throws into
                            // the catch below, and finally still ends gt.
                            decimal obl = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_cenabrutto"].FormattedValue.ToString());
                            decimal obl2 = 0;
                            decimal ilość = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_dni"].FormattedValue.ToString());
                            decimal rabat = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_rabat"].FormattedValue.ToString());
                            string nazwa = "Wynajem " + dgvUmowy.CurrentRow.Cells["pojazd"].FormattedValue.ToString();
                            string opis = "";
                            // "Wynajem " is 8 characters, so vehicle text longer than 42
                            // characters pushes the name past 50. The name is then cut to its
                            // first 50 characters and the full text goes to Opis. Example: a
                            // 45-character pojazd gives 53 characters, of which 50 stay in
                            // UslJednNazwa.
                            if (nazwa.Length > 50)
                            {
                                nazwa = nazwa.Remove(50);
                                opis = "Wynajem " + dgvUmowy.CurrentRow.Cells["pojazd"].FormattedValue.ToString();
                            }

                            DokumentPozycjaUJ = dokument.Pozycje.DodajUslugeJednorazowa();

                            DokumentPozycjaUJ.UslJednNazwa = nazwa;
                            DokumentPozycjaUJ.Opis = opis;

                            DokumentPozycjaUJ.Jm = dgvUmowy.CurrentRow.Cells["jednostka"].FormattedValue.ToString();
                            DokumentPozycjaUJ.CenaBruttoPrzedRabatem = obl;
                            DokumentPozycjaUJ.RabatProcent = rabat;
                            DokumentPozycjaUJ.IloscJm = ilość;
                            /////////////////////// dodanie dopłaty za wyposażenie
                            if (dgvUmowy.CurrentRow.Cells["rez_wyposazenieDolicz"].FormattedValue.ToString() == "osobno")
                            {
                                // When rez_wyposazenieDolicz shows "osobno", the child
                                // reservations (rez_idOjca equal to this rez_id) are loaded in
                                // rez_id order and bound to dgvNaglowekWyposazenie. The unit price
                                // is chosen by rez_godziny: 0 picks rez_cenaBruttoDzienNow, 2
                                // picks rez_cenaBruttoMiesiacNow, and any other value picks
                                // rez_cenaBruttoGodzinaNow.
                                SqlDataAdapter dm22 = new SqlDataAdapter("select rez_paliwoCena/rez_vat rez_paliwoCenaNetto,rez_paliwoZuzyte, ((rez_licznikStop-rez_licznikStart)-(rez_limit*rez_dni)) nadLimit,rez_limit*rez_dni limit,rez_licznikStop-rez_licznikStart licznikRoznica ,rez_limitcenabrutto,rez_limitcenanetto , case when rez_godziny=0 then 'Doba'  when rez_godziny=2 then 'm-c' else 'Godz.' end Jednostka, case when rez_godziny=0 then rez_cenaBruttoDzienNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end cenaJednostkiBrutto,case when rez_godziny=0 then rez_cenaBruttoDzienNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end /rez_vat cenaJednostkiNetto,poj_nrrej+' '+poj_marka+' '+poj_model pojazd,* from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id  where rez_idOjca =@rezId order by rez_id", polaczenieGT);
                                dm22.SelectCommand.Parameters.AddWithValue("@rezId", dgvUmowy.CurrentRow.Cells["rez_id"].FormattedValue.ToString());
                                DataTable dt22 = new DataTable();
                                dm22.Fill(dt22);
                                dgvNaglowekWyposazenie.DataSource = dt22;
                                // Each grid row adds one one-time service with its own
                                // cenaJednostkiBrutto as the price and its rez_dni as the
                                // quantity.
                                foreach (DataGridViewRow DR1 in dgvNaglowekWyposazenie.Rows)
                                {
                                    obl = Convert.ToDecimal(DR1.Cells["cenaJednostkiBrutto"].FormattedValue.ToString());
                                    ilość = Convert.ToDecimal(DR1.Cells["rez_dni"].FormattedValue.ToString());
                                    // Equipment lines carry a zero discount and take their unit
                                    // text from the main row's jednostka.
                                    rabat = Convert.ToDecimal("0");
                                    nazwa = "Wynajem " + DR1.Cells["pojazd"].FormattedValue.ToString();
                                    opis = "";
                                    if (nazwa.Length > 50)
                                    {
                                        nazwa = nazwa.Remove(50);
                                        opis = "Wynajem " + dgvUmowy.CurrentRow.Cells["pojazd"].FormattedValue.ToString();
                                    }
                                    DokumentPozycjaUJ = dokument.Pozycje.DodajUslugeJednorazowa();
                                    DokumentPozycjaUJ.UslJednNazwa = nazwa;
                                    DokumentPozycjaUJ.Opis = opis;

                                    DokumentPozycjaUJ.Jm = dgvUmowy.CurrentRow.Cells["jednostka"].FormattedValue.ToString();
                                    DokumentPozycjaUJ.CenaBruttoPrzedRabatem = obl;
                                    DokumentPozycjaUJ.RabatProcent = rabat;
                                    DokumentPozycjaUJ.IloscJm = ilość;
                                }
                            }

                            //////////////////////// koniec dodania dopłaty za wyposażenie


                            SqlDataAdapter dm3 = new SqlDataAdapter(@"select  case when rezp_licz=1 then 0 else isnull(tw_id,0) end tw_id
,case when rezp_licz=1 then 'J' else isnull(rezp_rodzaj,'J') end rezp_rodzaj
, case when rezp_licz=1 then 'Usługa jednorazowa' else isnull(tw_symbol,'Usługa jednorazowa') end symbol, isnull(tw_nazwa,rezp_nazwa) nazwa
,case when rezp_licz=1 then rezp_czas else rezp_ilosc end Ilosc 
,case when rez_godziny=1 then 'Godz.' when rez_godziny=2 then 'm-c' else 'Doba' end jm
,rezp_opisnasz + case when rezp_licz=1 then CHAR(13) + CHAR(10)+'cena za ' +convert(varchar(30), CONVERT(decimal(18,3),rezp_ilosc)) +' '+isnull(tw_JednMiary ,'Szt.')+' / jedn. rozl.: '+ case when rez_godziny=1 then 'Godzina'  when rez_godziny=2 then 'm-c' else 'Doba' end  else '' end  opisNasz
,case when rezp_licz=1 then rezp_ilosc*rezp_cenaBrutto else rezp_cenaBrutto end /rezp_vat cenaNetto
,case when rezp_licz=1 then rezp_ilosc*rezp_cenaBrutto else rezp_cenaBrutto end cenaBrutto
,rezp_rabat
,case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end /rezp_vat cenaNettoPo
,case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end cenaBruttoPo

,(case when rezp_licz=1 then rezp_czas else rezp_ilosc end * case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end) /rezp_vat wartoscNetto
,case when rezp_licz=1 then rezp_czas else rezp_ilosc end * case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end wartoscBrutto

,rezp_vat, vat_id, vat_symbol
,tw_opis
,rezp_opisUkryty
,rezp_mechanik
from nex_wyp__rezerwacjePozycje left join tw__Towar on rezp_twid=tw_id
inner join sl_StawkaVAT on vat_id=rezp_vatid
inner join nex_wyp__rezerwacje on rez_id = rezp_rezid
 where rezp_rezid=@rezId order by rezp_lp", polaczenieGT);
                            // The query returns one row per item of this reservation, in rezp_lp
                            // order. The inner join on sl_StawkaVAT leaves out items without a
                            // matching VAT row. Items with rezp_licz=1 get tw_id 0, quantity
                            // rezp_czas and unit price rezp_ilosc times the item price. Example:
                            // rezp_czas 3, rezp_ilosc 2 and rezp_cenaBruttoPo 10 give Ilosc 3,
                            // cenaBruttoPo 20 and wartoscBrutto 60. Other items keep rezp_ilosc as
                            // quantity and tw_id, which falls back to 0 when no product matches.
                            dm3.SelectCommand.Parameters.AddWithValue("@rezId", dgvUmowy.CurrentRow.Cells["rez_id"].FormattedValue.ToString());





                            DataTable dt3 = new DataTable();
                            dm3.Fill(dt3);

                            // A tw_id of "0" adds a one-time service with its own name, unit and
                            // description. Any other id adds the catalog product by id, with
                            // description, quantity and prices but without a name or unit.
                            foreach (DataRow r1 in dt3.Rows)
                            {
                                if (r1["tw_id"].ToString() == "0")
                                {
                                    obl = Convert.ToDecimal(r1["cenaBrutto"].ToString());
                                    obl2 = Convert.ToDecimal(r1["cenaBruttoPo"].ToString());
                                    ilość = Convert.ToDecimal(r1["ilosc"].ToString());
                                    rabat = Convert.ToDecimal(r1["rezp_rabat"].ToString());
                                    nazwa = r1["nazwa"].ToString();
                                    opis = r1["opisNasz"].ToString();
                                    DokumentPozycjaUJ = dokument.Pozycje.DodajUslugeJednorazowa();


                                    try
                                    {
                                        // VatId is assigned only for a non-zero vat_id. Conversion
                                        // or assignment errors are ignored and the line is still
                                        // added.
                                        if (Convert.ToInt64(r1["vat_id"].ToString()) != 0)
                                        {
                                            DokumentPozycjaUJ.VatId = Convert.ToInt64(r1["vat_id"].ToString());
                                        }
                                    }
                                    catch
                                    {
                                    }


                                    DokumentPozycjaUJ.UslJednNazwa = nazwa;
                                    DokumentPozycjaUJ.Opis = opis;

                                    DokumentPozycjaUJ.Jm = r1["jm"].ToString();
                                    // Gross prices before and after discount both come from the
                                    // query's cenaBrutto and cenaBruttoPo columns.
                                    DokumentPozycjaUJ.CenaBruttoPrzedRabatem = obl;
                                    DokumentPozycjaUJ.IloscJm = ilość;
                                    DokumentPozycjaUJ.CenaBruttoPoRabacie = obl2;

                                }
                                else
                                {
                                    // tw_id goes through Convert.ToInt32; a value it cannot
                                    // convert throws and ends the whole document build in the
                                    // catch below.
                                    int twIdNEXO = Convert.ToInt32(r1["tw_id"].ToString());
                                    obl = Convert.ToDecimal(r1["cenaBrutto"].ToString());
                                    obl2 = Convert.ToDecimal(r1["cenaBruttoPo"].ToString());
                                    ilość = Convert.ToDecimal(r1["ilosc"].ToString());
                                    rabat = Convert.ToDecimal(r1["rezp_rabat"].ToString());
                                    opis = r1["opisNasz"].ToString();
                                    DokumentPozycjaUJ = dokument.Pozycje.Dodaj(twIdNEXO);

                                    try
                                    {
                                        if (Convert.ToInt64(r1["vat_id"].ToString()) != 0)
                                        {
                                            DokumentPozycjaUJ.VatId = Convert.ToInt64(r1["vat_id"].ToString());
                                        }
                                    }
                                    catch
                                    {
                                    }



                                    DokumentPozycjaUJ.Opis = opis;

                                    DokumentPozycjaUJ.CenaBruttoPrzedRabatem = obl;
                                    DokumentPozycjaUJ.IloscJm = ilość;
                                    DokumentPozycjaUJ.CenaBruttoPoRabacie = obl2;


                                }
                            }

                            // The over-limit line is added only when the nadLimit cell is above
                            // zero, with nadLimit as the quantity and rez_limitcenabrutto as the
                            // price. Example: nadLimit 100 with rez_limitcenabrutto 0.50 adds 100
                            // units at 0.50 gross, with no discount.
                            decimal cenaBrutto_nadLimit = 0;
                            cenaBrutto_nadLimit = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["nadLimit"].FormattedValue.ToString());

                            if (cenaBrutto_nadLimit > 0)
                            {
                                obl = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_limitcenabrutto"].FormattedValue.ToString());
                                ilość = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["nadLimit"].FormattedValue.ToString());
                                rabat = Convert.ToDecimal("0");
                                nazwa = "Nadlimit licznika";
                                // Opis lists counter start, stop, difference and limit, each
                                // formatted as "n1", which gives one decimal with the current
                                // culture's separators.
                                opis = "Licznik od: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_licznikStart"].FormattedValue.ToString()).ToString("n1") + " do: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_licznikStop"].FormattedValue.ToString()).ToString("n1") + " różnica: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["licznikRoznica"].FormattedValue.ToString()).ToString("n1") + " limit: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["limit"].FormattedValue.ToString()).ToString("n1");

                                DokumentPozycjaUJ = dokument.Pozycje.DodajUslugeJednorazowa();
                                DokumentPozycjaUJ.UslJednNazwa = nazwa;
                                DokumentPozycjaUJ.Opis = opis;

                                DokumentPozycjaUJ.Jm = "szt.";
                                DokumentPozycjaUJ.CenaBruttoPrzedRabatem = obl;
                                DokumentPozycjaUJ.RabatProcent = rabat;
                                DokumentPozycjaUJ.IloscJm = ilość;
                            }


                            // cenaBrutto_nadLimit is reused for the fuel amount. A positive
                            // rez_paliwoZuzyte adds a line with that quantity in "L." at
                            // rez_paliwoCena.
                            cenaBrutto_nadLimit = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_paliwoZuzyte"].FormattedValue.ToString());

                            if (cenaBrutto_nadLimit > 0)
                            {
                                obl = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_paliwoCena"].FormattedValue.ToString());
                                ilość = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_paliwoZuzyte"].FormattedValue.ToString());
                                rabat = Convert.ToDecimal("0");
                                nazwa = "Paliwo zużyte";
                                opis = "";

                                DokumentPozycjaUJ = dokument.Pozycje.DodajUslugeJednorazowa();
                                DokumentPozycjaUJ.UslJednNazwa = nazwa;
                                DokumentPozycjaUJ.Opis = opis;

                                DokumentPozycjaUJ.Jm = "L.";
                                DokumentPozycjaUJ.CenaBruttoPrzedRabatem = obl;
                                DokumentPozycjaUJ.RabatProcent = rabat;
                                DokumentPozycjaUJ.IloscJm = ilość;
                            }


                            // The main window is hidden, then the document is shown with
                            // Wyswietl(true). NumerPelny and Identyfikator are read only after
                            // that call returns.
                            gt.Okno.Widoczne = false;


                            dokument.Wyswietl(true);
                            try
                            {
                                // A non-empty NumerPelny triggers the link update with the
                                // document's Identyfikator and NumerPelny. As in the fv branch,
                                // the status statement is appended when rezerwacjeStatusPoSprzedaz
                                // is above zero, here with rez_id from the grid. Errors in this
                                // block show no message.
                                if (dokument.NumerPelny != "")
                                {
                                    SqlConnection polaczenie = new SqlConnection(this.polacz);
                                    polaczenie.Open();
                                    try
                                    {


                                        string sqlZapytanie = "update nex_wyp_umowyFv set umof_idfv=@idFv, umof_fvnumerpelny=@numerPelny where umof_id=@umofId";
                                        if (Properties.Settings.Default.rezerwacjeStatusPoSprzedaz > 0)
                                        {
                                            sqlZapytanie = sqlZapytanie + " update [nex_wyp__rezerwacje] set [rez_status] = " + Properties.Settings.Default.rezerwacjeStatusPoSprzedaz + " where [rez_id]=@rezId or [rez_idOjca] =@rezId";
                                        }
                                        SqlCommand polecajca = new SqlCommand(sqlZapytanie, polaczenie);
                                        polecajca.Parameters.AddWithValue("@idFv", Convert.ToString((object)dokument.Identyfikator));
                                        polecajca.Parameters.AddWithValue("@numerPelny", Convert.ToString((object)dokument.NumerPelny));
                                        polecajca.Parameters.AddWithValue("@umofId", dgvUmowy.CurrentRow.Cells["umof_id"].FormattedValue.ToString());
                                        if (Properties.Settings.Default.rezerwacjeStatusPoSprzedaz > 0)
                                        {
                                            polecajca.Parameters.AddWithValue("@rezId", dgvUmowy.CurrentRow.Cells["rez_id"].FormattedValue.ToString());
                                        }
                                        polecajca.ExecuteNonQuery();
                                    }
                                    catch
                                    {

                                    }
                                    // Close runs after the inner catch. An exception from Open
                                    // skips it and is caught by the surrounding empty catch.
                                    polaczenie.Close();
                                }

                            }
                            catch
                            {

                            }



                            // Zamknij runs whether or not the link was written. If an earlier step
                            // threw, it is skipped and only gt.Zakoncz in finally runs.
                            dokument.Zamknij();

                        }
                        catch (System.Exception ex)
                        {
                            // Reports any failure from starting the session up to closing the
                            // document; afterwards the handler goes on to button3_Click.
                            MessageBox.Show("Błąd dodawania: \r\n" + ex.Message);
                        }
                        finally
                        {
                            // Runs after success, after the missing-warehouse return and after the
                            // catch above.
                            if (gt != null)
                            {
                                gt.Zakoncz();
                            }
                        }
                    }


                }
                // Reached after any branch that neither returned nor let an exception escape, and
                // also when no programWspolpraca value matched.
                button3_Click(null, null);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Błąd: \r\n" + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        
        }
    }
}
