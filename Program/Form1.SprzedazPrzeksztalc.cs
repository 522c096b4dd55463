/*
 * Event handlers of the main form that turn selected rows of the dgvSprzedazFV list into new sales
 * or purchase documents, plus handlers for branch filters, grid sorting and colouring, order
 * status changes, the versions and synchronisation dialogs, and clipboard copies. Each conversion
 * handler follows the same path: confirm a branch mismatch, confirm an unusual source type,
 * validate the multi-selection into a comma list of ids, check a right, open the fv form preset
 * with a document type code, then reload the list and optionally print. The handlers share form
 * state such as the sort toggle, the wczytuje flag, timer1 and the application settings, which
 * several of them both read and save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : Form
    {












        /// <summary>
        /// Creates a VAT invoice from the current row and any other selected rows. The two
        /// confirmation prompts appear in every mode, but nothing further happens unless
        /// programWspolpraca holds the stand-alone mode value. The fv form gets dok_typ "10" with
        /// zZamowienia set, and zl_id always comes from the current row even when several rows are
        /// selected.
        /// </summary>
        private void fVFakturaVatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The document is issued under the branch symbol from settings, while the list may be
            // filtered to a different branch shown in textSprzedazOddzial. The user must confirm
            // this mismatch, with No as the default button.
            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\n" +
                                        "lista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\n" +
                                        "Czy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                { return; }
            }

            // Only ZK and WZv sources pass without a prompt here; any other type still proceeds if
            // the user answers Yes. CurrentRow must exist, because its cells are read directly.
            if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "ZK" && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "WZv")
            {
                if (MessageBox.Show("Nielogiczne przekształcenie dokumentu: " + dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString(), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                { return; }
            }


            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                // dokNaLiscie counts the selected rows, and dokIdy collects their ids after a
                // leading 0. For example, rows with ids 12 and 15 give "0,12,15," before trimming.
                int dokNaLiscie = 0;
                string dokIdy = "0,";
                string zlTyp = dgvSprzedazFV.CurrentRow.Cells["Typ"].Value.ToString();
                string zlKlient = dgvSprzedazFV.CurrentRow.Cells["Klient"].Value.ToString();

                // Every selected row must have the current row's type, and a row with a different
                // customer only asks for confirmation. Any failed check returns before a form
                // opens, so a partly built id list is discarded.
                foreach (DataGridViewRow dgvr in dgvSprzedazFV.SelectedRows)
                {
                    dokNaLiscie += 1;
                    dokIdy += dgvr.Cells["dok_id"].Value.ToString() + ",";
                    
                    if (zlTyp != dgvr.Cells["Typ"].Value.ToString())
                    {
                        MessageBox.Show("Zaznacz jeden typ dokumentu");
                        return;
                    }
                    // Because of the dokNaLiscie > 1 condition, a single selected row of any type
                    // gets through. The ZK, ZD, WZv, PZv list only limits multi-selection.
                    if (dokNaLiscie > 1 && dgvr.Cells["Typ"].Value.ToString() != "WZv" && dgvr.Cells["Typ"].Value.ToString() != "PZv" && dgvr.Cells["Typ"].Value.ToString() != "ZK" && dgvr.Cells["Typ"].Value.ToString() != "ZD")
                    {
                        MessageBox.Show("Multiwybór dotyczy dokumentów typu: ZK, ZD, WZv, PZv");
                        return;
                    }
                    if (zlKlient != dgvr.Cells["Klient"].Value.ToString())
                    {
                        if (MessageBox.Show("Zaznaczono różnych kontrahentów\r\nCzy kontynuować?", "Wybrano różnych kontrahentów", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                // TrimEnd removes the trailing comma, giving "0,12,15". With exactly one selected
                // row the list is replaced by "0", so the fv form gets a real id list in zl_idy
                // only for a multi-selection.
                dokIdy = dokIdy.TrimEnd(',');
                if (dokNaLiscie == 1) { dokIdy = "0";}
                else {}

                timer1.Start();
                // The right that is checked depends on the current caption of
                // przeksztalcToolStripMenuItem. A caption containing Powiel needs one right and a
                // caption containing Przekształć needs the other. A caption containing neither
                // skips both checks.
                if (!uprawnieniaOdczt("91300050") && przeksztalcToolStripMenuItem.Text.Contains("Powiel"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!uprawnieniaOdczt("91300051") && przeksztalcToolStripMenuItem.Text.Contains("Przekształć"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                
                // The fv form is configured fully before ShowDialog, and its size comes from the
                // saved OknoSprzedazFV setting. After the form closes, its dok_id is read back to
                // reload the list and to print the saved document.
                fv sfv = new fv();
                sfv.Size = Properties.Settings.Default.OknoSprzedazFV;
                sfv.dok_typ = "10";
                sfv.Text = "Faktura VAT";
                sfv.lbDokument.Text = "Faktura VAT";
                sfv.zZamowienia = true;
                sfv.zl_id = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
                sfv.zl_idy = dokIdy;
                sfv.ShowDialog();
                if (sfv.DialogResult == DialogResult.OK)
                {
                    // When the source row's dok_cykliczna value is anything other than Nigdy, the
                    // user is told to save a new order. The duplicate handler is then called with
                    // null arguments, so it works on whichever row is current at that moment.
                    if (dgvSprzedazFV.CurrentRow.Cells["dok_cykliczna"].Value.ToString() != "Nigdy")
                    {
                        MessageBox.Show("Wypisałeś dokument z zamówienia cyklicznego\r\n" +
                                        "\r\n" +
                                        "Zapisz nowe Zamówienie", "Zamówienia cykliczne: " + dgvSprzedazFV.CurrentRow.Cells["dok_cykliczna"].Value.ToString());
                        powielDokumentToolStripMenuItem_Click(null, null);                        
                    }
                    // Reloads the sales document list, passing the id of the document just saved.
                    TabelaSprzedazDokumenty(sfv.dok_id);
                    if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                    {

                        // Printing is offered only when OknoSprzedazFVDrukujPoZapisie is set. The
                        // Drukuj dialog receives the print kind text and the new document id.
                        Drukuj wydruk = new Drukuj();
                        wydruk.rodzajWydruku = "Sprzedaż - Faktura VAT";
                        wydruk.id = sfv.dok_id;
                        wydruk.ShowDialog();
                        // The details refresh sits in an empty catch, so a missing current row or
                        // a failing lookup after printing is ignored rather than reported.
                        try
                        {
                            szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                        }
                        catch { }
                        // The list is reloaded a second time only when the print dialog closes
                        // with OK.
                        if (wydruk.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(sfv.dok_id);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the VAT invoice handler and differs only in dok_typ "15", the
        /// Paragon captions and the print kind passed to Drukuj. A change to the shared steps has
        /// to be repeated in each conversion handler.
        /// </summary>
        private void pAParagonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\n" +
                                        "lista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\n" +
                                        "Czy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                { return; }
            }

            if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "ZK" && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "WZv")
            {
                if (MessageBox.Show("Nielogiczne przekształcenie dokumentu: " + dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString(), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                { return; }
            }



            // Outside the stand-alone mode the handler ends silently after the two confirmation
            // prompts.
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                int dokNaLiscie = 0;
                string dokIdy = "0,";
                string zlTyp = dgvSprzedazFV.CurrentRow.Cells["Typ"].Value.ToString();
                string zlKlient = dgvSprzedazFV.CurrentRow.Cells["Klient"].Value.ToString();

                // Runs the same per-row checks as the invoice handler: one type across the
                // selection, the multi-select type list, and confirmation for mixed customers.
                foreach (DataGridViewRow dgvr in dgvSprzedazFV.SelectedRows)
                {
                    dokNaLiscie += 1;
                    dokIdy += dgvr.Cells["dok_id"].Value.ToString() + ",";

                    if (zlTyp != dgvr.Cells["Typ"].Value.ToString())
                    {
                        MessageBox.Show("Zaznacz jeden typ dokumentu");
                        return;
                    }
                    if (dokNaLiscie > 1 && dgvr.Cells["Typ"].Value.ToString() != "WZv" && dgvr.Cells["Typ"].Value.ToString() != "PZv" && dgvr.Cells["Typ"].Value.ToString() != "ZK" && dgvr.Cells["Typ"].Value.ToString() != "ZD")
                    {
                        MessageBox.Show("Multiwybór dotyczy dokumentów typu: ZK, ZD, WZv, PZv");
                        return;
                    }
                    if (zlKlient != dgvr.Cells["Klient"].Value.ToString())
                    {
                        if (MessageBox.Show("Zaznaczono różnych kontrahentów\r\nCzy kontynuować?", "Wybrano różnych kontrahentów", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                dokIdy = dokIdy.TrimEnd(',');
                // As in the invoice handler, a single selected row collapses the id list to "0".
                if (dokNaLiscie == 1) { dokIdy = "0"; }
                else { }


                timer1.Start();
                if (!uprawnieniaOdczt("91300050") && przeksztalcToolStripMenuItem.Text.Contains("Powiel"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!uprawnieniaOdczt("91300051") && przeksztalcToolStripMenuItem.Text.Contains("Przekształć"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // dok_typ "15" selects the receipt variant of the fv form. The window captions are
                // set separately and are not derived from it.
                fv sfv = new fv();
                sfv.Size = Properties.Settings.Default.OknoSprzedazFV;
                sfv.dok_typ = "15";
                sfv.Text = "Paragon";
                sfv.lbDokument.Text = "Paragon";
                sfv.zZamowienia = true;
                sfv.zl_id = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
                sfv.zl_idy = dokIdy;
                sfv.ShowDialog();
                if (sfv.DialogResult == DialogResult.OK)
                {
                    if (dgvSprzedazFV.CurrentRow.Cells["dok_cykliczna"].Value.ToString() != "Nigdy")
                    {
                        MessageBox.Show("Wypisałeś dokument z zamówienia cyklicznego\r\n" +
                                        "\r\n" +
                                        "Zapisz nowe Zamówienie", "Zamówienia cykliczne: " + dgvSprzedazFV.CurrentRow.Cells["dok_cykliczna"].Value.ToString());
                        powielDokumentToolStripMenuItem_Click(null, null);
                    }

                    TabelaSprzedazDokumenty(sfv.dok_id);
                    if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                    {
                        Drukuj wydruk = new Drukuj();
                        wydruk.rodzajWydruku = "Sprzedaż - Paragon";
                        wydruk.id = sfv.dok_id;
                        wydruk.ShowDialog();
                        try
                        {
                            szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                        }
                        catch { }
                        if (wydruk.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(sfv.dok_id);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same flow again for the other-sale document, with dok_typ "19", the Inny
        /// captions and its own print kind.
        /// </summary>
        private void sISprzedazInnaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\n" +
                                        "lista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\n" +
                                        "Czy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                { return; }
            }

            if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "ZK" && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "WZv")
            {
                if (MessageBox.Show("Nielogiczne przekształcenie dokumentu: " + dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString(), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                { return; }
            }


            // Nothing is created unless programWspolpraca matches the stand-alone mode value.
            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                int dokNaLiscie = 0;
                string dokIdy = "0,";
                string zlTyp = dgvSprzedazFV.CurrentRow.Cells["Typ"].Value.ToString();
                string zlKlient = dgvSprzedazFV.CurrentRow.Cells["Klient"].Value.ToString();

                foreach (DataGridViewRow dgvr in dgvSprzedazFV.SelectedRows)
                {
                    dokNaLiscie += 1;
                    dokIdy += dgvr.Cells["dok_id"].Value.ToString() + ",";

                    if (zlTyp != dgvr.Cells["Typ"].Value.ToString())
                    {
                        MessageBox.Show("Zaznacz jeden typ dokumentu");
                        return;
                    }
                    if (dokNaLiscie > 1 && dgvr.Cells["Typ"].Value.ToString() != "WZv" && dgvr.Cells["Typ"].Value.ToString() != "PZv" && dgvr.Cells["Typ"].Value.ToString() != "ZK" && dgvr.Cells["Typ"].Value.ToString() != "ZD")
                    {
                        MessageBox.Show("Multiwybór dotyczy dokumentów typu: ZK, ZD, WZv, PZv");
                        return;
                    }
                    if (zlKlient != dgvr.Cells["Klient"].Value.ToString())
                    {
                        if (MessageBox.Show("Zaznaczono różnych kontrahentów\r\nCzy kontynuować?", "Wybrano różnych kontrahentów", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                // Trims the trailing comma; a single selected row reduces the list to "0".
                dokIdy = dokIdy.TrimEnd(',');
                if (dokNaLiscie == 1) { dokIdy = "0"; }
                else { }

                timer1.Start();
                if (!uprawnieniaOdczt("91300050") && przeksztalcToolStripMenuItem.Text.Contains("Powiel"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!uprawnieniaOdczt("91300051") && przeksztalcToolStripMenuItem.Text.Contains("Przekształć"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Opening and post-save steps match the receipt handler apart from the type code
                // and captions.
                fv sfv = new fv();
                sfv.Size = Properties.Settings.Default.OknoSprzedazFV;
                sfv.dok_typ = "19";
                sfv.Text = "Inny";
                sfv.lbDokument.Text = "Inny";
                sfv.zZamowienia = true;
                sfv.zl_id = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
                sfv.zl_idy = dokIdy;
                sfv.ShowDialog();
                if (sfv.DialogResult == DialogResult.OK)
                {
                    if (dgvSprzedazFV.CurrentRow.Cells["dok_cykliczna"].Value.ToString() != "Nigdy")
                    {
                        MessageBox.Show("Wypisałeś dokument z zamówienia cyklicznego\r\n" +
                                        "\r\n" +
                                        "Zapisz nowe Zamówienie", "Zamówienia cykliczne: " + dgvSprzedazFV.CurrentRow.Cells["dok_cykliczna"].Value.ToString());
                        powielDokumentToolStripMenuItem_Click(null, null);
                    }

                    TabelaSprzedazDokumenty(sfv.dok_id);
                    if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                    {
                        Drukuj wydruk = new Drukuj();
                        wydruk.rodzajWydruku = "Sprzedaż - Sprzedaż inna";
                        wydruk.id = sfv.dok_id;
                        wydruk.ShowDialog();
                        try
                        {
                            szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                        }
                        catch { }
                        if (wydruk.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(sfv.dok_id);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Purchase variant of the flow. The expected sources are ZD or PZv instead of ZK or WZv,
        /// dok_typ is "1010", and the fv form is switched to a purchase layout before it is shown.
        /// Unlike the sales handlers, it has no cyclic-order step and does not refresh the details
        /// panel after printing.
        /// </summary>
        private void fZFakturaVatZakupuToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\n" +
                                        "lista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\n" +
                                        "Czy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                { return; }
            }
            // ZD and PZv pass silently; any other source type needs confirmation, with No as the
            // default.
            if (dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "ZD" && dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString() != "PZv")
            {
                if (MessageBox.Show("Nielogiczne przekształcenie dokumentu: " + dgvSprzedazFV.CurrentRow.Cells["typ"].Value.ToString(), "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                { return; }
            }

            if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
            {
                int dokNaLiscie = 0;
                string dokIdy = "0,";
                string zlTyp = dgvSprzedazFV.CurrentRow.Cells["Typ"].Value.ToString();
                string zlKlient = dgvSprzedazFV.CurrentRow.Cells["Klient"].Value.ToString();

                foreach (DataGridViewRow dgvr in dgvSprzedazFV.SelectedRows)
                {
                    dokNaLiscie += 1;
                    dokIdy += dgvr.Cells["dok_id"].Value.ToString() + ",";

                    if (zlTyp != dgvr.Cells["Typ"].Value.ToString())
                    {
                        MessageBox.Show("Zaznacz jeden typ dokumentu");
                        return;
                    }
                    // Uses the same multi-select type list as the sales handlers. ZK and WZv rows
                    // can therefore also be multi-selected here once the type prompt was accepted.
                    if (dokNaLiscie > 1 && dgvr.Cells["Typ"].Value.ToString() != "WZv" && dgvr.Cells["Typ"].Value.ToString() != "PZv" && dgvr.Cells["Typ"].Value.ToString() != "ZK" && dgvr.Cells["Typ"].Value.ToString() != "ZD")
                    {
                        MessageBox.Show("Multiwybór dotyczy dokumentów typu: ZK, ZD, WZv, PZv");
                        return;
                    }
                    if (zlKlient != dgvr.Cells["Klient"].Value.ToString())
                    {
                        if (MessageBox.Show("Zaznaczono różnych kontrahentów\r\nCzy kontynuować?", "Wybrano różnych kontrahentów", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            return;
                        }
                    }
                }
                // The id list is built the same way: for example, "0,3,8" for two rows, or "0" for
                // one.
                dokIdy = dokIdy.TrimEnd(',');
                if (dokNaLiscie == 1) { dokIdy = "0"; }
                else { }

                timer1.Start();
                if (!uprawnieniaOdczt("91300050") && przeksztalcToolStripMenuItem.Text.Contains("Powiel"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (!uprawnieniaOdczt("91300051") && przeksztalcToolStripMenuItem.Text.Contains("Przekształć"))
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                fv sfv = new fv();
                sfv.Size = Properties.Settings.Default.OknoSprzedazFV;
                sfv.dok_typ = "1010";
                sfv.Text = "Faktura zakupu";
                sfv.lbDokument.Text = "Faktura zakupu";
                sfv.zZamowienia = true;
                sfv.zl_id = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
                sfv.zl_idy = dokIdy;
                // For the purchase layout, the two date labels are renamed to received and issue
                // dates, and the original-number field, the margin group box and chFZk are made
                // visible. The sales handlers leave these controls at their default visibility.
                sfv.lbWystawieniaOtrzymania.Text = "Data otrzymania";
                sfv.lbZakonczeniaWystawienia.Text = "Data wystawienia";
                sfv.lbNrOryginalu.Visible = true;
                sfv.textNrOryginalu.Visible = true;
                sfv.gbNarzut.Visible = true;
                sfv.chFZk.Visible = true;
                sfv.ShowDialog();
                if (sfv.DialogResult == DialogResult.OK)
                {
                    // Reloads the list with the new document id; printing then uses the purchase
                    // invoice print kind.
                    TabelaSprzedazDokumenty(sfv.dok_id);
                    if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                    {

                        Drukuj wydruk = new Drukuj();
                        wydruk.rodzajWydruku = "Zakup - Faktura VAT";
                        wydruk.id = sfv.dok_id;
                        wydruk.ShowDialog();
                        if (wydruk.DialogResult == DialogResult.OK)
                        {
                            TabelaSprzedazDokumenty(sfv.dok_id);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clicking chZamNiezrealizowane reruns the sales search with null arguments, so the
        /// changed filter takes effect immediately.
        /// </summary>
        private void chZamNiezrealizowane_MouseClick(object sender, MouseEventArgs e)
        {
            btSprzedazSzukaj_Click(null, null);
        }

        /// <summary>
        /// A sort on the Numer column is replaced by a sort on the nr column, and the sort field
        /// alternates the direction. When sort is 0, the sort is ascending and the field becomes 1;
        /// when it is 1, the sort is descending and the field becomes 0. Sort raises Sorted again
        /// with nr as the sorted column, so the nested call does the colouring and the outer call
        /// returns without repeating it.
        /// </summary>
        private void dgvSerwisGt_Sorted(object sender, EventArgs e)
        {
            if (dgvSerwisGt.SortedColumn.Name == "Numer")
            {
                if (sort == 0)
                {
                    sort = 1;
                    dgvSerwisGt.Sort(dgvSerwisGt.Columns["nr"], ListSortDirection.Ascending);
                    return;
                }
                else if (sort == 1)
                {
                    sort = 0;
                    dgvSerwisGt.Sort(dgvSerwisGt.Columns["nr"], ListSortDirection.Descending);
                    return;
                }
            }
            // Row colours are tied to rows, so each colouring pass whose setting is on is
            // reapplied after every sort. The passes run in this fixed order.
            if (Properties.Settings.Default.tabelaZleceniaSerwisKolor)
            {
                kolorowanie_zlecenia(dgvSerwisGt);
            }
            if (Properties.Settings.Default.filtryKolorTyp)
            {
                kolorTyp(dgvSerwisGt, "T", zlecKolorTypDT);
            }
            if (Properties.Settings.Default.filtryKolorTypPod)
            {
                kolorTyp(dgvSerwisGt, "pT", zlecKolorTypPodDT);
            }
            if (Properties.Settings.Default.filtryKolorPoTerminie)
            {
                kolorTermin(dgvSerwisGt);
            }
        }


        /// <summary>
        /// Opening the versions dialog requires a right. If the dialog returns OK, the form's load
        /// routine runs again with null arguments.
        /// </summary>
        private void zarzadzajWersjamiProgramowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("10000105"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ustawieniaWersje i = new ustawieniaWersje();
            i.ShowDialog();
            if (i.DialogResult == DialogResult.OK)
            {
                Form1_Load(null, null);
            }
        }

        /// <summary>
        /// Opens the optima synchronisation dialog after a right check; the dialog result is not
        /// used.
        /// </summary>
        private void ribbonButton72_Click_1(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("10000108"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            optima sync = new optima();
            sync.ShowDialog();
        }

        /// <summary>
        /// Builds the synchronisation identifier by joining the decimal character code of each
        /// character of the symbol, with no separator, so "AB" becomes "6566". The setting is saved
        /// on every text change, and an empty symbol stores an empty identifier.
        /// </summary>
        private void textSymbolZlec_TextChanged(object sender, EventArgs e)
        {
            string symbol = textSymbolZlec.Text;
            string identyfikator = "";
            foreach (char c in symbol)
            {
                identyfikator += ((int)c).ToString();
            }
            Properties.Settings.Default.synchronizacjaIdentyfikator = identyfikator;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Displays the identifier stored by textSymbolZlec_TextChanged.
        /// </summary>
        private void liSynchronizacjaID_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show(Properties.Settings.Default.synchronizacjaIdentyfikator);
        }

        /// <summary>
        /// The dashed entry is ignored. Any other choice is copied into tZlecOddzial, and focus
        /// returns to the service grid.
        /// </summary>
        private void cbSerwisOddzial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSerwisOddzial.Text == "---------") {
                return; }
            tZlecOddzial.Text = cbSerwisOddzial.Text;
            dgvSerwisGt.Select();
        }

        /// <summary>
        /// Without the right, the box is disabled, and a disabled control does not raise further
        /// clicks, so this handler stops being reached. With the right, the branch list is dropped
        /// down for the user to choose from.
        /// </summary>
        private void tZlecOddzial_MouseClick(object sender, MouseEventArgs e)
        {
            if (!uprawnieniaOdczt("91200095"))
            {
                tZlecOddzial.Enabled = false;
                return;
            }
            tZlecOddzial.Enabled = true;
            cbSerwisOddzial.DroppedDown = true;
        }
        /// <summary>
        /// The sales branch box has no right check; a click only opens the list.
        /// </summary>
        private void textSprzedazOddzial_MouseClick(object sender, MouseEventArgs e)
        {
            cbSprzedazOdzial.DroppedDown = true;
        }

        /// <summary>
        /// Copying the branch into textSprzedazOddzial raises its TextChanged event, which reloads
        /// the sales list unless loading is in progress.
        /// </summary>
        private void cbSprzedazOdzial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSprzedazOdzial.Text == "---------")
            {
                return;
            }
            textSprzedazOddzial.Text = cbSprzedazOdzial.Text;
            dgvSprzedazFV.Select();
        }

        private void textSprzedazOddzial_TextChanged(object sender, EventArgs e)
        {
            // While wczytuje is set, text changes made during loading do not reload the list.
            // Otherwise the list is reloaded with id "0".
            if (!wczytuje) { TabelaSprzedazDokumenty("0"); }
        }

        /// <summary>
        /// Changes the status, type or subtype of the selected orders in the grid that matches
        /// programWybrany. The handler stops if a document was already issued for the current row
        /// or the user lacks the right. Otherwise it passes the ids to zlecenieZmienStatus, and on
        /// OK it republishes each selected order and reloads the order table.
        /// </summary>
        private void zmieńStatusTypPodtypToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgvSerwisOptyk = null;
            Label lbSerwisOptyk = null;
            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                dgvSerwisOptyk = dgvSerwisGt;
                lbSerwisOptyk = label11;
            }
            else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                dgvSerwisOptyk = dgvOptyk;
                lbSerwisOptyk = label37;
            }

            // Only the current row is checked for an issued document. The warning tooltip appears
            // at offset 50,50 from the mode's label for 3000 ms, and nothing is changed.
            if (zlecenieClass.czyWystawionoFV(dgvSerwisOptyk.CurrentRow.Cells["zl_id"].Value.ToString()))
            {
                toolTip11.ToolTipTitle = "Uwaga";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nWystawiono już dokument", lbSerwisOptyk, 50, 50, 3000);
                return;
            }
            if (!uprawnieniaOdczt("91200093"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // zlFiltrNumerow starts with -909 and appends each id after a comma and space, so ids
            // 5 and 7 give "-909, 5, 7". zlFiltrNumer collects the displayed numbers with a
            // trailing separator, for example "A1, A2, ", and is appended to the dialog label.
            string zlFiltrNumerow = "-909";
            string zlFiltrNumer = "";
            foreach (DataGridViewRow dgvr in dgvSerwisOptyk.SelectedRows)
            {
                zlFiltrNumerow += ", " + dgvr.Cells["zl_id"].Value.ToString();
                zlFiltrNumer += dgvr.Cells["numer"].Value.ToString() + ", ";
            }

            zlecenieZmienStatus zms = new zlecenieZmienStatus();
            zms.id = zlFiltrNumerow;
            zms.label1.Text += zlFiltrNumer;
            zms.ShowDialog();
            if (zms.DialogResult == DialogResult.OK)
            {
                // FTP publishing needs both the setting and a positive czyJestInternet result. It
                // runs once per selected row, and only after the dialog returned OK.
                if (Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp && czyJestInternet())
                {
                    foreach (DataGridViewRow dgvr in dgvSerwisOptyk.SelectedRows)
                    {
                        zlecenieClass.publikujNaFTP(dgvr.Cells["zl_id"].Value.ToString(), true, false);
                    }
                }

                if (Properties.Settings.Default.programWybrany == "SerwisGT")
                {
                    // The reload keeps the current order when CurrentRow can be read. If reading
                    // it throws, the table is reloaded with "0" instead.
                    try
                    {
                        TabelaSerwisZlecenia(dgvSerwisOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                    }
                    catch
                    {
                        TabelaSerwisZlecenia("0");
                    }
                }
                else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
                {
                    // Optyk and Produkcja use the optician order table, with the same fallback to
                    // "0".
                    try
                    {
                        TabelaOptykZlecenia(dgvSerwisOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                    }
                    catch
                    {
                        TabelaOptykZlecenia("0");
                    }
                }
            }
        }


        /// <summary>
        /// The sales check box state is written to filtrySerwisKlientZaawansowany and saved
        /// immediately, so it persists between runs.
        /// </summary>
        private void chSprzedazKlientZaawansowany_MouseClick(object sender, MouseEventArgs e)
        {

            Properties.Settings.Default.filtrySerwisKlientZaawansowany = chSprzedazKlientZaawansowany.Checked;
            Properties.Settings.Default.Save();

        }

        /// <summary>
        /// Copies the numer cell of the current order row from the grid chosen by programWybrany.
        /// </summary>
        private void kopiujNrDoSchowkaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridView dgvSerwisOptyk = null;
            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                dgvSerwisOptyk = dgvSerwisGt;
            }
            else if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                dgvSerwisOptyk = dgvOptyk;
            }
            Clipboard.SetText(dgvSerwisOptyk.CurrentRow.Cells["numer"].Value.ToString());
        }

        /// <summary>
        /// Copies the numer cell of the current sales document row to the clipboard.
        /// </summary>
        private void kopiujNrDoSchowkaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(dgvSprzedazFV.CurrentRow.Cells["numer"].Value.ToString());
        }
    }
}
