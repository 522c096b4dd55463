/*
 * Event handlers on the main form for the order list shown in dgvOptyk: status, type and subtype
 * colours, filter and search controls, and actions to create, edit, delete and print an order.
 * Most actions first check a permission code with uprawnieniaOdczt and then act on the zl_id cell
 * of the grid's current row. After a change, they reload the list through TabelaOptykZlecenia,
 * passing an order id, or "0" when there is none. Shared form state links the handlers: the
 * wczytuje flag stops reloads while filters are being filled, sort and sortO hold the direction
 * toggles for the "Numer" column, and the colour fields and tables are read from the database and
 * used when rows are recoloured after a sort.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace Program
{
    public partial class Form1 : Form
    {
































        /// <summary>
        /// Lets the user pick a new colour for the status of the selected row and saves it to the
        /// status table, keyed by the row's "ST" symbol and the current przeznaczenie setting. The
        /// permission check runs first. The standard-edition check runs only after the grid has
        /// been chosen.
        /// </summary>
        private void zmieńKolorDlaWybranegoStatusuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (uprawnieniaOdczt("91200094") == false)
                {
                    MessageBox.Show("Nie masz uprawnień do tej czynności.");

                    return;
                }
                // The grid is chosen from the programWybrany setting: "SerwisGT" uses dgvSerwisGt,
                // while "Optyk" and "Produkcja" both use dgvOptyk.
                DataGridView dataGridView = null;
                if (Properties.Settings.Default.programWybrany == "SerwisGT")

                {
                    dataGridView = dgvSerwisGt;
                }
                if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")

                {
                    dataGridView = dgvOptyk;
                }
                if (Properties.Settings.Default.programStandard == true)
                {
                    MessageBox.Show("Opcja dostępna w wersji PRO");
                    return;
                }
                ColorDialog colorDialog = new ColorDialog();
                colorDialog.FullOpen = true;
                // The dialog opens on the current row's background colour, so pressing OK without
                // a change writes that colour back unchanged.
                colorDialog.Color = dataGridView.CurrentRow.DefaultCellStyle.BackColor;
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    // This write uses ZrobTestConnString(), while the read methods below use
                    // polacz.
                    SqlConnection sqlConnection = new SqlConnection(ZrobTestConnString());
                    sqlConnection.Open();
                    SqlCommand sqlCommand = new SqlCommand(" update [nex_wyp__sl_zlecStatus] set zlecs_kr=@kr,zlecs_kg=@kg,zlecs_kb=@kb where zlecs_symbol=@symbol and zlecs_przeznaczenie=@przeznaczenie", sqlConnection);
                    sqlCommand.CommandTimeout = 0;
                    // Each channel is stored as the decimal text of its byte. For example, a
                    // colour of R=255, G=128, B=0 stores "255", "128" and "0" in zlecs_kr,
                    // zlecs_kg and zlecs_kb.
                    sqlCommand.Parameters.AddWithValue("@kr", colorDialog.Color.R.ToString());
                    sqlCommand.Parameters.AddWithValue("@kg", colorDialog.Color.G.ToString());
                    sqlCommand.Parameters.AddWithValue("@kb", colorDialog.Color.B.ToString());
                    sqlCommand.Parameters.AddWithValue("@symbol", dataGridView.CurrentRow.Cells["ST"].Value.ToString());
                    // A null przeznaczenie setting is sent as an empty string, so it matches only
                    // rows whose przeznaczenie is empty. The read methods use the same rule.
                    sqlCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                    sqlCommand.ExecuteNonQuery();
                    sqlConnection.Close();
                }
                // This runs even when the dialog was cancelled. The status colours are read again
                // and both order lists are searched again, so the grids are recoloured from the
                // database.
                odczytKolorowZlecen();
                btSzukajZlec_Click(null, null);
                btOptSzukaj_Click(null, null);
            }
            catch (Exception ex)
            {
                // Any failure lands here and is only shown to the user: a denied permission query,
                // no current row, a missing "ST" cell or a database error.
                MessageBox.Show("Zmiana kolorów: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads the colour of each status for the current przeznaczenie and stores it in the
        /// colorO … colorCK fields. The coloring code uses these fields when it recolours rows.
        /// </summary>
        private void odczytKolorowZlecen()
        {
            try
            {
                SqlConnection sqlConnection = new SqlConnection(polacz);
                sqlConnection.Open();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select zlecs_symbol,zlecs_kR,zlecs_kG,zlecs_kB from [nex_wyp__sl_zlecStatus] where zlecs_przeznaczenie=@przeznaczenie order by zlecs_dom ", sqlConnection);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                DataTable dataTable = new DataTable();
                // The connection is closed right after Fill. The loop below works only on the data
                // already held in memory.
                sqlDataAdapter.Fill(dataTable);
                sqlConnection.Close();
                // Rows come ordered by zlecs_dom. If a symbol appears twice, the later row wins.
                // Symbols not matched below are ignored, and their fields keep their previous
                // colour.
                foreach (DataRow item in dataTable.Rows)
                {
                    if (item[0].ToString() == "O")
                    {
                        // The stored text goes through Convert.ToInt16 and then Color.FromArgb. A
                        // value outside 0–255 makes FromArgb throw, and a non-numeric value makes
                        // the parse throw. Either way the catch below shows a message and the
                        // remaining rows are not applied.
                        colorO = Color.FromArgb((int)Convert.ToInt16(item[1].ToString()), (int)Convert.ToInt16(item[2].ToString()), (int)Convert.ToInt16(item[3].ToString()));
                    }
                    if (item[0].ToString() == "O-S")
                    {
                        colorOS = Color.FromArgb((int)Convert.ToInt16(item[1].ToString()), (int)Convert.ToInt16(item[2].ToString()), (int)Convert.ToInt16(item[3].ToString()));
                    }
                    if (item[0].ToString() == "O-P")
                    {
                        colorOP = Color.FromArgb((int)Convert.ToInt16(item[1].ToString()), (int)Convert.ToInt16(item[2].ToString()), (int)Convert.ToInt16(item[3].ToString()));
                    }
                    if (item[0].ToString() == "W")
                    {
                        colorW = Color.FromArgb((int)Convert.ToInt16(item[1].ToString()), (int)Convert.ToInt16(item[2].ToString()), (int)Convert.ToInt16(item[3].ToString()));
                    }
                    if (item[0].ToString() == "A")
                    {
                        colorA = Color.FromArgb((int)Convert.ToInt16(item[1].ToString()), (int)Convert.ToInt16(item[2].ToString()), (int)Convert.ToInt16(item[3].ToString()));
                    }
                    if (item[0].ToString() == "Z")
                    {
                        colorZ = Color.FromArgb((int)Convert.ToInt16(item[1].ToString()), (int)Convert.ToInt16(item[2].ToString()), (int)Convert.ToInt16(item[3].ToString()));
                    }
                    if (item[0].ToString() == "NW")
                    {
                        colorNW = Color.FromArgb((int)Convert.ToInt16(item[1].ToString()), (int)Convert.ToInt16(item[2].ToString()), (int)Convert.ToInt16(item[3].ToString()));
                    }
                    if (item[0].ToString() == "UN")
                    {
                        colorUN = Color.FromArgb((int)Convert.ToInt16(item[1].ToString()), (int)Convert.ToInt16(item[2].ToString()), (int)Convert.ToInt16(item[3].ToString()));
                    }
                    if (item[0].ToString() == "CK")
                    {
                        colorCK = Color.FromArgb((int)Convert.ToInt16(item[1].ToString()), (int)Convert.ToInt16(item[2].ToString()), (int)Convert.ToInt16(item[3].ToString()));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Odczyt kolorów: " + ex.Message);
            }
        }

        /// <summary>
        /// Loads the colour for each order type (symbol plus R, G, B columns) into zlecKolorTypDT.
        /// dgvOptyk_Sorted passes this table to kolorTyp for the "T" column. The table is replaced
        /// with a new one before Fill, so on a failed query it holds whatever rows were filled
        /// before the error.
        /// </summary>
        private void odczytKolorowZlecenTyp()
        {
            try
            {
                SqlConnection sqlConnection = new SqlConnection(polacz);
                sqlConnection.Open();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select zlecr_symbol,zlecr_kR,zlecr_kG,zlecr_kB from nex_wyp__sl_zlecRodzaj where zlecr_przeznaczenie=@przeznaczenie order by zlecr_dom ", sqlConnection);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                zlecKolorTypDT = new DataTable();
                sqlDataAdapter.Fill(zlecKolorTypDT);
                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Odczyt Typ kolory : " + ex.Message);
            }
        }

        /// <summary>
        /// Same as the type reader, but for order subtypes. The result goes into zlecKolorTypPodDT,
        /// which is used for the "pT" column after sorting. Both readers show the same error
        /// caption text.
        /// </summary>
        private void odczytKolorowZlecenTypPod()
        {
            try
            {
                SqlConnection sqlConnection = new SqlConnection(polacz);
                sqlConnection.Open();
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("select zlecrp_symbol,zlecrp_kR,zlecrp_kG,zlecrp_kB from nex_wyp__sl_zlecRodzajPod where zlecrp_przeznaczenie=@przeznaczenie order by zlecrp_dom ", sqlConnection);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                zlecKolorTypPodDT = new DataTable();
                sqlDataAdapter.Fill(zlecKolorTypPodDT);
                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Odczyt Typ kolory : " + ex.Message);
            }
        }

        /// <summary>
        /// Opens a web page through the shell, so the default handler for the address handles it.
        /// </summary>
        private void stronaWwwtuplToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.portal-uslug.example");
        }

        /// <summary>
        /// Opens a second web page the same way. No permission check guards either link.
        /// </summary>
        private void stronaWwwvalranexplToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://valranex.pl");
        }

        /// <summary>
        /// Saves the checkbox state to the user settings at once. It is wired to MouseClick, so a
        /// toggle made from the keyboard does not reach this handler.
        /// </summary>
        private void chZlecKlientZaawansowany_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.filtrySerwisKlientZaawansowany = chZlecKlientZaawansowany.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Clicking the visible "Numer" header is turned into a sort on the "nr" column. The sort
        /// field flips each time: 0 gives ascending and sets it to 1, and 1 gives descending and
        /// sets it to 0. The direction shown on the "Numer" header is not used.
        /// </summary>
        private void dgvSprzedazFV_Sorted(object sender, EventArgs e)
        {
            if (dgvSprzedazFV.SortedColumn.Name == "Numer")
            {
                if (sort == 0)
                {
                    sort = 1;
                    // Calling Sort raises Sorted again, this time with "nr" as the sorted column.
                    // That second pass skips this branch and reaches the coloring, which is why
                    // this branch returns without colouring.
                    dgvSprzedazFV.Sort(dgvSprzedazFV.Columns["nr"], ListSortDirection.Ascending);
                    return;
                }
                else if (sort == 1)
                {
                    sort = 0;
                    dgvSprzedazFV.Sort(dgvSprzedazFV.Columns["nr"], ListSortDirection.Descending);
                    return;
                }
            }
            // Sorting rebuilds the row order, so row colours are applied again here when the
            // setting is on.
            if (Properties.Settings.Default.tabelaSprzedazKolor)
            {
                kolorowanie_sprzedaz(dgvSprzedazFV);
            }
        }

        /// <summary>
        /// Creates a new order in the Zlecenie dialog. On OK, it reloads the list on the new id and
        /// then runs the optional steps switched on in settings, in this order: publishing,
        /// deposits, a client printout and a production printout.
        /// </summary>
        private void ribbonButton73_Click_1(object sender, EventArgs e)
        {
            timer1.Start();
            // The confirmation appears only when the branch in the settings differs from the
            // branch text the list is filtered on. Choosing No, or the default button, cancels
            // before the permission check.
            if (Properties.Settings.Default.ProgramSymbolZlec != tOptOddzial.Text && MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + tOptOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            if (Properties.Settings.Default.ProgramSymbolZlec != tOptOddzial.Text && MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + tOptOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }
            if (!uprawnieniaOdczt("91200001"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Zlecenie zlecenie = new Zlecenie();
            // The dialog size is restored from settings before it is shown.
            zlecenie.Size = Properties.Settings.Default.OknoZlecenieSerwis;
            zlecenie.ShowDialog();
            // Everything below needs OK. Any other result leaves the list as it was.
            if (zlecenie.DialogResult == DialogResult.OK)
            {
                TabelaOptykZlecenia(zlecenie.zl_id);
                // Publishing runs only when the setting is on and czyJestInternet reports a
                // connection. The call is not wrapped in a try block, so an exception from it
                // leaves this handler.
                if (Properties.Settings.Default.oknoZlecenieSerwisZlecenieWwwFtp && czyJestInternet())
                {
                    zlecenieClass.publikujNaFTP(zlecenie.zl_id, true, false);
                }
                if (Properties.Settings.Default.oknoZlecenieZadatekAutomat)
                {
                    zadatkiZlecenie(zlecenie.zl_id);
                }
                if (Properties.Settings.Default.oknoZlecenieDrukujKlient)
                {
                    // The print kind is set only for "Optyk" and "Produkcja". For any other
                    // programWybrany value, Drukuj opens with its default rodzajWydruku.
                    Drukuj drukuj = new Drukuj();
                    if (Properties.Settings.Default.programWybrany == "Optyk")
                    {
                        drukuj.rodzajWydruku = "Zlecenie optyk - klient";
                    }
                    if (Properties.Settings.Default.programWybrany == "Produkcja")
                    {
                        drukuj.rodzajWydruku = "Zlecenie produkcja - klient";
                    }
                    drukuj.id = zlecenie.zl_id;
                    drukuj.ShowDialog();
                }
                if (Properties.Settings.Default.oknoZlecenieDrukujSerwis)
                {
                    Drukuj drukuj2 = new Drukuj();
                    if (Properties.Settings.Default.programWybrany == "Optyk")
                    {
                        drukuj2.rodzajWydruku = "Zlecenie optyk - produkcja";
                    }
                    if (Properties.Settings.Default.programWybrany == "Produkcja")
                    {
                        drukuj2.rodzajWydruku = "Zlecenie produkcja - produkcja";
                    }
                    drukuj2.id = zlecenie.zl_id;
                    drukuj2.ShowDialog();
                }
                try
                {
                    // Refreshes the details panel for whichever row is now current. A missing
                    // current row throws here and is swallowed.
                    szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Handles a change of the status filter. " Wszystkie" means no filter and turns the text
        /// black, and any other choice turns it blue. " * Wybrane" opens a multi-select dialog, and
        /// the chosen statuses go into tOptStatusWybrane.
        /// </summary>
        private void cbOptStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The hidden text box is cleared on every change. A previous multi-selection therefore
            // does not survive picking another status.
            tOptStatusWybrane.Visible = false;
            tOptStatusWybrane.Text = "";
            if (cbOptStatus.Text == " Wszystkie")
            {
                cbOptStatus.ForeColor = Color.Black;
            }
            else
            {
                cbOptStatus.ForeColor = Color.Blue;
            }
            // While wczytuje is set, only the colour changes. This lets the combo be filled during
            // loading without reloading the list for each item.
            if (!wczytuje)
            {
                if (cbOptStatus.Text == " * Wybrane")
                {
                    filtrWybrane filtrWybrane = new filtrWybrane();
                    filtrWybrane.typ = "status";
                    filtrWybrane.ShowDialog();
                    string text = "Wybrane: ";
                    // Builds a quoted, comma-separated list from the "lista" column of each
                    // checked item. For example, checking "O" and "W" gives "Wybrane: 'O','W',",
                    // which is trimmed to "Wybrane: 'O','W'". The box becomes visible only if at
                    // least one item was checked.
                    foreach (object checkedItem in filtrWybrane.chWybrane.CheckedItems)
                    {
                        tOptStatusWybrane.Visible = true;
                        DataRow dataRow = (checkedItem as DataRowView).Row;
                        text = text + "'" + dataRow["lista"]?.ToString() + "',";
                    }
                    text = (tOptStatusWybrane.Text = text.TrimEnd(','));
                    // If nothing was checked, only "Wybrane: " is left, so the combo is set back
                    // to " Wszystkie" instead of reloading with an empty selection.
                    if (tOptStatusWybrane.Text.Replace("Wybrane: ", "") != "")
                    {
                        TabelaOptykZlecenia("0");
                        dgvOptyk.Select();
                    }
                    else
                    {
                        cbOptStatus.Text = " Wszystkie";
                    }
                    // In the standard edition the combo is reset after the dialog and any reload
                    // have already run.
                    if (Properties.Settings.Default.programStandard == true)
                    {
                        cbOptStatus.Text = " Wszystkie";
                        MessageBox.Show("Opcja dostępna w wersji PRO");
                        return;
                    }
                }
                else
                {
                    TabelaOptykZlecenia("0");
                    dgvOptyk.Select();
                }
            }
        }

        /// <summary>
        /// Type filter: the colour marks whether a filter is active. A real change reloads the list
        /// and gives the grid focus, unless wczytuje is set.
        /// </summary>
        private void cbOptTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOptTyp.Text == " Wszystkie")
            {
                cbOptTyp.ForeColor = Color.Black;
            }
            else
            {
                cbOptTyp.ForeColor = Color.Blue;
            }
            if (!wczytuje)
            {
                TabelaOptykZlecenia("0");
                dgvOptyk.Select();
            }
        }

        /// <summary>
        /// Subtype filter, with the same pattern. Its "all" text is " Podtyp - Wszystkie".
        /// </summary>
        private void cbOptTypPod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOptTypPod.Text == " Podtyp - Wszystkie")
            {
                cbOptTypPod.ForeColor = Color.Black;
            }
            else
            {
                cbOptTypPod.ForeColor = Color.Blue;
            }
            if (!wczytuje)
            {
                TabelaOptykZlecenia("0");
                dgvOptyk.Select();
            }
        }

        /// <summary>
        /// Filter on the user who issued the order, with the same colour and reload pattern.
        /// </summary>
        private void cbOptWystawil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOptWystawil.Text == " Wystawił - dowolny")
            {
                cbOptWystawil.ForeColor = Color.Black;
            }
            else
            {
                cbOptWystawil.ForeColor = Color.Blue;
            }
            if (!wczytuje)
            {
                TabelaOptykZlecenia("0");
                dgvOptyk.Select();
            }
        }

        /// <summary>
        /// Filter on the person handling the order. Its "any" text has two leading spaces, so the
        /// comparison must match that exactly.
        /// </summary>
        private void cbOptProwadzacy_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOptProwadzacy.Text == "  Prowadzący - dowolny")
            {
                cbOptProwadzacy.ForeColor = Color.Black;
            }
            else
            {
                cbOptProwadzacy.ForeColor = Color.Blue;
            }
            if (!wczytuje)
            {
                TabelaOptykZlecenia("0");
                dgvOptyk.Select();
            }
        }

        /// <summary>
        /// Enter or Space in the quick-search box starts a search. An empty box is first set back
        /// to its grey hint text. The Space check compares the key's name, so Space with a modifier
        /// does not match.
        /// </summary>
        private void tOptInstynkt_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return || e.KeyData.ToString() == "Space")
            {
                if (tOptInstynkt.Text.Trim() == "")
                {
                    tOptInstynkt.Text = "zgłoszenie, opis, uwagi, pola własne";
                }
                btOptSzukaj_Click(null, null);
            }
        }

        /// <summary>
        /// Reloads the list and passes the current order's id. With no current row, or no zl_id
        /// value, the exception is caught and "0" is passed.
        /// </summary>
        private void btOptSzukaj_Click(object sender, EventArgs e)
        {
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
        /// Selects all the text on click, so typing replaces the hint or the previous search.
        /// </summary>
        private void tOptInstynkt_MouseClick(object sender, MouseEventArgs e)
        {
            tOptInstynkt.SelectAll();
        }

        /// <summary>
        /// The hint text is shown in dark grey and anything else in blue. This is how the hint is
        /// told apart from a real search term on screen.
        /// </summary>
        private void tOptInstynkt_TextChanged(object sender, EventArgs e)
        {
            if (tOptInstynkt.Text == "zgłoszenie, opis, uwagi, pola własne")
            {
                tOptInstynkt.ForeColor = Color.DarkGray;
            }
            else
            {
                tOptInstynkt.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// Opens the selected order for editing. The gates run in this order: the edit permission,
        /// a current row, extra permissions for invoiced or finished orders, and reserved stock.
        /// After that, czyEdytowanyDokumentZlecenie with true must return false before
        /// zleceniePopraw runs.
        /// </summary>
        private void ribbonButton75_Click(object sender, EventArgs e)
        {
            timer1.Start();
            if (!uprawnieniaOdczt("91200002"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // A current row or cell with a negative index ends the handler quietly. A null
                // CurrentRow throws instead and reaches the catch, which asks the user to select
                // an order.
                if (dgvOptyk.CurrentRow.Index < 0 || dgvOptyk.CurrentCell.ColumnIndex < 0)
                {
                    return;
                }
                // The inner checks run only if the user lacks at least one of the two codes. A
                // user holding both may edit invoiced orders and orders with status "W".
                if (uprawnieniaOdczt("91200011") == false || uprawnieniaOdczt("91200012") == false)
                {
                    // Editing is blocked when a sales document exists for the order and the first
                    // of the two codes is missing.
                    if (zlecenieClass.czyWystawionoFV(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()) && uprawnieniaOdczt("91200011") == false)
                    {
                        toolTip11.ToolTipTitle = "Uwaga";
                        toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip11.Show("\r\nNie masz uprawnień do poprawy dokumentu. Wystawiono już dokument sprzedaży", label37, 50, 50, 3000);
                        return;
                    }
                    // Editing is blocked when the row's "ST" status is "W" and the second code is
                    // missing. The tooltip points to the preview key instead.
                    if (uprawnieniaOdczt("91200012") == false && dgvOptyk.CurrentRow.Cells["ST"].Value.ToString() == "W")
                    {
                        toolTip11.ToolTipTitle = "Uwaga";
                        toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                        toolTip11.Show("\r\nNie masz uprawnień do poprawy dokumentu wykonanego.\r\nStatus: Wykonany\r\nKliknij F3 - Podgląd", label37, 50, 50, 3000);
                        return;
                    }
                }
                // An order that reserves stock cannot be edited until the reservation is released.
                // This applies even to users with every permission.
                if (zlecenieClass.czyRezerwacja(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nDokument rezerwuje towar. Proszę najpierw odrezerwować towar.", label37, 50, 50, 3000);
                    return;
                }
                if (!zlecenieClass.czyEdytowanyDokumentZlecenie(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, true))
                {
                    zlecenieClass.zleceniePopraw(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), false, false, false, false);
                    // The list is reloaded on zlecenieClass.zl_id, the id the class holds after
                    // zleceniePopraw, not on the id read from the grid.
                    TabelaOptykZlecenia(zlecenieClass.zl_id);
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
            }
        }

        /// <summary>
        /// Row index -1 means the header. Only a double-click on a real row opens the order.
        /// </summary>
        private void dgvOptyk_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                ribbonButton75_Click(null, null);
            }
        }

        /// <summary>
        /// On any click, this shows the clicked order's details and moves the current cell to the
        /// "Klient" column of that row. A right-click also opens the context menu at the pointer.
        /// </summary>
        private void dgvOptyk_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                try
                {
                    // Details are read from the current row before it is moved. The cell move
                    // below makes the clicked row current.
                    szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                catch
                {
                }
                // On a header click RowIndex is -1, so Rows[-1] throws and the outer catch ends
                // the handler without a menu.
                dgvOptyk.CurrentCell = dgvOptyk.Rows[e.RowIndex].Cells["Klient"];
                if (e.Button == MouseButtons.Right)
                {
                    contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A change of column sort mode refreshes the details panel for the current row. Failures
        /// are ignored.
        /// </summary>
        private void dgvOptyk_ColumnSortModeChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter opens the order for editing. Handled is set so the grid does not also act on the
        /// key.
        /// </summary>
        private void dgvOptyk_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                ribbonButton75_Click(null, null);
                e.Handled = true;
            }
        }

        /// <summary>
        /// On key release the details are refreshed, so moving through rows with the keyboard keeps
        /// the panel in step with the current row.
        /// </summary>
        private void dgvOptyk_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same "Numer"-to-"nr" redirect as the sales grid, with its own toggle in sortO.
        /// The pass raised by the redirect sort then reaches the recolouring below.
        /// </summary>
        private void dgvOptyk_Sorted(object sender, EventArgs e)
        {
            if (dgvOptyk.SortedColumn.Name == "Numer")
            {
                if (sortO == 0)
                {
                    sortO = 1;
                    dgvOptyk.Sort(dgvOptyk.Columns["nr"], ListSortDirection.Ascending);
                    return;
                }
                else if (sortO == 1)
                {
                    sortO = 0;
                    dgvOptyk.Sort(dgvOptyk.Columns["nr"], ListSortDirection.Descending);
                    return;
                }
            }
            // Colouring layers run in a fixed order: status colours, then type colours on column
            // "T", then subtype colours on "pT", then due-date colouring. A later layer can
            // overwrite an earlier one. The type tables come from the two reader methods above.
            if (Properties.Settings.Default.tabelaZleceniaSerwisKolor)
            {
                kolorowanie_zlecenia(dgvOptyk);
            }
            if (Properties.Settings.Default.filtryKolorTyp)
            {
                kolorTyp(dgvOptyk, "T", zlecKolorTypDT);
            }
            if (Properties.Settings.Default.filtryKolorTypPod)
            {
                kolorTyp(dgvOptyk, "pT", zlecKolorTypPodDT);
            }
            if (Properties.Settings.Default.filtryKolorPoTerminie)
            {
                kolorTermin(dgvOptyk);
            }
        }

        /// <summary>
        /// Delegates to the delete handler.
        /// </summary>
        private void ribbonButton6_Click(object sender, EventArgs e)
        {
            ribbonButton77_Click(null, null);
        }

        /// <summary>
        /// Deletes the selected order after the checks pass and the user confirms. The checks run
        /// in this order: czyEdytowanyDokumentZlecenie with false, stock reservation, an issued
        /// sales document, and the delete permission. Any exception in the checks, such as no
        /// current row, asks the user to select an order.
        /// </summary>
        private void ribbonButton77_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result ends the handler quietly here. Any message is left to the called
                // method.
                if (zlecenieClass.czyEdytowanyDokumentZlecenie(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, false))
                {
                    return;
                }
                if (zlecenieClass.czyRezerwacja(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nPrzed usunięciem odrezeruj towar ze zlecenia", label37, 50, 50, 3000);
                    return;
                }
                if (zlecenieClass.czyWystawionoFV(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nWystawiono już dokument", label37, 50, 50, 3000);
                    return;
                }
                if (!uprawnieniaOdczt("91200003"))
                {
                    toolTip11.ToolTipTitle = "Uwaga";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("Brak uprawnień do usuwania zlecenia.", label37, 50, 50, 3000);
                    return;
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
                return;
            }
            // The confirmation defaults to No. The prompt shows the order's visible number, while
            // the delete itself uses zl_id.
            DialogResult dialogResult = MessageBox.Show("Usunąć zlecenie: " + dgvOptyk.CurrentRow.Cells["Numer"].Value.ToString() + "?", "Usuń zlecenie", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
            if (dialogResult == DialogResult.Yes)
            {
                // The edit check runs again with true after the dialog, because the state may have
                // changed while the confirmation was open.
                if (!zlecenieClass.czyEdytowanyDokumentZlecenie(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString(), Properties.Settings.Default.programWybrany, true))
                {
                    SqlConnection sqlConnection = new SqlConnection(ZrobTestConnString());
                    sqlConnection.Open();
                    SqlTransaction sqlTransaction = sqlConnection.BeginTransaction();
                    try
                    {
                        // One batch deletes the order and its time-tracking rows in one
                        // transaction. An error rolls back both deletes and is shown to the
                        // user.
                        SqlCommand sqlCommand = new SqlCommand("delete from nex_wyp_SerZlecenia where zl_id=@zl_id delete from [nex_wyp_MenCzasAkord] where ak_dokTyp=1 and ak_dokPozTyp in (1,2) and ak_dokId=@zl_id ", sqlConnection, sqlTransaction);
                        sqlCommand.Parameters.AddWithValue("@zl_id", dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                        sqlCommand.ExecuteNonQuery();
                        sqlTransaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            // A failed rollback is swallowed, so the user sees only the original
                            // error.
                            sqlTransaction.Rollback();
                        }
                        catch
                        {
                        }
                        MessageBox.Show("Usuwanie zlecenia: " + ex.Message);
                    }
                    // The connection is closed and the list reloaded with "0" whether the delete
                    // was committed or rolled back.
                    sqlConnection.Close();
                    TabelaOptykZlecenia("0");
                }
            }
        }

        /// <summary>
        /// Prints the client copy of the selected order. The id must parse as an Int64 greater than
        /// zero. Zero shows the "select an order" tooltip, and a null or non-numeric value throws
        /// into the same message.
        /// </summary>
        private void ribbonButton78_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200004"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Drukuj drukuj = new Drukuj();
            drukuj.rodzajWydruku = "Zlecenie optyk - klient";
            try
            {
                // The id is given to the print form before the check, but the form is shown only
                // for a positive id.
                drukuj.id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString();
                if (Convert.ToInt64(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()) > 0)
                {
                    drukuj.ShowDialog();
                    try
                    {
                        // After printing, the details are refreshed, and failures are ignored. A
                        // failure here is caught by the inner catch, so it does not reach the
                        // outer message.
                        szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                    }
                    catch
                    {
                    }
                }
                else
                {
                    toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
            }
        }

        /// <summary>
        /// Prints the production copy. The flow and id check match the client printout, with a
        /// different permission code and print kind.
        /// </summary>
        private void ribbonButton79_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200005"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Drukuj drukuj = new Drukuj();
            drukuj.rodzajWydruku = "Zlecenie optyk - produkcja";
            try
            {
                drukuj.id = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString();
                if (Convert.ToInt64(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString()) > 0)
                {
                    drukuj.ShowDialog();
                    try
                    {
                        szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                    }
                    catch
                    {
                    }
                }
                else
                {
                    toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
                }
            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz zlecenie";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label37, 50, 50, 3000);
            }
        }

        /// <summary>
        /// Opens the contractor list in "klient" mode behind its own permission. Nothing in the
        /// order list is refreshed afterwards.
        /// </summary>
        private void ribbonButton80_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200006"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            kontrahenci kontrahenci = new kontrahenci();
            kontrahenci.tryb = "klient";
            kontrahenci.ShowDialog();
        }

        /// <summary>
        /// Opens the goods list in "towary" mode, sized from settings, behind its own permission.
        /// </summary>
        private void ribbonButton81_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200007"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Towary towary = new Towary();
            towary.Size = Properties.Settings.Default.OknoTowary;
            towary.tryb = "towary";
            towary.ShowDialog();
        }

        /// <summary>
        /// Opens the service calendar and then reloads the order list. The current order id is read
        /// before the dialog opens, with "0" if there is none, so the reload is based on the row
        /// that was current before the calendar ran.
        /// </summary>
        private void ribbonButton82_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("91200009"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string iD;
            try
            {
                iD = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString();
            }
            catch
            {
                iD = "0";
            }
            new KalendarzSerwis().ShowDialog();
            TabelaOptykZlecenia(iD);
        }
    }
}
