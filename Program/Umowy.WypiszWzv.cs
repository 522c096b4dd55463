/*
 * Handles the toolbar action that issues a VAT goods-issue document for the contract row selected
 * in dgvUmowy, after the same czyFV and branch-permission checks as tbtWypiszSI_Click. The
 * programWspolpraca setting picks one of three paths. The standalone path opens a form with
 * document type 20 and writes the returned dok_id into nex_wyp_umowyFv. The NEXO path hands
 * settings and the reservation id to an external helper. The GT path builds the document line by
 * line from the contract row, child reservations and reservation positions, then links it back.
 * Every path reads dgvUmowy.CurrentRow and the polacz connection string, sets dialogRez, and ends
 * with button3_Click unless it returned early.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Program
{
    public partial class Umowy : Form
    {
        /// <summary>
        /// Issues a VAT goods-issue document for the selected contract through whichever
        /// cooperation mode the settings name, then links it to the contract. Any exception that is
        /// not handled inside is swallowed by the outer catch, which also skips the refresh at the
        /// end.
        /// </summary>
        private void tbtWypiszWzv_Click(object sender, EventArgs e)
        {try
            {


                // If there is no current row, this throws and the outer catch ends the method
                // silently.
                if (dgvUmowy.CurrentRow.Index > -1)
                {
                    // If czyFV reports true, nothing is issued.
                    if (czyFV())
                    {
                        // Returning here also skips the button3_Click refresh at the end, so the
                        // list stays as it was.
                        return;
                    }

                    // The document's branch differs from the contract's branch. This needs the
                    // permission below plus an explicit confirmation, and defaults to No.
                    if (dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() != Properties.Settings.Default.ProgramSymbolZlec)
                    {
                        // The branch check compares the contract's umo_nrroz with
                        // ProgramSymbolZlec as plain strings, so any difference in text, including
                        // case or spacing, counts as another branch.
                        if (!uprawnieniaOdczt("91107001"))
                        {
                            // The message names the contract's own branch symbol in parentheses,
                            // so the user can see which branch to switch to.
                            MessageBox.Show("Uwaga wystawiasz Dokument z innego oddziału niż Umowa (" + dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() + ")" + "\r\n\r\n" + "Nie masz uprawnień do tej czynności. Zmień oddział", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // This prompt is reached only when the permission check passed. Any answer
                        // other than No continues to the issuing code.
                        if (MessageBox.Show("Uwaga wystawiasz Dokument z innego oddziału niż Umowa (" + dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() + ")" + "\r\n\r\n" + "Czy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }

                    }
                    // This is set before any mode runs, even if the user later cancels the
                    // document.
                    dialogRez = DialogResult.OK;

                    // The three modes are matched by exact setting text. If none matches, no
                    // document is issued, but the list is still refreshed.
                    if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        // The form gets the reservation id as zl_id and the contract's full number
                        // as zl_numer. zl_id is read back later as the key for the reservation
                        // status update.
                        fv wyp = new fv();
                        wyp.zl_id = dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString();
                        wyp.zl_numer = dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString();
                        // The window size comes from the same OknoSprzedazFV setting that
                        // tbtWypiszSI_Click uses for its form.
                        wyp.Size = Properties.Settings.Default.OknoSprzedazFV;
                        // Apart from type 20 and this caption, the form is set up the same way as
                        // the type 19 "Inny" form in tbtWypiszSI_Click, including zUmowy = true.
                        wyp.dok_typ = "20";
                        wyp.Text = "Wydanie zewnętrzne z VAT";
                        wyp.lbDokument.Text = "Wydanie zewnętrzne z VAT";
                        wyp.zUmowy = true;
                        // ShowDialog blocks until the form closes. Only after that are
                        // DialogResult and dok_id read.
                        wyp.ShowDialog();

                        // Any result other than OK skips linking and printing and goes straight to
                        // the refresh.
                        if (wyp.DialogResult == DialogResult.OK)
                        {
                            try
                            {
                                // An empty dok_id means the form closed without a saved document.
                                if (wyp.dok_id != "")
                                {
                                    // The connection is opened outside the inner try. If Open
                                    // throws, the outer empty catch takes it, nothing is shown,
                                    // and the print step below still runs.
                                    SqlConnection cn11 = new SqlConnection(polacz);
                                    cn11.Open();
                                    try
                                    {
                                        // Both statements go in one batch on one command. The
                                        // second is appended only when a post-sale status is
                                        // configured.
                                        string zapytanie = "update nex_wyp_umowyFv set umof_idfv=@idfv  where umof_id=@umofId";

                                        // A zero or negative rezerwacjeStatusPoSprzedaz leaves the
                                        // reservation status untouched, and only the contract link
                                        // is written.
                                        if (Properties.Settings.Default.rezerwacjeStatusPoSprzedaz > 0)
                                        {
                                            // The status is concatenated from an integer setting,
                                            // not passed as a parameter. It updates the main
                                            // reservation and all its child reservations.
                                            zapytanie += @" update [nex_wyp__rezerwacje] set [rez_status] = "+ Properties.Settings.Default.rezerwacjeStatusPoSprzedaz.ToString()+@" where [rez_id]=@rezId or [rez_idOjca] =@rezId";

                                        }
                                        // One command carries the whole batch. If the first
                                        // statement fails, the empty catch below hides it and no
                                        // message appears, unlike the SI path, which shows
                                        // ex.Message.
                                        SqlCommand cmd6 = new SqlCommand(zapytanie, cn11);
                                        // @idfv receives the form's dok_id as a string, which has
                                        // already been checked to be non-empty.
                                        cmd6.Parameters.AddWithValue("@idfv", wyp.dok_id);
                                        // FormattedValue is used so the id goes in as displayed
                                        // text.
                                        cmd6.Parameters.AddWithValue("@umofId", dgvUmowy.CurrentRow.Cells["umof_id"].FormattedValue.ToString());
                                        // @rezId is always added. The batch refers to it only when
                                        // the status update was appended.
                                        cmd6.Parameters.AddWithValue("@rezId", wyp.zl_id);
                                        // Both statements run in one round trip. There is no
                                        // transaction around them in this code.
                                        cmd6.ExecuteNonQuery();
                                    }
                                    catch { }
                                    // Close sits after the inner catch, so the connection is
                                    // closed whether or not the update succeeded.
                                    cn11.Close();

                                }
                            }
                            catch { }
                            // Printing depends only on the setting, not on whether the update
                            // succeeded.
                            if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                            {
                                // The print window receives the saved document's dok_id, which may
                                // be empty if the form returned OK without one.
                                Drukuj drukuj = new Drukuj
                                {
                                    rodzajWydruku = "Magazyn - Wydanie zewnętrzne z VAT",
                                    id = wyp.dok_id
                                };
                                // The print window is modal, so the refresh waits until it is
                                // closed.
                                drukuj.ShowDialog();
                            }

                        }

                    }

                    // These are separate if statements, not else-if. Because the three compared
                    // texts differ, at most one of them matches a given setting value.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        // The flag starts false, so when SubiektUruchamianie is off, the check is
                        // skipped and control always goes to the process launch below.
                        bool czynexouruchomione = false;
                        // Whether NEXO is already running is checked only when the launch setting
                        // is on. Otherwise the helper is always started.
                        if (Properties.Settings.Default.SubiektUruchamianie) { czynexouruchomione = WpfCzyUruchomiony(); }
                        // Sixteen values are passed. Only the tenth, "umowaDokumentWZv", and the
                        // eleventh, the reservation id from the row, differ from click to click.
                        // All the others come from settings.
                        if (czynexouruchomione)
                        {
                            // The argument order here must stay identical to the command line
                            // built below, because both feed the same helper.
                            WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany.Replace("ż", "z"), "umowaDokumentWZv", dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString(), Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                            // Nothing detects when the work in NEXO ends. The method waits on this
                            // message and then refreshes the list.
                            MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");


                        }
                        // This is a separate check, not an else. It runs the launch path exactly
                        // when the running check was skipped or reported false.
                        if (!czynexouruchomione)
                        {
                            // Every step from building the arguments to starting the process is
                            // inside this try, so a failure at any step gives the same add-on
                            // message.
                            try
                            {
                                // Every argument is wrapped in double quotes so that values with
                                // spaces stay single arguments. The order must match the
                                // WpfZdrzenie call above.
                                string command = "";
                                // command starts empty, so the final argument string begins with a
                                // space before the first quoted value. Leading whitespace is
                                // ignored when arguments are split.
                                command = command + " " + "\"" + Properties.Settings.Default.connectString + "\"";
                                // The five SQL values come through
                                // AppSettingManager.GetApplicationSettingActual, while the others
                                // come from Properties.Settings.Default, which is the same split
                                // as in the WpfZdrzenie call.
                                command = command + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                                command = command + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                                command = command + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                                command = command + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                                command = command + " " + "\"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                                command = command + " " + "\"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                                command = command + " " + "\"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                                // The letter ż is replaced with z in the program name before it is
                                // passed on.
                                command = command + " " + "\"" + Properties.Settings.Default.programWybrany.Replace("ż", "z") + "\"";
                                // The action name is a literal. Only this value and the
                                // reservation id that follows it depend on what is being issued.
                                command = command + " " +"\"umowaDokumentWZv\"";
                                // The reservation id comes from the rez_id cell of the current
                                // contract row, not from the contract id.
                                command = command + " " + "\"" + dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString() + "\"";
                                command = command + " " + "\"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                                command = command + " " + "\"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                                command = command + " " + "\"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                                command = command + " " + "\"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                                // The boolean is passed as "0" or "1".
                                command = command + " " + "\"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";
                                // The helper is expected in a nexo subfolder under the
                                // application's startup folder. If the file is missing, Start
                                // throws and the catch below shows the add-on message.
                                string sciezkadoApp = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                                // The process is configured entirely through StartInfo before
                                // Start. The exit code is not read.
                                System.Diagnostics.Process app = new System.Diagnostics.Process();
                                app.StartInfo.Arguments = command;
                                app.StartInfo.FileName = sciezkadoApp;
                                // The working directory is set to the helper's own folder, so it
                                // starts there rather than in the caller's current directory.
                                app.StartInfo.WorkingDirectory = Path.GetDirectoryName(sciezkadoApp);
                                // Start returns as soon as the process is launched. Waiting, if
                                // any, is decided by the setting below.
                                app.Start();
                                // Without the launch setting, the method blocks until the helper
                                // exits. With it, the user confirms manually.
                                if (!Properties.Settings.Default.SubiektUruchamianie)
                                {
                                    // WaitForExit blocks the UI thread, so this window does not
                                    // respond until the helper closes.
                                    app.WaitForExit();
                                }
                                else
                                {
                                    // With the launch setting on, the helper keeps running on its
                                    // own, and this message is the only pause before the refresh.
                                    MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo." + "\r\n" + "Kliknij OK gdy zakończysz pracę z NEXO");
                                }
                            }
                            catch
                            {
                                // Any failure to start the helper is shown as a missing add-on.
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO " + "\r\n" + "dostępny na stronie www produktu ");

                            }

                        }
                    }

                    // This branch drives the Subiekt GT automation objects in process instead of
                    // starting an external program.
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {

                        // The server and database come from the same application settings that are
                        // passed to the NEXO helper.
                        InsERT.GT gt = new InsERT.GT
                        {
                            Produkt = InsERT.ProduktEnum.gtaProduktSubiekt,
                            Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer"),
                            Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza"),

                        };
                        // The setting is compared as the text "True". Anything else means SQL
                        // login with user and password.
                        if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                        {
                            // With Windows authentication, neither Uzytkownik nor UzytkownikHaslo
                            // is set.
                            gt.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                        }
                        else
                        {
                            // These two values are used only when sqlLogowanie is anything other
                            // than the exact text "True".
                            gt.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                            gt.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");

                        }
                        // The operator is the program user's surname and first name, with the
                        // password from programUzytkownikHaslo. The NEXO path sends that same
                        // password setting.
                        gt.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                        gt.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;

                        // subiekt starts as null and is assigned only by Uruchom. The finally
                        // block below calls Zakoncz on it.
                        InsERT.Subiekt subiekt = null;
                        try
                        {
                            // The two launch settings pass different arguments to Uruchom.
                            if (Properties.Settings.Default.SubiektUruchamianie)
                            {
                                subiekt = (InsERT.Subiekt)gt.Uruchom(1, 3);
                            }
                            else
                            {
                                subiekt = (InsERT.Subiekt)gt.Uruchom(2, 4);
                            }
                            // suPozycja is reused for every line added below. Each Dodaj call
                            // replaces it with the new line.
                            InsERT.SuDokument WZS_1 = null;
                            InsERT.SuPozycja suPozycja = null;

                            // cn1 is never opened explicitly. SqlDataAdapter.Fill opens a closed
                            // connection itself and closes it again, and each query below does the
                            // same.
                            SqlConnection cn1 = new SqlConnection(polacz);
                            // The warehouse row is looked up by the SubiektMagazynSymbol setting,
                            // the same symbol that is passed to the NEXO helper.
                            SqlCommand cmdMagazyn = new SqlCommand("select * from sl_Magazyn where mag_Symbol = @magSymbol ", cn1);
                            cmdMagazyn.Parameters.AddWithValue("@magSymbol", Properties.Settings.Default.SubiektMagazynSymbol);
                            SqlDataAdapter sda1 = new SqlDataAdapter(cmdMagazyn);
                            DataTable dt = new DataTable();
                            // Only whether a row exists and the value of its first column are
                            // used.
                            sda1.Fill(dt);
                            // Returning here still runs the finally block, so Subiekt is shut
                            // down.
                            if (dt.Rows.Count == 0)
                            {
                                // The message tells the user that the warehouse chosen in the
                                // settings does not exist in the database that was queried.
                                MessageBox.Show("Brak magazynu " + "\r\n" + "W Serwisie GT wybrano magazyn którego nie ma w SubiekcieGT", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                            try
                            {
                                // The first column of the matched warehouse row is used as its id.
                                // If conversion fails, the default warehouse is kept.
                                subiekt.MagazynId = Convert.ToInt16(dt.Rows[0][0].ToString());
                            }
                            catch { }
                            // DodajWZv creates the new document through the document manager.
                            // Every line below is added to this one object.
                            WZS_1 = subiekt.SuDokumentyManager.DodajWZv();
                            // A contractor id that cannot be converted is reported by the catch
                            // below as an add error.
                            WZS_1.KontrahentId = Convert.ToInt32(dgvUmowy.CurrentRow.Cells["umo_idkh"].Value.ToString());
                            // Prices on this document are entered as gross.
                            WZS_1.LiczonyOdCenNetto = false;
                            // Uwagi gets the contract's full number, so the document points back
                            // to its contract.
                            WZS_1.Uwagi = "do umowy nr: " + dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString();

                            // These variables are reused for the main rental line, each equipment
                            // line, each position line, and the over-limit and fuel lines. Each
                            // block sets them again before use.
                            decimal cena;
                            decimal cenaPo;
                            decimal ilosc;
                            decimal rabat = 0;
                            string nazwa;
                            string opis;

                            // Cell values are parsed from FormattedValue text with the current
                            // culture, so the grid's display format must be parseable as a
                            // decimal, or the whole document ends in the catch below.
                            cena = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_cenabrutto"].FormattedValue.ToString());
                            // The main rental line keeps cenaPo at 0 and applies the discount as
                            // RabatProcent instead of as an after-discount price.
                            cenaPo = 0;
                            // The rental quantity is rez_dni. For example, 5 days at a gross price
                            // of 120 with rabat 10 gives 5 units at 120 with a 10 percent
                            // discount.
                            ilosc = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_dni"].FormattedValue.ToString());
                            rabat = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_rabat"].FormattedValue.ToString());
                            // The line name is "Wynajem " followed by the grid's pojazd text.
                            nazwa = "Wynajem " + dgvUmowy.CurrentRow.Cells["pojazd"].FormattedValue.ToString();
                            opis = "";
                            // Names longer than 50 characters are cut to 50, and the full text is
                            // moved to the description. For example, a 58-character name keeps its
                            // first 50 characters on the line.
                            if (nazwa.Length > 50)
                            {
                                nazwa = nazwa.Remove(50);
                                opis = "Wynajem " + dgvUmowy.CurrentRow.Cells["pojazd"].FormattedValue.ToString();
                            }
                            // DodajUslugeJednorazowa returns an untyped line, which is cast to
                            // SuPozycja so its properties can be set.
                            suPozycja = (InsERT.SuPozycja)WZS_1.Pozycje.DodajUslugeJednorazowa();
                            suPozycja.UslJednNazwa = nazwa;
                            suPozycja.Opis = opis;
                            // The unit of the main line comes from the jednostka cell of the
                            // contract row.
                            suPozycja.Jm = dgvUmowy.CurrentRow.Cells["jednostka"].FormattedValue.ToString();
                            suPozycja.CenaBruttoPrzedRabatem = cena;
                            suPozycja.RabatProcent = rabat;
                            // The order of assignments is price, then discount, then quantity, the
                            // same as for the equipment, over-limit and fuel lines.
                            suPozycja.IloscJm = ilosc;

                            //dołącz wyposażenie
                            if (dgvUmowy.CurrentRow.Cells["rez_wyposazenieDolicz"].FormattedValue.ToString() == "osobno")
                            {
                                // Equipment is stored as child reservations (rez_idOjca = this
                                // rez_id). nadLimit = (stop - start) - limit * days. For example,
                                // 1500 - 1000 - 100 * 3 = 200.
                                SqlDataAdapter sda1ww = new SqlDataAdapter(@"select rez_paliwoCena/rez_vat rez_paliwoCenaNetto,rez_paliwoZuzyte, ((rez_licznikStop-rez_licznikStart)-(rez_limit*rez_dni)) nadLimit,rez_limit*rez_dni limit,rez_licznikStop-rez_licznikStart licznikRoznica ,rez_limitcenabrutto,rez_limitcenanetto , case when rez_godziny=0 then 'Doba'  when rez_godziny=2 then 'm-c' else 'Godz.' end Jednostka, case when rez_godziny=0 then rez_cenaBruttoDzienNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end cenaJednostkiBrutto,case when rez_godziny=0 then rez_cenaBruttoDzienNow when rez_godziny=2 then rez_cenaBruttoMiesiacNow else rez_cenaBruttoGodzinaNow end /rez_vat cenaJednostkiNetto,poj_nrrej+' '+poj_marka+' '+poj_model pojazd,* from nex_wyp__rezerwacje left join nex_wyp_umowy on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id  where rez_idOjca =@rezId order by rez_id", cn1);
                                // The parent id is passed as the text of rez_id, so every
                                // reservation whose rez_idOjca equals it is treated as equipment.
                                sda1ww.SelectCommand.Parameters.AddWithValue("@rezId", dgvUmowy.CurrentRow.Cells["rez_id"].FormattedValue.ToString());

                                DataTable dt11 = new DataTable();
                                sda1ww.Fill(dt11);
                                // Binding replaces whatever dgvNaglowekWyposazenie showed before.
                                // The grid stays bound to these rows after the method ends.
                                dgvNaglowekWyposazenie.DataSource = dt11;
                                // The rows are read back from the grid after binding, so the
                                // grid's columns must match the query above.
                                foreach (DataGridViewRow item in dgvNaglowekWyposazenie.Rows)
                                {
                                    // cenaJednostkiBrutto chooses the price by rez_godziny: 0
                                    // gives the day price, 2 the month price, and anything else
                                    // the hour price. For example, with rez_godziny 2 it is
                                    // rez_cenaBruttoMiesiacNow.
                                    cena = Convert.ToDecimal(item.Cells["cenaJednostkiBrutto"].FormattedValue.ToString());
                                    ilosc = Convert.ToDecimal(item.Cells["rez_dni"].FormattedValue.ToString());
                                    // Equipment lines always carry a 0 discount. The child
                                    // reservation's own rez_rabat is not used.
                                    rabat = Convert.ToDecimal("0");
                                    // The equipment name uses the query's pojazd column, which is
                                    // the registration, make and model joined with spaces.
                                    nazwa = "Wynajem " + item.Cells["pojazd"].FormattedValue.ToString();
                                    opis = "";
                                    if (nazwa.Length > 50)
                                    {
                                        nazwa = nazwa.Remove(50);
                                        opis = "Wynajem " + dgvUmowy.CurrentRow.Cells["pojazd"].FormattedValue.ToString();
                                    }
                                    suPozycja = (InsERT.SuPozycja)WZS_1.Pozycje.DodajUslugeJednorazowa();
                                    suPozycja.UslJednNazwa = nazwa;
                                    suPozycja.Opis = opis;
                                    suPozycja.Jm = dgvUmowy.CurrentRow.Cells["jednostka"].FormattedValue.ToString();
                                    suPozycja.CenaBruttoPrzedRabatem = cena;
                                    suPozycja.RabatProcent = rabat;
                                    suPozycja.IloscJm = ilosc;
                                }
                            }
                            //dodaj pozycje
                            SqlDataAdapter sda1w = new SqlDataAdapter(@"select  case when rezp_licz=1 then 0 else isnull(tw_id,0) end tw_id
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
 where rezp_rezid=@rezId order by rezp_lp", cn1);
                            // Positions are read for the main reservation only. Child reservations
                            // were handled above through the grid.
                            sda1w.SelectCommand.Parameters.AddWithValue("@rezId", dgvUmowy.CurrentRow.Cells["rez_id"].FormattedValue.ToString());
                            DataTable dt2 = new DataTable();
                            // The rows are read directly from the DataTable here, not through a
                            // grid as in the equipment loop.
                            sda1w.Fill(dt2);
                            foreach (DataRow item in dt2.Rows)
                            {
                                // tw_id 0 marks a one-off service line. Any other value adds the
                                // catalogue product by id.
                                if (item["tw_id"].ToString() == "0")
                                {
                                    // For rows with rezp_licz = 1, the query multiplies rezp_ilosc
                                    // by the unit price and uses rezp_czas as the quantity. For
                                    // example, rezp_ilosc 2, rezp_cenaBrutto 50 and rezp_czas 3
                                    // give price 100 and quantity 3.
                                    cena = Convert.ToDecimal(item["cenaBrutto"].ToString());
                                    // cenaBruttoPo follows the same rezp_licz rule, multiplied by
                                    // rezp_ilosc when rezp_licz is 1.
                                    cenaPo = Convert.ToDecimal(item["cenaBruttoPo"].ToString());
                                    ilosc = Convert.ToDecimal(item["ilosc"].ToString());
                                    rabat = Convert.ToDecimal(item["rezp_rabat"].ToString());
                                    nazwa = item["nazwa"].ToString();
                                    opis = item["opisNasz"].ToString();
                                    // The line is added before its VAT is set, so the rate can be
                                    // overridden on the new line.
                                    suPozycja = (InsERT.SuPozycja)WZS_1.Pozycje.DodajUslugeJednorazowa();
                                    try
                                    {
                                        // A vat_id of 0 leaves the line's default rate in place. A
                                        // parse failure is ignored the same way.
                                        if (Convert.ToInt64(item["vat_id"].ToString()) != 0)
                                        {
                                            // VatId takes the vat_id from the joined sl_StawkaVAT
                                            // row. The inner join drops any position without a
                                            // matching rate.
                                            suPozycja.VatId = Convert.ToInt64(item["vat_id"].ToString());
                                        }
                                    }
                                    
                                    catch { }
                                    suPozycja.UslJednNazwa = nazwa;
                                    suPozycja.Opis = opis;
                                    // The unit comes from the query: rez_godziny 1 gives Godz., 2
                                    // gives m-c, and anything else gives Doba.
                                    suPozycja.Jm = item["jm"].ToString();
                                    suPozycja.CenaBruttoPrzedRabatem = cena;
                                    suPozycja.IloscJm = ilosc;
                                    // The after-discount price is set last, after quantity and the
                                    // before-discount price.
                                    suPozycja.CenaBruttoPoRabacie = cenaPo;
                                }
                                else
                                {
                                    // A non-zero tw_id is converted to an int and used as the
                                    // catalogue product id. Conversion failure ends in the outer
                                    // catch.
                                    int id = Convert.ToInt32(item["tw_id"].ToString());
                                    cena = Convert.ToDecimal(item["cenaBrutto"].ToString());
                                    cenaPo = Convert.ToDecimal(item["cenaBruttoPo"].ToString());
                                    ilosc = Convert.ToDecimal(item["ilosc"].ToString());
                                    rabat = Convert.ToDecimal(item["rezp_rabat"].ToString());
                                    opis = item["opisNasz"].ToString();

                                    // Dodaj adds the product by id, so no name or unit is set on
                                    // this line. The product supplies them.
                                    suPozycja = (InsERT.SuPozycja)WZS_1.Pozycje.Dodaj(id);
                                    try
                                    {

                                        if (Convert.ToInt64(item["vat_id"].ToString()) != 0)
                                        {
                                            suPozycja.VatId = Convert.ToInt64(item["vat_id"].ToString());
                                        }
                                    }
                                    catch { }
                                    // Only the description is set from the row. For catalogue
                                    // lines it is the opisNasz column.
                                    suPozycja.Opis = opis;
                                    suPozycja.CenaBruttoPrzedRabatem = cena;
                                    suPozycja.IloscJm = ilosc;
                                    // As with one-off lines, the after-discount price is set after
                                    // quantity and the before-discount price.
                                    suPozycja.CenaBruttoPoRabacie = cenaPo;
                                }

                            }
                            //przejedek za nadlimit
                            if (Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["nadLimit"].FormattedValue.ToString()) > 0)
                            {
                                // The over-limit line uses the row's nadLimit as the quantity and
                                // rez_limitcenabrutto as the unit price. For example, 200 over the
                                // limit at 0.50 gives 200 units at 0.50, for 100 gross.
                                cena = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_limitcenabrutto"].FormattedValue.ToString());
                                ilosc = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["nadLimit"].FormattedValue.ToString());
                                rabat = Convert.ToDecimal("0");
                                nazwa = "Nadlimit licznika";
                                // Each counter value is formatted with "n1", giving one decimal
                                // place with the current culture's separators. For example, 1500
                                // becomes 1500.0 with the culture's grouping.
                                opis = "Licznik od: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_licznikStart"].FormattedValue.ToString()).ToString("n1") + " do: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_licznikStop"].FormattedValue.ToString()).ToString("n1") + " różnica: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["licznikRoznica"].FormattedValue.ToString()).ToString("n1") + " limit: " + Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["limit"].FormattedValue.ToString()).ToString("n1");
                                suPozycja = (InsERT.SuPozycja)WZS_1.Pozycje.DodajUslugeJednorazowa();
                                suPozycja.UslJednNazwa = nazwa;
                                suPozycja.Opis = opis;
                                // The over-limit line's unit is always "szt.", whatever the
                                // contract's unit is.
                                suPozycja.Jm = "szt.";
                                suPozycja.CenaBruttoPrzedRabatem = cena;
                                suPozycja.RabatProcent = rabat;
                                suPozycja.IloscJm = ilosc;
                            }
                            //paliwo zużyte
                            if (Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_paliwoZuzyte"].FormattedValue.ToString()) > 0)
                            {
                                // Fuel is charged at rez_paliwoCena per unit for rez_paliwoZuzyte
                                // units. For example, 12 used at 6.50 gives 78 gross.
                                cena = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_paliwoCena"].FormattedValue.ToString());
                                ilosc = Convert.ToDecimal(dgvUmowy.CurrentRow.Cells["rez_paliwoZuzyte"].FormattedValue.ToString());
                                rabat = Convert.ToDecimal("0");
                                nazwa = "Paliwo zużyte";
                                opis = "";
                                suPozycja = (InsERT.SuPozycja)WZS_1.Pozycje.DodajUslugeJednorazowa();
                                suPozycja.UslJednNazwa = nazwa;
                                suPozycja.Opis = opis;
                                // The fuel unit is always "L.", with no discount.
                                suPozycja.Jm = "L.";
                                suPozycja.CenaBruttoPrzedRabatem = cena;
                                suPozycja.RabatProcent = rabat;
                                suPozycja.IloscJm = ilosc;
                            }

                            // The Subiekt main window stays hidden. Only the document is shown,
                            // and the code continues after it is closed.
                            subiekt.Okno.Widoczne = false;
                            WZS_1.Wyswietl(true);
                            try
                            {
                                // An empty full number means the document was not saved, so the
                                // contract is left unlinked.
                                if (WZS_1.NumerPelny != "")
                                {
                                    // A new connection is used here. cn1 is not reused for the
                                    // update.
                                    SqlConnection cn11 = new SqlConnection(polacz);
                                    cn11.Open();

                                    try
                                    {
                                        // Here the full number is stored too, not only the id.
                                        SqlCommand cmd6 = new SqlCommand("update nex_wyp_umowyFv set umof_idfv=@idfv, umof_fvnumerpelny=@numerPelny where umof_id=@umofId", cn11);
                                        // As in the standalone path, the status statement is added
                                        // to the same command only when rezerwacjeStatusPoSprzedaz
                                        // is positive.
                                        if (Properties.Settings.Default.rezerwacjeStatusPoSprzedaz >0)
                                        {
                                            cmd6.CommandText = cmd6.CommandText +" update [nex_wyp__rezerwacje] set [rez_status] = " + Properties.Settings.Default.rezerwacjeStatusPoSprzedaz.ToString() + @" where [rez_id]=@rezId or [rez_idOjca] =@rezId";
                                        }
                                        // The document's Identyfikator and NumerPelny are read
                                        // after Wyswietl returns, so they reflect what was saved
                                        // in the document window.
                                        cmd6.Parameters.AddWithValue("@idfv", WZS_1.Identyfikator.ToString());
                                        cmd6.Parameters.AddWithValue("@numerPelny", WZS_1.NumerPelny.ToString());
                                        // umof_id and rez_id are read again from the current row
                                        // at this point, after the document window has closed.
                                        cmd6.Parameters.AddWithValue("@umofId", dgvUmowy.CurrentRow.Cells["umof_id"].FormattedValue.ToString());
                                        cmd6.Parameters.AddWithValue("@rezId", dgvUmowy.CurrentRow.Cells["rez_id"].FormattedValue.ToString());
                                        // A failed update is ignored by the empty catch, and the
                                        // document is still closed below.
                                        cmd6.ExecuteNonQuery();
                                    }
                                    catch { }
                                    // The connection is closed after the inner catch, so it is
                                    // released even when the update fails.
                                    cn11.Close();
                                }
                            }
                            catch { }

                            // The document is closed whether or not the link update succeeded.
                            WZS_1.Zamknij();
                        }
                        catch (Exception ex)
                        {
                            // Any exception from the warehouse lookup, the conversions or the
                            // document calls is shown here. Because it is caught, the method
                            // continues to finally and then to the refresh.
                            MessageBox.Show("Błąd dodawania: " + "\r\n" + ex.Message.ToString());
                        }
                        finally
                        {
                            // Subiekt is always ended, including after an early return or an
                            // error.
                            subiekt.Zakoncz();
                        }

                    }


                }
                // The contract list is refreshed for every mode, unless the method returned
                // earlier.
                button3_Click(null, null);
            }
            catch { }
        }
    }
}
