/*
 * Handles ribbon and menu actions on Form1 for the worker time manager and for warehouse sales
 * documents. Almost every action first checks a permission code through uprawnieniaOdczt and stops
 * with a message when it is refused. The manager actions read the current row or the selected
 * cells of dgvMenadzer and hand the phone, e-mail or details grid to the SMS, mail or print
 * windows. The document actions set up a shared fv window for one document kind and show it. After
 * a save they reload the sales list at the new document and can print it through Drukuj, reloading
 * again when printing succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Event handlers for buttons and UI components

        /// <summary>
        /// Opens the summaries window as a modal dialog, but only after the permission check
        /// passes.
        /// </summary>
        private void ribbonButton156_Click(object sender, EventArgs e)
        {
            // The guard returns before any window is created, so a refused user sees only the
            // information box.
            if (uprawnieniaOdczt("91200043") == false) { MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            Zestawienia z = new Zestawienia();
            z.ShowDialog();
        }

        /// <summary>
        /// Clearing menWczytanyMiesac makes TabelaMenadzer rebuild the columns instead of only
        /// refilling values; the wide and narrow layouts differ in column width and header text, so
        /// a refill alone would not apply the change.
        /// </summary>
        private void chMenWasko_CheckedChanged(object sender, EventArgs e)
        {
            menWczytanyMiesac = "";
            btMenSzukaj_Click(null, null);
        }

        /// <summary>
        /// Opens one of two web pages in the default browser.
        /// </summary>
        private void ribbonButton159_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91200044") == false) { MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            // Only an exact match of the cooperation mode setting selects the first page; any
            // other value, including an empty one, opens the second.
            if(Properties.Settings.Default.programWspolpraca== "Tryb samodzielny VeldaniaNEX")
            System.Diagnostics.Process.Start("https://vendor.example");
            else System.Diagnostics.Process.Start("https://partner.example");
        }

        /// <summary>
        /// Opens the SMS window with the phone number of the selected worker.
        /// </summary>
        private void ribbonButton154_Click(object sender, EventArgs e)
        {
            string tel = "";
            string ZlecId = "";
            // ZlecId becomes "0" only after the phone was read; without a current row or phone
            // cell the catch leaves both values empty, and the window opens with an empty number
            // and an empty order id.
            try { tel = dgvMenadzer.CurrentRow.Cells["tel"].Value.ToString(); ZlecId = "0"; } catch { }

            // The message starts with a line break followed by the user's name, which leaves an
            // empty first line for the text.
            SMSokno s = new SMSokno
            {
                textTelefon = { Text = tel },
                zlecenieId = ZlecId,
                textWiadomosc = { Text = $"\r\n{Properties.Settings.Default.programUzytkownikNazwiskoImie}" }
            };
            // Moving the caret to the start and focusing the box lets the user type above the
            // signature straight away.
            s.textWiadomosc.Select(0, 0);
            s.textWiadomosc.Select();
            s.ShowDialog();
        }

        /// <summary>
        /// Opens the default mail client through a mailto link to the selected worker, with the
        /// user's name in the subject.
        /// </summary>
        private void ribbonButton155_Click(object sender, EventArgs e)
        {
            string email = "";
            // Without a current row the address stays empty, so the mail client opens with no
            // recipient instead of failing.
            try { email = dgvMenadzer.CurrentRow.Cells["email"].Value.ToString(); } catch { }
            System.Diagnostics.Process.Start("mailto:" + email + "?subject=Wiadomość od " + Properties.Settings.Default.programUzytkownikNazwiskoImie);
        }

        /// <summary>
        /// Collects the addresses of the workers whose cells are selected and opens a short e-mail
        /// to them.
        /// </summary>
        private void ribbonButton158_Click(object sender, EventArgs e)
        {
            int ile = 0;
            string wyswietl = "";
            for (int i = 0; i < dgvMenadzer.SelectedCells.Count; i++)
            {
                // Only cells in the column headed "Pracownik" count, and only when that row's
                // e-mail contains an at sign; selected day cells are ignored.
                if (dgvMenadzer.Columns[dgvMenadzer.SelectedCells[i].ColumnIndex].HeaderText == "Pracownik" &&
                    dgvMenadzer.Rows[dgvMenadzer.SelectedCells[i].RowIndex].Cells["email"].Value.ToString().Contains("@"))
                {
                    // ile counts matching cells, not distinct workers: selecting the same worker's
                    // name cell twice gives ile 2 although only one address ends up in the list.
                    ile++;
                    // An address list already present, followed by its semicolon, is not added
                    // again; several lines in one cell become one "; " separated entry.
                    if (!wyswietl.Contains(dgvMenadzer.Rows[dgvMenadzer.SelectedCells[i].RowIndex].Cells["email"].Value.ToString().Replace("\r\n", "; ") + ";"))
                        wyswietl += $"{dgvMenadzer.Rows[dgvMenadzer.SelectedCells[i].RowIndex].Cells["email"].Value.ToString().Replace("\r\n", "; ")};";
                }
            }
            string temat = "wiadomość";
            wyslijEmail email = new wyslijEmail();
            // A single match goes to the first address field; two or more go to the third; with no
            // match nothing is sent.
            if (ile == 1) email.wyslijemailKrotki(wyswietl, "", "", "", temat, false, true, true);
            else if (ile > 1) email.wyslijemailKrotki("", "", wyswietl, "", temat, false, true, true);
        }
  

        /// <summary>
        /// Sends the contents of the details grid to the print window, titled by what the grid
        /// currently shows.
        /// </summary>
        private void ribbonButton157_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91800305") == false) { MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            // A grid with no rows and no columns has nothing bound, so printing is refused with a
            // message.
            if (dgvMenSzczegoly.Rows.Count + dgvMenSzczegoly.Columns.Count == 0) { MessageBox.Show("Tabela szczegóły nie zawiera danych", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            // The default title holds the worker, the month from the calendar and the worker's
            // hour total; a current row in dgvMenadzer must exist, and this step is outside any
            // try.
            Drukuj p = new Drukuj
            {
                nadTabela = dgvMenadzer.CurrentRow.Cells["Pracownik"].Value.ToString() + " - Miesiąc: " + dtMenOd.SelectionRange.Start.ToString("yyyy-MM") + " Suma godzin przepracowanych: " + dgvMenadzer.CurrentRow.Cells["Suma"].Value.ToString(),
                email = dgvMenadzer.CurrentRow.Cells["email"].Value.ToString()
            };

            // The title is replaced when the details grid holds a single day or the attendance
            // list; the Tag values compared here are the ones set by dgvMenadzer_CellClick and
            // ribbonButton152_Click.
            if (dgvMenSzczegoly.Tag == "Wybrany dzień") p.nadTabela = dgvMenadzer.CurrentRow.Cells["Pracownik"].Value.ToString() + " - dzień: " + dgvMenadzer.Columns[dgvMenadzer.CurrentCell.ColumnIndex].HeaderText.ToString();
            if (dgvMenSzczegoly.Tag == "Lista obecności") p.nadTabela = " Lista obecności - Miesiąc: " + dtMenOd.SelectionRange.Start.ToString("yyyy-MM") + " oddział: " + tMenOddzial.Text;

            // The print grid is bound to the same data source, so its columns are generated in the
            // same order; the loop then copies formatting by column index, which relies on that
            // order.
            p.rodzajWydruku = "Tabela";
            p.dgvNaglowek.DataSource = dgvMenSzczegoly.DataSource;
            foreach (DataGridViewColumn col in dgvMenSzczegoly.Columns)
            {
                p.dgvNaglowek.Columns[col.Index].Visible = col.Visible;
                p.dgvNaglowek.Columns[col.Index].HeaderCell.Style.Alignment = col.HeaderCell.Style.Alignment;
                p.dgvNaglowek.Columns[col.Index].HeaderText = col.HeaderText;
                p.dgvNaglowek.Columns[col.Index].DefaultCellStyle.Format = col.DefaultCellStyle.Format;
                p.dgvNaglowek.Columns[col.Index].DefaultCellStyle.Alignment = col.DefaultCellStyle.Alignment;
                p.dgvNaglowek.Columns[col.Index].DefaultCellStyle.WrapMode = col.DefaultCellStyle.WrapMode;
                p.dgvNaglowek.Columns[col.Index].Width = col.Width;
                // Columns narrower than 10 pixels are left out of the print, so a column 5 pixels
                // wide is hidden even when it is visible on screen.
                if (col.Width < 10) p.dgvNaglowek.Columns[col.Index].Visible = false;
            }
            p.ShowDialog();
        }

        #endregion

        #region Sprzedaz dokuments

        /// <summary>
        /// Issues an internal transfer document from the session branch to a branch chosen in the
        /// window.
        /// </summary>
        private void ribbonButton148_Click(object sender, EventArgs e)
        {
            timer1.Start();

            // The question is asked only when the session branch differs from the branch the list
            // is filtered on; No is the default button, so pressing Enter cancels.
            if ((Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text) && MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            // The permission is checked after the branch question, so a refused user may see both
            // messages.
            if (uprawnieniaOdczt("91300013") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The window gets fixed contractor, symbol and document type values, and the transfer
            // labels and target branch list are shown only for this document kind.
            fv okno = new fv();
            okno.Size = Properties.Settings.Default.OknoSprzedazFV;
            okno.textKhId.Text = "4900";
            okno.lbSymbol.Text = "!WEWNĘTRZNY";
            okno.dok_typ = "502";
            okno.Text = "MMw Wydanie międzymagazynowe";
            okno.lbDokument.Text = "MMw";
            okno.laMmZoddzialu.Visible = true;
            okno.cbMmDoOdzialu.Visible = true;
            // The source branch in the label is always the session branch, whatever branch filter
            // the list has.
            okno.laMmZoddzialu.Text = "Przesunięcie z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + " do: ";
            okno.ShowDialog();

            // Only a saved document reloads the list at its id; if the print window also returns
            // OK, the list is reloaded once more.
            if (okno.DialogResult == DialogResult.OK)
            {
                TabelaSprzedazDokumenty(okno.dok_id);
                if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie == true)
                {
                    Drukuj p = new Drukuj { rodzajWydruku = "Magazyn - MMw wydanie międzymagazynowe", id = okno.dok_id };
                    p.ShowDialog();
                    if (p.DialogResult == DialogResult.OK) TabelaSprzedazDokumenty(okno.dok_id);
                }
            }
        }

        /// <summary>
        /// Confirms a received transfer by setting status 1 on the selected document and on every
        /// document whose dok_doDokId points to it.
        /// </summary>
        private void wywołajSkutekMagazynowyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (uprawnieniaOdczt("91300072") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            try
            {
                // An id of 0 shows the hint; a missing row or an id that is not numeric throws and
                // the catch shows the same hint.
                if (Convert.ToInt64(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString()) != 0)
                {
                    SqlConnection conn1 = new SqlConnection(ZrobTestConnString());
                    conn1.Open();
                    // Both updates run as one batch with the same parameters, so the document and
                    // its linked documents get the same status and note.
                    string q = " update nex_wyp_dokumenty set dok_status=1 , [dok_uwagiukryte] = @uwagi where dok_id=@dokId";
                    q += " update nex_wyp_dokumenty set dok_status=1 , [dok_uwagiukryte] = @uwagi where dok_doDokId= @dokId";

                    SqlCommand comm3 = new SqlCommand(q, conn1);
                    // The hidden note is replaced, not appended, with the name of the approving
                    // user.
                    comm3.Parameters.AddWithValue("@uwagi", "MMp zatwierdził: " + Properties.Settings.Default.programUzytkownikNazwiskoImie);
                    comm3.Parameters.AddWithValue("@dokId", Convert.ToInt64(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString()));
                    comm3.ExecuteNonQuery();
                    conn1.Close();
                    // The list is reloaded positioned on the confirmed document.
                    TabelaSprzedazDokumenty(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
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
        /// Issues an external issue document with VAT, following the same confirm, permission,
        /// save, reload and optional print order as the transfer above.
        /// </summary>
        private void ribbonButton160_Click(object sender, EventArgs e)
        {
            timer1.Start();

            if ((Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text) && MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            if (uprawnieniaOdczt("91300011") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            fv okno = new fv();

            okno.Size = Properties.Settings.Default.OknoSprzedazFV;
            okno.dok_typ = "20";
            okno.Text = "Wydanie zewnętrzne z VAT";
            okno.lbDokument.Text = "Wydanie zewnętrzne z VAT";
            okno.ShowDialog();

            if (okno.DialogResult == DialogResult.OK)
            {
                TabelaSprzedazDokumenty(okno.dok_id);
                if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie == true)
                {
                    Drukuj p = new Drukuj { rodzajWydruku = "Magazyn - Wydanie zewnętrzne z VAT", id = okno.dok_id };
                    p.ShowDialog();
                    if (p.DialogResult == DialogResult.OK) TabelaSprzedazDokumenty(okno.dok_id);
                }
            }
        }

        /// <summary>
        /// Issues an external receipt document with VAT; besides the document type, the window is
        /// changed so the receipt can be entered from a supplier's document.
        /// </summary>
        private void ribbonButton161_Click(object sender, EventArgs e)
        {
            timer1.Start();

            if ((Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text) && MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No)
                return;

            if (uprawnieniaOdczt("91300012") == false)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            fv okno = new fv();

            okno.Size = Properties.Settings.Default.OknoSprzedazFV;
            okno.dok_typ = "1020";
            okno.Text = "Przyjęcie zewnętrzne z VAT";
            okno.lbDokument.Text = "Przyjęcie zewnętrzne z VAT";
            // For a receipt the date labels are swapped: the first date field is the date received
            // and the second the supplier's issue date.
            okno.lbWystawieniaOtrzymania.Text = "Data otrzymania";
            okno.lbZakonczeniaWystawienia.Text = "Data wystawienia";
            // The original number field and the markup group are shown only for this document
            // kind.
            okno.lbNrOryginalu.Visible = true;
            okno.textNrOryginalu.Visible = true;
            okno.gbNarzut.Visible = true;
            okno.ShowDialog();

            if (okno.DialogResult == DialogResult.OK)
            {
                TabelaSprzedazDokumenty(okno.dok_id);

                if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie == true)
                {
                    Drukuj p = new Drukuj { rodzajWydruku = "Magazyn - Przyjęcie zewnętrzne z VAT", id = okno.dok_id };
                    p.ShowDialog();
                    if (p.DialogResult == DialogResult.OK) TabelaSprzedazDokumenty(okno.dok_id);
                }
            }
        }

        #endregion
    }
}
