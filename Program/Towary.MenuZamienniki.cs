/*
 * Event handlers for the product grid form. Typed keys are routed into the symbol search box,
 * filter checkboxes are saved to the settings and the table is reloaded, and the synchronization
 * dialogs for wfmag, optima and enova are dispatched through the synch field. The handlers also
 * drive the context menus and the detail tabs, which show orders, substitutes and documents for
 * the current row, and run bulk group and department updates on the selected rows. Many handlers
 * share the dgvKH current row, the tryb mode string and the polaczenie connection. The last few
 * methods detect the nexo004wpf process and queue one event row per computer for it in
 * nex_wyp_nexoZdarzenia.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;
using DevComponents.DotNetBar;

namespace Program
{
    public partial class Towary : Form
    {

        /// <summary>
        /// Matches keys by comparing KeyData.ToString() with a key name. With a modifier held, the
        /// string becomes something like "F11, Shift", so the F11, Escape, F8 and F12 shortcuts
        /// fire only when the key is pressed alone.
        /// </summary>
        private void Towary_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData.ToString() == "F11")
            {
                // Opens brudnopis as a modeless window, so this form stays usable and each press
                // opens a new instance.
                brudnopis bs = new brudnopis();
                bs.Show();
            }
            if (e.KeyData.ToString() == "Escape")
            {
                Close();
            }
            if (e.KeyData.ToString() == "F8")
            {
                // Clearing the text before Select() puts the caret in an empty search box, ready
                // for a new symbol.
                symbol.Text = "";
                symbol.Select();
            }
            // This range check uses KeyCode, which ignores modifiers, so letters and digits
            // qualify even with Shift held. Space and Back are compared through KeyData, so they
            // qualify only when pressed alone.
            if ((e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z)
            || (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
            || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
            || e.KeyData.ToString() == "Space"
            || e.KeyData.ToString() == "Back")
            {

                // Control combinations stringify as, for example, "C, Control". They are left
                // alone so that copy and other Ctrl shortcuts are not turned into search text.
                if (e.KeyData.ToString().Contains("Control"))
                {
                    return;
                }

                // Redirection happens only when the search box lacks focus. When it has focus, the
                // TextBox handles the keystroke itself, and appending here would double the
                // character.
                if (!symbol.Focused)
                {


                    if (e.KeyData.ToString() == "Space" || e.KeyData.ToString() == "Back")
                    {
                        if (e.KeyData.ToString() == "Back")
                        {

                            // Backspace deletes nothing here. It only moves the caret to the end
                            // and focuses the box, so the next Backspace is handled by the
                            // TextBox.
                            symbol.Select(symbol.Text.Length, 0);
                            symbol.Select();
                        }
                        else
                        {
                            // Only Space reaches this branch, and (char)Keys.Space is the value
                            // 32, which is a blank.
                            symbol.Text += ((char)e.KeyCode).ToString();
                        }

                    }
                    else
                    {
                        // Keys.D0..D9 have the values 48–57, which cast to '0'..'9' and pass
                        // IsDigit. Shifted digits also land here, so Shift+1 appends '1'. NumPad
                        // keys (96–105) cast to non-digit characters and fall through to the else
                        // branch.
                        if (Char.IsDigit((char)e.KeyCode))
                        {
                            symbol.Text += ((char)e.KeyCode).ToString();
                        }
                        else
                        {
                            if (e.Shift)
                            {
                                // Keys.A..Z have the values 65–90, so the cast gives an uppercase
                                // letter. For example, Shift+K appends 'K'.
                                symbol.Text += ((char)e.KeyCode).ToString();
                            }
                            else
                            {
                                // The key name is lowercased and stripped of "numpad". Keys.K
                                // gives "k", and Keys.NumPad5 gives "numpad5", which becomes "5".
                                // Shift+NumPad5 takes the branch above and appends the raw cast of
                                // 101 instead.
                                symbol.Text += e.KeyCode.ToString().ToLower().Replace("space", " ").Replace("numpad", "");
                            }
                        }
                    }

                    try
                    {
                        // Selects the first row after each typed character and refreshes the
                        // detail tab for it. With an empty grid, Rows[0] throws and the catch
                        // leaves the selection unchanged.
                        dgvKH.CurrentCell = dgvKH.Rows[0].Cells["Symbol"];
                        dgvKH.Rows[0].Selected = true;
                        tabSzczegoly_SelectedIndexChanged(null, null);
                    }
                    catch
                    {
                    }

                    // The caret is moved to the end before focusing, so later keystrokes land in
                    // the box directly and append after the redirected text.
                    symbol.Select(symbol.Text.Length, 0);
                    symbol.Select();
                }
            }

            if (e.KeyData.ToString() == "F12")
            {
                // Each of the three checks separately calls btSynchronizuj_Click, and that method
                // picks the dialog by the synch field. These conditions only decide whether the
                // call happens, here requiring ids above 0.
                if (Convert.ToInt16(Properties.Settings.Default.wfmagPodmiot) > 0 && Properties.Settings.Default.wfmagMagazyn.Trim() != "")
                {
                    btSynchronizuj_Click(null, null); 
                }
                if(Convert.ToInt16(Properties.Settings.Default.optimaMagazynId) > 0)
                {
                    btSynchronizuj_Click(null, null);
                }
                if (Convert.ToInt16(Properties.Settings.Default.enovaMagazynId) > 0 && Properties.Settings.Default.enovaBaza != "")
                {
                    btSynchronizuj_Click(null, null);
                }

            }
        }

        private void chStan_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a mouse click saves the checkbox. Checked changes made in code, as in
            // dgvZamienniki_CellDoubleClick, raise no MouseClick and leave the stored setting
            // untouched.
            Properties.Settings.Default.OknoTowaryStanyDodatnie = chStan.Checked;
            Properties.Settings.Default.Save();
            // Reloads the table with an empty search string so the new filter applies to the full
            // list.
            tabela("");
        }

        private void chUslugi_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.OknoTowaryUslugi = chUslugi.Checked;
            Properties.Settings.Default.Save();
            tabela("");
        }

        private void chTowary_MouseClick(object sender, MouseEventArgs e)
        {
            Properties.Settings.Default.OknoTowaryTowary = chTowary.Checked;
            Properties.Settings.Default.Save();
            tabela("");
        }

        private void btSynchronizuj_Click(object sender, EventArgs e)
        {


            // synch is a form field that names the external system. At most one of the three
            // string comparisons can match a given value.
            if (synch == "wfmag")
            {

                // The setting is parsed as a 16-bit number, and only negative values are rejected
                // here. Zero passes this check, while the F12 path above requires a value above 0.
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

                wfmagSynchronizacja frm = new wfmagSynchronizacja();

                frm.ShowDialog();
                // After the modal dialog closes, button3_Click is called. It is the same call that
                // follows the other dialogs in this file that change product data.
                button3_Click(null, null);

            }


            if (synch == "optima")
            {

                if (Convert.ToInt16(Properties.Settings.Default.optimaMagazynId) < 0)
                {
                    MessageBox.Show("Wybierz magazyn Optimy w ustawieniach programu");
                    return;
                }

                optimaSynchronizacja frm = new optimaSynchronizacja();

                frm.ShowDialog();
                button3_Click(null, null);

            }


            if (synch == "enova")
            {

                if (Convert.ToInt16(Properties.Settings.Default.enovaMagazynId) < 0)
                {
                    MessageBox.Show("Wybierz magazyn enova w ustawieniach programu");
                    return;
                }

                enovaSynchronizacja frm = new enovaSynchronizacja();

                frm.ShowDialog();
                button3_Click(null, null);

            }
        }

        private void chPetlaSzukaj_MouseClick(object sender, MouseEventArgs e)
        {
            // Only saves the option. No reload is needed because it changes search behaviour, not
            // the rows shown.
            Properties.Settings.Default.OknoTowarySzukaniePetla = chPetlaSzukaj.Checked;
            Properties.Settings.Default.Save();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Drukuj df = new Drukuj();
            df.rodzajWydruku = "Tabela";
            // The print form binds to the same DataSource, and each column's settings are copied
            // by index. This assumes both grids generate the same columns in the same order from
            // that source.
            df.dgvNaglowek.DataSource = dgvKH.DataSource;
            foreach (DataGridViewColumn r in dgvKH.Columns)
            {
                df.dgvNaglowek.Columns[r.Index].Visible = r.Visible;
                df.dgvNaglowek.Columns[r.Index].HeaderCell.Style.Alignment = r.HeaderCell.Style.Alignment;
                df.dgvNaglowek.Columns[r.Index].HeaderText = r.HeaderText;
                df.dgvNaglowek.Columns[r.Index].DefaultCellStyle.Format = r.DefaultCellStyle.Format;
                df.dgvNaglowek.Columns[r.Index].DefaultCellStyle.Alignment = r.DefaultCellStyle.Alignment;
                df.dgvNaglowek.Columns[r.Index].DefaultCellStyle.WrapMode = r.DefaultCellStyle.WrapMode;
                df.dgvNaglowek.Columns[r.Index].Width = r.Width;
                // Columns narrower than 10 pixels are treated as hidden in print, even if they are
                // visible on screen.
                if (r.Width < 10)
                {
                    df.dgvNaglowek.Columns[r.Index].Visible = false;
                }
            }
            df.ShowDialog();
        }

        private void dgvKH_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            tabSzczegoly_SelectedIndexChanged(null, null);
        }

        private void dgvKH_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Items 0, 1, 3 and 4 apply to the product grid and item 2 to the substitute grid.
                // dgvZamienniki_CellMouseClick sets the opposite pattern, so the shared menu
                // reflects whichever grid was last clicked.
                contextMenuStrip1.Items[0].Enabled = true;
                contextMenuStrip1.Items[1].Enabled = true;
                contextMenuStrip1.Items[3].Enabled = true;
                contextMenuStrip1.Items[4].Enabled = true;
                // A click on a header has RowIndex -1, so Rows[-1] throws, the catch ends the
                // handler, and no menu appears for header clicks.
                dgvKH.CurrentCell = dgvKH.Rows[e.RowIndex].Cells[e.ColumnIndex];
                // In "zamienniki" mode the form is used only to pick substitutes, so no context
                // menu is shown.
                if (e.Button == MouseButtons.Right && tryb != "zamienniki")
                {
                    this.contextMenuStrip1.Items[2].Enabled = false;
                    this.contextMenuStrip1.Show(Cursor.Position.X, Cursor.Position.Y);
                }
            }
            catch
            {
            }

        }

        private void dodajZamiennikiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a second Towary instance in "zamienniki" mode, with the current product's
            // tw_id as the main item. ShowDialog blocks until substitutes have been picked there.
            Towary fm = new Towary();
            fm.Text = "Dodawanie zamienników";
            fm.Size = Properties.Settings.Default.OknoTowary;
            fm.towarZamiennikGlowny = dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
            fm.tryb = "zamienniki";
            fm.ShowDialog();
            try
            {
                // Reloads the substitute list for the current row. When there is no current row
                // the lookup throws, and "0" is loaded instead.
                zamienniki(dgvKH.CurrentRow.Cells["tw_id"].Value.ToString());
            }
            catch
            {
                zamienniki("0");
            }
        }


        private void usunZamiennikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Usunąć zamiennik?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                try
                {
                    // A null CurrentRow throws, and the outer empty catch ends the action
                    // silently. SQL errors are also swallowed without a message.
                    if (dgvZamienniki.CurrentRow.Index >= 0)
                    {
                        SqlConnection polaczenieA = new SqlConnection(polacz);
                        // The substitute list is kept as text in zam_idtw. The first statement
                        // removes every occurrence of the item id as a whole ';'-separated entry
                        // from rows whose list contains the main id. The second collapses the
                        // ";;;" left in the gap to ";;".
                        SqlCommand poleceniaA = new SqlCommand("update nex_wyp__towaryzamienniki set zam_idtw = SUBSTRING(REPLACE(';' + zam_idtw + ';', ';' + @twId + ';', ';;'), 2, LEN(REPLACE(';' + zam_idtw + ';', ';' + @twId + ';', ';;')) - 2) where zam_idtw like '%' + @glowny + '%' update nex_wyp__towaryZamienniki set zam_idtw = REPLACE( zam_idtw,';;;',';;') where zam_idtw like'%;;;%' ", polaczenieA);
                        // Worked example: for zam_idtw "5;7;9" and @twId 7, the text ';5;7;9;'
                        // becomes ';5;;9;', and SUBSTRING from 2 with length LEN-2 gives '5;;9'.
                        poleceniaA.Parameters.AddWithValue("@twId", dgvZamienniki.CurrentRow.Cells["tw_id"].Value.ToString());
                        // A null towarZamiennikGlowny becomes "", and the pattern '%' + '' + '%'
                        // then matches every row. LIKE is a substring test, so main id 1 also
                        // matches rows containing 12.
                        poleceniaA.Parameters.AddWithValue("@glowny", towarZamiennikGlowny ?? "");
                        polaczenieA.Open();
                        poleceniaA.ExecuteNonQuery();
                        polaczenieA.Close();
                        try
                        {
                            // Refreshes the substitute grid from the database so the removed entry
                            // disappears. "0" is the fallback when no product row is current.
                            zamienniki(dgvKH.CurrentRow.Cells["tw_id"].Value.ToString());
                        }
                        catch
                        {
                            zamienniki("0");
                        }
                    }
                }
                catch
                {
                }
            }
        }

        private void dgvZamienniki_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // This mirrors dgvKH_CellMouseClick: only item 2, which removes a substitute, is
                // enabled for this grid.
                contextMenuStrip1.Items[0].Enabled = false;
                contextMenuStrip1.Items[1].Enabled = false;
                contextMenuStrip1.Items[3].Enabled = false;
                contextMenuStrip1.Items[4].Enabled = false;
                dgvZamienniki.CurrentCell = dgvZamienniki.Rows[e.RowIndex].Cells[e.ColumnIndex];
                if (e.Button == MouseButtons.Right && tryb != "zamienniki")
                {
                    this.contextMenuStrip1.Items[2].Enabled = true;
                    this.contextMenuStrip1.Show(Cursor.Position.X, Cursor.Position.Y);
                }
            }
            catch
            {
            }
        }

        private void tabSzczegoly_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The tab caption is updated before the programStandard check, so it follows the
                // current symbol in every mode. A missing row or null cell falls back to the plain
                // caption.
                tabSzczegoly.TabPages[1].Text = "Zamienniki: " + dgvKH.CurrentRow.Cells["symbol"].Value.ToString();
            }
            catch
            {
                tabSzczegoly.TabPages[1].Text = "Zamienniki";
            }

            // In programStandard mode the detail grids are never loaded. Only the caption above
            // changes.
            if (Properties.Settings.Default.programStandard)
            {
                return;
            }

            // Loads only the visible tab's data, so switching tabs or moving the row triggers one
            // query rather than three. Each branch passes "0" when the current row cannot be read.
            if (tabSzczegoly.SelectedIndex == 0)
            {
                try
                {
                    zlecenia(dgvKH.CurrentRow.Cells["tw_id"].Value.ToString());
                }
                catch
                {
                    zlecenia("0");
                }
            }
            else if (tabSzczegoly.SelectedIndex == 1)
            {
                try
                {
                    zamienniki(dgvKH.CurrentRow.Cells["tw_id"].Value.ToString());
                }
                catch
                {
                    zamienniki("0");
                    tabSzczegoly.SelectedTab.Text = "Zamienniki";
                }
            }
            else if (tabSzczegoly.SelectedIndex == 2)
            {

                try
                {
                    // dokumenty receives the ProgramSymbolZlec setting along with the product id.
                    dokumenty(dgvKH.CurrentRow.Cells["tw_id"].Value.ToString(), Properties.Settings.Default.ProgramSymbolZlec);
                }
                catch
                {
                    dokumenty("0", Properties.Settings.Default.ProgramSymbolZlec);
                }
            }

        }

        private void dgvZamienniki_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            bool jest = false;

            try
            {
                foreach (DataGridViewRow r in dgvKH.Rows)
                {
                    // Matching is an exact string comparison of Symbol, and it stops at the first
                    // hit. A null Symbol cell throws, and the catch ends the search silently.
                    if (r.Cells["Symbol"].Value.ToString() == dgvZamienniki.CurrentRow.Cells["Symbol"].Value.ToString())
                    {
                        dgvKH.CurrentCell = r.Cells["symbol"];
                        jest = true;
                        break;
                    }
                }
                if (!jest)
                {
                    if (MessageBox.Show("Nie znaleziono zamiennika. Zdjąć filtry z listy? \r\nWybierz ponownie zamiennik.",
                        "Zamiennik - nieznaleziony", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        // Setting Checked in code raises no MouseClick, so these filter changes
                        // are not saved. The reload below shows all products and services
                        // regardless of stock.
                        chTowary.Checked = true;
                        chUslugi.Checked = true;
                        chStan.Checked = false;
                        // The user must double-click the substitute again after the reload, as the
                        // message says. The search is not repeated here.
                        button1_Click(null, null);
                    }
                }
            }
            catch
            {
            }
        }

        private void powielTowarLubUsługęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the stand-alone mode string enables duplication. A null CurrentRow throws
                // and is swallowed, so nothing happens.
                if (dgvKH.CurrentRow.Index > -1 && Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                {
                    TowarAdd frm = new TowarAdd();
                    // TowarAdd opens with edycja and powiel set and with twid as the source
                    // product. Two of its buttons are disabled for this use.
                    frm.button1.Enabled = false;
                    frm.button2.Enabled = false;
                    frm.twid = dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
                    frm.edycja = true;
                    frm.powiel = true;
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        // chStan is cleared before reloading so the new copy, which may have no
                        // stock, is not hidden by the positive-stock filter.
                        chStan.Checked = false;
                        tabela(frm.symbol.Text.Trim()); //odswież tabelę symbolem szukanym w oknie
                    }
                }
            }
            catch
            {
            }
        }

        private void zmienGrupeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Bulk changes are refused outside stand-alone mode, or whenever the synchronize
            // button is visible.
            if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX" || btSynchronizuj.Visible)
            {
                MessageBox.Show("Operacje zbiorcze dostępne dla: Tryb samodzielny VeldaniaNEX.");
                return;
            }

            try
            {
                towaryZbiorcze frm = new towaryZbiorcze();
                polaczenie.Open();
                // Every distinct group gets the constant id 1, so ValueMember cannot tell entries
                // apart. The value written later is read from the combo's text.
                SqlDataAdapter me = new SqlDataAdapter("SELECT  1 id , tw_grupa nazwa FROM nex_wyp__towary group by tw_grupa order by nazwa  ", polaczenie);
                DataTable mem = new DataTable();
                polaczenie.Close();
                // The connection is already closed here, and SqlDataAdapter.Fill opens and closes
                // a closed connection by itself.
                me.Fill(mem);
                frm.cbZbiorcze.ValueMember = "id";
                frm.cbZbiorcze.DisplayMember = "nazwa";
                frm.cbZbiorcze.DataSource = mem;
                frm.Text = "Zmiań grupę";
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    polaczenie.Open();
                    // Applies to every selected row, not just the current one, with one UPDATE per
                    // row on the shared connection. The trimmed combo text is written, so a typed
                    // name not in the list is also accepted.
                    foreach (DataGridViewRow r in dgvKH.SelectedRows)
                    {
                        SqlCommand pl = new SqlCommand("update nex_wyp__towary set tw_grupa = @nazwa where tw_id=@id", polaczenie);
                        pl.Parameters.AddWithValue("@nazwa", frm.cbZbiorcze.Text.Trim());
                        pl.Parameters.AddWithValue("@id", r.Cells["tw_id"].Value.ToString());
                        pl.ExecuteNonQuery();
                    }
                    polaczenie.Close();
                    // filtry() runs after the connection is closed, so the grid reloads with the
                    // changed groups.
                    filtry();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("zbiorcze grupa: " + ex.Message);
            }

        }

        /// <summary>
        /// Same flow as zmienGrupeToolStripMenuItem_Click, but for tw_dzial. The same restrictions
        /// and the id-1 list apply.
        /// </summary>
        private void zmienDzialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX" || btSynchronizuj.Visible)
            {
                MessageBox.Show("Operacje zbiorcze dostępne dla: Tryb samodzielny VeldaniaNEX.");
                return;
            }

            try
            {
                towaryZbiorcze frm = new towaryZbiorcze();
                polaczenie.Open();
                SqlDataAdapter me = new SqlDataAdapter("SELECT  1 id , tw_dzial nazwa FROM nex_wyp__towary group by tw_dzial order by nazwa  ", polaczenie);
                DataTable mem = new DataTable();
                polaczenie.Close();
                me.Fill(mem);
                frm.cbZbiorcze.ValueMember = "id";
                frm.cbZbiorcze.DisplayMember = "nazwa";
                frm.cbZbiorcze.DataSource = mem;
                frm.Text = "Zmiań dział";
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    polaczenie.Open();
                    foreach (DataGridViewRow r in dgvKH.SelectedRows)
                    {
                        SqlCommand pl = new SqlCommand("update nex_wyp__towary set tw_dzial = @nazwa where tw_id=@id", polaczenie);
                        pl.Parameters.AddWithValue("@nazwa", frm.cbZbiorcze.Text.Trim());
                        pl.Parameters.AddWithValue("@id", r.Cells["tw_id"].Value.ToString());
                        pl.ExecuteNonQuery();
                    }
                    polaczenie.Close();
                    filtry();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("zbiorcze dział: " + ex.Message);
            }
        }

        private void cbDzial_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabela("");
        }

        private void towaryOpcjeDodatkoweToolStripMenuItem_Click(object sender, EventArgs e)
        {
            towarOpcje frm = new towarOpcje();
            // A null CurrentRow throws here before the dialog opens, because this handler has no
            // catch.
            frm.twId = dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
            frm.ShowDialog();
            button3_Click(null, null);
        }

        private void chReceptury_MouseClick(object sender, MouseEventArgs e)
        {
            tabela("");
        }

        private void btTabelaZapisz_Click(object sender, EventArgs e)
        {
            // Layout is saved only when the grid has at least two columns, so an empty or unloaded
            // grid cannot overwrite a saved layout.
            if (dgvKH.Columns.Count >= 2)
            {
                try
                {
                    string kw = "";
                    foreach (DataGridViewColumn r in dgvKH.Columns)
                    {
                        // Widths are stored in column index order and joined with ';'. For
                        // example, widths 80, 120 and 60 are saved as "80;120;60".
                        kw += r.Width.ToString() + ";";
                    }
                    kw = kw.TrimEnd(';');

                    Properties.Settings.Default.TabelaTowary = kw;
                    Properties.Settings.Default.Save();
                }
                catch
                {
                }

                try
                {
                    string ko = "";
                    foreach (DataGridViewColumn r in dgvKH.Columns)
                    {
                        // DisplayIndex is stored separately from width, so both user reordering
                        // and resizing survive. The Bazar grid saves widths only.
                        ko += r.DisplayIndex.ToString() + ";";
                    }
                    ko = ko.TrimEnd(';');

                    Properties.Settings.Default.TabelaTowaryKolejnosc = ko;
                    Properties.Settings.Default.Save();
                }
                catch
                {
                }
            }

            if (dgvTowaryBazar.Columns.Count >= 2)
            {
                try
                {
                    string kw = "";
                    foreach (DataGridViewColumn r in dgvTowaryBazar.Columns)
                    {
                        kw += r.Width.ToString() + ";";
                    }
                    kw = kw.TrimEnd(';');

                    Properties.Settings.Default.TabelaTowaryBazar = kw;
                    Properties.Settings.Default.Save();
                }
                catch
                {
                }

            }

            button3_Click(null, null);
        }

        private void btTabelaCzcionka_Click(object sender, EventArgs e)
        {
            try
            {
                fontDialog1.Font = dgvKH.DefaultCellStyle.Font;
                // The dialog result is ignored, so Cancel still saves fontDialog1.Font. Because it
                // was preset to the current grid font, cancelling re-saves that font.
                fontDialog1.ShowDialog();
                Properties.Settings.Default.TabelaTowaryCzcionka = fontDialog1.Font;
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            button3_Click(null, null);
        }

        private void btTabelaCzysc_Click(object sender, EventArgs e)
        {
            // Clears the width, order and Bazar layouts but not the font. The form then closes, so
            // the defaults take effect the next time it is opened.
            Properties.Settings.Default.TabelaTowary = "";
            Properties.Settings.Default.TabelaTowaryKolejnosc = "";
            Properties.Settings.Default.TabelaTowaryBazar = "";
            Properties.Settings.Default.Save();

            Close();
        }

        private void dgvKH_KeyUp(object sender, KeyEventArgs e)
        {
            // Moving with the arrow keys changes the current row without a cell click, so the
            // detail tab is refreshed here too.
            tabSzczegoly_SelectedIndexChanged(null, null);
        }


        bool WpfCzyUruchomiony()
        {
            try
            {
                // Only processes in the current user session are checked, so another session
                // running the same program is ignored.
                Process[] processes = Process.GetProcesses().Where(p => p.SessionId == Process.GetCurrentProcess().SessionId).ToArray();

                foreach (Process process in processes)
                {
                    if (process.ProcessName == "nexo004wpf")
                    {
                        // ShowWindow with the value 1 restores and shows the window
                        // (SW_SHOWNORMAL). It returns after the first matching process.
                        ShowWindow(process.MainWindowHandle, 1);
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                // Any failure while listing processes is reported as not running.
                return false;
            }
        }

        private static string WpfWartosc(string wartosc)
        {
            // Maps null to "" and removes every "<>" pair. For example, "a<>b" becomes "ab".
            return (wartosc ?? "").Replace("<>", "");
        }

        void WpfZdrzenie(string nexo_connect, string nexo_sqlSerwer, string nexo_sqlBaza, string nexo_sqlLogowanie,
           string nexo_sqlLogin, string nexo_sqlHaslo, string nexo_subiektLogin, string nexo_subiektHaslo, string nexo_program,
           string nexo_zdarzenie, string nexo_idGlowne, string nexo_subiektOddzial, string nexo_subiektMagazyn,
           string nexo_przeznaczenie, string nexo_dfOpoznienie, string nexo_utrzymujPolaczenie)
        {
            // Rows are keyed by this computer name, so each computer has at most one pending
            // event.
            string nexo_user = nazwakomputera;

            try
            {
                SqlConnection polaczeniaW = new SqlConnection(Properties.Settings.Default.connectString);

                // Deletes the earlier row for this computer and inserts the new one in a single
                // batch, which replaces the computer's pending event.
                SqlCommand poleceniaW = new SqlCommand(@"
delete from nex_wyp_nexoZdarzenia where nexo_user=@nexo_user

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
           (@nexo_user
           ,@nexo_connect
           ,@nexo_sqlSerwer
           ,@nexo_sqlBaza
           ,@nexo_sqlLogowanie
           ,@nexo_sqlLogin
           ,@nexo_sqlHaslo
           ,@nexo_subiektLogin
           ,@nexo_subiektHaslo
           ,@nexo_program
           ,@nexo_zdarzenie
           ,@nexo_idGlowne
           ,@nexo_subiektOddzial
           ,@nexo_subiektMagazyn
           ,@nexo_przeznaczenie
           ,@nexo_dfOpoznienie
           ,@nexo_utrzymujPolaczenie)",
                polaczeniaW);

                poleceniaW.Parameters.AddWithValue("@nexo_user", WpfWartosc(nexo_user));
                poleceniaW.Parameters.AddWithValue("@nexo_connect", WpfWartosc(nexo_connect));
                poleceniaW.Parameters.AddWithValue("@nexo_sqlSerwer", WpfWartosc(nexo_sqlSerwer));
                poleceniaW.Parameters.AddWithValue("@nexo_sqlBaza", WpfWartosc(nexo_sqlBaza));
                poleceniaW.Parameters.AddWithValue("@nexo_sqlLogowanie", WpfWartosc(nexo_sqlLogowanie));
                poleceniaW.Parameters.AddWithValue("@nexo_sqlLogin", WpfWartosc(nexo_sqlLogin));
                poleceniaW.Parameters.AddWithValue("@nexo_sqlHaslo", WpfWartosc(nexo_sqlHaslo));
                poleceniaW.Parameters.AddWithValue("@nexo_subiektLogin", WpfWartosc(nexo_subiektLogin));
                poleceniaW.Parameters.AddWithValue("@nexo_subiektHaslo", WpfWartosc(nexo_subiektHaslo));
                poleceniaW.Parameters.AddWithValue("@nexo_program", WpfWartosc(nexo_program));
                poleceniaW.Parameters.AddWithValue("@nexo_zdarzenie", WpfWartosc(nexo_zdarzenie));
                poleceniaW.Parameters.AddWithValue("@nexo_idGlowne", WpfWartosc(nexo_idGlowne));
                poleceniaW.Parameters.AddWithValue("@nexo_subiektOddzial", WpfWartosc(nexo_subiektOddzial));
                poleceniaW.Parameters.AddWithValue("@nexo_subiektMagazyn", WpfWartosc(nexo_subiektMagazyn));
                poleceniaW.Parameters.AddWithValue("@nexo_przeznaczenie", WpfWartosc(nexo_przeznaczenie));
                // The value is always "0". The nexo_dfOpoznienie argument is not used.
                poleceniaW.Parameters.AddWithValue("@nexo_dfOpoznienie", "0");
                poleceniaW.Parameters.AddWithValue("@nexo_utrzymujPolaczenie", WpfWartosc(nexo_utrzymujPolaczenie));

                try
                {
                    // If Open fails, the error is swallowed here, and ExecuteNonQuery then throws
                    // on the closed connection, which shows the message below.
                    polaczeniaW.Open();

                }
                catch { }

                poleceniaW.ExecuteNonQuery();
                try
                {
                    polaczeniaW.Close();
                }
                catch { }
            }
            catch
            {
                MessageBox.Show("Błąd dodania zdarzenia do NEXO");

            }
        }
    }

}
