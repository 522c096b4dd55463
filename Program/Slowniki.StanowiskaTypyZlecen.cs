/*
 * Loads dictionary tables (nex_wyp_SerStanowiska, nex_wyp__sl_zlecRodzaj,
 * nex_wyp__sl_zlecRodzajPod, nex_wyp__sl_zlecstatus, nex_wyp__sl_rezrodzaj, nex_wyp__sl_rezstatus)
 * into the shared grid dgvSlownik, and edits the first four of them. Each section handler hides
 * every panel with ukryj and refuses users whose programUzytkownikUpr is below 8. It then docks
 * its own group box and binds rows filtered by programWybranyPrzeznaczenie. It resets the editor
 * through a simulated click on cell (0, 0) and reselects the previously current id with
 * znajdzWiersz. The save button's caption is the shared mode switch: "Dodaj" inserts with a MAX+1
 * id and "Popraw" updates the row whose id is in the editor. Each successful save or delete ends
 * by calling a section handler again, which reloads the grid from the database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    public partial class Slowniki : Form
    {

        /// <summary>
        /// Resets every visible editor panel to its empty new-entry state. It runs from a real
        /// mouse click on the grid, or from dgvSlownik_CellClick with a null e. Only that null call
        /// and clicks on empty grid space (hit type None) get past the guard, so clicking a cell
        /// never wipes a row that was just loaded into an editor.
        /// </summary>
        private void dgvSlownik_MouseClick(object sender, MouseEventArgs e)
        {
            // Mono raises it after a click on a cell too
            if (e != null && dgvSlownik.HitTest(e.X, e.Y).Type != DataGridViewHitTestType.None) return;
            // The section handlers call ukryj before showing their own panel, so normally only one
            // of these blocks applies.
            if (gbStatusRez.Visible)
            {
                textStatusRezID.Text = "";
                textStatusRezNazwa.Text = "";
                textStatusRezKolor.BackColor = System.Drawing.Color.Red;
                // The "Dodaj" caption is what makes a save handler insert rather than update. With
                // no row loaded there is nothing to delete, so the delete button is disabled.
                btStatusRezZapisz.Text = "Dodaj";
                btStatusRezUsun.Enabled = false;
                chStatusRez.Checked = false;
                cbStatusRezGlowny.Text = "";
                nrStatusRezKolejnosc.Value = 0;
            }

            // Statuses have no add path, because btZlecStatusZapisz_Click only has an update
            // branch. So the empty editor keeps the caption "Popraw" and disables the save button
            // instead of offering "Dodaj".
            if (gbZlecStatus.Visible)
            {
                btZlecStatusZapisz.Enabled = false;

                textZlecStatusID.Text = "";
                textZlecStatusSymbol.Text = "";
                textZlecStatusNazwa.Text = "";
                textZlecStatusNazwaWlasna.Text = "";
                chZlecStatusUkryj.Checked = false;
                // A new status order starts at 1, while order types and subtypes start at 900.
                nrZlecStatusKolejnosc.Value = 1;
                btZlecStatusZapisz.Text = "Popraw";
            }

            if (gbZlecTyp.Visible)
            {
                textZlecTypID.Text = "";
                textZlecTypSymbol.Text = "";
                textZlecTypNazwa.Text = "";
                textZlecTypNazwaWlasna.Text = "";
                // A new entry starts with red as its swatch colour; the type save handlers store
                // its R, G and B bytes as three columns.
                textZlecTypKolor.BackColor = System.Drawing.Color.Red;
                btZlecTypZapisz.Text = "Dodaj";
                btZlecTypUsun.Enabled = false;
                chZlecTyp.Checked = false;
                // 900 places a new type after entries with lower values, because the list is
                // sorted by zlecr_dom and then by name.
                textZlecTypKolejnosc.Value = 900;
            }

            

            if (gbKategorie.Visible)
            {
                textKatId.Text = "";
                textKatNazwa.Text = "";
                textKatOpis.Text = "";
                // Categories start with all four usage checkboxes ticked and the blocked checkbox
                // cleared.
                chKatSprzedaz.Checked = true;
                chKatZakup.Checked = true;
                chKatRozliczenia.Checked = true;
                chKatZlecenia.Checked = true;
                btKatZapisz.Text = "Dodaj";
                btKatUsun.Enabled = false;
                chKatZablokowany.Checked = false;
            }
            if (gbAkord.Visible)
            {              
                // The editor is cleared, both numeric fields are set to 0, and the panel returns
                // to add mode.
                textAkId.Text = "";
                textAkNazwa.Text = "";
                textAkOpis.Text = "";
                nrAkStawka.Value = 0;
                nrAkIlosc.Value = 0;
                btAkZapisz.Text = "Dodaj";
                btAkUsun.Enabled = false;
            }

            if (gbZlecTypPod.Visible)
            {
                textZlecTypPodID.Text = "";
                textZlecTypPodSymbol.Text = "";
                textZlecTypPodNazwa.Text = "";
                textZlecTypPodNazwaWlasna.Text = "";
                // Subtypes share the type defaults: a red swatch and order 900, and the list is
                // sorted by zlecrp_dom and then by name.
                textZlecTypPodKolor.BackColor = System.Drawing.Color.Red;
                btZlecTypPodZapisz.Text = "Dodaj";
                btZlecTypPodUsun.Enabled = false;
                chZlecTypPod.Checked = false;
                textZlecTypPodKolejnosc.Value = 900;
            }

            if (gbRodzWyp.Visible)
            {
                textRodzWypID.Text = "";
                textRodzWypNazwa.Text = "";
                textRodzWypKolor.BackColor = System.Drawing.Color.Red;
                btRodzWypZapisz.Text = "Dodaj";
                btRodzWypUsun.Enabled = false;
                chRodzWyp.Checked = false;
                // Clearing the combo's Text leaves no invoicing choice preselected for a new
                // entry.
                cbRodzajWypFakturowanie.Text = "";
            }
            
            if (gbHandlowcy.Visible)
            {               
                textHandlowcyId.Text = "";
                textImie.Text = "";
                textNazwisko.Text = "";
                textEmail.Text = "";
                textTelefon.Text = "";
                textHaslo.Text = "";
                textHandlowcyLoginInne.Text = "";
                textHandlowcyHasloInne.Text = "";
                // The permission level starts at 10. For comparison, the section handlers here
                // require at least 8 to open a dictionary.
                nrUpr.Value = 10;
                nrProwTw.Value = 0;
                nrProwUs.Value = 0;
                btHandlowcyZapisz.Text = "Dodaj";
                btHandlowcyUsun.Enabled = false;
                chHandlowiec.Checked = false;
                chHandlowiecPilnuj.Checked = false;
            }

            if (gbWzorceWydrukow.Visible)
            {
                // Resets the template editor, including the copy count, the two checkboxes and the
                // printer settings.
                textWzorceWydrukowId.Text = "";
                textWzorceWydrukowNazwa.Text = "";
                textWzorceWydrukowNazwaEmail.Text = "";
                textWzorceWydrukowNazwaEmailTresc.Text = "";
                cbWzorceWydrukowRodzaj.Text = "";
                btWzorceWydrukowZapisz.Text = "Dodaj";
                btWzorceWydrukowUsun.Enabled = false;
                btWzorceWydrukowEdytuj.Enabled = false;
                btWzorceWydrukowEdytujHtml.Enabled = false;
                chWzorceWydrukow.Checked = false;
                // Name and kind are enabled again, so a new template can set them.
                textWzorceWydrukowNazwa.Enabled = true;
                cbWzorceWydrukowRodzaj.Enabled = true;
                nrWzorceKopii.Value = 0;
                chWzorceTwPw1.Checked = false;
                chWzorceTwPw2.Checked = false;
                // The printer box shows the Windows default. The alternative-printer checkbox and
                // all four margin fields are zeroed and disabled.
                cbWzorceWydrukowDrukarkaInna.Text = "Domyślna Windows";
                chWzorceWydrukowDrukarkaInna.Checked = false;
                chWzorceWydrukowDrukarkaInna.Enabled = false;
                nrWzorceWydrukowMl.Value = 0;
                nrWzorceWydrukowMl.Enabled = false;
                nrWzorceWydrukowMp.Value = 0;
                nrWzorceWydrukowMp.Enabled = false;
                nrWzorceWydrukowMg.Value = 0;
                nrWzorceWydrukowMg.Enabled = false;
                nrWzorceWydrukowMd.Value = 0;
                nrWzorceWydrukowMd.Enabled = false;
            }

            if (gbMechanicy.Visible)
            {
                textMechId.Text = "";
                textMechImie.Text = "";
                textMechNazwisko.Text = "";
                textMechHaslo.Text = "";
                textMechAkronim.Text = "";
                textMechTel.Text = "";
                textMechEmail.Text = "";
                // The branch symbol is prefilled from the ProgramSymbolZlec setting.
                textMechOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;
                nrMechTowar.Value = 0;
                nrMechUslugi.Value = 0;
                btMechZapisz.Text = "Dodaj";
                btMechUsun.Enabled = false;
                chMechBlokada.Checked = false;
            }

            if (gbStanowiska.Visible)
            {
                textStanowiskoId.Text = "";
                textStanowiskoNazwa.Text = "";
                // A station save rejects an empty branch symbol. Prefilling the configured one
                // lets a new station be saved with just a name.
                textStanowiskoOddzial.Text=Properties.Settings.Default.ProgramSymbolZlec;
                btStanowiskoZapisz.Text = "Dodaj";
                btStanowiskoUsun.Enabled = false;
                chStanowisko.Checked = false;
            }


        }

        /// <summary>
        /// Opens the SerwisGT station list. It differs from btStanowiskaOptyk_Click only in the
        /// program value. That value is stored in the program field before the permission check,
        /// and station saves and deletes read it to decide which list to reload.
        /// </summary>
        private void btStanowiska_Click(object sender, EventArgs e)
        {

          
            string idWiersza = "";

            // Remembers the id of the row that was current before the reload. The empty catch
            // covers a missing current row or an empty first cell, and leaves "" so that
            // znajdzWiersz does nothing.
            try { idWiersza = dgvSlownik.CurrentRow.Cells[0].Value.ToString(); } catch { }

            // Hiding happens before the permission check, so a refused user is left with no panel
            // and no grid.
            ukryj();
            program = "SerwisGT";
            // Levels below 8 are refused: 7 shows the message, while 8 and above proceed.
            if (Properties.Settings.Default.programUzytkownikUpr < 8)
            {

                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            gbStanowiska.Dock = DockStyle.Fill;
            gbStanowiska.BringToFront();
            gbStanowiska.Visible = true;
            dgvSlownik.Visible = true;

            SqlConnection con = new SqlConnection(polacz);
            con.Open();
            // Lists only the stations of the current program and programWybranyPrzeznaczenie,
            // sorted by name. The CASE maps zls_del 1 to 1 and anything else, NULL included, to 0.
            // The BIT cast makes the grid show "Zablokowany " (with a trailing space) as a
            // checkbox column.
            SqlDataAdapter adapter = new SqlDataAdapter("select zls_id id,zls_nazwa Nazwa,zls_oddzial [Oddział],CAST(CASE zls_del WHEN 1 THEN 1 ELSE 0 END AS BIT)  [Zablokowany ] from nex_wyp_SerStanowiska where zls_program=@program and zls_przeznaczenie=@przeznaczenie order by zls_nazwa", con);
            adapter.SelectCommand.Parameters.AddWithValue("@program", program);
            adapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
            DataTable tabela = new DataTable();
            adapter.Fill(tabela);
            // The connection is needed only for Fill, so it is closed before the grid is touched.
            con.Close();

            dgvSlownik.RowHeadersVisible = false;
            // Binding the new table replaces the previous section's rows. Its columns are named
            // after the SQL aliases, which the loop below matches by name.
            dgvSlownik.DataSource = tabela;
            dgvSlownik.Refresh();

            foreach (DataGridViewColumn dgvc in dgvSlownik.Columns)
            {
                if (dgvc.Name == "id" || dgvc.Name == "rezm_haslo" || dgvc.Name == "rezr_kG" || dgvc.Name == "rezr_kB" || dgvc.Name == "DEL")
                {
                    // The id column is hidden but stays as cell 0, which znajdzWiersz and the
                    // remembered-id lookups read even while it is hidden.
                    dgvc.Visible = false;
                }

                if (dgvc.Name == "Opis" || dgvc.Name == "Wartość")
                {
                    dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                }

                if (dgvc.Name == "Prow.usł." || dgvc.Name == "Prow.tow." || dgvc.Name == "Upr.")
                {
                    // n0 shows whole numbers with group separators, right-aligned.
                    dgvc.DefaultCellStyle.Format = "n0";
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }



            }

            // Simulates a click on the hidden id cell, which starts the editor empty.
            try { dgvSlownik_CellClick(dgvSlownik, new DataGridViewCellEventArgs(0, 0)); } catch { }
            // Puts the configured branch symbol in the emptied editor, so a new station starts
            // with it.
            textStanowiskoOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;
            // After a save, this puts the selection back on the edited row, as long as its id is
            // still in the reloaded list.
            znajdzWiersz(idWiersza);
        }

        /// <summary>
        /// Saves the station editor. The caption decides between insert ("Dodaj") and update
        /// ("Popraw"); any other caption does nothing.
        /// </summary>
        private void btStanowiskoZapisz_Click(object sender, EventArgs e)
        {
           

            string chkStanowisko = "0";
            // The blocked flag is built as the literal 0 or 1 and concatenated into the SQL, so
            // only these two strings can reach the statement.
            if (chStanowisko.Checked) { chkStanowisko = "1"; }

            if (btStanowiskoZapisz.Text == "Dodaj")
            {
                // Name and branch symbol are both required after trimming, so a value of only
                // spaces counts as empty.
                if (textStanowiskoNazwa.Text.Trim() == "" || textStanowiskoOddzial.Text.Trim() == "") { MessageBox.Show("Podaj nazwę i symbol oddziału"); return; }
                SqlConnection con = new SqlConnection(polacz);
                con.Open();
                try
                {
                    SqlCommand cmQuery;
                    // The id is computed inside the same statement as MAX(zls_id)+1: 8 when the
                    // highest id is 7. ISNULL turns the NULL that an empty table gives into 1. The
                    // maximum covers every program and programWybranyPrzeznaczenie value, not just
                    // the rows listed.
                    cmQuery = new SqlCommand("  insert into nex_wyp_SerStanowiska (zls_id,zls_nazwa,zls_oddzial,zls_przeznaczenie,zls_del,zls_program ) values ((select ISNULL(MAX(zls_id)+1,1) from nex_wyp_SerStanowiska) ,@nazwa,@oddzial,@przeznaczenie," + chkStanowisko + ",@program) ", con);
                    cmQuery.Parameters.AddWithValue("@nazwa", textStanowiskoNazwa.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@oddzial", textStanowiskoOddzial.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
                    cmQuery.Parameters.AddWithValue("@program", program);
                    cmQuery.ExecuteNonQuery();

                    con.Close();
                    // Reloads whichever station list the program field names. For any other value
                    // the grid is left as it was.
                    if (program == "SerwisGT")
                    {
                        btStanowiska_Click(null, null);
                    }
                    else if (program == "Optyk")
                    {
                        btStanowiskaOptyk_Click(null, null);
                    }
                    else if(program=="TimeNEX")
                    {
                        btStanowiskaTimeNEX_Click(null, null);
                    }
                }
                catch (Exception ex)
                {
                    // Any database error is shown only as its message, and the editor keeps what
                    // the user typed.
                    MessageBox.Show(ex.Message);
                }
            }

            else if (btStanowiskoZapisz.Text == "Popraw")
            {
                if (textStanowiskoNazwa.Text.Trim() == "" || textStanowiskoOddzial.Text.Trim() == "") { MessageBox.Show("Podaj nazwę i symbol oddziału"); return; }
                SqlConnection con = new SqlConnection(polacz);
                con.Open();
                try
                {
                    SqlCommand cmQuery;
                    // Updates the name, branch, programWybranyPrzeznaczenie and blocked flag of
                    // the row whose id is in the editor. zls_program is not touched, so a station
                    // stays in the list it was created in.
                    cmQuery = new SqlCommand(" update nex_wyp_SerStanowiska set zls_nazwa = @nazwa,zls_oddzial=@oddzial,zls_przeznaczenie=@przeznaczenie, zls_del=" + chkStanowisko + " where zls_id=@id ", con);
                    cmQuery.Parameters.AddWithValue("@nazwa", textStanowiskoNazwa.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@oddzial", textStanowiskoOddzial.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
                    cmQuery.Parameters.AddWithValue("@id", textStanowiskoId.Text);
                    cmQuery.ExecuteNonQuery();

                    con.Close();
                    if (program == "SerwisGT")
                    {
                        btStanowiska_Click(null, null);
                    }
                    else if(program=="Optyk")
                    {
                        btStanowiskaOptyk_Click(null, null);
                    }
                    else if(program=="TimeNEX")
                    {
                        btStanowiskaTimeNEX_Click(null, null);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Deletes the station loaded in the editor after a Yes/No prompt. The "Popraw" check means
        /// a row is loaded; with the empty editor ("Dodaj"), answering Yes does nothing.
        /// </summary>
        private void btStanowiskoUsun_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Usuń", "Usuń", MessageBoxButtons.YesNo);

            if (dialogResult == DialogResult.Yes)
            {
                if (btStanowiskoZapisz.Text == "Popraw")
                {
                    SqlConnection con = new SqlConnection(polacz); con.Open();
                    try
                    {
                        SqlCommand cmQuery;
                        // After this delete, the reload's znajdzWiersz finds no row with the
                        // removed id, so it reselects nothing.
                        cmQuery = new SqlCommand("delete from  nex_wyp_SerStanowiska where zls_id=@id ", con);
                        cmQuery.Parameters.AddWithValue("@id", textStanowiskoId.Text);
                        cmQuery.ExecuteNonQuery();
                        con.Close();
                        // Reloads the list named by the program field, the same way the save
                        // handler does.
                        if (program == "SerwisGT")
                        {
                            btStanowiska_Click(null, null);
                        }
                        else if (program == "Optyk")
                        {
                            btStanowiskaOptyk_Click(null, null);
                        }
                        else if (program == "TimeNEX")
                        {
                            btStanowiskaTimeNEX_Click(null, null);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

            }
        }

     
     
        /// <summary>
        /// Saves the zlecRodzaj editor. When the programStandard setting is true it only shows a
        /// message and writes nothing.
        /// </summary>
        private void btZlecTypZapisz_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programStandard) { MessageBox.Show("Opcja dostępna w wersji PRO"); return; }
            string chkZlecTyp = "0";
            if (chZlecTyp.Checked) { chkZlecTyp = "1"; }
            if (btZlecTypZapisz.Text == "Dodaj")
            {
                // Symbol and name are checked one at a time, so the first empty one is the one
                // reported.
                if (textZlecTypSymbol.Text.Trim() == "") { MessageBox.Show("Podaj symbol"); return; }
                if (textZlecTypNazwa.Text.Trim() == "") { MessageBox.Show("Podaj nazwę"); return; }
                SqlConnection con = new SqlConnection(polacz);
                con.Open();
                try
                {
                   

                    SqlCommand cmQuery;
                    // The new id is MAX(zlecr_id)+1 over the whole table, or 1 when it is empty.
                    // The blocked flag is the concatenated literal 0 or 1.
                    cmQuery = new SqlCommand(" insert into nex_wyp__sl_zlecRodzaj (zlecr_id,zlecr_symbol,zlecr_nazwa,zlecr_kR,zlecr_kG,zlecr_kB,zlecr_del,zlecr_przeznaczenie,zlecr_nazwa2,zlecr_dom) values ((select ISNULL(MAX(zlecr_id)+1,1) from nex_wyp__sl_zlecRodzaj) ,@symbol,@nazwa,@kR,@kG,@kB," + chkZlecTyp + ",@przeznaczenie,@nazwa2,@dom) ", con);
                    cmQuery.Parameters.AddWithValue("@symbol", textZlecTypSymbol.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@nazwa", textZlecTypNazwa.Text.Trim());
                    // The colour is stored as three separate channel values taken from the
                    // swatch's BackColor; the default red gives 255, 0 and 0.
                    cmQuery.Parameters.AddWithValue("@kR", textZlecTypKolor.BackColor.R.ToString());
                    cmQuery.Parameters.AddWithValue("@kG", textZlecTypKolor.BackColor.G.ToString());
                    cmQuery.Parameters.AddWithValue("@kB", textZlecTypKolor.BackColor.B.ToString());
                    cmQuery.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
                    cmQuery.Parameters.AddWithValue("@nazwa2", textZlecTypNazwaWlasna.Text.Trim());
                    // @dom takes the NumericUpDown's decimal Value. The list is sorted by this
                    // value, so it sets the display order.
                    cmQuery.Parameters.AddWithValue("@dom", textZlecTypKolejnosc.Value);
                    cmQuery.ExecuteNonQuery();

                    con.Close();
                    // Reloads through slownikPokaz, which also resets the editor to "Dodaj".
                    btZlecTyp_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // This is a plain if, not an else if. After a successful insert the reload has already
            // set the caption back to "Dodaj", so this branch does not run as well.
            if (btZlecTypZapisz.Text == "Popraw")
            {
                if (textZlecTypSymbol.Text.Trim() == "") { MessageBox.Show("Podaj symbol"); return; }
                if (textZlecTypNazwa.Text.Trim() == "") { MessageBox.Show("Podaj nazwę"); return; }
                SqlConnection con = new SqlConnection(polacz); con.Open();
                try
                {
                    SqlCommand cmQuery;
                    // zlecr_id is set to the same @id that the WHERE matches, so the id does not
                    // change. zlecr_przeznaczenie is not written on update.
                    cmQuery = new SqlCommand(" update nex_wyp__sl_zlecRodzaj set zlecr_id = @id, zlecr_symbol = @symbol, zlecr_nazwa = @nazwa,zlecr_kR = @kR,zlecr_kG=@kG,zlecr_kB=@kB,zlecr_del=" + chkZlecTyp + ",zlecr_nazwa2=@nazwa2,zlecr_dom=@dom where zlecr_id=@id ", con);
                    cmQuery.Parameters.AddWithValue("@id", textZlecTypID.Text);
                    cmQuery.Parameters.AddWithValue("@symbol", textZlecTypSymbol.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@nazwa", textZlecTypNazwa.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@kR", textZlecTypKolor.BackColor.R.ToString());
                    cmQuery.Parameters.AddWithValue("@kG", textZlecTypKolor.BackColor.G.ToString());
                    cmQuery.Parameters.AddWithValue("@kB", textZlecTypKolor.BackColor.B.ToString());
                    cmQuery.Parameters.AddWithValue("@nazwa2", textZlecTypNazwaWlasna.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@dom", textZlecTypKolejnosc.Value);
                    cmQuery.ExecuteNonQuery();

                    con.Close();
                    btZlecTyp_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Upper-cases each character as it is typed, so symbols are stored in capitals. Pasted
        /// text does not raise KeyPress and keeps its case.
        /// </summary>
        private void textZlecTypSymbol_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

        /// <summary>
        /// Opens the zlecRodzajPod list. It follows the same steps as slownikPokaz, but with its
        /// own query and hidden-column list.
        /// </summary>
        private void btZlecTypPod_Click(object sender, EventArgs e)
        {
          
            string idWiersza = "";

            try { idWiersza = dgvSlownik.CurrentRow.Cells[0].Value.ToString(); } catch { }

            ukryj();

            if (Properties.Settings.Default.programUzytkownikUpr < 8)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            gbZlecTypPod.Dock = DockStyle.Fill;
            gbZlecTypPod.BringToFront();
            gbZlecTypPod.Visible = true;
            dgvSlownik.Visible = true;

            SqlConnection con = new SqlConnection(polacz);
            con.Open();
            // Sorted by zlecrp_dom and then by name. The three colour channels are selected but
            // hidden by the loop below.
            SqlDataAdapter adapter = new SqlDataAdapter(" select zlecrp_id id, zlecrp_symbol Symbol, zlecrp_nazwa Nazwa, zlecrp_nazwa2 [Nazwa własna],zlecrp_dom Kolejność,zlecrp_kR,zlecrp_kG,zlecrp_kB,zlecrp_del Zablokowany from nex_wyp__sl_zlecRodzajPod where zlecrp_przeznaczenie =@przeznaczenie  order by zlecrp_dom, zlecrp_nazwa ", con);
            adapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
            DataTable tabela = new DataTable();
            adapter.Fill(tabela);
            con.Close();

            dgvSlownik.RowHeadersVisible = false;
            dgvSlownik.DataSource = tabela;

            foreach (DataGridViewColumn dgvc in dgvSlownik.Columns)
            {
                // Hides id and the three colour channels; the other names in this list have no
                // matching alias in the query.
                if (dgvc.Name == "id" || dgvc.Name == "zlecrp_kR" || dgvc.Name == "zlecrp_kG" || dgvc.Name == "zlecrp_kB" || dgvc.Name == "DEL")
                {
                    dgvc.Visible = false;
                }

                if (dgvc.Name == "Opis" || dgvc.Name == "Wartość")
                {
                    dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                }

                if (dgvc.Name == "Stan")
                {
                    dgvc.DefaultCellStyle.Format = "n3";
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }

            // Starts the editor empty (a click on the hidden id cell).
            try { dgvSlownik_CellClick(dgvSlownik, new DataGridViewCellEventArgs(0, 0)); } catch { }
            
            // Selects the remembered row again without loading it into the editor.
            znajdzWiersz(idWiersza);
        }

        /// <summary>
        /// Deletes the loaded subtype after a Yes/No prompt, but only when no record in
        /// nex_wyp_SerZlecenia still refers to it.
        /// </summary>
        private void btZlecTypPodUsun_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Usuń", "Usuń", MessageBoxButtons.YesNo);

            if (dialogResult == DialogResult.Yes)
            {
                if (btZlecTypPodZapisz.Text == "Popraw")
                {
                    SqlConnection con = new SqlConnection(polacz); con.Open();
                    try
                    {
                        // A single row whose zl_podtyp equals this id is enough to block the
                        // delete.
                        SqlDataAdapter adapter = new SqlDataAdapter("select zl_podtyp from nex_wyp_SerZlecenia r where zl_podtyp=@id ", con);
                        adapter.SelectCommand.Parameters.AddWithValue("@id", textZlecTypPodID.Text);
                        DataTable tabela = new DataTable();
                        adapter.Fill(tabela);
                        if (tabela.Rows.Count > 0)
                        {
                            // The connection is closed here because the early return skips the
                            // close further down.
                            con.Close();
                            MessageBox.Show("Podtyp używany w: zleceniach nie może być usunięty");
                            return;
                        }

                        SqlCommand cmQuery;
                        cmQuery = new SqlCommand("delete from  nex_wyp__sl_zlecRodzajPod where zlecrp_id=@id ", con);
                        cmQuery.Parameters.AddWithValue("@id", textZlecTypPodID.Text);
                        cmQuery.ExecuteNonQuery();
                        con.Close();
                        // A successful delete reloads the list and empties the editor.
                        btZlecTypPod_Click(null, null);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

            }
        }

        /// <summary>
        /// Subtype counterpart of btZlecTypZapisz_Click, with the same programStandard block and
        /// required fields. Here else if separates the two modes.
        /// </summary>
        private void btZlecTypPodZapisz_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programStandard) { MessageBox.Show("Opcja dostępna w wersji PRO"); return; }
            string chkZlecTypPod = "0";
            if (chZlecTypPod.Checked) { chkZlecTypPod = "1"; }
            if (btZlecTypPodZapisz.Text == "Dodaj")
            {
                if (textZlecTypPodSymbol.Text.Trim() == "") { MessageBox.Show("Podaj symbol"); return; }
                if (textZlecTypPodNazwa.Text.Trim() == "") { MessageBox.Show("Podaj nazwę"); return; }

                SqlConnection con = new SqlConnection(polacz);
                con.Open();
                try
                {
                    SqlCommand cmQuery;
                    // The new id is MAX(zlecrp_id)+1 over the whole table, or 1 when it is empty,
                    // and it is computed inside the insert.
                    cmQuery = new SqlCommand(" insert into nex_wyp__sl_zlecRodzajPod (zlecrp_id,zlecrp_symbol,zlecrp_nazwa,zlecrp_kR,zlecrp_kG,zlecrp_kB,zlecrp_del,zlecrp_przeznaczenie,zlecrp_nazwa2,zlecrp_dom) values ((select ISNULL(MAX(zlecrp_id)+1,1) from nex_wyp__sl_zlecRodzajPod) ,@symbol,@nazwa,@kR,@kG,@kB," + chkZlecTypPod + ",@przeznaczenie,@nazwa2,@dom) ", con);
                    cmQuery.Parameters.AddWithValue("@symbol", textZlecTypPodSymbol.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@nazwa", textZlecTypPodNazwa.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@kR", textZlecTypPodKolor.BackColor.R.ToString());
                    cmQuery.Parameters.AddWithValue("@kG", textZlecTypPodKolor.BackColor.G.ToString());
                    cmQuery.Parameters.AddWithValue("@kB", textZlecTypPodKolor.BackColor.B.ToString());
                    cmQuery.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
                    cmQuery.Parameters.AddWithValue("@nazwa2", textZlecTypPodNazwaWlasna.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@dom", textZlecTypPodKolejnosc.Value);
                    cmQuery.ExecuteNonQuery();

                    con.Close();
                    btZlecTypPod_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            else if (btZlecTypPodZapisz.Text == "Popraw")
            {
                if (textZlecTypPodSymbol.Text.Trim() == "") { MessageBox.Show("Podaj symbol"); return; }
                if (textZlecTypPodNazwa.Text.Trim() == "") { MessageBox.Show("Podaj nazwę"); return; }

                SqlConnection con = new SqlConnection(polacz); con.Open();
                try
                {
                    SqlCommand cmQuery;
                    // zlecrp_id is rewritten with its own value. zlecrp_przeznaczenie is not
                    // changed on update.
                    cmQuery = new SqlCommand(" update nex_wyp__sl_zlecRodzajPod set zlecrp_id = @id, zlecrp_symbol = @symbol, zlecrp_nazwa = @nazwa,zlecrp_kR = @kR,zlecrp_kG=@kG,zlecrp_kB=@kB,zlecrp_del=" + chkZlecTypPod + ",zlecrp_nazwa2=@nazwa2,zlecrp_dom = @dom where zlecrp_id=@id ", con);
                    cmQuery.Parameters.AddWithValue("@id", textZlecTypPodID.Text);
                    cmQuery.Parameters.AddWithValue("@symbol", textZlecTypPodSymbol.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@nazwa", textZlecTypPodNazwa.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@kR", textZlecTypPodKolor.BackColor.R.ToString());
                    cmQuery.Parameters.AddWithValue("@kG", textZlecTypPodKolor.BackColor.G.ToString());
                    cmQuery.Parameters.AddWithValue("@kB", textZlecTypPodKolor.BackColor.B.ToString());
                    cmQuery.Parameters.AddWithValue("@nazwa2", textZlecTypPodNazwaWlasna.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@dom", textZlecTypPodKolejnosc.Value);
                    cmQuery.ExecuteNonQuery();
                    con.Close();
                    btZlecTypPod_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Upper-cases subtype symbols as they are typed, the same way as
        /// textZlecTypSymbol_KeyPress.
        /// </summary>
        private void textZlecTypPodSymbol_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = char.ToUpper(e.KeyChar);
        }

       

     

        /// <summary>
        /// Opens the Optyk station list. It sets the program field to "Optyk", so later station
        /// saves and deletes call this handler to reload.
        /// </summary>
        private void btStanowiskaOptyk_Click(object sender, EventArgs e)
        {
           

            string idWiersza = "";

            try { idWiersza = dgvSlownik.CurrentRow.Cells[0].Value.ToString(); } catch { }

            ukryj();
            program = "Optyk";
            if (Properties.Settings.Default.programUzytkownikUpr < 8)
            {

                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            gbStanowiska.Dock = DockStyle.Fill;
            gbStanowiska.BringToFront();
            gbStanowiska.Visible = true;
            dgvSlownik.Visible = true;

            SqlConnection con = new SqlConnection(polacz);
            con.Open();
            SqlDataAdapter adapter = new SqlDataAdapter("select zls_id id,zls_nazwa Nazwa,zls_oddzial [Oddział],CAST(CASE zls_del WHEN 1 THEN 1 ELSE 0 END AS BIT)  [Zablokowany ] from nex_wyp_SerStanowiska where zls_program=@program and zls_przeznaczenie=@przeznaczenie order by zls_nazwa", con);
            adapter.SelectCommand.Parameters.AddWithValue("@program", program);
            adapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
            DataTable tabela = new DataTable();
            adapter.Fill(tabela);
            con.Close();

            dgvSlownik.RowHeadersVisible = false;
            dgvSlownik.DataSource = tabela;
            dgvSlownik.Refresh();

            foreach (DataGridViewColumn dgvc in dgvSlownik.Columns)
            {
                if (dgvc.Name == "id" || dgvc.Name == "rezm_haslo" || dgvc.Name == "rezr_kG" || dgvc.Name == "rezr_kB" || dgvc.Name == "DEL")
                {
                    dgvc.Visible = false;
                }

                if (dgvc.Name == "Opis" || dgvc.Name == "Wartość")
                {
                    dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                }

                if (dgvc.Name == "Prow.usł." || dgvc.Name == "Prow.tow." || dgvc.Name == "Upr.")
                {
                    dgvc.DefaultCellStyle.Format = "n0";
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }



            }

            // Simulated click on the hidden id cell, which empties the station editor.
            try { dgvSlownik_CellClick(dgvSlownik, new DataGridViewCellEventArgs(0, 0)); } catch { }
            // The new-entry branch symbol comes from the ProgramSymbolZlec setting.
            textStanowiskoOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;
            znajdzWiersz(idWiersza);
        }

        /// <summary>
        /// Opens the zlecstatus list, sorted by zlecs_dom only. Of the names in its hidden-column
        /// list, only id exists in this query.
        /// </summary>
        private void btZlecStatus_Click(object sender, EventArgs e)
        {
           
            string idWiersza = "";

            try { idWiersza = dgvSlownik.CurrentRow.Cells[0].Value.ToString(); } catch { }

            ukryj();

            if (Properties.Settings.Default.programUzytkownikUpr < 8)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            gbZlecStatus.Dock = DockStyle.Fill;
            gbZlecStatus.BringToFront();
            gbZlecStatus.Visible = true;
            dgvSlownik.Visible = true;

            SqlConnection con = new SqlConnection(polacz);
            con.Open();
            // zlecs_ukryj is shown as the Ukryty column; it is the value that chZlecStatusUkryj
            // edits.
            SqlDataAdapter adapter = new SqlDataAdapter(" select zlecs_id id ,zlecs_symbol Symbol, zlecs_nazwa Nazwa,zlecs_nazwa2 [Nazwa własna], zlecs_dom Kolejność, zlecs_ukryj Ukryty from nex_wyp__sl_zlecstatus where zlecs_przeznaczenie =@przeznaczenie order by zlecs_dom", con);
            adapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie);
            DataTable tabela = new DataTable();
            adapter.Fill(tabela);
            con.Close();

            dgvSlownik.RowHeadersVisible = false;
            dgvSlownik.DataSource = tabela;

            foreach (DataGridViewColumn dgvc in dgvSlownik.Columns)
            {
                if (dgvc.Name == "id" || dgvc.Name == "zlecr_kR" || dgvc.Name == "zlecr_kG" || dgvc.Name == "zlecr_kB" || dgvc.Name == "DEL")
                {
                    dgvc.Visible = false;
                }

                if (dgvc.Name == "Opis" || dgvc.Name == "Wartość")
                {
                    dgvc.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                }

                if (dgvc.Name == "Stan")
                {
                    dgvc.DefaultCellStyle.Format = "n3";
                    dgvc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }

            // Starts the editor empty (a click on the hidden id cell).
            try { dgvSlownik_CellClick(dgvSlownik, new DataGridViewCellEventArgs(0, 0)); } catch { }
            

            // Reselects the remembered row, so after a save the edited status stays selected.
            znajdzWiersz(idWiersza);
        }

       

        /// <summary>
        /// Saves a status. Only the "Popraw" caption writes anything, and the empty editor from
        /// dgvSlownik_MouseClick has its save button disabled.
        /// </summary>
        private void btZlecStatusZapisz_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programStandard) { MessageBox.Show("Opcja dostępna w wersji PRO"); return; }
            string chkStatusUkryj = "0";
            if (chZlecStatusUkryj.Checked) { chkStatusUkryj = "1"; }

            if (btZlecStatusZapisz.Text == "Popraw")
            {
                SqlConnection con = new SqlConnection(polacz); con.Open();
                try
                {
                    SqlCommand cmQuery;
                    // Only the order, the hidden flag and zlecs_nazwa2 are written. The symbol and
                    // name shown in the editor are never saved from here.
                    cmQuery = new SqlCommand(" update nex_wyp__sl_zlecstatus set zlecs_dom = @dom,zlecs_ukryj=" + chkStatusUkryj + ",zlecs_nazwa2 = @nazwa2 where zlecs_id=@id ", con);
                    cmQuery.Parameters.AddWithValue("@dom", nrZlecStatusKolejnosc.Value);
                    cmQuery.Parameters.AddWithValue("@nazwa2", textZlecStatusNazwaWlasna.Text.Trim());
                    cmQuery.Parameters.AddWithValue("@id", textZlecStatusID.Text);
                    cmQuery.ExecuteNonQuery();
                    con.Close();
                    // Reloads the status list, which resets the editor and reselects the edited
                    // row.
                    btZlecStatus_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Hides every editor panel and the list before a section shows its own.
        /// </summary>
        private void ukryj()
        {
            // These are the same eleven panels that dgvSlownik_MouseClick knows how to reset.
            foreach (GroupBox gb in new GroupBox[] { gbAkord, gbHandlowcy, gbKategorie, gbMechanicy, gbRodzWyp, gbStanowiska, gbStatusRez, gbWzorceWydrukow, gbZlecStatus, gbZlecTyp, gbZlecTypPod })
                gb.Visible = false;
            // The grid is hidden too, so a section refused on permission shows nothing.
            dgvSlownik.Visible = false;
        }

        /// <summary>
        /// After a reload, puts the selection back on the row whose first cell (the id) is given;
        /// the editor stays as the reload left it.
        /// </summary>
        private void znajdzWiersz(string id)
        {
            // "" is what callers keep when they had no current row, so there is nothing to
            // restore.
            if (id == "") return;
            foreach (DataGridViewRow wiersz in dgvSlownik.Rows)
            {
                // Ids are compared as text, so an int 12 matches "12". Null cells are skipped
                // before ToString.
                if (wiersz.Cells[0].Value != null && wiersz.Cells[0].Value.ToString() == id)
                {
                    int kolumna = 0;
                    while (kolumna < dgvSlownik.Columns.Count && !dgvSlownik.Columns[kolumna].Visible) kolumna++;
                    // If every column is hidden, no selection is made.
                    if (kolumna >= dgvSlownik.Columns.Count) return;
                    dgvSlownik.CurrentCell = wiersz.Cells[kolumna];
                    return;
                }
            }
        }

        /// <summary>
        /// A click on a row loads it into the visible editor (the same as a double click). The
        /// reloads call it on the hidden id cell (0, 0) to start the editor ("zainicjuj"): empty,
        /// as a click outside the cells leaves it, so the save that reloaded goes no further.
        /// </summary>
        private void dgvSlownik_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the hidden id in these lists, so only the reloads' simulated call comes
            // this way. Passing null lets it past dgvSlownik_MouseClick's hit-test guard.
            if (e.ColumnIndex == 0) { dgvSlownik_MouseClick(sender, null); return; }
            // With no current row, for example an empty table, a click loads nothing.
            if (dgvSlownik.CurrentRow == null) return;
            dgvSlownik_CellDoubleClick(sender, e);
        }

        /// <summary>
        /// Fills the shared grid for one section and shows its editor; the id column and the
        /// colour channels stay hidden.
        /// </summary>
        private void slownikPokaz(GroupBox gb, string zapytanie, params string[] ukryte)
        {
            // Same remembered-id step as the section handlers: "" when there is no current row or
            // the cell is empty.
            string idWiersza = "";
            try { idWiersza = dgvSlownik.CurrentRow.Cells[0].Value.ToString(); } catch { }

            ukryj();

            if (Properties.Settings.Default.programUzytkownikUpr < 8)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            gb.Dock = DockStyle.Fill;
            gb.BringToFront();
            gb.Visible = true;
            dgvSlownik.Visible = true;

            SqlConnection con = new SqlConnection(polacz);
            // No explicit Open is needed: Fill opens the closed connection itself and closes it
            // afterwards.
            SqlDataAdapter adapter = new SqlDataAdapter(zapytanie, con);
            // @przeznaczenie is passed as the string form of the setting.
            adapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie.ToString());
            DataTable tabela = new DataTable();
            try { adapter.Fill(tabela); }
            catch (Exception ex) { MessageBox.Show(ex.Message); }

            dgvSlownik.RowHeadersVisible = false;
            dgvSlownik.DataSource = tabela;
            foreach (DataGridViewColumn dgvc in dgvSlownik.Columns)
            {
                // Hides id plus every name passed in ukryte; btZlecTyp_Click, for example, hides
                // zlecr_kR, zlecr_kG and zlecr_kB.
                if (dgvc.Name == "id" || Array.IndexOf(ukryte, dgvc.Name) >= 0) dgvc.Visible = false;
            }

            // Empties the visible editor, then restores the earlier selection.
            try { dgvSlownik_CellClick(dgvSlownik, new DataGridViewCellEventArgs(0, 0)); } catch { }
            znajdzWiersz(idWiersza);
        }

        private void btZlecTyp_Click(object sender, EventArgs e)
        {
            // zlecRodzaj list, sorted by zlecr_dom and then by name, with its colour channels
            // hidden.
            slownikPokaz(gbZlecTyp, " select zlecr_id id, zlecr_symbol Symbol, zlecr_nazwa Nazwa, zlecr_nazwa2 [Nazwa własna],zlecr_dom Kolejność,zlecr_kR,zlecr_kG,zlecr_kB,zlecr_del Zablokowany from nex_wyp__sl_zlecRodzaj where zlecr_przeznaczenie =@przeznaczenie  order by zlecr_dom, zlecr_nazwa ", "zlecr_kR", "zlecr_kG", "zlecr_kB");
        }

        private void btRodzWyp_Click(object sender, EventArgs e)
        {
            // rezrodzaj list sorted by name, with its colour channels hidden.
            slownikPokaz(gbRodzWyp, " select rezr_id id, rezr_nazwa Nazwa, rezr_fakturowanie Fakturowanie, rezr_kR, rezr_kG, rezr_kB, rezr_del Zablokowany from nex_wyp__sl_rezrodzaj where rezr_przeznaczenie =@przeznaczenie order by rezr_nazwa ", "rezr_kR", "rezr_kG", "rezr_kB");
        }

        private void btStatRez_Click(object sender, EventArgs e)
        {
            // rezstatus list, sorted by rezs_kolejnosc and then by name, with its colour channels
            // hidden.
            slownikPokaz(gbStatusRez, " select rezs_id id, rezs_nazwa Nazwa, rezs_statusglowny [Status główny], rezs_kolejnosc Kolejność, rezs_kR, rezs_kG, rezs_kB, rezs_del Zablokowany from nex_wyp__sl_rezstatus where rezs_przeznaczenie =@przeznaczenie order by rezs_kolejnosc, rezs_nazwa ", "rezs_kR", "rezs_kG", "rezs_kB");
        }
    }

 
}
