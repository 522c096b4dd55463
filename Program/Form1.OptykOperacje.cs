/*
 * Handles the ribbon buttons, menu items and grid events of the order list shown in dgvOptyk (also
 * used by the Produkcja module) and, in a few handlers, dgvSerwisGt. Most handlers first check a
 * permission code with uprawnieniaOdczt and then read zl_id from the grid's current row. The
 * selected order is then handed to a document window, an external process or a connector,
 * depending on programWspolpraca and the integration settings. Afterwards the list is reloaded
 * through TabelaOptykZlecenia or btOptSzukaj_Click. Layout, font and colouring choices are written
 * to Properties.Settings.Default and saved at once.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Program
{
	public partial class Form1 : Form
	{
        #region OPTYK - zlecenia
        /// <summary>
        /// Issues a sales document for the selected order. It stops early if the order is being
        /// edited elsewhere, already has an invoice, or still has reserved goods. The route then
        /// depends on the cooperation mode and, in the standalone mode, on which integration is
        /// configured. Any exception that reaches the outer catch, including a missing current row,
        /// ends with the same "select an order" tooltip, even when the failure happened deeper in
        /// the flow.
        /// </summary>
        private void ribbonButton87_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200022"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }


            try
            {
                // The checks run in a fixed order: edit lock first, then an existing invoice, then
                // reservation. Only the last two explain why they stop; the edit-lock check
                // returns silently.
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false))
                { return; }


                if (zlecenieClass.czyWystawionoFV(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", label37, 50, 50, 3000);
                    return;
                }
                if (zlecenieClass.czyRezerwacja(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nOdrezerwuj towar przed wystawieniem dokumentu", label37, 50, 50, 3000);
                    return;
                }

                if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // subiektEpp is true only while WystawianieDokumentow is being constructed. It
                    // is reset and saved straight away, so the flag is not left on for later
                    // windows.
                    Properties.Settings.Default.subiektEpp = true;
                    WystawianieDokumentow fv = new WystawianieDokumentow();
                    Properties.Settings.Default.subiektEpp = false;
                    Properties.Settings.Default.Save();
				
                    fv.rodzajWydruku = "Zlecenie serwisowe - serwis";
                    fv.id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString();
                    fv.rodzajDokumentuZewnetrznego = "epp";
                    fv.ShowDialog();
                    // The tooltip with the export location is shown only when the export window
                    // closes with OK.
                    if (fv.DialogResult == DialogResult.OK)
                    {
					
                        toolTip11.ToolTipTitle = "Eksport do epp";
                        toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        // The path shown to the user is the export's fixed path; it is not read back
                        // from the export window.
                        string wynik = WystawianieDokumentow.plikEpp;
                        toolTip11.Show("Zapisano w:\r\n" + wynik + "\r\nWczytaj w Subiekcie (Dodaj na podstawie)", label37, 50, 50, 10000);
                    }
                }
                else if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    timer1.Start();

                    // Optima is checked before enova, so if both optimaPodmiot and enovaBaza are
                    // filled, the Optima route wins. The built-in document window is used only
                    // when both are empty.
                    if (Properties.Settings.Default.optimaPodmiot == "" && Properties.Settings.Default.enovaBaza == "")
                    {
                        fv fv = new fv();
                        fv.Size = Properties.Settings.Default.OknoSprzedazFV;
                        // Type "19" opens the document window as the "Inny" (other) sales
                        // document. zeZlecenia and zl_id tie the new document to this order.
                        fv.dok_typ = "19";
                        fv.Text = "Inny";
                        fv.lbDokument.Text = "Inny";
                        fv.zeZlecenia = true;
                        fv.zl_id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString();
                        fv.ShowDialog();
                        if (fv.DialogResult == DialogResult.OK)
                        {
                            // The sales table is reloaded around the newly saved document before
                            // the optional print. After printing, the details of the sales grid's
                            // current row are loaded on a best-effort basis.
                            TabelaSprzedazDokumenty(fv.dok_id);
                            if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                            {
                                Drukuj drukuj = new Drukuj();
                                drukuj.rodzajWydruku = "Sprzedaż - Sprzedaż inna";
                                drukuj.id = fv.dok_id;
                                drukuj.ShowDialog();

                                try { szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString()); }
                                catch { }
                            }
                        }
                    }
                    else if (Properties.Settings.Default.optimaPodmiot != "")
                    {
                        // An empty operator returns straight away, which also skips the list
                        // refresh at the end of the method.
                        if (Properties.Settings.Default.optimaOperator == "") { MessageBox.Show("Wypełnij operatora optimy w ustawieniach."); return; }

                        try
                        {
                            // The process receives each value wrapped in double quotes, in this
                            // order: SQL server, login mode, user, password, database, operator,
                            // operator password, company, warehouse id, directory, the literal
                            // "SI", and the order id.
                            string parametry = "";
                            parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                            parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                            parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                            parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                            parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                            parametry += " \"" + Properties.Settings.Default.optimaOperator + "\"";
                            parametry += " \"" + Properties.Settings.Default.optimaHaslo + "\"";
                            parametry += " \"" + Properties.Settings.Default.optimaPodmiot + "\"";
                            parametry += " \"" + Properties.Settings.Default.optimaMagazynId.ToString() + "\"";
                            parametry += " \"" + Properties.Settings.Default.optimaKatalog + "\"";
                            parametry += " \"SI\"";
                            parametry += " \"" + dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";

                            string exe = Application.StartupPath + @"\optima\program.exe";
                            Process autodialer = new Process();
                            autodialer.StartInfo.Arguments = parametry;
                            autodialer.StartInfo.FileName = exe;
                            autodialer.StartInfo.WorkingDirectory = Path.GetDirectoryName(exe);
                            autodialer.Start();
                            // WaitForExit blocks the form until the external program ends, so the
                            // list refresh below sees its result. Any failure, including a missing
                            // executable, shows the add-on install message.
                            autodialer.WaitForExit();

                        }
                        catch
                        {
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Optima \r\ndostępny na stronie www produktu ");
                        }
                    }
                    else if (Properties.Settings.Default.enovaBaza != "")
                    {
                        if (Properties.Settings.Default.enovaOperator == "") { MessageBox.Show("Wypełnij operatora enova w ustawieniach."); return; }
                        try
                        {
                            // "SI" is passed as the document schema and "ZO" as the code. The
                            // numer column identifies the order to sprawdz and aktualizuj, while
                            // zl_id is passed to wypisz.
                            string dr_schemat = "SI";
                            string dos_kod = "ZO";
                            enovaLaczenie enova = new enovaLaczenie();
                            enova.sprawdz(dgvOptyk.CurrentRow.Cells["numer"].Value.ToString(), dr_schemat);
                            // When sprawdz reports that a document already exists, the method
                            // returns without issuing another one and without refreshing the list.
                            if (enova.wypisane) return;
                            enova.wypisz(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), dr_schemat, dos_kod, "1");
                            enova.aktualizuj(dgvOptyk.CurrentRow.Cells["numer"].Value.ToString(), dos_kod, dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), dr_schemat);
                        }
                        catch
                        {
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                        }

                    }

                }
                // Reached after every route that does not return early; it reloads the order list
                // and keeps the same order selected.
                TabelaOptykZlecenia(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
            }
        }

        /// <summary>
        /// Stores the current column widths and display order of both order grids, then runs the
        /// search again. Saving first means the rebuilt grids can be given the widths and order the
        /// user just set.
        /// </summary>
        private void btOptOdswiez_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200080"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Settings are written only when a grid has at least two columns, so an unbuilt grid
            // cannot overwrite saved layouts. For example, widths 60, 120 and 200 are stored as
            // "60;120;200".
            if (dgvOptyk.Columns.Count >= 2)
            {
                try
                {
                    string w = "";
                    foreach (DataGridViewColumn kol in dgvOptyk.Columns)
                        w += kol.Width.ToString() + ";";
                    w = w.TrimEnd(';');
                    Properties.Settings.Default.tabelaZleceniaOptyk = w;
                    Properties.Settings.Default.Save();
                }
                catch { }
                try
                {
                    string w2 = "";
                    // DisplayIndex is stored per column in the grid's column order, e.g. "0;2;1"
                    // when the user swapped the last two columns. For the details grid only widths
                    // are stored.
                    foreach (DataGridViewColumn kol in dgvOptyk.Columns)
                        w2 += kol.DisplayIndex.ToString() + ";";
                    w2 = w2.TrimEnd(';');
                    Properties.Settings.Default.tabelaZleceniaOptykKolejnosc = w2;
                    Properties.Settings.Default.Save();
                }
                catch { }
            }
            if (dgvOptykSzczegoly.Columns.Count >= 2)
            {
                try
                {
                    string w3 = "";
                    foreach (DataGridViewColumn kol in dgvOptykSzczegoly.Columns)
                        w3 += kol.Width.ToString() + ";";
                    w3 = w3.TrimEnd(';');
                    Properties.Settings.Default.tabelaZleceniaOptykSzczegoly = w3;
                    Properties.Settings.Default.Save();
                }
                catch { }
            }
            btOptSzukaj_Click(null, null);
        }

        /// <summary>
        /// Opens the settings window in the "optyk" mode, then reapplies the expanded left-panel
        /// width if that panel is set to be open.
        /// </summary>
        private void btOptUstawienia_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200082"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            KalendzrzSerwisUstawienia kalendzrzSerwisUstawienia = new KalendzrzSerwisUstawienia();
            kalendzrzSerwisUstawienia.tryb = "optyk";
            kalendzrzSerwisUstawienia.ShowDialog();
            if (Properties.Settings.Default.tabelaZleceniaOptykLewa1) { minLewoOptyk_Click(null, null); }

            try
            {
                // The id is read from dgvSerwisGt's current row; if that read fails, the list is
                // reloaded with "0".
                TabelaOptykZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch { TabelaOptykZlecenia("0"); }
        }

        /// <summary>
        /// Stores the font held by the font dialog as the grid font and rebuilds the list through
        /// the search so the new font is applied.
        /// </summary>
        private void btOptCzcionka_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200083"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                fontDialog1.Font = dgvOptyk.DefaultCellStyle.Font;
                fontDialog1.ShowDialog();
                Properties.Settings.Default.tabelaZleceniaOptykCzcionka = fontDialog1.Font;
                Properties.Settings.Default.Save();
            }
            catch (Exception x) { MessageBox.Show(x.Message); }
            btOptSzukaj_Click(null, null);
        }

        /// <summary>
        /// Toggles colouring of orders. The tooltip describes the new state, the setting is saved,
        /// and the list is rebuilt so the change shows at once.
        /// </summary>
        private void btOptKoloruj_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200081"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Properties.Settings.Default.tabelaZleceniaOptykKolor)
            {
                toolTip11.ToolTipTitle = "Kolorowanie zleceń";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("Zlecenia nie będą kolorowane", btOptKoloruj, btOptKoloruj.Width, 0, 3000);
                Properties.Settings.Default.tabelaZleceniaOptykKolor = false;
            }
            else
            {
                Properties.Settings.Default.tabelaZleceniaOptykKolor = true;
                toolTip11.ToolTipTitle = "Kolorowanie zleceń";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("Zlecenia będą kolorowane", btOptKoloruj, btOptKoloruj.Width, 0, 3000);
            }
            Properties.Settings.Default.Save();
            btOptSzukaj_Click(null, null);
        }

        /// <summary>
        /// Resets every filter to its "all" or blank state and the branch field to
        /// ProgramSymbolZlec. Then it reloads once, keeping the current order if the grid still has
        /// a current row, else using "0".
        /// </summary>
        private void btOptCzysc_Click(object sender, EventArgs e)
        {
            // wczytuje stays true for the whole block of control changes below and is lowered only
            // just before the reload.
            wczytuje = true;
            cbOptStatus.Text = " Wszystkie";
            cbOptTyp.Text = " Wszystkie";
            cbOptTypPod.Text = " Podtyp - Wszystkie";
            if (cbOptWystawil.Enabled)
            {
                cbOptWystawil.Text = " Wystawił - dowolny";
            }

            cbOptProwadzacy.Text = "  Prowadzący - dowolny";
            tOptInstynkt.Text = "zgłoszenie, opis, uwagi, pola własne";
            nrOptykDo.Value = 0;
            nrOptykOd.Value = 0;
            tOptykTowar.Text = "";
            tOptKlient.Text = "";
            tOptNumer.Text = "";
            tOptOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;
            wczytuje = false;
            try
            {
                TabelaOptykZlecenia(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
                TabelaOptykZlecenia("0");
                
            }
        }

        /// <summary>
        /// Clicking the branch text box opens the branch drop-down list.
        /// </summary>
        private void tOptOddzial_MouseClick(object sender, MouseEventArgs e)
        {
            cbOptOddzial.DroppedDown = true;
        }

        private void cbOptOddzial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The "---------" entry acts as a separator and is never copied into the branch
            // filter.
            if (cbOptOddzial.Text == "---------")
                return;
            tOptOddzial.Text = cbOptOddzial.Text;
            dgvOptyk.Select();
            return;
        }

        /// <summary>
        /// Issues an RW-type document for materials for the selected order, using whichever
        /// module's grid is active. The route depends on the cooperation mode.
        /// </summary>
        private void wypiszRWNaMateriałyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView tab = null;
            Label labloading = null;

            // The grid and label are picked by the active module; any other module returns.
            if (global::Program.Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                labloading = label11;
                tab = dgvSerwisGt;
            }
            else if (global::Program.Properties.Settings.Default.programWybrany == "Optyk" || global::Program.Properties.Settings.Default.programWybrany == "Produkcja")
            {
                labloading = label37;
                tab = dgvOptyk;
            }
            else
            {
                return;
            }



            try
            {
                string idw = tab.CurrentRow.Cells["zl_id"].Value.ToString();

                // In the NEXO mode, if SubiektUruchamianie is on and WpfCzyUruchomiony reports an
                // instance, the request goes through WpfZdrzenie. Otherwise a new external process
                // is started with the same values in the same order.
                if (global::Program.Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                {
					bool uruchomiony = false;
					if (global::Program.Properties.Settings.Default.SubiektUruchamianie)
					{ uruchomiony = WpfCzyUruchomiony(); }
					if (uruchomiony)
					{
						WpfZdrzenie(global::Program.Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), global::Program.Properties.Settings.Default.subiektLoginNEXO, global::Program.Properties.Settings.Default.programUzytkownikHaslo, global::Program.Properties.Settings.Default.programWybrany, "zlecenieDokumentRWnMat", tab.CurrentRow.Cells["zl_id"].Value.ToString(), global::Program.Properties.Settings.Default.SubiektOdzialSymbol, global::Program.Properties.Settings.Default.SubiektMagazynSymbol, global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie, global::Program.Properties.Settings.Default.DfCzasOpoznienia.ToString(), (Convert.ToInt16(global::Program.Properties.Settings.Default.SubiektUruchamianie).ToString()));
						MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO"); 
					}
					if (!uruchomiony)
					{
						try
						{
							string parametry = "";
							parametry += " \"" + Properties.Settings.Default.connectString + "\"";
							parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
							parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
							parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
							parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
							parametry += " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
							parametry += " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
							parametry += " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
							parametry += " \"" + Properties.Settings.Default.programWybrany + "\"";
							parametry += " \"zlecenieDokumentRWnMat\"";
							parametry += " \"" + tab.CurrentRow.Cells["zl_id"].Value.ToString() + "\"";
							parametry += " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
							parametry += " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
							parametry += " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
							parametry += " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
							parametry += " \"" + (Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString()) + "\"";

							string exe = Application.StartupPath + @"\nexo\nexo004wpf.exe";
							Process autodialer = new Process();
							autodialer.StartInfo.Arguments = parametry;
							autodialer.StartInfo.FileName = exe;
							autodialer.StartInfo.WorkingDirectory = Path.GetDirectoryName(exe);
							autodialer.Start();
							// The process is waited for only when SubiektUruchamianie is off. When
							// it is on, a message box holds the flow until the user confirms they
							// are done.
							if (!Properties.Settings.Default.SubiektUruchamianie)
							{ autodialer.WaitForExit(); }
							else
							{ MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo." + "\r\nKliknij OK gdy zakończysz pracę z NEXO"); }



						}
						catch
						{
							MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
						}
					}

				}
                else if (global::Program.Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    WystawianieDokumentow fv = new WystawianieDokumentow();
                    fv.rodzajWydruku = "Zlecenie serwisowe - serwis";
                    fv.id = tab.CurrentRow.Cells["zl_id"].Value.ToString();
                    fv.rodzajDokumentuZewnetrznego = "RWnMat";
                    fv.ShowDialog();
                }
                else if (global::Program.Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    // This branch checks enovaPodmiot, whereas the sales-document handler checks
                    // enovaBaza. Outside these branches nothing is issued, but the list is still
                    // refreshed.
                    if (global::Program.Properties.Settings.Default.enovaPodmiot != "")
                    {
                        if (global::Program.Properties.Settings.Default.enovaOperator == "") { MessageBox.Show("Wypełnij operatora enova w ustawieniach."); return; }
                        try
                        {
                            string dr_schemat = "RWm";
                            string dos_kod = "RW";
                            enovaLaczenie enova = new enovaLaczenie();
                            enova.sprawdz(tab.CurrentRow.Cells["numer"].Value.ToString(), dr_schemat);
                            if (enova.wypisane) return;
                            string typ = "1";
                            // The question defaults to No. No keeps type "1" (buffer); only Yes
                            // changes it to "0" (approve and save).
                            if (System.Windows.Forms.MessageBox.Show("Zatwierdź i zapisz - Tak\r\nDo bufora = Nie", "Zapisz bufor", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) { typ = "0"; }
                            enova.wypisz(tab.CurrentRow.Cells["zl_id"].Value.ToString(), dr_schemat, dos_kod, typ);
                            enova.aktualizuj(tab.CurrentRow.Cells["numer"].Value.ToString(), dos_kod, tab.CurrentRow.Cells["zl_id"].Value.ToString(), dr_schemat);
                        }
                        catch
                        {
                            MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                        }
                    }
                }

                // The refresh follows the active module. In the Produkcja module nothing is
                // reloaded, even though its grid is dgvOptyk.
                if (global::Program.Properties.Settings.Default.programWybrany == "SerwisGT")
                {
                    TabelaSerwisZlecenia(tab.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                else if (global::Program.Properties.Settings.Default.programWybrany == "Optyk")
                {
                    TabelaOptykZlecenia(tab.CurrentRow.Cells["zl_id"].Value.ToString());
                }
            }
            catch
            {
                // The tooltip is anchored to the active module's loading label, so it appears on
                // the visible tab.
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", labloading, 50, 50, 3000);
            }
        }

        /// <summary>
        /// Reuses the order history window as a read-only viewer for the details text, with its
        /// date picker and save button hidden.
        /// </summary>
        private void btOptSzczegolySzpieg_Click(object sender, EventArgs e)
        {
            ZlecenieHistoria historia = new ZlecenieHistoria();
            historia.Text = "Podgląd";
            historia.dateTimePicker1.Visible = false;
            historia.btZapisz.Text = "Popraw";
            historia.btZapisz.Visible = false;
            // Bare "\n" line feeds are widened to "\r\n" so the multi-line TextBox shows them as
            // line breaks.
            historia.textBox1.Text = textOptSzczegolySzpieg.Text.Replace("\n", "\r\n");
            historia.ShowDialog();
        }

        /// <summary>
        /// Prepares an SMS with an on-line payment link for the selected order. It requires the
        /// dotPay id setting and uses the same permission code as the plain SMS button.
        /// </summary>
        private void ribbonButton90_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200023"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Properties.Settings.Default.dotPay == "") { MessageBox.Show("Wypełnij ID Dotpay w ustawieniach programu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }


            string telefonClient = "";
            string id = "";
            string numer = "";
            string kwota = "";
            try
            {
                telefonClient = dgvOptyk.CurrentRow.Cells["Telefon"].Value.ToString();
                id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString();
                numer = "ZL " + dgvOptyk.CurrentRow.Cells["Numer"].Value.ToString();
                // The amount is taken from the formatted cell, then the decimal comma is turned
                // into a dot and non-breaking spaces are removed. For example, "1 234,50" becomes
                // "1234.50".
                kwota = dgvOptyk.CurrentRow.Cells["razem brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "");
            }
            catch
            { }

            SMSokno sms = new SMSokno();
            sms.textTelefon.Text = telefonClient;
            sms.zlecenieId = id;
            // For Numer 15/2024 the message says "Zlecenie 15/2024", and the link description
            // becomes "ZL%20" followed by the number, because only spaces are encoded.
            sms.textWiadomosc.Text = "\r\nLink do płatności on-line za: " + numer.Replace("ZL", "Zlecenie") +
                                     "\r\nKliknij i zapłać: " +
                                     "https://ssl.dotpay.pl/t2/?id=" + Properties.Settings.Default.dotPay +
                                     "&kwota=" + kwota +
                                     "&opis=" + numer.Replace(" ", "%20") + "\r\n" +
                                     Properties.Settings.Default.programUzytkownikNazwiskoImie;
            // The message starts with a blank line, so putting the caret at position 0 lets the
            // user type above the payment text and signature.
            sms.textWiadomosc.Select(0, 0);
            sms.textWiadomosc.Select();
            sms.ShowDialog();


        }
        /// <summary>
        /// Opens an SMS window for the selected order's phone number, prefilled only with the
        /// user's name as a signature below an empty first line.
        /// </summary>
        private void ribbonButton88_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200023"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string telefonClient = "";
            string id = "";
            try
            {
                telefonClient = dgvOptyk.CurrentRow.Cells["Telefon"].Value.ToString();
                id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString();

            }
            catch { }

            SMSokno sms = new SMSokno();
            sms.textTelefon.Text = telefonClient;
            sms.zlecenieId = id;
            sms.textWiadomosc.Text = "\r\n" + Properties.Settings.Default.programUzytkownikNazwiskoImie;
            sms.textWiadomosc.Select(0, 0);
            sms.textWiadomosc.Select();
            sms.ShowDialog();
        }

        /// <summary>
        /// Opens the default mail client through a mailto URI with the order's e-mail address and
        /// number in the subject. If the cells cannot be read, the address and number are left
        /// empty.
        /// </summary>
        private void ribbonButton89_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200024"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string mailClient = "";
            string numer = "";
            string id = "";
            try
            {
                mailClient = dgvOptyk.CurrentRow.Cells["E-mail"].Value.ToString();
                numer = dgvOptyk.CurrentRow.Cells["Numer"].Value.ToString();
                id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString();
            }
            catch
            { }
            Process.Start("mailto:" + mailClient + "?subject=Zlecenie Nr: " + numer);
        }
        /// <summary>
        /// Any click on the "without document" checkbox re-runs the search, so the filter takes
        /// effect at once.
        /// </summary>
        private void chOptBezDokumentu_MouseClick(object sender, MouseEventArgs e)
        {
            btOptSzukaj_Click(null, null);
        }

        /// <summary>
        /// Opens the module-visibility settings and, when they are accepted with OK, runs
        /// Form1_Load again to rebuild the form. The ribbon button below does the same thing.
        /// </summary>
        private void ukryjWybraneProgramyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("10000105"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ustawieniaWersje ustawiewrsje = new ustawieniaWersje();
            ustawiewrsje.ShowDialog();
            if (ustawiewrsje.DialogResult == DialogResult.OK) { Form1_Load(null, null); }
        }

        private void ribbonButton96_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("10000105"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ustawieniaWersje ustawiewrsje = new ustawieniaWersje();
            ustawiewrsje.ShowDialog();
            if (ustawiewrsje.DialogResult == DialogResult.OK) { Form1_Load(null, null); }
        }

        /// <summary>
        /// Records a deposit for the selected order. In the standalone mode it opens the deposit
        /// window through zadatkiZlecenie. In the GT mode it asks for the payment form first.
        /// </summary>
        private void zadatkiDoZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200092"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataGridView tab = null;
            // For any other module, tab stays null. The first access to it then throws, and the
            // catch shows "Zaznacz zlecenie".
            if (global::Program.Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                tab = dgvSerwisGt;
            }
            else if (global::Program.Properties.Settings.Default.programWybrany == "Optyk" || global::Program.Properties.Settings.Default.programWybrany == "Produkcja")
            {
                tab = dgvOptyk;
            }
            try
            {
                if (global::Program.Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    zadatkiZlecenie(tab.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                else if (global::Program.Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                {
                    // Cancel is the default button and issues nothing. Yes issues a cash receipt
                    // ("KP") and No a transfer or card receipt ("BP").
                    DialogResult dialogResult = MessageBox.Show("Tak = Gotówka,\r\n\r\nNie = Przelew (Karta płatnicza)", "Wybierz formę zadatku?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                    if (dialogResult == DialogResult.Yes)
                    {
                        WystawianieDokumentow fv = new WystawianieDokumentow();
                        fv.rodzajWydruku = "Zlecenie serwisowe - zadatek";
                        fv.id = tab.CurrentRow.Cells["zl_id"].Value.ToString();
                        fv.rodzajDokumentuZewnetrznego = "KP";
                        fv.ShowDialog();
                    }
                    else if (dialogResult == DialogResult.No)
                    {
                        WystawianieDokumentow fv = new WystawianieDokumentow();
                        fv.rodzajWydruku = "Zlecenie serwisowe - zadatek";
                        fv.id = tab.CurrentRow.Cells["zl_id"].Value.ToString();
                        fv.rodzajDokumentuZewnetrznego = "BP";
                        fv.ShowDialog();
                    }
                }
            }
            catch { MessageBox.Show("Zaznacz zlecenie"); }
        }
        /// <summary>
        /// Loads the order's contractor and gross total from nex_wyp_SerZlecenia and opens the
        /// deposit window capped at that total. If no row matches, nothing is shown.
        /// </summary>
        private void zadatkiZlecenie(string zl_id)
        {
            try
            {

                SqlConnection conn = new SqlConnection(polacz);
                conn.Open();
                // The total is the sum of the goods and services gross values. For example, 200.00
                // + 50.00 gives a maximum deposit of 250.00.
                SqlDataAdapter adapter = new SqlDataAdapter(" select zl_id,zl_nrpelny,zl_khid,zl_wartoscTowaryB+zl_wartoscUslugiB wartosc,zl_kontrahentSymbol,zl_kontrahentNazwa from nex_wyp_SerZlecenia where zl_id=@zl_id", conn);
                adapter.SelectCommand.Parameters.AddWithValue("@zl_id", (object)zl_id ?? DBNull.Value);
                DataTable tabela = new DataTable();
                adapter.Fill(tabela);
                conn.Close();

                if (tabela.Rows.Count > 0)
                {
                    fvZadatki fvZadatki = new fvZadatki();
                    fvZadatki.dodawanieZadatkow = true;
                    fvZadatki.khid = tabela.Rows[0]["zl_khid"].ToString();
                    // The decimal is converted back from its string form; a null total gives an
                    // empty string, which throws and is reported by the catch below.
                    fvZadatki.maxKwota = Convert.ToDecimal(tabela.Rows[0]["wartosc"].ToString());
                    fvZadatki.zlecenieSerwisoweId = tabela.Rows[0]["zl_id"].ToString();
                    fvZadatki.zlecenieSerwisoweNrPelny = "Do zlecenia: " + tabela.Rows[0]["zl_nrpelny"].ToString();
                    // The OK button starts disabled; only the deposit window's own code can enable
                    // it.
                    fvZadatki.btOk.Enabled = false;
                    fvZadatki.Size = Properties.Settings.Default.OknoRaportKasowyZadatki;
                    fvZadatki.ShowDialog();

                }
            }
            catch (Exception c)
            {
                MessageBox.Show("Błąd dodawania zadatków: " + c.Message);
            }
        }



        /// <summary>
        /// After a left click, shows the position of the current row (counted from 1), the number
        /// of selected rows and the total number of rows, e.g. "3/2/50". The multi-selection
        /// handling then runs even if the label update fails.
        /// </summary>
        private void dgvOptyk_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    laIloscOptyk.Text = "Ilość:\r\n" + (dgvOptyk.CurrentRow.Index + 1).ToString() + "/" + dgvOptyk.SelectedRows.Count.ToString() + "/" + dgvOptyk.Rows.Count.ToString();
                }
                catch { }

                multiselectRow(dgvOptyk);
            }
        }
        #endregion
        /// <summary>
        /// Same counter and multi-selection handling as the order grid, for the sales documents
        /// grid.
        /// </summary>
        private void dgvSprzedazFV_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    laLicznikDokumenty.Text = "Ilość:\r\n" + (dgvSprzedazFV.CurrentRow.Index + 1).ToString() + "/" + dgvSprzedazFV.SelectedRows.Count.ToString() + "/" + dgvSprzedazFV.Rows.Count.ToString();
                }
                catch { }
                multiselectRow(dgvSprzedazFV);
            }
        }


        /// <summary>
        /// Expands the left filter panel to the width saved in tabelaZleceniaOptykLewa1Szerokosc.
        /// It swaps the expand and collapse buttons, saves the open state and restores the
        /// previously chosen panel view.
        /// </summary>
        private void minLewoOptyk_Click(object sender, EventArgs e)
        {
            try
            {
                tableLayoutPanel7.ColumnStyles[0].Width = (float)global::Program.Properties.Settings.Default.tabelaZleceniaOptykLewa1Szerokosc;
                minLewoOptyk.Visible = false;
                minPrawoOptyk.Visible = true;
                global::Program.Properties.Settings.Default.tabelaZleceniaOptykLewa1 = true;
                global::Program.Properties.Settings.Default.Save();
                panelLewaOptyk0.Visible = true;
                cbLewaOptyk.Text = lewaOptykWybrane;
            }
            catch
            {
            }
        }

        private void minPrawoOptyk_Click(object sender, EventArgs e)
        {
            // Collapsing narrows the first column to 11 units and saves the closed state, so
            // btOptUstawienia will not reopen the panel.
            tableLayoutPanel7.ColumnStyles[0].Width = 11f;
            minLewoOptyk.Visible = true;
            minPrawoOptyk.Visible = false;
            global::Program.Properties.Settings.Default.tabelaZleceniaOptykLewa1 = false;
            global::Program.Properties.Settings.Default.Save();
            panelLewaOptyk0.Visible = false;
        }

        private void tOptNumer_KeyUp(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter. On Enter the first row of the filtered list becomes current
            // and its details are loaded. An empty list throws, and that is ignored.
            if (e.KeyValue.ToString() == "13")
            {
                try
                {
                    dgvOptyk.CurrentCell = dgvOptyk.Rows[0].Cells["Numer"];
                    szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                    ribbonButton75_Click(null, null);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Every change to the number filter reloads the list, keeping the current order if there
        /// is one and otherwise using "0". The details of whichever row is current afterwards are
        /// then loaded.
        /// </summary>
        private void tOptNumer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TabelaOptykZlecenia(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch { TabelaOptykZlecenia("0"); }
            try
            {
                szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            { }
        }
    }
}
