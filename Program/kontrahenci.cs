/*
 * Customer-list window: it searches a SQL Server customer table, shows the matches in dgvKH, and
 * either returns the chosen row to its caller through DialogResult.OK or, when tryb is "klient",
 * edits that row. tabela builds and runs the list query from a hidden template.
 * tabSzczegoly_SelectedIndexChanged fills the orders, vehicles or documents tab for the current
 * row, and the click, key and search-box events keep the list and the tab in step. Toolbar
 * handlers act on the current row's kh_id or Symbol and branch on the programWspolpraca setting:
 * the standalone mode uses in-app dialogs and SQL, the NEXO mode starts or signals a helper
 * executable, and the GT mode drives InsERT COM objects. User choices such as column widths, font,
 * window size and checkbox states are written back to Properties.Settings.Default as soon as they
 * change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Program
{
    public partial class kontrahenci : Form
    {
        /// <summary>
        /// Win32 import; WpfCzyUruchomiony uses it to restore the main window of the helper process
        /// it finds.
        /// </summary>
        [DllImport("User32.dll")]
        private static extern Boolean ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        /// <summary>
        /// Win32 show command passed to ShowWindow, which brings a window back to its normal size
        /// and position.
        /// </summary>
        const int SW_SHOWNORMAL = 1;
        /// <summary>
        /// Workstation key that WpfZdrzenie stores as nexo_user: the computer name followed by the
        /// user name, with apostrophes removed so it can be pasted into a SQL literal unescaped.
        /// WpfZdrzenie deletes the earlier row with this key before inserting, so each
        /// workstation-and-user pair keeps a single row from this code.
        /// </summary>
        private string nazwakomputera = SystemInformation.ComputerName.ToString().Replace("'", "") + SystemInformation.UserName.ToString().Replace("'", "");
        /// <summary>
        /// The opener sets this before showing the form. The value "klient" makes double-click and
        /// Enter on the list edit the row through tBtPopraw_Click instead of picking it and
        /// closing.
        /// </summary>
        public string tryb = "";
        /// <summary>
        /// Connection string for every query in this form except WpfZdrzenie, which reads the same
        /// setting directly.
        /// </summary>
        private string polacz = Properties.Settings.Default.connectString;
        /// <summary>
        /// Sync source chosen in kontrahenci_Load: "wfmag", "optima", "enova" or empty.
        /// btSynchronizuj_Click dispatches on it, so it stays empty, and the button stays hidden,
        /// unless one of the settings checks in Load passes.
        /// </summary>
        private string synch = "";
        public kontrahenci()
        {
            InitializeComponent();
            // Restores the size saved by kontrahenci_ResizeEnd. It is set before the window is
            // shown, so CenterParent centres the restored size.
            this.Size = Properties.Settings.Default.oknoKontrahenci;
            this.StartPosition = FormStartPosition.CenterParent;
            // Runs before Load, whose tabela call, like the toolbar handlers, reads configuration
            // through AppSettingManager.GetApplicationSettingActual.
            AppSettingManager.InitAppSettingManager();

        }
        private static string sqlZnaki(string wartosc)
        {
            // Doubles every apostrophe so the value can sit inside a single-quoted SQL literal;
            // for example O'Brien becomes O''Brien. A null value comes back as null, and
            // String.Replace treats a null replacement as removing the placeholder.
            return wartosc == null ? null : wartosc.Replace("'", "''");
        }
        private void kontrahenci_Load(object sender, EventArgs e)
        {
            
            // Checkbox states come from settings; the Click handlers of these boxes save them
            // back.
            chRodoSprawdzaj.Checked = Properties.Settings.Default.rodoZgodySprawdzaj;
            chRodoWywolaj.Checked = Properties.Settings.Default.rodoZgodyWywolaj;
            // Pins panelBok to the bottom-right corner of panel1; kontrahenci_ResizeEnd repeats
            // this after each resize.
            panelBok.Location = new Point(panel1.Width - panelBok.Width, panel1.Height - panelBok.Height);
            // The three sync checks run in order, and each one overwrites synch and the button
            // text. When several sources are configured, the last check that passes wins: enova
            // over optima over wfmag. Convert.ToInt16 throws on values outside the Int16 range,
            // which aborts Load.
            if (Convert.ToInt16(Properties.Settings.Default.wfmagPodmiot) > 0 && Properties.Settings.Default.wfmagMagazyn.Trim() != "")
            {
                btSynchronizuj.Visible = true;
                synch = "wfmag";
                // Tab index 2 is the Dokumenty page, because the pages were added as Zlecenia,
                // Pojazdy, Dokumenty. After the first removal only two pages remain, so any later
                // RemoveAt(2) in Load throws ArgumentOutOfRangeException and the empty catch
                // ignores it; the page is removed at most once.
                try { tabSzczegoly.TabPages.RemoveAt(2); } catch { }
            }
            if (Convert.ToInt16(Properties.Settings.Default.optimaMagazynId) > 0 && Properties.Settings.Default.optimaMagazynSymbol.Trim() != "")
            {
                btSynchronizuj.Text = "Synchronizuj Optima (F12)";
                btSynchronizuj.Visible = true;
                synch = "optima";
                try { tabSzczegoly.TabPages.RemoveAt(2); } catch { }
            }
            if (Convert.ToInt16(Properties.Settings.Default.enovaMagazynId) > 0 && Properties.Settings.Default.enovaBaza.Trim() != "")
            {
                btSynchronizuj.Text = "Synchronizuj enova (F12)";
                btSynchronizuj.Visible = true;
                synch = "enova";
                try { tabSzczegoly.TabPages.RemoveAt(2); } catch { }
            }
            // Standalone mode hides the add-without-sphere button. Every other mode hides Usuń and
            // drops the Dokumenty tab.
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                toolStripSeparator1.Visible = false;
                tBtDodajBezSfery.Visible = false;
            }
            else
            {
                toolStripSeparator7.Visible = false;
                tBtUsun.Visible = false;
                try { tabSzczegoly.TabPages.RemoveAt(2); } catch { }
            }
            
            // In NEXO mode the RODO prompt after adding is forced off and hidden. The saved
            // setting is not changed, because chRodoWywolaj_Click fires only on a user click, not
            // when Checked is set in code.
            if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {
                tBtDodajBezSfery.Visible = false;
                chRodoWywolaj.Checked = false;
                chRodoWywolaj.Visible= false;
            }
            if (Properties.Settings.Default.programWspolpracaNavireo)
            {
                tBtDodajBezSfery.Visible = false;
                toolStripSeparator1.Visible = false;
            }
            // Setting Checked here runs no save handler; only MouseClick writes this setting back.
            chPrzyrostoweKlient.Checked = Properties.Settings.Default.OknoKlienciSzukaniePrzyrostowe;
            // Relabels the vehicles button and tab for the Urządzenia variant. AutoSize is off for
            // the button, so Width 52 is what widens it to fit the longer text.
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                tBtPojazdy.Text = "Urządzenia";

                tBtPojazdy.ToolTipText = "Urządzenia";
                tBtPojazdy.Image = Properties.Resources.urzadzenia001;
                tBtPojazdy.Width = 52;
                tabPage3.Text = "Urządzenia";
            }
            // First fill, with an empty search and no temporary filter. The detail tab is then
            // loaded for whichever row became current after binding.
            tabela("",false);
            tabSzczegoly_SelectedIndexChanged(null, null);
            // The standard edition hides the detail grids, which uncovers the labels placed behind
            // them. tabSzczegoly_SelectedIndexChanged returns early in this edition, so those
            // grids are never filled.
            if (Properties.Settings.Default.programStandard)
            {
                dgvZlecenia.Visible = false;
                dgvDokumenty.Visible = false;
            }
            // The Sprzedaż program starts on the third tab; index 2 maps to the documents loader
            // in tabSzczegoly_SelectedIndexChanged.
            if (Properties.Settings.Default.programWybrany == "Sprzedaż")
            {
                tabSzczegoly.SelectedIndex = 2;
            }
            // Makes the host panel two pixels smaller than the toolstrip in each direction, which
            // clips the strip's outer edge.
            panelMenu.Width = tMenu.Width-2;
            panelMenu.Height = tMenu.Height - 2;
            // For this one literal SubiektNIP value the add-without-sphere button stays visible
            // but disabled.
            if (Properties.Settings.Default.SubiektNIP == "9970088916")
            {
                tBtDodajBezSfery.Enabled = false;
            }
            // Focus starts in the search box so that typing filters at once.
            symbol.Select();
        }
        /// <summary>
        /// Rebuilds the customer grid from one of the SQL templates kept in the hidden rGT, rNexo
        /// and rVeldaniaNEX boxes by filling &lt;where&gt;, &lt;inne&gt;, &lt;zlecenia&gt;,
        /// &lt;tymczasowy&gt; and {maxWierszy}. A non-empty symbolSzukaj makes the row with exactly
        /// that Symbol current. tymczasowy limits the result to an exact symbol match.
        /// </summary>
        private void tabela(string symbolSzukaj, Boolean tymczasowy)
        {
            // Remembered before DataSource is replaced, because rebinding resets scrolling. It is
            // put back only when symbolSzukaj finds its row.
            int lastItem = dgvKH.FirstDisplayedScrollingRowIndex;
            // Stops the incremental-search timer so a refresh it was waiting for does not run
            // again after this one. timer1_Tick relies on this, because it never stops the timer
            // itself.
            timer1.Stop();
            // Any exception from applying the saved font is ignored, and the grid keeps the font
            // it had.
            try
            {
                dgvKH.ColumnHeadersDefaultCellStyle.Font = Properties.Settings.Default.TabelaKontrahenciCzcionka;
                dgvKH.DefaultCellStyle.Font = Properties.Settings.Default.TabelaKontrahenciCzcionka;
            }
            catch { }
            string sqlInne = "";
            // A non-empty hidden textKhId limits the list to one customer id. The column is kh_id
            // by default and id when sqlProgram holds the NEXO string; the value is bound as
            // @khId.
            if (textKhId.Text != "")
            {
                sqlInne = " and kh_id=@khId";
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                    sqlInne = " and id=@khId";
            }
            string sqlZlecenia = "";
            // With Szukaj w zleceniach ticked, a customer also matches when one of its orders
            // contains the search term. The string searched is the order phone with dashes and
            // spaces stripped, then the vehicle plate, then the raw phone. Example: the term "601
            // 234" is sent as "601%234" and matches the stripped phone "601234567".
            if (chSzukajWzleceniach.Checked)
            {
                sqlZlecenia = " or kh_id in (select distinct zl_khid from nex_wyp_SerZlecenia left join nex_wyp_pojazdy on zl_pojid=poj_id where isnull(replace(replace(zl_telefon,'-',''),' ',''),'')+isnull(poj_nrrej,'')+isnull(zl_telefon,'') like '%' + @szukajZlecenia + '%')";
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                    sqlZlecenia = " or id in (select distinct zl_khid from nex_wyp_SerZlecenia left join nex_wyp_pojazdy on zl_pojid=poj_id where isnull(replace(replace(zl_telefon,'-',''),' ',''),'')+isnull(poj_nrrej,'')+isnull(zl_telefon,'') like '%' + @szukajZlecenia + '%')";
            }
            string sqlTymczasowy = "";
            // Exact-symbol filter used by liTymczasowy_LinkClicked. The fragment starts with
            // "and", so it narrows the template's condition, while the <zlecenia> fragment starts
            // with "or" and widens it.
            if (tymczasowy)
            {
                sqlTymczasowy = " and kh_symbol= @symbolTymczasowy ";
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                    sqlTymczasowy = " and symbol= @symbolTymczasowy ";
            }

            // Exceptions from opening or querying are not caught in tabela and reach its caller.
            SqlConnection conn = new SqlConnection(polacz);
            conn.Open();

            // Fills the template. In the search text '-' and ' ' become '%' wildcards and
            // apostrophes are doubled, so "AB-12 X" becomes "AB%12%X". sqlProgram picks the
            // template: rGT by default, rNexo or rVeldaniaNEX for those modes. Each template is
            // loaded from the form's resources in InitializeComponent.
            var commandText = rGT.Text.Replace("<where>", symbol.Text.Replace("-", "%").Replace(" ", "%").Replace("'", "''")).Replace("<inne>", sqlInne).Replace("<zlecenia>", sqlZlecenia).Replace("<tymczasowy>", sqlTymczasowy);
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Subiekt NEXO lub Rewizor NEXO")
                commandText = rNexo.Text.Replace("<where>", symbol.Text.Replace("-", "%").Replace(" ", "%").Replace("'", "''")).Replace("<inne>", sqlInne).Replace("<zlecenia>", sqlZlecenia).Replace("<tymczasowy>", sqlTymczasowy);
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX")
                commandText = rVeldaniaNEX.Text.Replace("<where>", symbol.Text.Replace("-", "%").Replace(" ", "%").Replace("'", "''")).Replace("<inne>", sqlInne).Replace("<zlecenia>", sqlZlecenia).Replace("<tymczasowy>", sqlTymczasowy);
            // For this sqlProgram value the template is replaced by a query for the NIP of the
            // configured firm. The placeholder replacements that follow find nothing to replace in
            // it.
            if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "WF-MAG")
                commandText = "SELECT [NIP]  FROM FIRMA where [ID_FIRMY]=" + AppSettingManager.GetApplicationSettingActual("WfMagFirma");
            if (Properties.Settings.Default.MaxWierszyKlienci > 0)
            {
                commandText = commandText.Replace("{maxWierszy}", " top (" + Properties.Settings.Default.MaxWierszyKlienci.ToString("n0").Replace("\u00A0", "") +") ");
            }
            else
            {
                commandText = commandText.Replace("{maxWierszy}", "");
            }
            SqlDataAdapter adp = new SqlDataAdapter(commandText, conn);
            // Each parameter is added only when its SQL fragment was inserted above, so every
            // @name in the text has a value.
            if (textKhId.Text != "")
                adp.SelectCommand.Parameters.AddWithValue("@khId", textKhId.Text);
            // Same wildcard conversion as the <where> text but without doubling quotes, because
            // this value is bound as a parameter.
            if (chSzukajWzleceniach.Checked)
                adp.SelectCommand.Parameters.AddWithValue("@szukajZlecenia", this.symbol.Text.Replace("-", "%").Replace(" ", "%"));
            // The temporary-customer filter compares against the raw search text, with no wildcard
            // conversion.
            if (tymczasowy)
                adp.SelectCommand.Parameters.AddWithValue("@symbolTymczasowy", symbol.Text);
            DataTable dt = new DataTable();
            // Fill uses the connection opened above and leaves it open, hence the explicit Close
            // that follows.
            adp.Fill(dt);
            conn.Close();
            dgvKH.RowHeadersVisible = false;
            // A fresh table is bound. The columns are generated from the result's column names,
            // and the name checks below depend on those names.
            dgvKH.DataSource = dt;

            // Hides the id and helper columns the templates return. komunikat is read by the pick
            // handlers and kh_id by most toolbar handlers; a name absent from the result is simply
            // never matched.
            foreach (DataGridViewColumn dgvc in dgvKH.Columns)
            {
                if (dgvc.Name == "kh_id" || dgvc.Name == "Nazwa" || dgvc.Name == "Miejscowosc" || dgvc.Name == "Ulica" || dgvc.Name == "kh_uwagi"
                    || dgvc.Name == "kh_czas" || dgvc.Name == "komunikat" || dgvc.Name == "kh_NazwaPelna")
                {
                    dgvc.Visible = false;
                }
                // Standalone mode also hides Telefon.
                if (AppSettingManager.GetApplicationSettingActual("sqlProgram") == "Tryb samodzielny VeldaniaNEX" && dgvc.Name == "Telefon")
                {
                    dgvc.Visible = false;
                }
                // n2 and n3 show two and three decimals with group separators; these columns are
                // right-aligned.
                if (dgvc.Name == "Netto" || dgvc.Name == "Brutto")
                {
                    dgvc.DefaultCellStyle.Format = "n2";
                    dgvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                }
                if (dgvc.Name == "Stan")
                {
                    dgvc.DefaultCellStyle.Format = "n3";
                    dgvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                }
                // Multi-line text columns wrap. With AutoSizeRowsMode set further down, the
                // displayed rows grow to fit them.
                if (dgvc.Name == "Nazwa Pełna" || dgvc.Name == "Nazwa pełna" || dgvc.Name == "Telefon" || dgvc.Name == "Telefony" || dgvc.Name == "e-mail")
                {
                    dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
            }

            // Saved widths are a ';'-joined list in column order, written by btTabelaZapisz_Click.
            // The first entry that is missing or not a valid Int16 throws and ends the loop, so
            // the columns from there on keep their default widths. Example: "60;200" on a
            // four-column result sets columns 0 and 1, then index 2 is out of range and the loop
            // stops.
            string[] tabela = Properties.Settings.Default.TabelaKontrahenci.Split(';');
            foreach (DataGridViewColumn dgvc in dgvKH.Columns)
            {
                try
                {
                    dgvc.Width = Convert.ToInt16(tabela[dgvc.Index]);
                }
                catch
                {
                    break;
                }
            }
           
            // When one customer id was requested and exactly one row came back, that row is picked
            // at once as if double-clicked. This closes the form with OK unless tryb is "klient".
            // AllowUserToAddRows is false, so Count holds data rows only.
            if (dgvKH.Rows.Count == 1 && textKhId.Text != "")
            {
                dgvKH.CurrentCell = dgvKH.Rows[0].Cells["Symbol"];
                dgvKH_CellDoubleClick(dgvKH, new System.Windows.Forms.DataGridViewCellEventArgs(0, 0));
            }
            else if (symbolSzukaj != "")
            {
                // Exact, case-sensitive comparison on Symbol. The old scroll position is restored
                // first; setting CurrentCell then scrolls the match into view when it is off
                // screen.
                foreach (DataGridViewRow dr in dgvKH.Rows)
                {
                    if (dr.Cells["Symbol"].Value.ToString() == symbolSzukaj)
                    {
                        try
                        {
                            dgvKH.FirstDisplayedScrollingRowIndex = lastItem;
                        }
                        catch { }
                        dgvKH.CurrentCell = dr.Cells["symbol"];
                        break;
                    }
                }
            }
            // Row counter. The "(L)" suffix marks that a row cap was applied, whether or not the
            // cap was reached.
            laWierszy.Text = dgvKH.Rows.Count.ToString();
            if (Properties.Settings.Default.MaxWierszyKlienci > 0)
            {
                laWierszy.Text += "(L)";
            }
            dgvKH.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvKH.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            // Striping runs last, after the sizing modes have set which rows are displayed.
            kolorowanieWierszy(dgvKH);
        }
        /// <summary>
        /// Paints the even-indexed rows among those on screen with a light background; odd rows
        /// keep the default colour. Only displayed rows are touched, which is why Scroll and Sorted
        /// call this again.
        /// </summary>
        private void kolorowanieWierszy(DataGridView dgv)
        {            
            try
            {
                int WidocznyPierwszyWiersz = dgv.FirstDisplayedScrollingRowIndex;
                int WidoczneIleWierszy = dgv.DisplayedRowCount(true);
                // Runs from the first displayed row to first plus count, inclusive, which reaches
                // one row past the displayed ones. An index beyond the last row throws, and the
                // inner catch skips it.
                for (int i = WidocznyPierwszyWiersz; i <= WidocznyPierwszyWiersz + WidoczneIleWierszy; i++)
                {                    
                    try
                    {
                        // Even test: integer division and decimal division agree only for even
                        // indexes. Row 4 gives 2 and 2.0; row 5 gives 2 and 2.5.
                        if ((dgv.Rows[i].Index / 2) == Convert.ToDecimal(dgv.Rows[i].Index) / 2)
                        {
                            dgv.Rows[i].DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#F7FBFC");
                        }
                    }
                    catch { }
                }
                 
            }
            catch { }
        }
        /// <summary>
        /// Refresh that keeps the current customer selected. It passes the current Symbol to
        /// tabela, or an empty string when there is no current row. Many handlers call this after
        /// changing data.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            string symbol = "";
            try
            {
                symbol = dgvKH.CurrentRow.Cells["symbol"].Value.ToString();
            }
            catch { }
            tabela(symbol,false);
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing the text fires symbol_TextChanged, whose empty-text branch reloads the full
            // list.
            symbol.Text = "";
        }
        private void dgvKH_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on a header have RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            if (tryb == "klient")
            {
                tBtPopraw_Click(null, null);
                return;
            }
            // Failures while reading komunikat or running the RODO check are swallowed, and the
            // form still closes with OK below.
            try
            {
                // The row's komunikat text is shown before the pick completes, except in the
                // standard edition.
                if (dgvKH.CurrentRow.Cells["komunikat"].Value.ToString() != "" && !Properties.Settings.Default.programStandard)
                {
                    MessageBox.Show(dgvKH.CurrentRow.Cells["komunikat"].Value.ToString(), "Komunikat z kontrahenta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                if(chRodoSprawdzaj.Checked)
                {

                    // rodoKomunikat receives the picked customer's kh_id as a string.
                    classZlecenieEdytuj czE = new classZlecenieEdytuj();
                    czE.rodoKomunikat(dgvKH.CurrentRow.Cells["kh_id"].Value.ToString());

                }
            }
            catch { }
            // Setting DialogResult and then calling Close ends ShowDialog for the caller with OK.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Throws when there is no current row or kh_id is empty or not a number; the outer
                // catch then asks the user to make a choice. A kh_id of 0 does nothing at all.
                long khid = Convert.ToInt64(dgvKH.CurrentRow.Cells["kh_id"].Value.ToString());
                if (khid != 0)
                {
                    try
                    {
                        // Same message and RODO steps as dgvKH_CellDoubleClick. Their failures are
                        // ignored, so the form still closes with OK.
                        if (dgvKH.CurrentRow.Cells["komunikat"].Value.ToString() != "" && !Properties.Settings.Default.programStandard)
                        {
                            MessageBox.Show(dgvKH.CurrentRow.Cells["komunikat"].Value.ToString(), "Komunikat z kontrahenta", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        if (chRodoSprawdzaj.Checked)
                        {

                            classZlecenieEdytuj czE = new classZlecenieEdytuj();
                            czE.rodoKomunikat(dgvKH.CurrentRow.Cells["kh_id"].Value.ToString());

                        }
                    }
                    catch { }
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
            }
            catch { MessageBox.Show("Dokonaj wyboru"); }
        }
        /// <summary>
        /// Reports whether the user may perform the action with the given id. The settings table
        /// lists upr_id values that block an action: a match returns false and no match returns
        /// true. A table that cannot be read, for example a null one, returns false, so every
        /// action is refused.
        /// </summary>
        private bool uprawnieniaOdczt(string uprawnienie)
        {
            DataTable dtUp;
            try
            {
                dtUp = Properties.Settings.Default.programUprawnieniaTabela;
                foreach (DataRow row in dtUp.Rows)
                {
                    if (row["upr_id"].ToString() == uprawnienie)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }
        /// <summary>
        /// Incremental search fires here after the 750 ms pause set in symbol_TextChanged. tabela
        /// stops the timer, so each start leads to one refresh.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            tabela("",false);
        }
        private void symbol_TextChanged(object sender, EventArgs e)
        { 
            // Debounce: with incremental search on and more than two characters, each change
            // restarts the timer, so only the last keystroke of a burst runs a query. Typing
            // "kowa" quickly gives one query 750 ms after the "a". One or two characters never
            // query on their own, but Enter in symbol_KeyUp still does.
            if (symbol.Text.Length > 2 && chPrzyrostoweKlient.Checked)
            {
                timer1.Stop();
                timer1.Interval = 750;
                timer1.Start();
            }
            else if (symbol.Text.Length == 0)
            {
                // An emptied box reloads at once, even with incremental search turned off.
                tabela("",false);
            }
        }
        private void chPrzyrostoweKlient_MouseClick(object sender, MouseEventArgs e)
        {
            // MouseClick fires after the checkbox has toggled, so Checked already holds the new
            // state. Toggling with the keyboard raises no MouseClick, so that change is not saved.
            Properties.Settings.Default.OknoKlienciSzukaniePrzyrostowe = chPrzyrostoweKlient.Checked;
            Properties.Settings.Default.Save();
        }
        private void pcCzyscSymbol_Click(object sender, EventArgs e)
        {
            // The explicit reload also covers a box that was already empty, where TextChanged does
            // not fire.
            symbol.Text = "";
            tabela("", false);
        }
        private void dgvKH_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the current row, or edits it in "klient" mode. Handled stops the grid's
            // own Enter handling, which would move to the next row. KeyData must equal Keys.Enter
            // exactly, so Shift+Enter and Ctrl+Enter pass through.
            if (e.KeyData == Keys.Enter)
            {
                if (tryb == "klient")
                {
                    tBtPopraw_Click(null, null);
                    e.Handled = true;
                }
                else
                {
                    btOK_Click(null, null);
                    e.Handled = true;
                }
                e.Handled = true;
            }
        }
        private void symbol_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData includes the modifiers, so Shift+Enter does not search.
            if (e.KeyData == Keys.Return)
            {
                tabela("",false);
            }
            // Down arrow without modifiers moves focus into the grid, onto the first row, and
            // loads its details. On an empty grid Rows[0] throws, and the catch ignores it.
            if (e.KeyData.ToString() == "Down")
            {
                try
                {
                    dgvKH.Select();
                    dgvKH.CurrentCell = dgvKH.Rows[0].Cells["Symbol"];
                    dgvKH.Rows[0].Selected = true;
                    tabSzczegoly_SelectedIndexChanged(null,null);
                }
                catch { }
            }
        }
        /// <summary>
        /// KeyPreview is on, so the form receives every key before the focused control does.
        /// </summary>
        private void kontrahenci_KeyDown(object sender, KeyEventArgs e)
        {
            // These checks compare KeyData.ToString(), so they match only the bare key. Shift+F8
            // gives "F8, Shift" and is ignored.
            if (e.KeyData.ToString() == "F11")
            {
                // brudnopis opens modeless, so each F11 press opens another instance.
                brudnopis brudnopis = new brudnopis();
                brudnopis.Show();
            }
            if (e.KeyData.ToString() == "Escape")
            {
                this.Close();
            }
            if (e.KeyData.ToString() == "F8")
            {
                symbol.Text = "";
                symbol.Select();
            }
            // Type-to-search. Letters (key codes 65-90), top-row digits (48-57), numpad digits
            // (96-105), and plain Space or Back pressed outside the search box are forwarded to
            // it.
            if ((int)e.KeyCode >= 65 && (int)e.KeyCode <= 90 //A..Z
                || (int)e.KeyCode >= 48 && (int)e.KeyCode <= 57 //cyfry
                || (int)e.KeyCode >= 96 && (int)e.KeyCode <= 105 //klawiatura numeryczna
                || e.KeyData.ToString() == "Space"
                || e.KeyData.ToString() == "Back"
                )
            {
                // Any Ctrl combination, such as Ctrl+C in the grid, is left to the focused
                // control.
                if (e.KeyData.ToString().Contains("Control"))
                {
                    return;
                }
                if (!symbol.Focused)
                {
                    // Key-to-text mapping. Space appends (char)32, a plain space. Unshifted
                    // letters and numpad keys use the enum name in lower case, so Keys.K becomes
                    // "k", and Keys.NumPad5 becomes "numpad5" and then "5" once "numpad" is
                    // removed.
                    if (e.KeyData.ToString() == "Space"
                || e.KeyData.ToString() == "Back"
                )
                    {
                        // Back only moves focus, and the caret, to the end of the search box; this
                        // handler deletes no character.
                        if (e.KeyData.ToString() == "Back")
                        {
                            symbol.Select(symbol.Text.Length, 0);
                            symbol.Select();
                        }
                        else
                            symbol.Text += ((char)(int)e.KeyCode).ToString();
                    }
                    else if (char.IsDigit((char)(int)e.KeyCode))
                    {
                        // Top-row digits: the key code is the digit's character code, for example
                        // Keys.D7 is 55, which is '7'.
                        symbol.Text += ((char)(int)e.KeyCode).ToString();
                    }
                    else if(e.Shift)
                    {
                        // With Shift, a letter's key code is its upper-case character code, for
                        // example Keys.K is 75, which is 'K'.
                        symbol.Text += ((char)(int)e.KeyCode).ToString();
                    }
                    else
                        symbol.Text += e.KeyCode.ToString().ToLower().Replace("space", " ").Replace("numpad", "");
                    // Typing sends the grid back to its first row and reloads that row's details,
                    // then returns focus to the end of the search text. The text change itself
                    // starts the search through symbol_TextChanged.
                    try
                    {
                        dgvKH.CurrentCell = dgvKH.Rows[0].Cells["Symbol"];
                        dgvKH.Rows[0].Selected = true;
                        tabSzczegoly_SelectedIndexChanged(null, null);
                    }
                    catch { }
                    symbol.Select(symbol.Text.Length, 0);
                    symbol.Select();
                }
            }
            // F12 mirrors the sync button. Each configured source calls btSynchronizuj_Click,
            // which acts on synch, the single source chosen in Load. When synch is empty, the call
            // has no effect.
            if (e.KeyData.ToString() == "F12")
            {
                if (Convert.ToInt16(Properties.Settings.Default.wfmagPodmiot) > 0 && Properties.Settings.Default.wfmagMagazyn.Trim() != "")
                {
                    btSynchronizuj_Click(null, null);
                }

                if (Convert.ToInt16(Properties.Settings.Default.optimaMagazynId) > 0)
                {
                    btSynchronizuj_Click(null, null);
                }
                if (Convert.ToInt16(Properties.Settings.Default.enovaMagazynId) > 0 && Properties.Settings.Default.enovaBaza != "")
                {
                    btSynchronizuj_Click(null, null);
                }
            }
        }
        private void liTymczasowy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Puts the configured temporary-customer symbol in the search box. The TextChanged
            // this raises may start the incremental timer, and the tabela call below stops it.
            symbol.Text = Properties.Settings.Default.programKlientTymczasowy;
            // tymczasowy set to true adds the exact-symbol filter on top of the wildcard search.
            tabela("",true);
            // Exactly one match is returned to the caller as the pick. Zero or several matches
            // only produce a message naming the symbol expected.
            if (dgvKH.Rows.Count == 1)
            {
                dgvKH.Rows[0].Selected = true;
                DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else if (dgvKH.Rows.Count != 1)
            {
                MessageBox.Show("Klient tymczasowy, to kontarahent w programie magazynowym o symbolu: " + Properties.Settings.Default.programKlientTymczasowy);
            }
        }
        private void btSynchronizuj_Click(object sender, EventArgs e)
        {
            // Each block checks its settings again, opens the matching sync window modally, then
            // refreshes the list while keeping the current customer selected. Only the block whose
            // name equals synch runs.
            if (synch == "wfmag")
            {
                // Negative values stop with a message. Zero passes this check, though Load sets
                // synch only when the value is above zero.
                if (Convert.ToInt16(Properties.Settings.Default.wfmagPodmiot) < 0)
                {
                    MessageBox.Show("Wybierz podmiot WF-Maga w ustawieniach programu");
                    return;
                }
                if (Properties.Settings.Default.wfmagMagazyn.Trim() == "")
                {
                    MessageBox.Show("Wybierz magazyn WF-Maga w ustawieniach programu");
                    return;
                }
                wfmagSynchronizacja wfmagSynchronizacja = new wfmagSynchronizacja();
                wfmagSynchronizacja.ShowDialog();
                button3_Click(null, null);
            }
            if (synch == "optima")
            {
                if (Convert.ToInt16(Properties.Settings.Default.optimaMagazynId) < 0)
                {
                    MessageBox.Show("Wybierz magazyn Optimy w ustawieniach programu");
                    return;
                }
                optimaSynchronizacja optimaSynchronizacja = new optimaSynchronizacja();
                optimaSynchronizacja.ShowDialog();
                button3_Click(null, null);
            }
            if (synch == "enova")
            {
                if (Convert.ToInt16(Properties.Settings.Default.enovaMagazynId) < 0)
                {
                    MessageBox.Show("Wybierz magazyn enova w ustawieniach programu");
                    return;
                }
                enovaSynchronizacja enovaSynchronizacja = new enovaSynchronizacja();
                enovaSynchronizacja.ShowDialog();
                button3_Click(null, null);
            }
        }
        private void kontrahenci_ResizeEnd(object sender, EventArgs e)
        {
            // ResizeEnd fires when a drag ends, so the size is saved once per resize rather than
            // continuously. The constructor restores it next time.
            panelBok.Location = new Point(panel1.Width - panelBok.Width, panel1.Height - panelBok.Height);
            Properties.Settings.Default.oknoKontrahenci = this.Size;
            Properties.Settings.Default.Save();
        }
        private void button9_Click(object sender, EventArgs e)
        {
            // Prints the list as shown. The print form's grid is bound to the same DataTable, and
            // each column's visibility, header, format, alignment, wrap and width is copied to it
            // by index, which requires its columns to come out in dgvKH's order.
            Drukuj drukuj = new Drukuj
            {
                rodzajWydruku = "Tabela"
            };
            drukuj.dgvNaglowek.DataSource = dgvKH.DataSource;
            foreach (DataGridViewColumn dgvc1 in dgvKH.Columns)
            {
                drukuj.dgvNaglowek.Columns[dgvc1.Index].Visible = dgvc1.Visible;
                drukuj.dgvNaglowek.Columns[dgvc1.Index].HeaderCell.Style.Alignment = dgvc1.HeaderCell.Style.Alignment;
                drukuj.dgvNaglowek.Columns[dgvc1.Index].HeaderText = dgvc1.HeaderText;
                drukuj.dgvNaglowek.Columns[dgvc1.Index].DefaultCellStyle.Format = dgvc1.DefaultCellStyle.Format;
                drukuj.dgvNaglowek.Columns[dgvc1.Index].DefaultCellStyle.Alignment = dgvc1.DefaultCellStyle.Alignment;
                drukuj.dgvNaglowek.Columns[dgvc1.Index].DefaultCellStyle.WrapMode = dgvc1.DefaultCellStyle.WrapMode;
                drukuj.dgvNaglowek.Columns[dgvc1.Index].Width = dgvc1.Width;                
                // Columns narrower than 10 pixels count as hidden for printing, so a visible
                // column dragged to 5 px is left out.
                if (dgvc1.Width < 10)
                {
                    drukuj.dgvNaglowek.Columns[dgvc1.Index].Visible = false;
                }

            }
            drukuj.ShowDialog();
        }
        /// <summary>
        /// Loads the selected detail tab for the current customer's kh_id. With no current row the
        /// read throws and the loader is called with "0"; the Pojazdy query excludes poj_khid 0, so
        /// that grid comes up empty. Index 0 is Zlecenia, 1 Pojazdy, 2 Dokumenty, matching the
        /// order the pages were added. Many handlers call this with null arguments as a plain
        /// refresh.
        /// </summary>
        private void tabSzczegoly_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The standard edition never queries the detail tables.
            if (Properties.Settings.Default.programStandard)
            {
                return;
            }
            if (tabSzczegoly.SelectedIndex == 0)
            {
                try
                {
                    zlecenia(dgvKH.CurrentRow.Cells["kh_id"].Value.ToString());
                }
                catch { zlecenia("0"); }
            }
            else if (tabSzczegoly.SelectedIndex == 1)
            {
                try
                {
                    Pojazdy(dgvKH.CurrentRow.Cells["kh_id"].Value.ToString());
                }
                catch { Pojazdy("0"); }
            }

            else if (tabSzczegoly.SelectedIndex == 2)
            {
                try
                {
                    dokumenty(dgvKH.CurrentRow.Cells["kh_id"].Value.ToString());
                }
                catch { dokumenty("0"); }
            }
        }
        private void zlecenia(string id)
        {
            SqlConnection conn;
            conn = new SqlConnection(polacz);
            string x = "select zl_id, zl_dataOtwarcia Data,zl_nrpelny Numer,zl_wartoscUslugiN [Usł. netto],zl_wartoscUslugiB [Usł. brutto],zl_wartoscTowaryN [Tow. netto],zl_wartoscTowaryB [Tow. brutto],zl_wartoscUslugiN+zl_wartoscTowaryN [Razem netto],zl_wartoscUslugiB+zl_wartoscTowaryB [Razem brutto],zl_mechanik [Prowadzący],zl_handlowiec [Wystawił],poj_nrrej+' '+poj_marka+' '+poj_model Pojazd from nex_wyp_SerZlecenia left join nex_wyp_pojazdy on zl_pojid=poj_id where zl_program='" + sqlZnaki(Properties.Settings.Default.programWybrany) + "' and zl_przeznaczenie='" + sqlZnaki(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_khid= @khid order by zl_dataOtwarcia desc,zl_rok desc, zl_nr desc ";
            // For the Sprzedaż program the zl_program filter is dropped, so orders from every
            // program with the same purpose are listed.
            if (Properties.Settings.Default.programWybrany == "Sprzedaż")
                x = "select zl_id, zl_dataOtwarcia Data,zl_nrpelny Numer,zl_wartoscUslugiN [Usł. netto],zl_wartoscUslugiB [Usł. brutto],zl_wartoscTowaryN [Tow. netto],zl_wartoscTowaryB [Tow. brutto],zl_wartoscUslugiN+zl_wartoscTowaryN [Razem netto],zl_wartoscUslugiB+zl_wartoscTowaryB [Razem brutto],zl_mechanik [Prowadzący],zl_handlowiec [Wystawił],poj_nrrej+' '+poj_marka+' '+poj_model Pojazd from nex_wyp_SerZlecenia left join nex_wyp_pojazdy on zl_pojid=poj_id where zl_przeznaczenie='" + sqlZnaki(Properties.Settings.Default.programWybranyPrzeznaczenie) + "' and zl_khid= @khid order by zl_dataOtwarcia desc,zl_rok desc, zl_nr desc ";
            // A failed Open is ignored here. Fill opens a closed connection by itself, so it tries
            // again and throws to the caller if the server still cannot be reached.
            try
            {
                conn.Open();
            }
            catch
            {
            }
            SqlDataAdapter adp = new SqlDataAdapter(x, conn);
            adp.SelectCommand.Parameters.AddWithValue("@khid", id);
            DataTable dt = new DataTable();
            // Close is needed because Fill leaves a connection that was already open still open.
            adp.Fill(dt); conn.Close();
            dgvZlecenia.RowHeadersVisible = false;

            dgvZlecenia.DataSource = dt;
            foreach (DataGridViewColumn dgvc in dgvZlecenia.Columns)
            {
                if (dgvc.Name == "zl_id")
                {
                    dgvc.Visible = false;
                }
                // Contains matches the aliased money columns, such as "Usł. netto" and "Razem
                // brutto". Contains is case-sensitive, so only lower-case netto and brutto count.
                if (dgvc.Name.Contains("netto") || dgvc.Name.Contains("brutto"))
                {
                    dgvc.DefaultCellStyle.Format = "n2";
                    dgvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                }
                if (dgvc.Name == "Ilość")
                {
                    dgvc.DefaultCellStyle.Format = "n3";
                    dgvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                }
                if (dgvc.Name == "Klient" || dgvc.Name == "Pojazd" || dgvc.Name == "Uwagi" || dgvc.Name == "Opis towaruNIE" ||  dgvc.Name == "Mechanik")
                {
                    dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                }
            }
            // The Pojazd alias is present in both order queries above, so this lookup finds the
            // column either way.
            if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
            {
                dgvZlecenia.Columns["Pojazd"].HeaderText = "Urządzenie";
            }
        }
        private void dokumenty(string id)
        {
            SqlConnection conn;
            conn = new SqlConnection(polacz);
            string x = " select dok_id, dok_dataWystawienia Data,dok_mnem +' '+dok_nrpelny Numer,dok_wartoscUslugiN [Usł. netto],dok_wartoscUslugiB [Usł. brutto],dok_wartoscTowaryN [Tow. netto],dok_wartoscTowaryB [Tow. brutto],dok_wartoscNetto [Razem netto],dok_wartoscBrutto [Razem brutto] ,dok_mechanik [Prowadzący],dok_handlowiec Wystawił from nex_wyp_dokumenty where dok_khid=@khid order by dok_dataWystawienia desc,dok_rok desc,dok_nr desc";
            try
            {
                conn.Open();
            }
            catch
            {
            }
            SqlDataAdapter adp = new SqlDataAdapter(x, conn);
            adp.SelectCommand.Parameters.AddWithValue("@khid", id);
            DataTable dt = new DataTable();
            adp.Fill(dt); conn.Close();
            dgvDokumenty.RowHeadersVisible = false;

            dgvDokumenty.DataSource = dt;
            foreach (DataGridViewColumn dgvc in dgvDokumenty.Columns)
            {
                if (dgvc.Name == "dok_id")
                {
                    dgvc.Visible = false;
                }
                if (dgvc.Name.Contains("netto") || dgvc.Name.Contains("brutto"))
                {
                    dgvc.DefaultCellStyle.Format = "n2";
                    dgvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                }
                if (dgvc.Name == "Ilość")
                {
                    dgvc.DefaultCellStyle.Format = "n3";
                    dgvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                }
            }
        }
        /// <summary>
        /// Fills dgvPojazdy with the customer's vehicles, or devices, for the current purpose
        /// setting, sorted by plate, make and model. The whole method sits inside one try, so any
        /// failure stops it without a message.
        /// </summary>
        private void Pojazdy(string id)
        {
            try
            {
                SqlConnection conn;
                conn = new SqlConnection(polacz);
                string x = @"SELECT 
       [poj_id]
     , [poj_symbol] Symbol
      ,[poj_nrrej] [Nr rej.]
      ,[poj_marka] [Marka]
      ,[poj_model] Model
      ,[poj_pojemnosc] Pojemność
      ,[poj_paliwo] Paliwo 
,[poj_vin] [VIN]
,[poj_w1] [PW1]
,[poj_w2] [PW2]
,[poj_w3] [PW3]
,[poj_w4] [PW4] 
      ,[poj_kolejnyprzegladTechniczny] [Przeg. Tech.]
      ,[poj_kolejnyprzegladOkresowy] [Przeg. Okres.]
      ,[poj_kolejnyprzegladOkresowyLicznik] [Przeg. Licznik]
      ,[poj_przebieg] [Ostatni przebieg]

  FROM [nex_wyp_pojazdy]
where poj_id is not null and poj_khid <> 0  and poj_przeznaczenie='{przeznaczenie}'  and poj_khid=@khid order by poj_nrrej,poj_marka,poj_model ";
                // {przeznaczenie} sits inside quotes in the SQL, so the value is quote-escaped
                // with sqlZnaki before it is substituted.
                x = x.Replace("{przeznaczenie}", sqlZnaki(Properties.Settings.Default.programWybranyPrzeznaczenie));
                try
                {
                    conn.Open();
                }
                catch
                {
                }
                SqlDataAdapter adp = new SqlDataAdapter(x, conn);
                adp.SelectCommand.Parameters.AddWithValue("@khid", id);
                DataTable dt = new DataTable();
                adp.Fill(dt); conn.Close();
                dgvPojazdy.RowHeadersVisible = false;

                dgvPojazdy.DataSource = dt;
                // Device variant: the same columns get device-oriented headers.
                if (Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                {
                    dgvPojazdy.Columns["Nr rej."].HeaderText = "Nazwa";
                    dgvPojazdy.Columns["Pojemność"].HeaderText = "Dodatkowe";
                    dgvPojazdy.Columns["Paliwo"].HeaderText = "Zasilanie";
                    dgvPojazdy.Columns["VIN"].HeaderText = "Nr fabryczny";
                    dgvPojazdy.Columns["Ostatni przebieg"].HeaderText = "Ostatni licznik";

                }
                // Headers for PW1 to PW4 come from user-defined labels in settings.
                dgvPojazdy.Columns["PW1"].HeaderText = Properties.Settings.Default.pojPW1;
                dgvPojazdy.Columns["PW2"].HeaderText = Properties.Settings.Default.pojPW2;
                dgvPojazdy.Columns["PW3"].HeaderText = Properties.Settings.Default.pojPW3;
                dgvPojazdy.Columns["PW4"].HeaderText = Properties.Settings.Default.pojPW4;
                foreach (DataGridViewColumn dgvc in dgvPojazdy.Columns)
                {
                    if (dgvc.Name == "poj_id")
                    {
                        dgvc.Visible = false;
                    }
                    if (dgvc.Name.Contains("netto") || dgvc.Name.Contains("brutto"))
                    {
                        dgvc.DefaultCellStyle.Format = "n2";
                        dgvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    }
                    if (dgvc.Name == "Ilość")
                    {
                        dgvc.DefaultCellStyle.Format = "n3";
                        dgvc.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    }
                }
            }
            catch { }
        }
        private void dgvKH_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any click, including one on a header, reloads the details for whichever row is
            // current.
            tabSzczegoly_SelectedIndexChanged(null, null);
        }
        private void btTabelaZapisz_Click(object sender, EventArgs e)
        {
            // With fewer than two columns, for example before any data is bound, the saved layout
            // is left unchanged. Widths are joined in column order with the trailing ';' trimmed,
            // such as "60;200;90", and tabela reads them back by index.
            if (dgvKH.Columns.Count >= 2)
            {
                try
                {
                    string tabela = "";
                    foreach (DataGridViewColumn dgvc in dgvKH.Columns)
                    {
                        tabela += dgvc.Width.ToString() + ";";
                    }
                    tabela = tabela.TrimEnd(';');
                    Properties.Settings.Default.TabelaKontrahenci = tabela;
                    Properties.Settings.Default.Save();
                }
                catch { }
            }
        }
        private void btTabelaCzcionka_Click(object sender, EventArgs e)
        {
            try
            {

                // The dialog starts at the grid's current font. After Cancel, Font still holds
                // that starting font, so the saved font stays the same.
                fontDialog1.Font = dgvKH.DefaultCellStyle.Font;
                fontDialog1.ShowDialog();

                Properties.Settings.Default.TabelaKontrahenciCzcionka = fontDialog1.Font;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
            // The refresh reapplies the saved font at the start of tabela and keeps the current
            // row.
            button3_Click(null, null);
        }

        private void dgvKH_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs after the grid has moved its current row for arrow, Page, Home and End keys, so
            // the details follow keyboard navigation.
            tabSzczegoly_SelectedIndexChanged(null, null);
        }
        /// <summary>
        /// Collects addresses from every selected row whose e-mail cell contains '@'. Line breaks
        /// inside a cell become "; ", and a row's string is added only when it is not already in
        /// the list, so two customers sharing an address contribute it once. One qualifying row
        /// puts the list in the first argument of wyslijemailKrotki; more than one puts it in the
        /// third argument instead; none sends nothing.
        /// </summary>
        private void btEmailZb_Click(object sender, EventArgs e)
        {
            int il = 0;string wysylka = "";
            foreach (DataGridViewRow dgvRow in dgvKH.SelectedRows)
            {
                if (dgvRow.Cells["e-mail"].Value.ToString().Contains("@"))
                {
                    il++;
                    if (!wysylka.Contains(dgvRow.Cells["E-mail"].Value.ToString().Replace("\r\n", "; ") + ";"))
                        wysylka += dgvRow.Cells["E-mail"].Value.ToString().Replace("\r\n", "; ") + ";";
                }
            }
            string email = "wiadomość";
            wyslijEmail emailWyslij = new wyslijEmail();
            if (il == 1)
            {
                emailWyslij.wyslijemailKrotki(wysylka, "", "", "", email, false, true, true);
            }
            else if (il > 1)
            {
                emailWyslij.wyslijemailKrotki("", "", wysylka, "", email, false, true, true);
            }
        }

        private void btEmail_Click(object sender, EventArgs e)
        {
            string a = "";
            try
            {
                a = dgvKH.CurrentRow.Cells["E-mail"].Value.ToString().Replace("; ;","").Replace("\r\n", "; ") + ";";
                a = a.Replace("; ;", "");
            }
            catch
            {
                
            }
            if (a == "")
            {

                // Shows a warning balloon beside the button for three seconds instead of opening
                // the mail client.
                ToolTip toolTip = new ToolTip
                {
                    ToolTipTitle = "Wyślij e-mail",
                    ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning
                };
                toolTip.Show("Brak adresu poczty e-mail", this.btEmail, 5, 20, 3000);
                return;
            }
            // Process.Start with a mailto: URI opens the system's default mail handler.
            System.Diagnostics.Process.Start("mailto:" + a + "");
        }

        /// <summary>
        /// Looks for a process named nexo004wpf in the current user's session. When it finds one it
        /// restores that process's main window and returns true, so callers send an event row
        /// instead of starting another copy. Any exception during the scan returns false, and
        /// callers then start the executable.
        /// </summary>
        private Boolean WpfCzyUruchomiony()
        {
            string a = "";
            try
            {
                foreach (var process in Process.GetProcesses().Where(p => p.SessionId ==
                Process.GetCurrentProcess().SessionId))
                {
                    a += process.ProcessName + "\r\n";
                    if (process.ProcessName == "nexo004wpf")
                    {
                        ShowWindow(process.MainWindowHandle, SW_SHOWNORMAL);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Hands a request to the running helper by writing one row to nex_wyp_nexoZdarzenia. The
        /// batch first deletes this workstation's earlier row, keyed by nazwakomputera, then
        /// inserts the new one. Every value except the key and nexo_dfOpoznienie is quote-escaped
        /// with sqlZnaki; nexo_dfOpoznienie is always written as "0", whatever argument was passed.
        /// </summary>
        private void WpfZdrzenie(string nexo_connect, string nexo_sqlSerwer, string nexo_sqlBaza, string nexo_sqlLogowanie, string nexo_sqlLogin, string nexo_sqlHaslo, string nexo_subiektLogin, string nexo_subiektHaslo, string nexo_program, string nexo_zdarzenie, string nexo_idGlowne, string nexo_subiektOddzial, string nexo_subiektMagazyn, string nexo_przeznaczenie, string nexo_dfOpoznienie, string nexo_utrzymujPolaczenie)
        {
            try
            {
                SqlConnection conn;
                
                    conn = new SqlConnection(Properties.Settings.Default.connectString);
                // The final Replace removes any "<>" sequence left anywhere in the text after
                // substitution.
                string query = @"
delete from nex_wyp_nexoZdarzenia where nexo_user='<nexo_user>'

INSERT INTO [nex_wyp_nexoZdarzenia]
           ([nexo_user]
           ,[nexo_connect]
           ,[nexo_sqlSerwer]
           ,[nexo_sqlBaza]
           ,[nexo_sqlLogowanie]
           ,[nexo_sqlLogin]
           ,[nexo_sqlHaslo]
           ,[nexo_subiektLogin]
           ,[nexo_subiektHaslo]
           ,[nexo_program]
           ,[nexo_zdarzenie]
           ,[nexo_idGlowne]
           ,[nexo_subiektOddzial]
           ,[nexo_subiektMagazyn]
           ,[nexo_przeznaczenie]
           ,[nexo_dfOpoznienie]
           ,[nexo_utrzymujPolaczenie])
     VALUES
           ('<nexo_user>'
           ,'<nexo_connect>'
           ,'<nexo_sqlSerwer>'
           ,'<nexo_sqlBaza>'
           ,'<nexo_sqlLogowanie>'
           ,'<nexo_sqlLogin>'
           ,'<nexo_sqlHaslo>'
           ,'<nexo_subiektLogin>'
           ,'<nexo_subiektHaslo>'
           ,'<nexo_program>'
           ,'<nexo_zdarzenie>'
           ,'<nexo_idGlowne>'
           ,'<nexo_subiektOddzial>'
           ,'<nexo_subiektMagazyn>'
           ,'<nexo_przeznaczenie>'
           ,'<nexo_dfOpoznienie>'
           ,'<nexo_utrzymujPolaczenie>')"
           .Replace("<nexo_user>", nazwakomputera)
           .Replace("<nexo_connect>", sqlZnaki(nexo_connect))
           .Replace("<nexo_sqlSerwer>", sqlZnaki(nexo_sqlSerwer))
           .Replace("<nexo_sqlBaza>", sqlZnaki(nexo_sqlBaza))
           .Replace("<nexo_sqlLogowanie>", sqlZnaki(nexo_sqlLogowanie))
           .Replace("<nexo_sqlLogin>", sqlZnaki(nexo_sqlLogin))
           .Replace("<nexo_sqlHaslo>", sqlZnaki(nexo_sqlHaslo))
           .Replace("<nexo_subiektLogin>", sqlZnaki(nexo_subiektLogin))
           .Replace("<nexo_subiektHaslo>", sqlZnaki(nexo_subiektHaslo))
           .Replace("<nexo_program>", sqlZnaki(nexo_program))
           .Replace("<nexo_zdarzenie>", sqlZnaki(nexo_zdarzenie))
           .Replace("<nexo_idGlowne>", sqlZnaki(nexo_idGlowne))
           .Replace("<nexo_subiektOddzial>", sqlZnaki(nexo_subiektOddzial))
           .Replace("<nexo_subiektMagazyn>", sqlZnaki(nexo_subiektMagazyn))
           .Replace("<nexo_przeznaczenie>", sqlZnaki(nexo_przeznaczenie))
           .Replace("<nexo_dfOpoznienie>", "0")
           .Replace("<nexo_utrzymujPolaczenie>", sqlZnaki(nexo_utrzymujPolaczenie))
           .Replace("<>", "");
            // If Open fails, its exception is swallowed and ExecuteNonQuery then throws. That
            // exception reaches the outer catch and its message.
            SqlCommand cmd = new SqlCommand(query, conn);
                try {  conn.Open(); } catch { }               
                cmd.ExecuteNonQuery();
                try { conn.Close(); } catch { }
            } catch { MessageBox.Show("Błąd dodania zdarzenia do NEXO"); }
        }
        /// <summary>
        /// Adds a customer the way programWspolpraca dictates: the in-app klientAdd form, the NEXO
        /// helper, or the InsERT GT or Navireo objects. The mode blocks are separate ifs, but the
        /// setting holds one value, so only one of them runs.
        /// </summary>
        private void tBtDodaj_Click(object sender, EventArgs e)
        {
            // The action id is checked against the list in uprawnieniaOdczt; false means refused.
            if (!uprawnieniaOdczt("10100001"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {

                klientAdd Ka = new klientAdd();
                try
                {
                    // Prefill from the search text. After dashes and spaces are stripped it must
                    // parse as Int64 with exactly 10 digits to count as a NIP, so "123-456-78-90"
                    // gives 1234567890. Non-numeric text throws FormatException, and the catch
                    // copies the raw text into the symbol and name fields as settings allow. Any
                    // other digit count fills nothing, including a number whose leading zero
                    // parsing drops, such as 0123456789 with 9 digits.
                    if (Convert.ToInt64(symbol.Text.ToString().Trim().Replace("-", "").Replace(" ", "")).ToString().Length == 10)
                    {
                        Ka.nip.Text = Convert.ToInt64(symbol.Text.ToString().Trim().Replace("-", "").Replace(" ", "")).ToString();
                        if(Properties.Settings.Default.OknoKlientUzupelnijSymbol)
                        {
                            Ka.symbol.Text = Ka.nip.Text;
                        }
                    }
                }
                catch
                {
                    if (Properties.Settings.Default.OknoKlientUzupelnijSymbol)
                    {
                        Ka.symbol.Text = symbol.Text.ToString().Trim();
                    }
                    if (Properties.Settings.Default.OknoKlientUzupelnijNazwe)
                    {
                        Ka.nazwapelna.Text = symbol.Text.ToString().Trim();
                        Ka.textNazwa1.Text = symbol.Text.ToString().Trim();
                    }

                }
                Ka.ShowDialog();
                if (Ka.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // After a successful add, an optima or wfmag setup runs the sync window first.
                    // For wfmag the search box is then set to the NIP without dashes, and that
                    // text is what the refresh searches.
                    if (Properties.Settings.Default.optimaMagazynId > 0 || Properties.Settings.Default.wfmagPodmiot > 0)
                    {
                        btSynchronizuj_Click(null, null);
                        if (Properties.Settings.Default.wfmagPodmiot > 0)
                        {
                            symbol.Text = Ka.nip.Text.Trim().Replace("-", "");
                        }
                    }
                    // Refreshes and makes the new symbol's row current. RODO printouts are offered
                    // only when that row's symbol equals the new one.
                    tabela(Ka.symbol.Text.Trim(),false);
                    try
                    {
                        if(chRodoWywolaj.Checked && Ka.symbol.Text.Trim() == dgvKH.CurrentRow.Cells["symbol"].Value.ToString())
                        {
                            tBtRodo_Click(null, null);
                        }
                    }
                    catch { }
                }
            }
            if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
            {
                // The running helper is looked for only when SubiektUruchamianie is on. Otherwise
                // naOtwarte stays false and a new process is started each time.
                Boolean naOtwarte = false;
                if (Properties.Settings.Default.SubiektUruchamianie)
                {
                    naOtwarte = WpfCzyUruchomiony();
                }
                if (naOtwarte)
                {
                    // Request for a running helper: event "dodajkontrahenta" with id "0". The
                    // arguments follow WpfZdrzenie's parameter order.
                    WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany, "dodajkontrahenta", "0", Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                    if (symbol.Text.Trim() != "")
                    {
                        // The message box holds this handler until the user confirms the helper is
                        // done, so the refresh below runs afterwards.
                        MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                    }
                }
                if (!naOtwarte)
                {
                    try
                    {
                        // Command line for a new helper: the same sixteen values as the
                        // WpfZdrzenie call, in the same order, each wrapped in double quotes.
                        string strArg = "";
                        strArg += " \"" + Properties.Settings.Default.connectString + "\"";
                        strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                        strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                        strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                        strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                        strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                        strArg += " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                        strArg += " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                        strArg += " \"" + Properties.Settings.Default.programWybrany + "\"";
                        strArg += " \"dodajkontrahenta\"";
                        strArg += " \"0\"";
                        strArg += " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                        strArg += " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                        strArg += " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                        strArg += " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                        strArg += " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";
                        // The helper is taken from the nexo subfolder of the application folder
                        // and runs with that folder as its working directory.
                        string exeFile = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                        Process uruchomNexo = new Process();
                        uruchomNexo.StartInfo.Arguments = strArg;
                        uruchomNexo.StartInfo.FileName = exeFile;
                        uruchomNexo.StartInfo.WorkingDirectory = Path.GetDirectoryName(exeFile);
                        uruchomNexo.Start();
                        // Without SubiektUruchamianie this UI thread waits for the helper to exit,
                        // and the form does not respond until then. With it, a message box holds
                        // the flow instead.
                        if (!Properties.Settings.Default.SubiektUruchamianie)
                        {
                            uruchomNexo.WaitForExit();
                        }
                        else
                        {
                            MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                        }
                    }
                    catch
                    {
                        // Any failure to start the helper, such as a missing executable, shows the
                        // install hint.
                        MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                    }
                }
                // The list is refreshed only when the search box has text.
                if (symbol.Text.Trim() != "")
                {
                    button3_Click(null, null);
                    return;
                }
            }
            if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
            {
                // Navireo path. The operator id is looked up by the "surname first-name" text
                // matching the configured name, quote-escaped. Exactly one row is required; zero
                // or several rows stop with a message.
                if (Properties.Settings.Default.programWspolpracaNavireo)
                {
                    try
                    {
                        SqlConnection connNavireo = new SqlConnection(polacz);
                        SqlDataAdapter adpNavireo = new SqlDataAdapter(("select uz_id, uz_Nazwisko+' '+uz_Imie, * from pd_Uzytkownik where uz_Nazwisko+' '+uz_Imie='" + sqlZnaki(Properties.Settings.Default.programUzytkownikNazwiskoImie) + "'"), connNavireo);
                        DataTable dtNavireo = new DataTable();
                        adpNavireo.Fill(dtNavireo); connNavireo.Close();
                        int? userNavireo;
                        if (dtNavireo.Rows.Count == 1)
                        {
                            // Convert.ToInt16 throws OverflowException for an id above 32767, and
                            // the outer catch reports it with the 987 message.
                            userNavireo = Convert.ToInt16(dtNavireo.Rows[0][0].ToString());
                        }
                        else
                        {
                            MessageBox.Show("Nie znaleziono użytkownika Navireo");
                            return;
                        }

                        InsERT.Navireo subiekt = new InsERT.Navireo();
                        // sqlLogowanie equal to "True" selects Windows authentication for the
                        // server; any other value passes the SQL user and password. In both calls
                        // the operator signs in with the stored program password.
                        if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                            subiekt.Zaloguj(AppSettingManager.GetApplicationSettingActual("sqlSerwer"), InsERT.AutentykacjaEnum.gtaAutentykacjaWindows, "", "", AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "", InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, userNavireo, Properties.Settings.Default.programUzytkownikHaslo);
                        else
                            subiekt.Zaloguj(AppSettingManager.GetApplicationSettingActual("sqlSerwer"), InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "", InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, userNavireo, Properties.Settings.Default.programUzytkownikHaslo);

                        if (Properties.Settings.Default.SubiektUruchamianie)
                        {
                            subiekt.Okno.Widoczne = true;
                        }
                        else
                        {
                            subiekt.Okno.Widoczne = false;
                        }
                        try
                        {
                            InsERT.Kontrahent kontrahentGT;
                            // Opens the new-customer window. Afterwards the new symbol is copied
                            // into the search box and the list refreshed; errors in that step are
                            // ignored, so the object is still closed.
                            kontrahentGT = subiekt.KontrahenciManager.DodajKontrahenta();
                            kontrahentGT.Wyswietl(true);
                            try { symbol.Text = kontrahentGT.Symbol; button3_Click(null, null); } catch { }
                            kontrahentGT.Zamknij();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("błądn988: " + ex.Message.ToString());
                        }
                        subiekt.Zakoncz();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("błądn987: " + ex.Message.ToString());
                    }
                }
                else
                {
                    // Plain GT path: server, database and login mode for the session, then the
                    // operator name and password from settings.
                    InsERT.GT subiektGT = new InsERT.GT();
                    subiektGT.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                    subiektGT.Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
                    subiektGT.Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");
                    if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                        subiektGT.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                    else
                    {
                        subiektGT.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                        subiektGT.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");
                    }
                    subiektGT.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                    subiektGT.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;                   
                    InsERT.Subiekt subiekt = null;
                    try
                    {
                        if (Properties.Settings.Default.SubiektUruchamianie)
                        {
                            // The two Uruchom argument pairs are chosen by SubiektUruchamianie.
                            // The cast to InsERT.Subiekt gives access to KontrahenciManager.
                            subiekt = (InsERT.Subiekt)subiektGT.Uruchom(1, 3);
                        }
                        else
                        {
                            subiekt = (InsERT.Subiekt)subiektGT.Uruchom(2, 4);
                        }                      
                        InsERT.KontrahenciManager kontrahenci;
                        InsERT.Kontrahent kontrahent = null;
                        kontrahenci = subiekt.KontrahenciManager;
                        // The program's main window is hidden in both start modes; only the
                        // customer window is shown.
                        subiekt.Okno.Widoczne = false;
                        kontrahent = kontrahenci.DodajKontrahenta();
                        kontrahent.Wyswietl(true);
                        try { symbol.Text = kontrahent.Symbol; button3_Click(null, null); } catch { }
                        kontrahent.Zamknij();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Błąd dodawania: \r\n" + ex.Message);
                    }
                    finally
                    {
                        // finally ends the session on every path. When Uruchom failed, subiekt is
                        // null and the empty catch absorbs the NullReferenceException.
                        try { subiekt.Zakoncz(); }
                        catch { }
                    }
                }
                try
                {
                    // RODO offer after either GT path: made only when the search text, which the
                    // add step set to the new symbol, equals the current row's symbol.
                    if (chRodoWywolaj.Checked && symbol.Text == dgvKH.CurrentRow.Cells["symbol"].Value.ToString())
                    {
                        tBtRodo_Click(null, null);
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Edits the current customer in the mode set by programWspolpraca. The outer catch
        /// swallows everything, including the NullReferenceException raised when no row is current,
        /// and then the button does nothing visible.
        /// </summary>
        private void tBtPopraw_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvKH.CurrentRow.Index > -1)
                {
                    if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        klientAdd Ka = new klientAdd();
                        // edycja and khid switch klientAdd to editing this kh_id. After OK the
                        // list is refreshed on the customer's current symbol, which may differ
                        // from the old one.
                        Ka.edycja = true;
                        Ka.khid = dgvKH.CurrentRow.Cells["kh_id"].Value.ToString();
                        Ka.ShowDialog();
                        if (Ka.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            tabela(Ka.symbol.Text.Trim(),false);
                        }                        
                    }
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        Boolean naOtwarte = false;
                        if (Properties.Settings.Default.SubiektUruchamianie)
                        {
                            naOtwarte = WpfCzyUruchomiony();
                        }
                        if (naOtwarte)
                        {

                            // Same hand-off as in tBtDodaj_Click, but with event
                            // "poprawkontrahenta" and the row's Symbol as the id.
                            WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany, "poprawkontrahenta", dgvKH.CurrentRow.Cells["Symbol"].Value.ToString(), Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                            if (symbol.Text.Trim() != "")
                            {
                                MessageBox.Show("Kliknij OK gdy zakończysz pracę z NEXO");
                            }
                        }
                        if (!naOtwarte)
                        {
                            try
                            {
                                string strArg = "";
                                strArg += " \"" + Properties.Settings.Default.connectString + "\"";
                                strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                                strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                                strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                                strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                                strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                                strArg += " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                                strArg += " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                                strArg += " \"" + Properties.Settings.Default.programWybrany + "\"";
                                strArg += " \"poprawkontrahenta\"";
                                strArg += " \"" + dgvKH.CurrentRow.Cells["Symbol"].Value.ToString() + "\"";
                                strArg += " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                                strArg += " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                                strArg += " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                                strArg += " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                                strArg += " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";
                                string exeFile = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                                Process uruchomNexo = new Process();
                                uruchomNexo.StartInfo.Arguments = strArg;
                                uruchomNexo.StartInfo.FileName = exeFile;
                                uruchomNexo.StartInfo.WorkingDirectory = Path.GetDirectoryName(exeFile);
                                uruchomNexo.Start();
                                if (!Properties.Settings.Default.SubiektUruchamianie)
                                {
                                    uruchomNexo.WaitForExit();
                                }
                                else
                                {
                                    MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                                }
                            }
                            catch
                            {
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                            }
                        }
                        if (symbol.Text.Trim() != "")
                        {
                            button3_Click(null, null);
                        }
                    }
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        if (Properties.Settings.Default.programWspolpracaNavireo)
                        {
                            try
                            {
                                SqlConnection conn04 = new SqlConnection(polacz);
                                // Same operator lookup and sign-in as in tBtDodaj_Click, including
                                // the single-row requirement and the Int16 conversion.
                                SqlDataAdapter adp04 = new SqlDataAdapter(("select uz_id, uz_Nazwisko+' '+uz_Imie, * from pd_Uzytkownik where uz_Nazwisko+' '+uz_Imie='" + sqlZnaki(Properties.Settings.Default.programUzytkownikNazwiskoImie) + "'"),conn04 );
                                DataTable dt04 = new DataTable();
                                adp04.Fill(dt04); conn04.Close();
                                int? operator04;
                                if (dt04.Rows.Count == 1)
                                {
                                    operator04 = Convert.ToInt16(dt04.Rows[0][0].ToString());
                                }
                                else
                                {
                                    MessageBox.Show("Nie znaleziono użytkownika Navireo");
                                    return;
                                }

                                InsERT.Navireo subiekt = new InsERT.Navireo();

                                if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                                    subiekt.Zaloguj(AppSettingManager.GetApplicationSettingActual("sqlSerwer"), InsERT.AutentykacjaEnum.gtaAutentykacjaWindows, "", "", AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "", InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, operator04, Properties.Settings.Default.programUzytkownikHaslo);
                                else
                                    subiekt.Zaloguj(AppSettingManager.GetApplicationSettingActual("sqlSerwer"), InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "", InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, operator04, Properties.Settings.Default.programUzytkownikHaslo);
                                if (Properties.Settings.Default.SubiektUruchamianie)
                                {
                                    subiekt.Okno.Widoczne = true;
                                }
                                else
                                {
                                    subiekt.Okno.Widoczne = false;
                                }
                                try
                                {
                                    InsERT.Kontrahent kontrahentGT;

                                    // Loads the existing customer by Symbol. Wyswietl is called
                                    // with false here, while the add handler passes true.
                                    kontrahentGT = subiekt.KontrahenciManager.WczytajKontrahenta(dgvKH.CurrentRow.Cells["Symbol"].Value.ToString());
                                    kontrahentGT.Wyswietl(false);
                                    // The search box gets the symbol as it stands after editing,
                                    // so a renamed customer is still found by the refresh.
                                    try { symbol.Text = kontrahentGT.Symbol; button3_Click(null, null); } catch { }
                                    kontrahentGT.Zamknij();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("błądn988: " + ex.Message.ToString());
                                }
                                subiekt.Zakoncz();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("błądn987: " + ex.Message.ToString());
                            }
                        }
                        else
                        {
                            InsERT.GT subiektGT = new InsERT.GT();
                            subiektGT.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                            subiektGT.Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
                            subiektGT.Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");
                            if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                                subiektGT.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                            else
                            {
                                subiektGT.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                                subiektGT.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");
                            }
                            subiektGT.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                            subiektGT.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;
                            InsERT.Subiekt subiekt = null;
                            try
                            {
                                if (Properties.Settings.Default.SubiektUruchamianie)
                                {
                                    subiekt = (InsERT.Subiekt)subiektGT.Uruchom(1, 3);
                                }
                                else
                                {
                                    subiekt = (InsERT.Subiekt)subiektGT.Uruchom(2, 4);
                                }

                                InsERT.KontrahenciManager kontrahenci;
                                InsERT.Kontrahent kontrahent = null;
                                kontrahenci = subiekt.KontrahenciManager;
                                subiekt.Okno.Widoczne = false;
                                kontrahent = kontrahenci.WczytajKontrahenta(dgvKH.CurrentRow.Cells["Symbol"].Value.ToString());                                
                                kontrahent.Wyswietl(false);
                                try { symbol.Text = kontrahent.Symbol; button3_Click(null, null); } catch { }
                                kontrahent.Zamknij();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Błąd dodawania: \r\n" + ex.Message);
                            }
                            finally
                            {
                                try { subiekt.Zakoncz(); }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch { }
            
        }
        /// <summary>
        /// Shows a summary for the current customer. NEXO mode sends the helper's
        /// "Informatorkontrahenta" event, GT mode opens the InsERT information window, and
        /// standalone mode runs a report from a saved query. Any exception, including the one
        /// raised when no row is current, is swallowed.
        /// </summary>
        private void tBtInformator_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvKH.CurrentRow.Index > -1)
                {
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                    {
                        Boolean naOtwarte = false;
                        if (Properties.Settings.Default.SubiektUruchamianie)
                        {
                            naOtwarte = WpfCzyUruchomiony();
                        }
                        if (naOtwarte)
                        {
                            // Unlike the add and edit handlers, no confirmation box or list
                            // refresh follows the hand-off.
                            WpfZdrzenie(Properties.Settings.Default.connectString, AppSettingManager.GetApplicationSettingActual("sqlSerwer"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), AppSettingManager.GetApplicationSettingActual("sqlLogowanie"), AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), Properties.Settings.Default.subiektLoginNEXO, Properties.Settings.Default.programUzytkownikHaslo, Properties.Settings.Default.programWybrany, "Informatorkontrahenta", dgvKH.CurrentRow.Cells["Symbol"].Value.ToString(), Properties.Settings.Default.SubiektOdzialSymbol, Properties.Settings.Default.SubiektMagazynSymbol, Properties.Settings.Default.programWybranyPrzeznaczenie, Properties.Settings.Default.DfCzasOpoznienia.ToString(), Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString());
                        }
                        if (!naOtwarte)
                        {
                            try
                            {
                                string strArg = "";
                                strArg += " \"" + Properties.Settings.Default.connectString + "\"";
                                strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
                                strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
                                strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
                                strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
                                strArg += " \"" + AppSettingManager.GetApplicationSettingActual("sqlPass") + "\"";
                                strArg += " \"" + Properties.Settings.Default.subiektLoginNEXO + "\"";
                                strArg += " \"" + Properties.Settings.Default.programUzytkownikHaslo + "\"";
                                strArg += " \"" + Properties.Settings.Default.programWybrany + "\"";
                                strArg += " \"Informatorkontrahenta\"";
                                strArg += " \"" + dgvKH.CurrentRow.Cells["Symbol"].Value.ToString() + "\"";
                                strArg += " \"" + Properties.Settings.Default.SubiektOdzialSymbol + "\"";
                                strArg += " \"" + Properties.Settings.Default.SubiektMagazynSymbol + "\"";
                                strArg += " \"" + Properties.Settings.Default.programWybranyPrzeznaczenie + "\"";
                                strArg += " \"" + Properties.Settings.Default.DfCzasOpoznienia.ToString() + "\"";
                                strArg += " \"" + Convert.ToInt16(Properties.Settings.Default.SubiektUruchamianie).ToString() + "\"";
                                string exeFile = Application.StartupPath + "\\nexo\\nexo004wpf.exe";
                                Process uruchomNexo = new Process();
                                uruchomNexo.StartInfo.Arguments = strArg;
                                uruchomNexo.StartInfo.FileName = exeFile;
                                uruchomNexo.StartInfo.WorkingDirectory = Path.GetDirectoryName(exeFile);
                                uruchomNexo.Start();
                                if (!Properties.Settings.Default.SubiektUruchamianie)
                                {
                                    uruchomNexo.WaitForExit();
                                }
                                else
                                {
                                    MessageBox.Show("Pierwsze uruchomienie NEXO może trwać długo.\r\nKliknij OK gdy zakończysz pracę z NEXO");
                                }
                            }
                            catch
                            {
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla Subiekt NEXO \r\ndostępny na stronie www produktu ");
                            }
                        }
                    }
                    else
                    if (Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                    {
                        if (Properties.Settings.Default.programWspolpracaNavireo)
                        {
                            try
                            {
                                SqlConnection conn04 = new SqlConnection(polacz);
                                // Same operator lookup and sign-in as in the add and edit
                                // handlers.
                                SqlDataAdapter adp04 = new SqlDataAdapter(("select uz_id, uz_Nazwisko+' '+uz_Imie, * from pd_Uzytkownik where uz_Nazwisko+' '+uz_Imie='" + sqlZnaki(Properties.Settings.Default.programUzytkownikNazwiskoImie) + "'"), conn04);
                                DataTable dt04 = new DataTable();
                                adp04.Fill(dt04); conn04.Close();
                                int? operator04;
                                if (dt04.Rows.Count == 1)
                                {
                                    operator04 = Convert.ToInt16(dt04.Rows[0][0].ToString());
                                }
                                else
                                {
                                    MessageBox.Show("Nie znaleziono użytkownika Navireo");
                                    return;
                                }

                                InsERT.Navireo subiekt = new InsERT.Navireo();

                                 if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                                    subiekt.Zaloguj(AppSettingManager.GetApplicationSettingActual("sqlSerwer"), InsERT.AutentykacjaEnum.gtaAutentykacjaWindows, "", "", AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "", InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, operator04, Properties.Settings.Default.programUzytkownikHaslo);
                                else
                                    subiekt.Zaloguj(AppSettingManager.GetApplicationSettingActual("sqlSerwer"), InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, AppSettingManager.GetApplicationSettingActual("sqlUser"), AppSettingManager.GetApplicationSettingActual("sqlPass"), AppSettingManager.GetApplicationSettingActual("sqlBaza"), "", "", InsERT.AutentykacjaEnum.gtaAutentykacjaMieszana, operator04, Properties.Settings.Default.programUzytkownikHaslo);
                                if (Properties.Settings.Default.SubiektUruchamianie)
                                {
                                    subiekt.Okno.Widoczne = true;
                                }
                                else
                                {
                                    subiekt.Okno.Widoczne = false;
                                }
                                try
                                {

                                    InsERT.Kontrahent kontrahentGT;

                                    kontrahentGT = subiekt.KontrahenciManager.WczytajKontrahenta(dgvKH.CurrentRow.Cells["Symbol"].Value.ToString());
                                    kontrahentGT.WyswietlInformatorOKontrahencie();
                                    kontrahentGT.Zamknij();
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show("błądn988: " + ex.Message.ToString());
                                }
                                subiekt.Zakoncz();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("błądn987: " + ex.Message.ToString());
                            }
                        }
                        else
                        {
                            InsERT.GT subiektGT = new InsERT.GT();
                            subiektGT.Produkt = InsERT.ProduktEnum.gtaProduktSubiekt;
                            subiektGT.Serwer = AppSettingManager.GetApplicationSettingActual("sqlSerwer");
                            subiektGT.Baza = AppSettingManager.GetApplicationSettingActual("sqlBaza");
                            if (AppSettingManager.GetApplicationSettingActual("sqlLogowanie") == "True")
                                subiektGT.Autentykacja = InsERT.AutentykacjaEnum.gtaAutentykacjaWindows;
                            else
                            {
                                subiektGT.Uzytkownik = AppSettingManager.GetApplicationSettingActual("sqlUser");
                                subiektGT.UzytkownikHaslo = AppSettingManager.GetApplicationSettingActual("sqlPass");
                            }
                            subiektGT.Operator = Properties.Settings.Default.programUzytkownikNazwiskoImie;
                            subiektGT.OperatorHaslo = Properties.Settings.Default.programUzytkownikHaslo;
                            InsERT.Subiekt subiekt = null;
                            try
                            {
                            if (Properties.Settings.Default.SubiektUruchamianie)
                            {
                               subiekt = (InsERT.Subiekt)subiektGT.Uruchom(1, 3);
                            }
                            else
                            {
                                 subiekt = (InsERT.Subiekt)subiektGT.Uruchom(2, 4);
                            }
                                InsERT.KontrahenciManager kontrahenci;
                                kontrahenci = subiekt.KontrahenciManager;
                                subiekt.Okno.Widoczne = false;
                                InsERT.Kontrahent kontrahent = kontrahenci.WczytajKontrahenta(dgvKH.CurrentRow.Cells["Symbol"].Value.ToString()); 
                                kontrahent.WyswietlInformatorOKontrahencie();
                                kontrahent.Zamknij();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Błąd informator: \r\n" + ex.Message);
                            }
                            finally
                            {
                                try { subiekt.Zakoncz(); }
                                catch { }                            
                            }
                        }
                    }
                    // Standalone branch: a separate if, not part of the else chain above. The
                    // single-valued setting still lets only one branch run.
                    if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        ZestawieniaWynik ZestawienieWynik = new ZestawieniaWynik
                        {
                            Size = new System.Drawing.Size(1000, 800),
                            Text = "Towary kontrahenta: " + dgvKH.CurrentRow.Cells["symbol"].Value.ToString(),
                            WindowState = System.Windows.Forms.FormWindowState.Normal
                        };
                        // Every occurrence of the literal 99999999 in the saved
                        // ZestawienieKontrahentTowary query is replaced by the current kh_id. For
                        // example, "where kh_id=99999999" becomes "where kh_id=42".
                        ZestawienieWynik.zapytanie = Properties.Settings.Default.ZestawienieKontrahentTowary.Replace("99999999", dgvKH.CurrentRow.Cells["kh_id"].Value.ToString());
                        ZestawienieWynik.ShowDialog();
                    }
                }
            }
            catch { }
        }
        private void tBtPojazdy_Click(object sender, EventArgs e)
        {
            try
            {
                // The permission check is inside the try, so its message and return work as usual.
                // Only failures after it, such as no current row, show the tooltip.
                if (!uprawnieniaOdczt("91200008"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Opens the vehicle list filtered to this kh_id, sized from the OknoPojazdy
                // setting.
                pojazdy pojazdy = new pojazdy{tryb = "pojazdy",Size = Properties.Settings.Default.OknoPojazdy, kh_id = dgvKH.CurrentRow.Cells["kh_id"].Value.ToString() };
                pojazdy.ShowDialog();
            }
            catch
            {
                // Five-second hint anchored on the toolbar panel; the other row-based toolbar
                // handlers use the same pattern.
                ToolTip toolTip1 = new ToolTip();
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Zaznacz kontrahenta", this.panelMenu, 50, 0, 5000);
            }
        }
        private void tBtRabat_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when nothing is selected, so .Index throws and the catch
                // shows the hint; for any real row the check is true.
                if (dgvKH.CurrentRow.Index > -1)
                {
                    kontrahenciRabat kontrahenciRabat = new kontrahenciRabat {
                        khid = dgvKH.CurrentRow.Cells["kh_id"].Value.ToString()
                    };
                    kontrahenciRabat.ShowDialog();
                }
            }
            catch
            {
                ToolTip toolTip1 = new ToolTip();
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Zaznacz kontrahenta", this.panelMenu, 50, 0, 5000);
            }
        }
        /// <summary>
        /// Deletes the current customer; Load hides this button outside standalone mode. Four gates
        /// come first: the permission check, two reserved symbols, a Yes/No confirmation, and a
        /// reference check.
        /// </summary>
        private void tBtUsun_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("10100003"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                if (dgvKH.CurrentRow.Index > -1)
                {
                    // These two reserved symbols are refused by exact text.
                    if (dgvKH.CurrentRow.Cells["Symbol"].Value.ToString() == "!KLIENT TYMCZASOWY")
                    {
                        MessageBox.Show("Nie można usunąć klienta tymczasowego jest on konieczny do poprawnej pracy programu");
                        return;
                    }
                    if (dgvKH.CurrentRow.Cells["Symbol"].Value.ToString() == "!WEWNĘTRZNY")
                    {
                        MessageBox.Show("Nie można usunąć klienta WEWNĘTRZNY jest on konieczny do poprawnej pracy programu");
                        return;
                    }
                    DialogResult drw;
                    // With Button2 as the default, pressing Enter answers No.
                    drw = MessageBox.Show("Usunąć kontrahenta: " + dgvKH.CurrentRow.Cells["Symbol"].Value.ToString() + "?", "Usuń kontrahenta", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (drw == DialogResult.Yes)
                    {
                        SqlConnection conn02 = new SqlConnection(polacz);
                        conn02.Open();
                        try
                        {
                            // Any row in reservations (as payer), orders or calendar entries
                            // blocks the deletion; standalone mode also checks documents. UNION
                            // ALL keeps duplicates, and only whether the count is above zero
                            // matters.
                            string upit_sql = ("select r.rez_platnikid " +
                                "from nex_wyp__rezerwacje r where rez_platnikid=@khid " +
                                "union all " +
                                "select r.zl_khid " +
                                "from nex_wyp_SerZlecenia r  where zl_khid=@khid " +
                                "union all " +
                                "select r.zlk_platnikid " +
                                "from nex_wyp_SerKalendarz r  where zlk_platnikid=@khid ");
                            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                            {

                                upit_sql = ("select r.rez_platnikid " +
                                "from nex_wyp__rezerwacje r where rez_platnikid=@khid " +
                                "union all " +
                                "select r.zl_khid " +
                                "from nex_wyp_SerZlecenia r  where zl_khid=@khid " +
                                "union all " +
                                "select r.zlk_platnikid " +
                                "from nex_wyp_SerKalendarz r  where zlk_platnikid=@khid  " +
                                "union all " +
                                "select r.dok_khid " +
                                "from nex_wyp_dokumenty r  where dok_khid=@khid ");
                            }
                            SqlDataAdapter adpX = new SqlDataAdapter(upit_sql, conn02);
                            adpX.SelectCommand.Parameters.AddWithValue("@khid", dgvKH.CurrentRow.Cells["kh_id"].Value);
                            DataTable dtX = new DataTable();
                            adpX.Fill(dtX);
                            if (dtX.Rows.Count > 0)
                            {
                                MessageBox.Show("Kontrahent używany w: zleceniach, rezerwacjach, dokumentach nie może być usunięty");                                
                                return;
                            }
                            // One batch deletes the customer row and its printouts, prices, photos
                            // and discounts, all by @khid. Each delete commits on its own, so a
                            // failing statement does not undo those before it.
                            SqlCommand cmd02 = new SqlCommand(" delete from [nex_wyp__kontrahenci] where kh_id=@khid" +
                                 " delete from [nex_wyp__KantrahenciWydruki] where khw_khid=@khid" +
                                " delete from [nex_wyp__KantrahenciCena] where khc_khid=@khid" +
                                " delete from [nex_wyp_kontrahenciFoto] where [khf_idkh]=@khid" +
                                " delete from [nex_wyp_rabaty] where [rab_khid]=@khid"
                                , conn02);
                            cmd02.Parameters.AddWithValue("@khid", dgvKH.CurrentRow.Cells["kh_id"].Value);
                            cmd02.ExecuteNonQuery();                            
                            // The refresh passes the deleted symbol, which is no longer found, so
                            // no particular row is made current.
                            button3_Click(null, null);
                        }
                        catch { }
                        conn02.Close();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Adds a customer through the in-app klientAdd form even in modes that otherwise add
        /// through an external program. The prefill follows the same 10-digit NIP rule as
        /// tBtDodaj_Click.
        /// </summary>
        private void tBtDodajBezSfery_Click(object sender, EventArgs e)
        {            
            if(!uprawnieniaOdczt("10100001"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            klientAdd Ka = new klientAdd();
            try
            {
                if (Convert.ToInt64(symbol.Text.ToString().Trim().Replace("-", "").Replace(" ", "")).ToString().Length == 10)
                {
                    Ka.nip.Text = Convert.ToInt64(symbol.Text.ToString().Trim().Replace("-", "").Replace(" ", "")).ToString();
                    if (Properties.Settings.Default.OknoKlientUzupelnijSymbol)
                    {
                        Ka.symbol.Text = Ka.nip.Text;
                    }
                }
            }
            catch 
            {
                if (Properties.Settings.Default.OknoKlientUzupelnijSymbol)
                {
                    Ka.symbol.Text = symbol.Text.ToString().Trim();
                }
                if (Properties.Settings.Default.OknoKlientUzupelnijNazwe)
                {
                    Ka.nazwapelna.Text = symbol.Text.ToString().Trim();
                    Ka.textNazwa1.Text = symbol.Text.ToString().Trim();
                }
            }
            Ka.ShowDialog();
            if(Ka.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The new symbol goes into the search box, which may start the incremental timer,
                // and the refresh makes it current. RODO is offered only when that row's symbol
                // matches.
                symbol.Text = Ka.symbol.Text;
                button3_Click(null, null);
                try
                {
                    if (chRodoWywolaj.Checked && symbol.Text == dgvKH.CurrentRow.Cells["symbol"].Value.ToString())
                    {
                        tBtRodo_Click(null, null);
                    }
                }
                catch { }
            }
        }
        private void tBtWydruki_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens this customer's individual printouts by kh_id. tBtRodo_Click opens the
                // same form in RODO mode.
                if (dgvKH.CurrentRow.Index > -1)
                    {
                    kontrahenciWydruki kW = new kontrahenciWydruki();
                    kW.khId = dgvKH.CurrentRow.Cells["kh_id"].Value.ToString();
                    kW.ShowDialog();
                    }
            }
            catch
            {
                ToolTip toolTip1 = new ToolTip();
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Zaznacz kontrahenta", this.panelMenu, 50, 0, 5000);
            }
        }
        private void dgvZlecenia_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // edycjeKartotek opens the record behind the grid's current row. The details are
            // reloaded only when it reports OK.
            edycjeKartotek ed = new edycjeKartotek();
            ed.edycjaZ_Grida(dgvZlecenia,false);
            if(ed.dialogResult == DialogResult.OK)
            {
                tabSzczegoly_SelectedIndexChanged(null, null);
            }
        }

        private void dgvDokumenty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            edycjeKartotek ed = new edycjeKartotek();
            ed.edycjaZ_Grida(dgvDokumenty, false);
            if (ed.dialogResult == DialogResult.OK)
            {
                tabSzczegoly_SelectedIndexChanged(null, null);
            }
        }

        private void chSzukajWzleceniach_CheckedChanged(object sender, EventArgs e)
        {
            // Re-runs the search at once so the order-data OR clause is added or dropped, keeping
            // the current customer selected.
            button3_Click(null, null);
        }

        private void dgvKH_Scroll(object sender, ScrollEventArgs e)
        {
            // Striping covers only displayed rows, so rows scrolled into view are painted here.
            kolorowanieWierszy(dgvKH);
        }

        private void dgvKH_Sorted(object sender, EventArgs e)
        {
            // Sorting moves rows to new indexes, so the even/odd striping is redone for the
            // visible ones.
            kolorowanieWierszy(dgvKH);
        }

        private void tBtPracownicy_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvKH.CurrentRow.Index > -1)
                {
                    // Opens slownik1 as this customer's employees dictionary; its caption adds the
                    // hidden Nazwa column's value on a new line.
                    slownik1 sl = new slownik1();
                    sl.idGlowny = dgvKH.CurrentRow.Cells["kh_id"].Value.ToString();
                    sl.laOpis.Text = "Pracownicy kontrahenta:\r\n"+ dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString();
                    sl.typSlownik = "Pracownicy kontrahenta";
                    sl.ShowDialog();
                }
            }
            catch
            {
                ToolTip toolTip1 = new ToolTip();
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Zaznacz kontrahenta", this.panelMenu, 50, 0, 5000);
            }
        }

        private void btTabelaCzysc_Click(object sender, EventArgs e)
        {
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void tBtPliki_Click(object sender, EventArgs e)
        {
            try
            {
                // File library for this customer. Failures here, including no current row, are
                // silent, unlike in the other toolbar handlers.
                bibliotekaPliki b = new bibliotekaPliki();
                b.rodzajKartoteki = "kontrahent";
                b.idKartoteki = dgvKH.CurrentRow.Cells["kh_id"].Value.ToString();
                b.ShowDialog();
            }
            catch
            { 
            }

        }

        private void dgvPojazdy_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Opens the vehicle for editing by poj_id, with dodawanie false, and reloads the
                // tab after OK. Errors, including those from an empty grid, are swallowed.
                pojazdyAdd pojazdyAdd = new pojazdyAdd();
                pojazdyAdd.dodawanie = false; //edytuj
                pojazdyAdd.id_pojazdu = dgvPojazdy.CurrentRow.Cells["poj_id"].Value.ToString();
                pojazdyAdd.ShowDialog();
                if (pojazdyAdd.DialogResult == DialogResult.OK)
                {
                    tabSzczegoly_SelectedIndexChanged(null, null);
                }
            }
            catch { }
        }

        private void tBtRodo_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvKH.CurrentRow.Index > -1)
                {
                    // Same printout form as tBtWydruki_Click, with trybWyswietlenia set to "RODO".
                    // The add handlers call this after a successful add when chRodoWywolaj is
                    // ticked.
                    kontrahenciWydruki kW = new kontrahenciWydruki();
                    kW.trybWyswietlenia = "RODO";
                    kW.khId = dgvKH.CurrentRow.Cells["kh_id"].Value.ToString();
                    kW.ShowDialog();
                }
            }
            catch
            {
                ToolTip toolTip1 = new ToolTip();
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Zaznacz kontrahenta", this.panelMenu, 50, 0, 5000);
            }
        }

        private void chRodoSprawdzaj_Click(object sender, EventArgs e)
        {
            // Click fires after the toggle, so Checked is the new value. It is saved at once, and
            // Load reads it back.
            Properties.Settings.Default.rodoZgodySprawdzaj = chRodoSprawdzaj.Checked;
                        Properties.Settings.Default.Save();
        }

        private void chRodoWywolaj_Click(object sender, EventArgs e)
        {
            // Saved the same way. In NEXO mode Load unticks and hides this box without changing
            // the stored value.
            Properties.Settings.Default.rodoZgodyWywolaj = chRodoWywolaj.Checked;
            Properties.Settings.Default.Save();
        }

       
        private void tBtVat_Click(object sender, EventArgs e)
        {
            string vat = "";
            try
            {
                // Normalises the current row's NIP by removing spaces and dashes. No current row
                // or no NIP column lands in the catch, which shows the hint and stops.
                vat = dgvKH.CurrentRow.Cells["NIP"].Value.ToString().Trim().Replace(" ","").Replace("-","").Trim();
            }
            catch { ToolTip toolTip1 = new ToolTip();
                toolTip1.ToolTipTitle = "Uwaga";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Zaznacz kontrahenta", this.panelMenu, 50, 0, 5000);
                return;
            }
            try
            {
                // Both sides are yyyyMMdd numbers, so numeric order matches calendar order. Once
                // today's number exceeds the stored one, the feature is refused; a stored value
                // equal to today still passes.
                if (Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
                {
                    MessageBox.Show("Abonament na ulepszenia wygasł,\r\nopcja dostępna tylko dla posiadaczy aktywnego abonamentu.");
                    return;
                }
                // Starts vat.exe from the vatStatus subfolder with the normalised NIP as one
                // quoted argument, and does not wait for it to finish.
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName = (Application.StartupPath + "\\vatStatus\\vat.exe");
                string arg = "\"" + vat + "\"";
                startInfo.Arguments = arg;
                Process.Start(startInfo);

            }
            catch (Exception ex)
            {
                // A missing executable or any other start error is reported with its message.
                MessageBox.Show("Błąd sprawdzenia VAT: " + ex.Message);
            }
        }
    }
}
