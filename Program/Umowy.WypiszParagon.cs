/*
 * Handles the button that issues a paragon-type ("PA") sales document for the agreement selected
 * in dgvUmowy. The programWspolpraca setting chooses one of three paths. In the standalone mode
 * the code runs a program under the optima folder, calls enovaLaczenie, or fills and shows an fv
 * instance. In the NEXO mode it passes the data to a running WPF session or starts nexo004wpf.exe.
 * In the GT mode it builds the document line by line through the InsERT COM objects. The fv and GT
 * paths then store the new document's id in nex_wyp_umowyFv and may change the reservation status,
 * and button3_Click runs at the end unless a path returned early.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net.Mime;

namespace Program
{
    public partial class Umowy : Form
    {
        /// <summary>
        /// The whole body sits in a try whose empty catch ends the click with no message on any
        /// exception that an inner handler does not catch, such as a non-numeric warehouse id
        /// setting passed to Convert.ToInt16.
        /// </summary>
        private void tbtWypiszPA_Click(object sender, EventArgs e)
        {
            try
            {
                 // With no selected row CurrentRow is null, so this test throws and the outer
                 // catch ends the click silently. The index test itself only rejects a negative
                 // index.
                 if(dgvUmowy.CurrentRow.Index > -1)
                 {   
                     // When czyFV() returns true the handler stops here, before the branch check,
                     // so no integration path runs and button3_Click is skipped.
                     if (czyFV())
                     {
                         return;
                     }


                // The value in umo_nrroz is compared with the ProgramSymbolZlec setting. When they
                // differ, the user either needs the permission checked below or is stopped.
                if (dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() != Properties.Settings.Default.ProgramSymbolZlec)
                {
                    // Without the permission that uprawnieniaOdczt reports for this code, the user
                    // only gets the message and the click ends. With it, the user must confirm a
                    // Yes/No prompt.
                    if (!uprawnieniaOdczt("91107001"))
                    {
                        MessageBox.Show("Uwaga wystawiasz Dokument z innego oddziału niż Umowa (" + dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() + ")\r\n\r\nNie masz uprawnień do tej czynności. Zmień oddział", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {

                        // The prompt defaults to No (Button2), so pressing Enter cancels.
                        // Answering No returns before dialogRez is set.
                        if (MessageBox.Show("Uwaga wystawiasz Dokument z innego oddziału niż Umowa (" + dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() + ")\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.No)
                        {
                            return;
                        }

                    }


                }

                   // dialogRez is set to OK before any integration path runs, so it stays OK even
                   // if a path later fails or the user cancels in another program.
                   dialogRez = DialogResult.OK;
                     // The three programWspolpraca tests are separate if statements on exact
                     // strings. The setting can equal only one of them, so at most one path runs,
                     // and a value that matches none goes straight to button3_Click.
                     if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                     {
                         // Within the standalone mode the optima settings come first. They are
                         // used when optimaMagazynId converts to a positive Int16 and
                         // optimaMagazynSymbol is not blank, and a non-numeric id throws into the
                         // outer catch.
                         if (Convert.ToInt16(Properties.Settings.Default.optimaMagazynId) > 0 && Properties.Settings.Default.optimaMagazynSymbol.Trim() != "")
                         {
                             // An empty optimaOperator stops the click before the external program
                             // starts, and button3_Click is skipped.
                             if(Properties.Settings.Default.optimaOperator == "")
                             {
                                 MessageBox.Show("Wypełnij operatora optimy w ustawieniach.");
                                 return;
                             }

                             try
                             {
                                 string opcje;
                                 opcje = "";
                                 // Builds twelve positional command-line arguments, each with a
                                 // leading space and wrapped in double quotes so values with
                                 // spaces arrive as one argument. The order is server, login mode,
                                 // user, password and database, then optimaOperator, optimaHaslo,
                                 // optimaPodmiot, optimaMagazynId, optimaKatalog, the action
                                 // "PAwyp" and the row's umof_id. Reordering these lines changes
                                 // which value lands at which position.
                                 opcje = opcje + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                                 opcje = opcje + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                                 opcje = opcje + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                                 opcje = opcje + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                                 opcje = opcje + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                                 opcje = opcje + " \"" + Properties.Settings.Default.optimaOperator + "\"";
                                 opcje = opcje + " \"" + Properties.Settings.Default.optimaHaslo + "\"";
                                 opcje = opcje + " \"" + Properties.Settings.Default.optimaPodmiot + "\"";
                                 opcje = opcje + " \"" + Properties.Settings.Default.optimaMagazynId + "\"";
                                 opcje = opcje + " \"" + Properties.Settings.Default.optimaKatalog + "\"";
                                 opcje = opcje + " \"" + "PAwyp" + "\"";
                                 opcje = opcje + " \"" + dgvUmowy.CurrentRow.Cells["umof_id"].Value.ToString() + "\"";
                                 string sciezkaProgramu;
                                 // The executable is expected in the optima subfolder of the
                                 // application's startup path, and the working directory below is
                                 // set to that same folder.
                                 sciezkaProgramu = Application.StartupPath + "\\optima\\program.exe".ToString();
                                 // The Process is configured with an object initializer that sets
                                 // only the arguments, file name and working directory.
                                 Process Zapytaj = new Process()
                                     {
                                         StartInfo =
                                         
                                         {
                                             Arguments = opcje,
                                             FileName = sciezkaProgramu,
                                             WorkingDirectory = Path.GetDirectoryName(sciezkaProgramu)
                                         }
                                     };    

                            
                               // WaitForExit blocks the UI thread until the external program
                               // closes, so the form does not respond meanwhile and button3_Click
                               // runs only afterwards.
                               Zapytaj.Start();
                               Zapytaj.WaitForExit();
                            
                             }
                             catch
                             {

                                 // Any exception from starting or waiting, for example a missing
                                 // executable, lands here and shows the install hint. The click
                                 // then continues to button3_Click.
                                 MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Optima \r\ndostępny na stronie www produktu ");
                             }




                         }

                         else if (Convert.ToInt16(Properties.Settings.Default.enovaMagazynId) > 0 && Properties.Settings.Default.enovaPodmiot.Trim() != "")
                         {
                             // The enova branch is used only when the optima test fails,
                             // enovaMagazynId converts to a positive Int16 and enovaPodmiot is not
                             // blank. An empty enovaOperator then stops the click.
                             if (Properties.Settings.Default.enovaOperator == "")
                             {
                                 MessageBox.Show("Wypełnij operatora enova w ustawieniach.");
                                 return;
                             }

                             try
                             {
                                 // rodzaj "PA" goes to the check, issue and update calls, and
                                 // rodzajDok "PAR" only to the issue and update calls.
                                 string rodzaj = "PA";
                                 string rodzajDok = "PAR";
                                 enovaLaczenie enova = new enovaLaczenie();
                                 // sprawdz receives the agreement number umo_nrpelny. When it sets
                                 // wypisane, the handler returns at once and also skips
                                 // button3_Click.
                                 enova.sprawdz(dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString(),rodzaj);
                                 if (enova.wypisane)
                                 {
                                     return;
                                 }
                                 // wypisz takes umof_id, and aktualizuj takes both umo_nrpelny and
                                 // umof_id. Because they run in this order, aktualizuj is reached
                                 // only if wypisz did not throw.
                                 enova.wypisz(dgvUmowy.CurrentRow.Cells["umof_id"].Value.ToString(),rodzaj,rodzajDok, "1");
                                 enova.aktualizuj(dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString(),rodzajDok, dgvUmowy.CurrentRow.Cells["umof_id"].Value.ToString(),rodzaj);
                             }
                             catch
                             {

                                 // An exception from any of the enovaLaczenie calls, or from
                                 // creating the object, shows the install hint.
                                 MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                             }



                         }
                          
                         
                         else
                        {
                        
                        // Used when neither warehouse setting pair applies. An fv instance is
                        // filled from the selected row before ShowDialog. zl_id receives rez_id,
                        // which is reused below as the reservation id in the status update.
                        fv FV = new fv();
                        FV.zl_id = dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString();
                        FV.zl_numer = dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString();
                        // The size comes from the OknoSprzedazFV setting. dok_typ "15", the title
                        // texts and zUmowy = true are all assigned before ShowDialog, so they are
                        // in place when the form is shown.
                        FV.Size = Properties.Settings.Default.OknoSprzedazFV;
                        FV.dok_typ = "15";
                        FV.Text = "Paragon";
                        FV.lbDokument.Text = "Paragon";
                        FV.zUmowy = true;
                        FV.ShowDialog();
                        // Only an OK result leads to the link update and the optional printing.
                        // Any other result skips both and goes on to button3_Click.
                        if (FV.DialogResult == DialogResult.OK)
                        {
                            try
                            {
                                // An empty dok_id means no link row is written, though the print
                                // setting below is still checked.
                                if (FV.dok_id != "")
                                {

                                    // The connection is opened here and closed after the inner
                                    // try. An exception from Open goes to the surrounding empty
                                    // catch and skips both the update and the Close call.
                                    SqlConnection sqlCon = new SqlConnection(polacz);
                                    sqlCon.Open();
                                    try
                                    {


                                            // The first statement links the agreement's document
                                            // row, found by umof_id, to the new document id.
                                            string zapytanie = "update nex_wyp_umowyFv set umof_idfv=@idfv"+
                                             "  where umof_id=@umof_id";

                                            // When rezerwacjeStatusPoSprzedaz is positive, a
                                            // second UPDATE is appended to the same batch, since
                                            // SQL Server accepts two statements separated only by
                                            // a space. It sets that status on the reservation and
                                            // on every reservation whose rez_idOjca points to it,
                                            // while 0 or less leaves statuses unchanged.
                                            if(Properties.Settings.Default.rezerwacjeStatusPoSprzedaz > 0 )
                                            {
                                                zapytanie = zapytanie + " update [nex_wyp__rezerwacje] set [rez_status] = "+ Properties.Settings.Default.rezerwacjeStatusPoSprzedaz.ToString() + " where [rez_id]=@rez_id or [rez_idOjca] =@rez_id";
                                            }

                                            SqlCommand sqlZap = new SqlCommand(zapytanie, sqlCon);
                                            // @rez_id comes from FV.zl_id, which held the row's
                                            // rez_id before the dialog opened. @umof_id is read
                                            // from the grid again after the dialog closed.
                                            sqlZap.Parameters.AddWithValue("@idfv", FV.dok_id);
                                            sqlZap.Parameters.AddWithValue("@umof_id", dgvUmowy.CurrentRow.Cells["umof_id"].FormattedValue.ToString());
                                            sqlZap.Parameters.AddWithValue("@rez_id", FV.zl_id);
                                                // An exception here is caught by the empty handler
                                                // below, and the connection is still closed
                                                // afterwards.
                                                sqlZap.ExecuteNonQuery();
                                    }
                                    catch
                                    {
                                    }

                                    sqlCon.Close();



                                }
                            }
                            catch
                            {
                            }

                             // Printing depends only on OknoSprzedazFVDrukujPoZapisie, so it runs
                             // even when dok_id is empty or the update failed. Drukuj receives the
                             // document id and the report name "Sprzedaż - Paragon", and its
                             // ShowDialog holds the handler until it closes.
                             if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                                {
                                    Drukuj Drukuj = new Drukuj();
                                    Drukuj.rodzajWydruku = "Sprzedaż - Paragon";
                                    Drukuj.id = FV.dok_id;
                                    Drukuj.ShowDialog();
                                }
                        }

                    }
                    
                }


                 
                             
                    // In the NEXO mode, when SubiektUruchamianie is false the session check is
                    // skipped and a new process is always started.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {

                        bool SubiektWpfUruchomiony = false;


                        if (Properties.Settings.Default.SubiektUruchamianie == true)
                        {
                            // The result of WpfCzyUruchomiony alone chooses between the two blocks
                            // below. They are written as two ifs but are mutually exclusive.
                            SubiektWpfUruchomiony = WpfCzyUruchomiony();
                        }
                        if (SubiektWpfUruchomiony == true)
                        {
                            // Collects sixteen values in the same order as the command-line
                            // arguments built in the other block, so both routes hand over the
                            // same data in the same positions.
                            string polaczenie = Properties.Settings.Default.connectString;
                            string static_serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
                            string static_baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");
                            string static_autoryzacja = AppSettingManager.GetApplicationSettingActual("sqlLogowanie");
                            string static_uzytownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                            string static_haslo = AppSettingManager.GetApplicationSettingActual("sqlPass");
                            string static_operator = Properties.Settings.Default.subiektLoginNEXO;
                            string static_operatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;
                            string static_programDokument = Properties.Settings.Default.programWybrany.Replace("ż", "z");
                            // The subtype is "umowaDokument" followed by the SubiektParagony
                            // setting, e.g. "umowaDokumentPAi" when that setting is "PAi". Both
                            // routes replace "ż" with "z" in programWybrany.
                            string static_Subtyp = "umowaDokument" + Properties.Settings.Default.SubiektParagony;
                            string static_ID = dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString();
                            string static_odzial = Properties.Settings.Default.SubiektOdzialSymbol;
                            string static_magazyn = Properties.Settings.Default.SubiektMagazynSymbol;
                            string static_przeznaczenie = Properties.Settings.Default.programWybranyPrzeznaczenie;

                            string static_Opoznienie = Properties.Settings.Default.DfCzasOpoznienia.ToString();
                            // Convert.ToInt16 turns the bool into "1" or "0". Here it is always
                            // "1", because this block runs only when SubiektUruchamianie is true.
                            string static_Uruchomienie = Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString();

                            WpfZdrzenie(polaczenie, static_serwer, static_baza, static_autoryzacja, static_uzytownik, static_haslo, static_operator, static_operatorHaslo, static_programDokument, static_Subtyp, static_ID, static_odzial, static_magazyn, static_przeznaczenie, static_Opoznienie, static_Uruchomienie);

                            // The message box holds the handler until the user confirms, so
                            // button3_Click runs only after the user says the work in the other
                            // window is done.
                            MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");

                        }

                        // Reached when no session was found or the check was skipped. The
                        // arguments repeat the WpfZdrzenie order, each value quoted with a leading
                        // space.
                        if (SubiektWpfUruchomiony == false)
                        {
                            try
                            {

                                string opcje;
                                opcje = "";
                                opcje = opcje + " \"" + Properties.Settings.Default.connectString + "\"";
                                opcje = opcje + " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                                opcje = opcje + " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                                opcje = opcje + " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                                opcje = opcje + " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                                opcje = opcje + " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                                opcje = opcje + " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                                opcje = opcje + " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                                opcje = opcje + " \"" + Properties.Settings.Default.programWybrany.Replace("ż","z") + "\"";
                                opcje = opcje + " \"" + "umowaDokument" + Properties.Settings.Default.SubiektParagony + "\"";
                                opcje = opcje + " \"" + dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString() + "\"";
                                opcje = opcje + " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                                opcje = opcje + " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                                opcje = opcje + " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                                opcje = opcje + " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                                opcje = opcje + " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";


                                // The executable is expected in the nexo subfolder of the
                                // application's startup path.
                                string sciezkaProgramu = Application.StartupPath + "\\nexo\\nexo004wpf.exe".ToString();
                                Process Zapytaj = new Process();

                                Zapytaj.StartInfo.Arguments = opcje;
                                Zapytaj.StartInfo.FileName = sciezkaProgramu;
                                Zapytaj.StartInfo.WorkingDirectory = Path.GetDirectoryName(sciezkaProgramu);
                               
                                Zapytaj.Start();

                                // With SubiektUruchamianie false the handler waits for the process
                                // to exit. With it true the handler does not wait for the process
                                // and instead shows a message that the user confirms when
                                // finished.
                                if (Properties.Settings.Default.SubiektUruchamianie == false)
                                {
                                    Zapytaj.WaitForExit();
                                }

                                else
                                {

                                    MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                                }
                            }
                            catch
                            {

                                // Any exception while starting or waiting shows the install hint,
                                // and the click continues to button3_Click.
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                            }
                        }
                    }


                    // In the GT mode the code drives the InsERT COM objects from this process and
                    // adds every document line itself.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        // Connection settings are copied onto GT before Uruchom. sqlLogowanie
                        // equal to the exact text "True" selects Windows authentication, and the
                        // SQL user and password are then left unset.
                        InsERT.GT GT = new InsERT.GT();
                        GT.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                        GT.Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
                        GT.Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");
                        if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie").ToString() == "True")
                        {
                            GT.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                        }
                        else
                        {
                            GT.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                            GT.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");
                        }
                        
                        // The operator name comes from programUzytkownikNazwiskoImie, while the
                        // NEXO path uses subiektLoginNEXO. Both paths use programUzytkownikHaslo
                        // as the password.
                        GT.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                        GT.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;
                        // Declared outside the try so that the finally block can call Zakoncz on
                        // it.
                        InsERT.Subiekt Subiekt = null;
                        try
                        {
                                // Uruchom gets 1, 3 when SubiektUruchamianie is true and 2, 4
                                // otherwise, and the returned object is cast to InsERT.Subiekt.
                                if (Properties.Settings.Default.SubiektUruchamianie)
                                {
                                    Subiekt = (InsERT.Subiekt)GT.Uruchom(1, 3);
                                }
                                else
                                {
                                    Subiekt = (InsERT.Subiekt)GT.Uruchom(2, 4);
                                }

                                // FS, newVariable and ElementDokumentu are reused for every line
                                // added below. Each Dodaj call rebinds ElementDokumentu before any
                                // property is set.
                                InsERT.SuDokument FS = null;
                                InsERT.SuPozycja newVariable;
                                InsERT.SuPozycja ElementDokumentu = null;

                                // sqlCon1 is never opened explicitly. SqlDataAdapter.Fill opens a
                                // closed connection for the fill and closes it again, and the
                                // later adapters reuse the connection the same way.
                                SqlConnection sqlCon1 = new SqlConnection(polacz);
                                SqlCommand sqlZapMagazyn = new SqlCommand("select * from sl_Magazyn where mag_Symbol = @mag_Symbol ", sqlCon1);
                                sqlZapMagazyn.Parameters.AddWithValue("@mag_Symbol", Properties.Settings.Default.SubiektMagazynSymbol);
                                SqlDataAdapter sqlAdapter1 = new SqlDataAdapter(sqlZapMagazyn);
                                DataTable tabela1 = new DataTable();
                                sqlAdapter1.Fill(tabela1);

                                // The symbol from SubiektMagazynSymbol must exist in sl_Magazyn.
                                // With no row the user is warned and the method returns, and the
                                // finally block still calls Zakoncz.
                                if(tabela1.Rows.Count == 0)
                                {

                                    MessageBox.Show("Brak magazynu \r\nW Serwisie GT wybrano magazyn którego nie ma w SubiekcieGT", "Uwaga",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;

                                }

                                try
                                {
                                    // The first column of the first matching row is used as the
                                    // warehouse id. If the value is not numeric or does not fit
                                    // Int16, the exception is ignored and MagazynId is not
                                    // assigned here.
                                    Subiekt.MagazynId = Convert.ToInt16(tabela1.Rows[0][0].ToString());
                                }
                                catch
                                {
                                }
                                  






                                // The exact value "PAi" creates the document with DodajPAi and
                                // sets KontrahentId from umo_idkh. Any other value uses DodajPA
                                // and sets no contractor.
                                if (Properties.Settings.Default.SubiektParagony == "PAi")
                                {
                                    FS = Subiekt.SuDokumentyManager.DodajPAi();
                                    FS.KontrahentId = Convert.ToInt32(dgvUmowy.CurrentRow.Cells["umo_idkh"].Value.ToString());

                                }
                                else
                                {
                                    FS = Subiekt.SuDokumentyManager.DodajPA();


                                }

                                
                                // LiczonyOdCenNetto is set to false before any line is added. The
                                // rental line below sets CenaNettoPrzedRabatem, and every later
                                // line sets gross prices.
                                FS.LiczonyOdCenNetto = false;
                                FS.Uwagi = "do umowy nr: " + dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString() ;
                                decimal cena;
                                decimal cenaPo;
                                decimal ilosc;
                                decimal rabat;
                                string  opis;
                                string opisKrotki;
                                // The rental line reads its net price, quantity (rez_dni) and
                                // discount percent from formatted cell text, so Convert.ToDecimal
                                // parses them with the current culture. An unparsable cell throws
                                // to the handler that shows "Błąd dodawania".
                                cena = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_cenanetto"].FormattedValue.ToString());
                                ilosc = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_dni"].FormattedValue.ToString());
                                rabat = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_rabat"].FormattedValue.ToString());
                                opisKrotki = "Wynajem " + dgvUmowy.CurrentRow.Cells["pojazd"].FormattedValue.ToString();
                                opis = "";
                                // A name over 50 characters is cut to 50 for UslJednNazwa, and the
                                // full text goes to Opis. Because "Wynajem " is 8 characters, a
                                // pojazd text longer than 42 characters triggers the cut, while
                                // shorter texts leave Opis empty.
                                if (opisKrotki.Length > 50)
                                {
                                    opisKrotki = opisKrotki.Remove(50);
                                    opis = "Wynajem " + dgvUmowy.CurrentRow.Cells["pojazd"].FormattedValue.ToString();
                                }


                                 // The line is added as a one-time service and filled with the
                                 // name, description, unit from the jednostka cell, net price,
                                 // discount and quantity.
                                 newVariable = (InsERT.SuPozycja)FS.Pozycje.DodajUslugeJednorazowa();
                                ElementDokumentu = newVariable;
                                ElementDokumentu.UslJednNazwa = opisKrotki;
                                ElementDokumentu.Opis = opis;
                                ElementDokumentu.Jm = dgvUmowy.CurrentRow.Cells["jednostka"].FormattedValue.ToString();
                                ElementDokumentu.CenaNettoPrzedRabatem = cena;
                                ElementDokumentu.RabatProcent = rabat;
                                ElementDokumentu.IloscJm = ilosc;


                               
                                DataTable tabePoz;

                                // When rez_wyposazenieDolicz reads "osobno", each child
                                // reservation whose rez_idOjca equals this rez_id becomes its own
                                // gross-priced line.
                                if (dgvUmowy.CurrentRow.Cells["rez_wyposazenieDolicz"].FormattedValue.ToString() == "osobno")
                                {
                                                               
                                    // The query derives values: limit = rez_limit × rez_dni and
                                    // nadLimit = (rez_licznikStop − rez_licznikStart) − limit. For
                                    // example, start 1000, stop 1500 and rez_limit 100 over 3 days
                                    // give a limit of 300, a difference of 500 and a nadLimit of
                                    // 200. The unit price follows rez_godziny: 0 uses the day
                                    // rate, 2 the month rate, anything else the hour rate.
                                    SqlDataAdapter sqlAdapter = new SqlDataAdapter("select rez_paliwoCena/rez_vat rez_paliwoCenaNetto," +
                                    "rez_paliwoZuzyte, ((rez_licznikStop-rez_licznikStart)-(rez_limit*rez_dni)) nadLimit,rez_limit*rez_dni limit,rez_licznikStop-rez_licznikStart licznikRoznica ," +
                                    "rez_limitcenabrutto,rez_limitcenanetto"+
                                    " , case when rez_godziny=0 then 'Doba'  when rez_godziny=2 then 'm-c' else 'Godz.' end Jednostka"+
                                " , case when rez_godziny=0 then rez_cenaBruttoDzienNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end cenaJednostkiBrutto," +
                                " case when rez_godziny=0 then rez_cenaBruttoDzienNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end /rez_vat cenaJednostkiNetto" +
                              ",poj_nrrej+' '+poj_marka+' '+poj_model pojazd" +

                             ",* "+
                              "from nex_wyp__rezerwacje "+
                              " left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id " +
                              " where rez_idOjca =@rez_id order by rez_id", sqlCon1);
                                    sqlAdapter.SelectCommand.Parameters.AddWithValue("@rez_id", dgvUmowy.CurrentRow.Cells["rez_id"].FormattedValue.ToString());

                                  

                                    tabePoz = new DataTable();
                                    sqlAdapter.Fill(tabePoz);
                                    // The table is bound to dgvNaglowekWyposazenie, and the loop
                                    // walks the grid's rows rather than the DataTable, so values
                                    // arrive as the cells' FormattedValue text.
                                    dgvNaglowekWyposazenie.DataSource = tabePoz;
                                    foreach (DataGridViewRow wiersz in dgvNaglowekWyposazenie.Rows)
                                    {

                                        // Each child line uses the gross unit price, quantity
                                        // rez_dni and a fixed discount of 0. The 50-character name
                                        // rule from the rental line applies again.
                                        cena = Convert.ToDecimal(wiersz.Cells["cenaJednostkiBrutto"].FormattedValue.ToString());
                                        ilosc = Convert.ToDecimal(wiersz.Cells["rez_dni"].FormattedValue.ToString());
                                        rabat = Convert.ToDecimal("0");
                                        opisKrotki = "Wynajem " + wiersz.Cells["pojazd"].FormattedValue.ToString();
                                        opis = "";
                                        if (opisKrotki.Length > 50)
                                        {
                                            opisKrotki = opisKrotki.Remove(50);
                                            opis = "Wynajem " + wiersz.Cells["pojazd"].FormattedValue.ToString();
                                        }

                                        newVariable = (InsERT.SuPozycja)FS.Pozycje.DodajUslugeJednorazowa();
                                        ElementDokumentu = newVariable;
                                        ElementDokumentu.UslJednNazwa = opisKrotki;
                                        ElementDokumentu.Opis = opis;
                                        // Jm comes from the selected dgvUmowy row's jednostka
                                        // cell, not from the child row's Jednostka column.
                                        ElementDokumentu.Jm = dgvUmowy.CurrentRow.Cells["jednostka"].FormattedValue.ToString();
                                        ElementDokumentu.CenaBruttoPrzedRabatem = cena;
                                        ElementDokumentu.RabatProcent = rabat;
                                        ElementDokumentu.IloscJm = ilosc;
                                    }

                                }

                             






                                




                                    // Loads the reservation's extra positions ordered by rezp_lp.
                                    // A row with rezp_licz = 1 becomes a one-time service (tw_id
                                    // 0, kind 'J') whose quantity is rezp_czas and whose unit
                                    // price is rezp_ilosc × price, with a "cena za" note added to
                                    // opisNasz. Other rows get quantity rezp_ilosc and the linked
                                    // product id, or 0 when there is none. For example, rezp_licz
                                    // 1, rezp_ilosc 2, rezp_cenaBruttoPo 10 and rezp_czas 3 give
                                    // cenaBruttoPo 20, Ilosc 3 and wartoscBrutto 60. The inner
                                    // join on sl_StawkaVAT leaves out positions without a matching
                                    // rate.
                                    SqlDataAdapter sqlAdapter2 = new SqlDataAdapter(" select " +

" case when rezp_licz=1 then 0 else isnull(tw_id,0) end tw_id" +
",case when rezp_licz=1 then 'J' else isnull(rezp_rodzaj,'J') end rezp_rodzaj" +
", case when rezp_licz=1 then 'Usługa jednorazowa' else isnull(tw_symbol,'Usługa jednorazowa') end symbol, isnull(tw_nazwa,rezp_nazwa) nazwa" +
",case when rezp_licz=1 then rezp_czas else rezp_ilosc end Ilosc " +
",case when rez_godziny=1 then 'Godz.' when rez_godziny=2 then 'm-c' else 'Doba' end jm" +
",rezp_opisnasz + case when rezp_licz=1 then CHAR(13) + CHAR(10)+'cena za ' +" +
"convert(varchar(30), CONVERT(decimal(18,3),rezp_ilosc)) +' '+isnull(tw_JednMiary ,'Szt.')+' / jedn. rozl.: '+ case when rez_godziny=1 then 'Godzina' " +
" when rez_godziny=2 then 'm-c' else 'Doba' end  else '' end  opisNasz" +
",case when rezp_licz=1 then rezp_ilosc*rezp_cenaBrutto else rezp_cenaBrutto end /rezp_vat cenaNetto" +
",case when rezp_licz=1 then rezp_ilosc*rezp_cenaBrutto else rezp_cenaBrutto end cenaBrutto" +
",rezp_rabat" +
",case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end /rezp_vat cenaNettoPo" +
",case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end cenaBruttoPo" +

",(case when rezp_licz=1 then rezp_czas else rezp_ilosc end * case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end) /rezp_vat wartoscNetto" +
",case when rezp_licz=1 then rezp_czas else rezp_ilosc end * case when rezp_licz=1 then rezp_ilosc*rezp_cenaBruttoPo else rezp_cenaBruttoPo end wartoscBrutto" +

",rezp_vat, vat_id, vat_symbol" +
",tw_opis" +
",rezp_opisUkryty" +
",rezp_mechanik" +
" from nex_wyp__rezerwacjePozycje left join tw__Towar on rezp_twid=tw_id" +
" inner join sl_StawkaVAT on vat_id=rezp_vatid" +
" inner join nex_wyp__rezerwacje on rez_id = rezp_rezid" +
" where rezp_rezid=@rez_id order by rezp_lp", sqlCon1);
                            // The parameter is the selected row's rez_id text. tabePoz now refers
                            // to this new table instead of the child-reservation table.
                            sqlAdapter2.SelectCommand.Parameters.AddWithValue("@rez_id", dgvUmowy.CurrentRow.Cells["rez_id"].FormattedValue.ToString());

                            tabePoz = new DataTable();
                            sqlAdapter2.Fill(tabePoz);
                            
                            foreach (DataRow wiersz in tabePoz.Rows)
                            {
                                
                                           
                                // A tw_id of "0" covers both counted positions and rows without a
                                // product. They become one-time services named from nazwa,
                                // described by opisNasz, with a unit from jm: rez_godziny 1 gives
                                // 'Godz.', 2 gives 'm-c', anything else gives 'Doba'.
                                if (wiersz["tw_id"].ToString() == "0")
                                {
                                   
                                    cena= Convert.ToDecimal(wiersz["cenaBrutto"].ToString());
                                    cenaPo = Convert.ToDecimal(wiersz["cenaBruttoPo"].ToString());
                                    ilosc = Convert.ToDecimal(wiersz["ilosc"].ToString());
                                    rabat = Convert.ToDecimal(wiersz["rezp_rabat"].ToString());
                                    opisKrotki = wiersz["nazwa"].ToString();
                                    opis = wiersz["opisNasz"].ToString();

                                    {
                                        newVariable = (InsERT.SuPozycja)FS.Pozycje.DodajUslugeJednorazowa();
                                        ElementDokumentu = newVariable;
                                        // VatId is assigned only when vat_id is non-zero. A failed
                                        // conversion or assignment is ignored and the line is
                                        // still filled in.
                                        try 
                                        {
                                            if (Convert.ToInt64(wiersz["vat_id"].ToString()) != 0)
                                            {
                                                ElementDokumentu.VatId = Convert.ToInt64(wiersz["vat_id"].ToString());
                                            }
                                           
                                        }
                                        catch  { }


                                        ElementDokumentu.UslJednNazwa = opisKrotki;
                                        ElementDokumentu.Opis = opis;
                                        ElementDokumentu.Jm = wiersz["jm"].ToString();
                                        // Both the gross price before discount and the gross price
                                        // after discount are set, with the quantity assigned
                                        // between them.
                                        ElementDokumentu.CenaBruttoPrzedRabatem = cena;

                                        ElementDokumentu.IloscJm = ilosc;
                                        ElementDokumentu.CenaBruttoPoRabacie = cenaPo;
                                    }
                                 
                                }
                                else
                                {
                                    // Rows with a product id are added through Pozycje.Dodaj(id).
                                    // Only the description, VAT, both gross prices and the
                                    // quantity are set, and the name and unit are not assigned
                                    // here.
                                    int id = Convert.ToInt32(wiersz["tw_id"].ToString());
                                    cena = Convert.ToDecimal(wiersz["cenaBrutto"].ToString());
                                    cenaPo = Convert.ToDecimal(wiersz["cenaBruttoPo"].ToString());
                                    ilosc = Convert.ToDecimal(wiersz["ilosc"].ToString());
                                    rabat = Convert.ToDecimal(wiersz["rezp_rabat"].ToString());
                                    opis = wiersz["opisNasz"].ToString();


                                    {
                                        newVariable = (InsERT.SuPozycja)FS.Pozycje.Dodaj(id);
                                        ElementDokumentu = newVariable;
                                        
                                        try
                                        {
                                            if (Convert.ToInt64(wiersz["vat_id"].ToString()) != 0)
                                            {
                                                ElementDokumentu.VatId = Convert.ToInt64(wiersz["vat_id"].ToString());
                                            }

                                        }
                                        catch { }

                                        ElementDokumentu.Opis = opis;
                                        ElementDokumentu.CenaBruttoPrzedRabatem = cena;
                                        ElementDokumentu.IloscJm = ilosc;
                                        ElementDokumentu.CenaBruttoPoRabacie = cenaPo;

                                    }

                                }

                            }



                            // An over-limit line is added only when the row's nadLimit is
                            // positive. Zero or a negative value, meaning the distance stayed
                            // within the limit, adds nothing.
                            if (Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["nadLimit"].FormattedValue.ToString()) > 0)
                            {

                                cena = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_limitcenabrutto"].FormattedValue.ToString());
                                // The quantity is the over-limit distance, priced at
                                // rez_limitcenabrutto per "szt.", with a discount of 0.
                                ilosc = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["nadLimit"].FormattedValue.ToString());
                                rabat = Convert.ToDecimal("0");
                                opisKrotki = "Nadlimit licznika";
                                // The description lists start, stop, difference and limit, each
                                // formatted with "n1", that is one decimal place with the current
                                // culture's separators.
                                opis = "Licznik od: "
                                + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_licznikStart"].FormattedValue.ToString()).ToString("n1") +
                                " do: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_licznikStop"].FormattedValue.ToString()).ToString("n1")+
                                " różnica: " + 
                                Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["licznikRoznica"].FormattedValue.ToString()).ToString("n1") +
                                " limit: " +
                                Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["limit"].FormattedValue.ToString()).ToString("n1");


                                {
                                    newVariable = (InsERT.SuPozycja)FS.Pozycje.DodajUslugeJednorazowa();
                                    ElementDokumentu = newVariable;
                                    ElementDokumentu.UslJednNazwa = opisKrotki;
                                    ElementDokumentu.Opis = opis;
                                    ElementDokumentu.Jm = "szt.";
                                    ElementDokumentu.CenaBruttoPrzedRabatem = cena;
                                    ElementDokumentu.RabatProcent = rabat;
                                    ElementDokumentu.IloscJm = ilosc;
                                }
                            }


                            // A fuel line, priced at rez_paliwoCena per "L." with quantity
                            // rez_paliwoZuzyte and no discount, is added only when the fuel used
                            // is positive.
                            if (Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_paliwoZuzyte"].FormattedValue.ToString()) > 0)
                            {
                                cena = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_paliwoCena"].FormattedValue.ToString());
                                ilosc = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_paliwoZuzyte"].FormattedValue.ToString());
                                rabat = Convert.ToDecimal("0");
                                opisKrotki = "Paliwo zużyte";
                                opis = "";
                                                               
                                    {
                                        newVariable = (InsERT.SuPozycja)FS.Pozycje.DodajUslugeJednorazowa();
                                        ElementDokumentu = newVariable;
                                        ElementDokumentu.UslJednNazwa = opisKrotki;
                                        ElementDokumentu.Opis = opis;
                                        ElementDokumentu.Jm = "L.";
                                        ElementDokumentu.CenaBruttoPrzedRabatem = cena;
                                        ElementDokumentu.RabatProcent = rabat;
                                        ElementDokumentu.IloscJm = ilosc;
                                    }


                            }

                         



                            // The main window is hidden before Wyswietl(true) is called on the
                            // document. The code after it reads NumerPelny, so what the user does
                            // there decides whether a number exists.
                            Subiekt.Okno.Widoczne = false;
                             FS.Wyswietl(true);


                            try
                            {

                                // A non-empty NumerPelny is taken to mean the document has a
                                // number. Its Identyfikator and full number are then written to
                                // the agreement's document row.
                                if (FS.NumerPelny != "")
                                {

                                    SqlConnection sqlCon = new SqlConnection(polacz);
                                    sqlCon.Open();
                                    try
                                    {


                                            string zapytanie = "update nex_wyp_umowyFv set umof_idfv=@idfv, umof_fvnumerpelny=@numerpelny" +
                                            " where umof_id=@umof_id";

                                            // Applies the same optional status update as the fv
                                            // path, to the reservation and to its children.
                                            if (Properties.Settings.Default.rezerwacjeStatusPoSprzedaz > 0)
                                            {
                                                zapytanie = zapytanie + " update [nex_wyp__rezerwacje] set [rez_status] = " + Properties.Settings.Default.rezerwacjeStatusPoSprzedaz.ToString() + " where [rez_id]=@rez_id or [rez_idOjca] =@rez_id";
                                            }

                                            SqlCommand sqlZap = new SqlCommand(zapytanie, sqlCon);
                                            sqlZap.Parameters.AddWithValue("@idfv", (object)FS.Identyfikator);
                                            sqlZap.Parameters.AddWithValue("@numerpelny", (object)FS.NumerPelny);
                                            sqlZap.Parameters.AddWithValue("@umof_id", dgvUmowy.CurrentRow.Cells["umof_id"].FormattedValue.ToString());
                                            sqlZap.Parameters.AddWithValue("@rez_id", dgvUmowy.CurrentRow.Cells["rez_id"].FormattedValue.ToString());
                                            sqlZap.ExecuteNonQuery();
                                    }
                                    catch
                                    {

                                    }

                                    // The connection closes after the inner try whatever the
                                    // update's outcome. A failure in Open or in reading NumerPelny
                                    // goes to the outer empty catch.
                                    sqlCon.Close();



                                }



                            }
                            catch
                            {

                            }




                            // Zamknij runs only when nothing above threw. An exception jumps to
                            // the message below instead.
                            FS.Zamknij();
                            
                        }
                        catch (Exception xx)
                        {
                            // Shows the exception text from any step of the GT path, including
                            // parsing cells, adding lines and starting the session.
                            MessageBox.Show("Błąd dodawania: \r\n" + xx.Message);
                        }
                        finally
                        {
                            // Runs on every exit from the try, including the early return for a
                            // missing warehouse and after an error.
                            Subiekt.Zakoncz();


                        }
                   
                        }
                    
                }
                // Runs after whichever path completed, with null sender and event args. A return
                // inside any path skips it.
                button3_Click(null, null);
                }
                    


            catch
            {


            }
        }


    }
}
