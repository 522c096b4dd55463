/*
 * Event handlers for the main form's ribbon buttons and context menus, covering the service job
 * list, sales and purchase documents, settlements, cash reports, SMS and database creation. Most
 * follow the same order: check a code with uprawnieniaOdczt, check the selected grid row, ask
 * zlecenieClass.czyEdytowanyDokumentZlecenie whether to stop, open a modal form, then reload the
 * grid through TabelaSprzedazDokumenty or the job-list loaders. Problems with the selection, and
 * any other exception inside the try blocks, are usually reported by a tooltip rather than an
 * error dialog. Deleting a document and cleaning up labour records run SQL directly here. Creating
 * a database and starting the external SMS program also run from this code.
 */
using Program.Properties;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1
    {
        #region Serwis GT

        /// <summary>
        /// Prints the service job grid as a table. Drukuj's dgvNaglowek is bound to the same
        /// DataSource, and each column's visibility, header, format, alignment, wrap mode and width
        /// are copied by index. This relies on the bound grid generating its columns in the same
        /// order as dgvSerwisGt.
        /// </summary>
        private void ribbonButton39_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200040"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Drukuj d = new Drukuj();
            d.rodzajWydruku = "Tabela";

            d.dgvNaglowek.DataSource = dgvSerwisGt.DataSource;

            foreach (DataGridViewColumn kol in dgvSerwisGt.Columns)
            {
                d.dgvNaglowek.Columns[kol.Index].Visible = kol.Visible;
                d.dgvNaglowek.Columns[kol.Index].HeaderCell.Style.Alignment = kol.HeaderCell.Style.Alignment;
                d.dgvNaglowek.Columns[kol.Index].HeaderText = kol.HeaderText;
                d.dgvNaglowek.Columns[kol.Index].DefaultCellStyle.Format = kol.DefaultCellStyle.Format;
                d.dgvNaglowek.Columns[kol.Index].DefaultCellStyle.Alignment = kol.DefaultCellStyle.Alignment;
                d.dgvNaglowek.Columns[kol.Index].DefaultCellStyle.WrapMode = kol.DefaultCellStyle.WrapMode;
                d.dgvNaglowek.Columns[kol.Index].Width = kol.Width;
                // Columns narrower than 10 pixels are treated as hidden on the printout even if
                // they are visible on screen. For example, a visible column 5 pixels wide is left
                // out.
                if (kol.Width < 10)
                {
                    d.dgvNaglowek.Columns[kol.Index].Visible = false;
                }
            }
            d.ShowDialog();

        }
        #endregion


        #region  SPRZEDAŻ, FV paragony

        /// <summary>
        /// Opens the selected sales or purchase document for editing in the fv form. After the form
        /// closes, the list is reloaded and labour rows tied to positions that no longer exist are
        /// removed.
        /// </summary>
        private void ribbonButton63_Click(object sender, EventArgs e)
        {
            timer1.Start();
            if (dgvSprzedazFV.CurrentRow == null)
            {
                toolTip11.ToolTipTitle = "Zaznacz dokument";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć dokument", label28, 50, 50, 3000);
                return;
            }
            // The third argument passed to the edit check depends on PowielaniePozycji. A true
            // result from either call ends the handler.
            if (Settings.Default.PowielaniePozycji == true)
            {
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString(), Settings.Default.programWybrany, false) == true)
                { return; }
            }
            else
            {
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString(), Settings.Default.programWybrany, true) == true)
                { return; }
            }

            // The permission check only blocks editing when PowielaniePozycji is off. With it on,
            // this check is skipped.
            if (uprawnieniaOdczt("91300060") == false && Settings.Default.PowielaniePozycji == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // A negative row or column index means nothing usable is selected. If CurrentRow
                // is null, the exception is caught below and shown as the "select a document"
                // tooltip.
                if (dgvSprzedazFV.CurrentRow.Index < 0 || dgvSprzedazFV.CurrentCell.ColumnIndex < 0) return;

                // A Klient value containing "****" marks a document that, as the tooltip says,
                // another document was issued from. Editing it needs the second permission code.
                if (dgvSprzedazFV.CurrentRow.Cells["Klient"].Value.ToString().Contains("****") && uprawnieniaOdczt("91300071") == false)
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nNie masz uprawnień do poprawy dokumentu. Wystawiono z niego inny dokument np.: korektę.", label28, 50, 50, 3000);
                    return;
                }


                fv f = new fv();
                f.Size = Settings.Default.OknoSprzedazFV;

                // dodawanie = false puts fv into editing mode for the existing dok_id rather than
                // creating a new document.
                f.dodawanie = false;

                f.dok_id = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
                f.ShowDialog();
                // The list is reloaded whatever the dialog result, so it also shows changes saved
                // before a cancel.
                TabelaSprzedazDokumenty(f.dok_id);

                // Only after OK are labour rows removed for this document whose position id no
                // longer appears in nex_wyp_dokumentyPozycje. This covers positions deleted during
                // the edit.
                if (f.DialogResult == DialogResult.OK)
                {
                    SqlConnection c = new SqlConnection(Settings.Default.connectString);
                    // The <dok_id> placeholder is replaced by the @dok_id parameter name, so both
                    // occurrences bind to the single parameter added below.
                    SqlCommand cmd = new SqlCommand(@"delete from [nex_wyp_MenCzasAkord] where ak_dokTyp=2 and ak_dokPozTyp=1 and ak_dokId=<dok_id> and ak_dokPozId not in (
 select dokp_id from nex_wyp_dokumentyPozycje where dokp_dokid=<dok_id>)"
                        .Replace("<dok_id>", "@dok_id"), c);
                    cmd.Parameters.AddWithValue("@dok_id", f.dok_id);
                    c.Open();
                    cmd.ExecuteNonQuery();
                    c.Close();
                }
            }
            catch
            {
                // Any exception in the try block, including one from the SQL cleanup, ends up as
                // this "select a document" tooltip.
                toolTip11.ToolTipTitle = "Zaznacz dokument";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć dokument", label28, 50, 50, 3000);
            }
        }

        /// <summary>
        /// Deletes the selected document after several checks: a receipt that a VAT invoice was
        /// issued from cannot be deleted, a document that has a correction cannot be deleted, and
        /// the user needs the delete permission. The edit check and a Yes/No confirmation come
        /// next.
        /// </summary>
        private void ribbonButton64_Click(object sender, EventArgs e)
        {


            try
            {

                // The "Na podstawie" column is searched as a substring. A PA row whose column
                // contains "FVp" has had an invoice issued from it.
                if (dgvSprzedazFV.CurrentRow.Cells["Typ"].Value.ToString().Contains("PA") && dgvSprzedazFV.CurrentRow.Cells["Na podstawie"].Value.ToString().Contains("FVp"))
                {
                    MessageBox.Show("Nie mozna usunąć Paragonu do którego wystawiono Fakturę VAT", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Any of these correction codes appearing in "Na podstawie" blocks deletion. All
                // tests are case-sensitive substring matches.
                if (dgvSprzedazFV.CurrentRow.Cells["Na podstawie"].Value.ToString().Contains("FVkr")
                    || dgvSprzedazFV.CurrentRow.Cells["Na podstawie"].Value.ToString().Contains("PAkr")
                    || dgvSprzedazFV.CurrentRow.Cells["Na podstawie"].Value.ToString().Contains("SIkr")
                    || dgvSprzedazFV.CurrentRow.Cells["Na podstawie"].Value.ToString().Contains("FZkr")
                    || dgvSprzedazFV.CurrentRow.Cells["Na podstawie"].Value.ToString().Contains("FZkkr"))
                {
                    MessageBox.Show("Nie mozna usunąć dokumentu do którego wystawiono korektę", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string id = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();

                if (uprawnieniaOdczt("91300061") == false)
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show(@"Brak uprawnień do usuwania dokumentów.", laZakresyDatSprzedaz, 50, 50, 3000);
                    return;
                }

            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz dokument";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć dokument", laZakresyDatSprzedaz, 50, 50, 3000);
                return;
            }

            // This runs outside the try, after the row checks above have passed.
            if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString(), Settings.Default.programWybrany, true) == true)
            { return; }

            // The default button is Button2 (No), so pressing Enter does not delete.
            DialogResult dialogResult = MessageBox.Show("Usunąć dokument: " + dgvSprzedazFV.CurrentRow.Cells["Numer"].Value.ToString() + "?", "Usuń dokument", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                SqlConnection c = new SqlConnection(ZrobTestConnString());
                c.Open();
                try
                {
                    // One batch runs in this order. It deletes the document, then deletes every
                    // position in the whole table whose document no longer exists, then labour
                    // rows and nex_wyp_rozliczenia rows with ro_typ2=1 for this id. Finally it
                    // resets parent links. The second update runs after the first, so it tests
                    // parent ids that have already been reset to -1.
                    SqlCommand cmd = new SqlCommand(
                     @"delete from nex_wyp_dokumenty where dok_id=@dok_id" +
                     @" delete from nex_wyp_dokumentyPozycje where dokp_dokid not in (select dok_id from nex_wyp_dokumenty) " +
                     @" delete from [nex_wyp_MenCzasAkord] where ak_dokTyp=2 and ak_dokPozTyp in (1,2) and ak_dokId=@dok_id " +
                     @"  delete from nex_wyp_rozliczenia where ro_dokid=@dok_id  and ro_typ2=1 " +
                    @" update [nex_wyp_dokumenty] set [dok_ojciecId] = -1  where  dok_ojciecId is null or dok_ojciecId not in (select dok_id from nex_wyp_dokumenty ) " +
                          @" update [nex_wyp_dokumenty] set [dok_ojciecNumer]='' where  dok_ojciecNumer is null  or dok_ojciecId not in (select dok_id from nex_wyp_dokumenty )", c);
                    cmd.Parameters.AddWithValue("@dok_id", dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                    cmd.ExecuteNonQuery();
                }
                catch { }
                c.Close();

                try
                {
                    // Reading CurrentRow after the deletion may throw. The fallback reloads the
                    // list with "0".
                    TabelaSprzedazDokumenty(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                }
                catch
                {
                    TabelaSprzedazDokumenty("0");
                    return;
                }


            }
        }

        /// <summary>
        /// Prints the selected document. The row's typ code is mapped to the name of a Drukuj print
        /// layout, and after printing the list and the detail pane are refreshed.
        /// </summary>
        private void ribbonButton65_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91300063"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString(), Settings.Default.programWybrany, false) == true)
            { return; }

            Drukuj f = new Drukuj();
            try
            {
                f.id = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();

                // An id of 0 is treated as no selection and shows the tooltip. A non-numeric id
                // throws, and the catch shows the same tooltip.
                if (Convert.ToInt64(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString()) != 0)
                {

                    // An exact, case-sensitive match picks the layout name. FZ and FZk share one
                    // layout, as do FZkr and FZkkr. A code matching no branch leaves rodzajWydruku
                    // as Drukuj sets it.
                    if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FV") { f.rodzajWydruku = "Sprzedaż - Faktura VAT"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FVM") { f.rodzajWydruku = "Sprzedaż - Faktura VAT Marża"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FVp") { f.rodzajWydruku = "Sprzedaż - Faktura VAT do paragonu"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "PA") { f.rodzajWydruku = "Sprzedaż - Paragon"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "SI") { f.rodzajWydruku = "Sprzedaż - Sprzedaż inna"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FZ" || dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FZk") { f.rodzajWydruku = "Zakup - Faktura VAT"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "ZK") { f.rodzajWydruku = "Zamówienia - Zamówienie od klienta"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "ZD") { f.rodzajWydruku = "Zamówienia - Zamówienie do dostawcy"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "RW") { f.rodzajWydruku = "Magazyn - RW rozchód wewnętrzny"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "PW") { f.rodzajWydruku = "Magazyn - PW przychód wewnętrzny"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "MMw") { f.rodzajWydruku = "Magazyn - MMw wydanie międzymagazynowe"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "MMp") { f.rodzajWydruku = "Magazyn - MMp przyjęcie międzymagazynowe"; }

                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "WZv") { f.rodzajWydruku = "Magazyn - Wydanie zewnętrzne z VAT"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "PZv") { f.rodzajWydruku = "Magazyn - Przyjęcie zewnętrzne z VAT"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FVkr") { f.rodzajWydruku = "Sprzedaż - Korekta Faktura VAT"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FVpkr nie uzywam") { f.rodzajWydruku = "Sprzedaż - Korekta Faktura VAT do paragonu"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "PAkr") { f.rodzajWydruku = "Sprzedaż - Korekta Paragon"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "SIkr") { f.rodzajWydruku = "Sprzedaż - Korekta Sprzedaż inna"; }
                    else if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FZkr" || dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() == "FZkkr") { f.rodzajWydruku = "Zakup - Korekta Faktura VAT"; }

                    f.ShowDialog();

                    // The list is reloaded only when Drukuj returns OK. The detail pane below is
                    // refreshed either way, and errors there are ignored.
                    if (f.DialogResult == DialogResult.OK)
                    {
                        TabelaSprzedazDokumenty(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                    }

                    try
                    {
                        szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                    }
                    catch
                    {

                    }

                }
                else
                {
                    toolTip11.ToolTipTitle = "Zaznacz Dokument";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć dokument", laZakresyDatSprzedaz, 50, 50, 3000);
                }

            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz Dokument";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć dokument", laZakresyDatSprzedaz, 50, 50, 3000);
            }
        }

        /// <summary>
        /// Passing an empty id makes rozliczDokument take the document from the selected sales grid
        /// row.
        /// </summary>
        private void ribbonButton66_Click(object sender, EventArgs e)
        {
            rozliczDokument(false, "");
        }

        //wywołanie rozliczenia może być także z poziomu innych formularzy stąd rozbicie
        private void rozliczDokument(bool wieleForm, string idDokumentu)
        {
            // Opens the fvRozlicz settlement form for a document. An empty idDokumentu means the
            // selected grid row is used, and only then are the selection and the document type
            // checked. A non-empty id is used as given.
            timer1.Start();

            if (!uprawnieniaOdczt("91300062"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                if (idDokumentu == "")
                {
                    if (dgvSprzedazFV.CurrentRow.Index < 0 || dgvSprzedazFV.CurrentCell.ColumnIndex < 0) return;
                }
                // Only the trade document types listed here can be settled from the grid. Any
                // other typ, such as ZK or WZv, shows an error tooltip and stops.
                if (idDokumentu == "" && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "FV" && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "PA" && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "SI"
                       && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "FZ" && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "FZk" && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "FVkr"
                       && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "PAkr" && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "SIkr" && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "FZkr"
                       && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "FZkkr" && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "FVM")
                {

                    toolTip11.ToolTipTitle = "Proszę wybrać dokument handlowy";
                    toolTip11.ToolTipIcon = ToolTipIcon.Error;
                    toolTip11.Show("\r\nRozliczać można dokumenty handlowe (FV, PA, SI, FZ)", label28, 50, 50, 3000);

                    return;
                }

                // The edit check always reads dok_id from the grid's current row, even when
                // idDokumentu was supplied.
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString(), Settings.Default.programWybrany, false) == true)
                { return; }

                fvRozlicz f = new fvRozlicz();

                if (idDokumentu == "")
                {
                    f.dok_id = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
                }
                else
                {
                    f.dok_id = idDokumentu;
                }
                f.Size = Settings.Default.OknoFvRozlicz;
                f.ShowDialog();

                // The list is reloaded with the settled document's id whatever the settlement
                // dialog returned.
                TabelaSprzedazDokumenty(f.dok_id);

            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz dokument";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć dokument", label28, 50, 50, 3000);
                return;
            }
        }

        #endregion

        #region  ZAKUP

        /// <summary>
        /// Creates a new purchase invoice by reusing the fv form with purchase labels and extra
        /// controls shown. After a save it can print it straight away.
        /// </summary>
        private void ribbonButton62_Click(object sender, EventArgs e)
        {
            timer1.Start();
            // When the branch symbol in the settings differs from the list's branch filter, the
            // user must confirm. The default button is No.
            if (Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
                if (
                    MessageBox.Show("Wystawiesz dokument z oddziału: " + Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n" + "\r\nCzy kontynuować?", "Uwaga",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) ==
                    DialogResult.No)
                {
                    return;
                }

            if (uprawnieniaOdczt("91300004") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            fv f = new fv();
            f.Size = Settings.Default.OknoSprzedazFV;

            // dok_typ is set before ShowDialog so fv opens in this document mode. The label and
            // visibility changes below only adjust the layout.
            f.dok_typ = "1010";
            f.Text = "Faktura zakupu";
            f.lbDokument.Text = "Faktura zakupu";
            f.lbWystawieniaOtrzymania.Text = "Data otrzymania";
            f.lbZakonczeniaWystawienia.Text = "Data wystawienia";
            f.lbNrOryginalu.Visible = true;
            f.textNrOryginalu.Visible = true;
            f.gbNarzut.Visible = true;
            f.chFZk.Visible = true;
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                TabelaSprzedazDokumenty(f.dok_id);
                // The print dialog opens only when OknoSprzedazFVDrukujPoZapisie is set. The list
                // is reloaded again only if printing returns OK.
                if (Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                {
                    Drukuj d = new Drukuj();
                    d.rodzajWydruku = "Zakup - Faktura VAT";
                    d.id = f.dok_id;
                    d.ShowDialog();
                    if (d.DialogResult == DialogResult.OK)
                    {
                        TabelaSprzedazDokumenty(f.dok_id);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Clicking the panel switches the document type filter to all purchases by setting the
        /// combo text.
        /// </summary>
        private void ribbonPanel12_Click(object sender, EventArgs e) //panel zakupy
        {
            cbSprzedazRodzaj.Text = "Zakupy wszystkie";
        }

        /// <summary>
        /// Clicking the panel switches the document type filter to all sales by setting the combo
        /// text.
        /// </summary>
        private void ribbonPanel9_Click(object sender, EventArgs e) //panel sprzedaż
        {
            cbSprzedazRodzaj.Text = "Sprzedaż wszystkie";
        }

        #region SMS
        /// <summary>
        /// Prepares an SMS with an online payment link for the selected service job. The message is
        /// built from the row's phone, job number and gross total plus the Dotpay id from settings.
        /// </summary>
        private void ribbonButton41_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200023"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The link cannot be built without a Dotpay id, so an empty setting stops here.
            if (Settings.Default.dotPay == "")
            {
                MessageBox.Show("Wypełnij ID Dotpay w ustawieniach programu", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string telefon = "";
            string idZlecenia = "";
            string numer = "";
            string kwota = "";
            // The values are read in order. If one read fails, the values read before it are kept,
            // the rest stay empty, and the form still opens.
            try
            {
                telefon = dgvSerwisGt.CurrentRow.Cells["Telefon"].Value.ToString();
                idZlecenia = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
                numer = "ZL " + dgvSerwisGt.CurrentRow.Cells["Numer"].Value.ToString();
                // The displayed amount becomes a URL-friendly number. The comma becomes a dot and
                // non-breaking spaces are removed, so "1 234,50" becomes "1234.50".
                kwota = dgvSerwisGt.CurrentRow.Cells["razem brutto"].FormattedValue.ToString().Replace(",", ".").Replace("\u00A0", "");

            }
            catch
            {

            }

            SMSokno s = new SMSokno();



            s.textTelefon.Text = telefon;
            s.zlecenieId = idZlecenia;
            // numer is used twice. Its "ZL" becomes "Zlecenie" in the text, and its spaces become
            // %20 in the opis parameter. For example, "ZL 57" appears as "Zlecenie 57" and
            // "ZL%2057". Every "ZL" in the string is replaced, not just the prefix.
            s.textWiadomosc.Text = "\r\nLink do płatności on-line za: " + numer.Replace("ZL", "Zlecenie") + "\r\nKliknij i zapłać: https://ssl.dotpay.pl/t2/?id=" + Settings.Default.dotPay + "&kwota=" + kwota + "&opis=" + numer.Replace(" ", "%20") + "\r\n" + Settings.Default.programUzytkownikNazwiskoImie;

            // Puts the caret at the start of the message and gives the message box focus before
            // the dialog opens.
            s.textWiadomosc.Select(0, 0);
            s.textWiadomosc.Select();
            s.ShowDialog();
        }
        #endregion

        #region rezerwacja towaru PPM
        /// <summary>
        /// Routes the reserve/unreserve menu item to the ribbon handler for the active program
        /// variant. Any other variant does nothing.
        /// </summary>
        private void rezerwujOdrezerwujTowarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Settings.Default.programWybrany == "SerwisGT") { ribbonButton163_Click(null, null); return; }
            else if (Settings.Default.programWybrany == "Optyk" || Settings.Default.programWybrany == "Produkcja") { ribbonButton164_Click(null, null); return; }
        }
        #endregion

        #region Raport kasowy
        /// <summary>
        /// Opens RaportKasa as the cash report. ro_typ and ro_typNazwa are set as a pair, and after
        /// the window closes the list reloads, keeping the current document or falling back to "0".
        /// </summary>
        private void ribbonButton50_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91300200"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            RaportKasa r = new RaportKasa();
            r.ro_typ = "100";
            r.ro_typNazwa = "Gotówka";
            r.Text = "Raport kasowy";
            r.Size = Settings.Default.OknoRaportKasowy;
            r.ShowDialog();
            try
            {
                TabelaSprzedazDokumenty(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
            }
            catch
            {
                TabelaSprzedazDokumenty("0");
            }
        }

        /// <summary>
        /// Opens the same RaportKasa form as the bank report, with its own ro_typ and name and the
        /// btMpp button shown. It is refused when programStandard is set.
        /// </summary>
        private void ribbonButton51_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91300201"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (Settings.Default.programStandard) { System.Windows.Forms.MessageBox.Show("Raport bankowy dostępny w wersji PRO"); return; }

            RaportKasa r = new RaportKasa();
            r.ro_typ = "200";
            r.ro_typNazwa = "Przelew";
            r.Text = "Raport bankowy";
            r.Size = Settings.Default.OknoRaportKasowy;
            r.btMpp.Visible = true;
            r.ShowDialog();
            try
            {
                TabelaSprzedazDokumenty(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
            }
            catch
            {
                TabelaSprzedazDokumenty("0");
            }
        }
        /// <summary>
        /// Opens RaportKasa as the payment card report. Like the bank report, it is refused when
        /// programStandard is set, and the list is refreshed afterwards.
        /// </summary>
        private void ribbonButton56_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91300202"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (Settings.Default.programStandard) { System.Windows.Forms.MessageBox.Show("Raport kart płatniczych dostępny w wersji PRO"); return; }

            RaportKasa r = new RaportKasa();
            r.ro_typ = "300";
            r.ro_typNazwa = "Karta";
            r.Text = "Raport karty płatnicze";
            r.Size = Settings.Default.OknoRaportKasowy;
            r.ShowDialog();
            try
            {
                TabelaSprzedazDokumenty(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
            }
            catch
            {
                TabelaSprzedazDokumenty("0");
            }

        }
        #endregion


        #region tworzenie bazy
        /// <summary>
        /// Creates an empty SQL Server database named by textbaza on the server from the test
        /// connection string.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            if (textbaza.Text.Trim() == "" || textserver.Text.Trim() == "")
            {
                MessageBox.Show("Wypełnij poprawnie Serwer i bazę");
                return;
            }

            try
            {
                // Removing ";Initial Catalog=<name>" makes the connection open without the
                // database that is about to be created. This only works if the connection string
                // contains that exact fragment.
                SqlConnection c = new SqlConnection(ZrobTestConnString().Replace(";Initial Catalog=" + textbaza.Text.Trim(), ""));
                c.Open();
                // Brackets around the name, with each "]" doubled, keep the name a single
                // identifier. For example, "a]b" becomes [a]]b].
                new SqlCommand("CREATE DATABASE [" + textbaza.Text.Trim().Replace("]", "]]") + "]", c).ExecuteNonQuery();
                MessageBox.Show("Założono bazę: " + textbaza.Text.Trim());
            }
            catch (Exception et)
            {
                MessageBox.Show("Błąd zakładania bazy: " + et.Message);
            }
        }

        #endregion
        #region Podgląd zlecenie
        /// <summary>
        /// Opens the selected job for viewing through zlecenieClass.zleceniePopraw. The grid and
        /// the tooltip anchor label are picked according to the active program variant.
        /// </summary>
        private void podgladZleceniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgv = null;
            Label lb = null;
            if (Settings.Default.programWybrany == "SerwisGT")
            { dgv = dgvSerwisGt; lb = label11; }
            else if (Settings.Default.programWybrany == "Optyk" || Settings.Default.programWybrany == "Produkcja")
            { dgv = dgvOptyk; lb = label37; }

            timer1.Start();

            if (!uprawnieniaOdczt("91200013"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                if (dgv.CurrentRow.Index < 0 || dgv.CurrentCell.ColumnIndex < 0) return;

                // After zleceniePopraw returns, zlecenieClass.zl_id holds the job id that is
                // passed to the matching list reload below.
                zlecenieClass.zleceniePopraw(dgv.CurrentRow.Cells["zl_id"].Value.ToString(), false, true, false, false);

                if (Settings.Default.programWybrany == "SerwisGT")
                    TabelaSerwisZlecenia(zlecenieClass.zl_id);
                else if (Settings.Default.programWybrany == "Optyk" || Settings.Default.programWybrany == "Produkcja")
                    TabelaOptykZlecenia(zlecenieClass.zl_id);
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", lb, 50, 50, 3000);
            }
        }
        #endregion

        /// <summary>
        /// Starts the external SMS sending program from the SMSwysylka folder under the startup
        /// path. Connection, login and SMS settings are passed as command-line arguments.
        /// </summary>
        private void ribbonButton60_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91300203"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Settings.Default.programStandard) { System.Windows.Forms.MessageBox.Show("Opcja dostępna tylko w wersji PRO."); return; }

            string pass = AppSettingManager.GetApplicationSettingActual("sqlPass");
            // When the database name contains "_nex_", the password passed on is the stored one
            // with "xen" in front of it.
            if (AppSettingManager.GetApplicationSettingActual("sqlBaza").Contains("_nex_"))
                pass = "xen" + AppSettingManager.GetApplicationSettingActual("sqlPass");

            // Each value is wrapped in double quotes and separated by a space. The 16 arguments go
            // in a fixed order, so the order must stay the same for the receiving program.
            string argument = "";
            argument += " \"" + Settings.Default.connectString + "\"";
            argument += " \"" + AppSettingManager.GetApplicationSettingActual("sqlSerwer") + "\"";
            argument += " \"" + AppSettingManager.GetApplicationSettingActual("sqlBaza") + "\"";
            argument += " \"" + AppSettingManager.GetApplicationSettingActual("sqlLogowanie") + "\"";
            argument += " \"" + AppSettingManager.GetApplicationSettingActual("sqlUser") + "\"";
            argument += " \"" + pass + "\"";
            argument += " \"" + Settings.Default.programUzytkownikId + "\"";
            argument += " \"" + Settings.Default.programUzytkownikHaslo + "\"";
            argument += " \"" + Settings.Default.programWybrany + "\"";
            argument += " \"" + Settings.Default.programWspolpraca + "\"";
            argument += " \"" + Settings.Default.SubiektNIP + "\"";
            argument += " \"" + Settings.Default.SMShaslo + "\"";
            argument += " \"" + Settings.Default.SMSwysylajacy + "\"";
            argument += " \"" + Settings.Default.programWybranyPrzeznaczenie + "\"";
            argument += " \"" + Settings.Default.Demo.ToString() + "\"";
            argument += " \"" + Settings.Default.SMScentrum + "\"";

            var sciezka = System.Windows.Forms.Application.StartupPath + "\\SMSwysylka\\program.exe";

            Process p = new Process();
            p.StartInfo.Arguments = argument;
            p.StartInfo.FileName = sciezka;
            p.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(sciezka);
            // The process is started and not waited on, so this handler returns at once.
            p.Start();
        }

    }
}
