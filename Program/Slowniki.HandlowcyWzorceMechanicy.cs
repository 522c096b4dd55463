/*
 * Maintains three tables through one shared grid, dgvSlownik, with a panel of edit fields for
 * each: nex_wyp__sl_handlowcy, nex_wyp__sl_wzorceWydrukow and nex_wyp__sl_mechnik. Each list
 * button first checks the user's level from settings and shows its group box. It then loads the
 * table into the grid, hides technical columns, clicks the first cell by hand so the edit fields
 * fill, and reselects the row that was current before. Each save button inserts or updates
 * depending on whether its own Text reads "Dodaj" or "Popraw". Save and delete both call the list
 * button again so the grid shows the new state, and every database call opens its own connection
 * from polacz.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;


namespace Program
{
    public partial class Slowniki : Form
    {
        //HANDLOWCY
        private void btHandlowcy_Click(object sender, EventArgs e)
        {
            // The id in the first cell of the current row is kept before ukryj() and the reload
            // replace the grid, so znajdzWiersz can select the same record at the end; it stays ""
            // when there is nothing to keep.
            string zaznaczony = "";
            try
            {
                // With no current row, CurrentRow is null and the exception is swallowed; a null
                // cell value ends the same way, leaving zaznaczony empty.
                zaznaczony = dgvSlownik.CurrentRow.Cells[0].Value.ToString(); //zachowuje zaznaczony wiersz
            }
            catch { }
            // ukryj() runs before the permission check, so a refused user is left with the panels
            // hidden and only the message shown.
            ukryj();
            // Levels below 10 are refused: a user at 9 stops here, a user at 10 continues.
            if (Properties.Settings.Default.programUzytkownikUpr < 10)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.gbHandlowcy.Dock = DockStyle.Fill;
            this.gbHandlowcy.BringToFront();
            this.gbHandlowcy.Visible = true;
            dgvSlownik.Visible = true;

            SqlConnection conn1 = new SqlConnection(polacz);
            conn1.Open();
            // The aliases become grid column names that the loop below tests; rezh_haslo,
            // rezh_inneLogin and rezh_inneHaslo keep their raw names, which is how the hide test
            // finds them. Rows are sorted by surname and first name concatenated.
            SqlDataAdapter adapterT = new SqlDataAdapter("select rezh_id id,rezh_nazwisko Nazwisko,rezh_imie Imię,rezh_uprawnienia [Upr.],rezh_prowizjaU [Prow.usł.],rezh_prowizjaT [Prow.tow.],rezh_del [Zablokowany ],rezh_stanpilnuj [Stany magazynowe],rezh_haslo,rezh_inneLogin,rezh_inneHaslo,rezh_email [e-mail],rezh_telefon Telefon from nex_wyp__sl_handlowcy  order by rezh_nazwisko+rezh_imie ", conn1);
            DataTable tS = new DataTable();
            adapterT.Fill(tS);
            // Fill has already read every row into the DataTable, so the connection can close
            // before the grid is bound.
            conn1.Close();
            dgvSlownik.RowHeadersVisible = false;
            dgvSlownik.DataSource = tS;
            dgvSlownik.Refresh();
            foreach (DataGridViewColumn kol in dgvSlownik.Columns)
            {
                // Hidden columns stay in the bound DataTable, so their values remain reachable
                // through the row even though the grid does not show them.
                if (kol.Name == "id" || kol.Name == "rezh_haslo" || kol.Name == "rezr_kG" || kol.Name == "rezr_kB" || kol.Name == "DEL" || kol.Name == "rezh_inneLogin" || kol.Name == "rezh_inneHaslo")
                {
                    kol.Visible = false;
                }
                if (kol.Name == "Opis" || kol.Name == "Wartość")
                {
                    kol.DefaultCellStyle.WrapMode = DataGridViewTriState.True; kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                }

                if (kol.Name == "Prow.usł." || kol.Name == "Prow.tow." || kol.Name == "Upr.")
                {
                   
                    // "n0" shows these numbers rounded to whole values with group separators,
                    // aligned right like figures.
                    kol.DefaultCellStyle.Format = "n0"; kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            try
            {
                // Calling the grid's CellClick handler for cell (0,0) by hand fills the edit panel
                // from the first row; on an empty grid this throws and the catch leaves the panel
                // as it was.
                dgvSlownik_CellClick(dgvSlownik, new DataGridViewCellEventArgs(0, 0)); //zainicjuj
            }
            catch
            { }
            // Runs last so the saved id replaces the first-row position chosen by the simulated
            // click.
            znajdzWiersz(zaznaczony);
        }

        private void btHandlowcyZapisz_Click(object sender, EventArgs e)
        {
            // Checkbox states become the literal text "0" or "1" because they are spliced straight
            // into the SQL below.
            string blokada = "0";
            if (chHandlowiec.Checked == true)
            {
                blokada = "1";
            }
            string pilnuj = "0";
            if (chHandlowiecPilnuj.Checked == true)
            {
                pilnuj = "1";
            }
            // The save button's Text picks the branch: "Dodaj" inserts, "Popraw" updates, and any
            // other text does nothing.
            if (this.btHandlowcyZapisz.Text == "Dodaj")
            {

                // Both names are required after trimming, so a field holding only spaces counts as
                // empty.
                if (textNazwisko.Text.Trim() == "" || textImie.Text.Trim() == "")
                {
                    MessageBox.Show("Podaj imię i nazwisko"); return;
                }

                SqlConnection conn2 = new SqlConnection(polacz);
                conn2.Open();
                try
                {
                    // The new id is MAX(rezh_id)+1 computed inside the INSERT itself; ISNULL turns
                    // an empty table into id 1, and a table whose highest id is 7 gets 8. Numeric
                    // fields go in as text through "n0", so a value of 4.6 is written as 5.
                    SqlCommand cmd = new SqlCommand("  insert into nex_wyp__sl_handlowcy (rezh_id,rezh_nazwisko,rezh_imie,rezh_uprawnienia,rezh_prowizjaU,rezh_prowizjaT,rezh_del,rezh_haslo,rezh_stanPilnuj,rezh_inneLogin, rezh_inneHaslo, rezh_email,rezh_telefon ) values ((select ISNULL(MAX(rezh_id)+1,1) from nex_wyp__sl_handlowcy) ,@nazwisko,@imie," + nrUpr.Value.ToString("n0") + "," + nrProwUs.Value.ToString("n0") + "," + nrProwTw.Value.ToString("n0") + "," + blokada + ",@haslo," + pilnuj + ",@inneLogin,@inneHaslo,@email,@telefon) ", conn2);
                    cmd.Parameters.AddWithValue("@nazwisko", textNazwisko.Text.Trim());
                    cmd.Parameters.AddWithValue("@imie", textImie.Text.Trim());
                    cmd.Parameters.AddWithValue("@haslo", textHaslo.Text.Trim());
                    cmd.Parameters.AddWithValue("@inneLogin", textHandlowcyLoginInne.Text.Trim());
                    cmd.Parameters.AddWithValue("@inneHaslo", textHandlowcyHasloInne.Text.Trim());
                    cmd.Parameters.AddWithValue("@email", textEmail.Text.Trim());
                    cmd.Parameters.AddWithValue("@telefon", textTelefon.Text.Trim());
                    cmd.ExecuteNonQuery(); conn2.Close();
                    // Reloads the list so the new row appears; the handler reads neither sender
                    // nor e, so passing null is enough.
                    btHandlowcy_Click(null, null);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }


            if (this.btHandlowcyZapisz.Text == "Popraw")
            {
                if (textNazwisko.Text.Trim() == "" || textImie.Text.Trim() == "")
                {
                    MessageBox.Show("Podaj imię i nazwisko"); return;
                }

                SqlConnection conn2 = new SqlConnection(polacz);
                conn2.Open();
                try
                {
                    // Same columns as the insert, but the row is chosen by @id and the id itself
                    // is never changed.
                    SqlCommand cmd = new SqlCommand(" update nex_wyp__sl_handlowcy set rezh_nazwisko = @nazwisko, rezh_imie=@imie,rezh_uprawnienia=" + nrUpr.Value.ToString("n0") + ",rezh_prowizjaU=" + nrProwUs.Value.ToString("n0") + ",rezh_prowizjaT=" + nrProwTw.Value.ToString("n0") + ", rezh_del=" + blokada + ", rezh_haslo=@haslo,rezh_stanPilnuj = " + pilnuj + " , rezh_inneLogin= @inneLogin, rezh_inneHaslo=@inneHaslo, rezh_email = @email,rezh_telefon = @telefon where rezh_id=@id ", conn2);
                    cmd.Parameters.AddWithValue("@nazwisko", textNazwisko.Text.Trim());
                    cmd.Parameters.AddWithValue("@imie", textImie.Text.Trim());
                    cmd.Parameters.AddWithValue("@haslo", textHaslo.Text.Trim());
                    cmd.Parameters.AddWithValue("@inneLogin", textHandlowcyLoginInne.Text.Trim());
                    cmd.Parameters.AddWithValue("@inneHaslo", textHandlowcyHasloInne.Text.Trim());
                    cmd.Parameters.AddWithValue("@email", textEmail.Text.Trim());
                    cmd.Parameters.AddWithValue("@telefon", textTelefon.Text.Trim());
                    // The id comes as text straight from the id box that the grid selection
                    // filled.
                    cmd.Parameters.AddWithValue("@id", textHandlowcyId.Text);
                    cmd.ExecuteNonQuery(); conn2.Close();
                    btHandlowcy_Click(null, null);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }

        private void btHandlowcyUsun_Click(object sender, EventArgs e)
        {
            // The record whose id text is exactly "1" is refused before any confirmation is asked.
            if (textHandlowcyId.Text == "1")
            {
                MessageBox.Show("Nie można usunąć szefa.");
                return;
            }
            DialogResult result1 = MessageBox.Show("Usuń", "Usuń", MessageBoxButtons.YesNo);
            if (result1 == DialogResult.Yes)
            {
                // Deletion happens only in "Popraw" mode, when an existing row is loaded; in
                // "Dodaj" mode answering Yes does nothing.
                if (this.btHandlowcyZapisz.Text == "Popraw")
                {
                    SqlConnection conn2 = new SqlConnection(polacz);
                    conn2.Open();
                    try
                    {
                        SqlCommand cmd = new SqlCommand("delete from  nex_wyp__sl_handlowcy where rezh_id=@id ", conn2);
                        cmd.Parameters.AddWithValue("@id", textHandlowcyId.Text);
                        cmd.ExecuteNonQuery(); conn2.Close();
                        btHandlowcy_Click(null, null);
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                }
            }
        }

        //WZORCE WYDRUKÓW

        private void cbWzorceWydrukowRodzajFiltr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the kind filter simply reruns the list load, which reads the new filter
            // text.
            btWzorceWydrukow_Click(null, null);
        }
        private void btWzorceWydrukow_Click(object sender, EventArgs e)
        {
            // Same row-keeping step as in the other lists, so the selected template survives the
            // reload.
            string zaznaczony = "";
            try
            {
                zaznaczony = dgvSlownik.CurrentRow.Cells[0].Value.ToString(); //zachowuje zaznaczony wiersz
            }
            catch { }
            ukryj();
            // This list needs level 3, lower than the 10 the other two lists require.
            if (Properties.Settings.Default.programUzytkownikUpr < 3)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.gbWzorceWydrukow.Dock = DockStyle.Fill;
            // The filter combo and its labels are made visible together with this list.
            cbWzorceWydrukowRodzajFiltr.Visible = true;
            laPrzenies.Visible = true;
            label35.Visible = true;
            this.gbWzorceWydrukow.BringToFront();
            this.gbWzorceWydrukow.Visible = true;
            dgvSlownik.Visible = true;

            SqlConnection conn1 = new SqlConnection(polacz);
            conn1.Open();
            // Only templates with a non-empty name and the przeznaczenie from settings are listed,
            // sorted by kind and then name; the kind is matched with LIKE and wildcards on both
            // sides, so part of a kind's text is enough.
            SqlDataAdapter adapterT = new SqlDataAdapter("select rezw_id id,rezw_nazwa Nazwa,rezw_rodzaj [Rodzaj wydruku],rezw_domyslny [Domyślny] ,rezw_kopii Kopii,[rezw_twpw1] TwPw1,[rezw_twpw2] TwPw2 ,[rezw_innaDrukarka] ,[rezw_innaDrukarkaNazwa] ,[rezw_marginesL] ,[rezw_marginesP] ,[rezw_marginesG] ,[rezw_marginesD], rezw_nazwaEmail, rezw_nazwaEmailTresc from nex_wyp__sl_wzorceWydrukow  where rezw_nazwa <>'' and  rezw_przeznaczenie=@przeznaczenie and rezw_rodzaj like '%'+@rodzaj+'%' order by rezw_rodzaj+' '+rezw_nazwa ", conn1);
            // Concatenating with "" makes the setting a string and turns a null setting into an
            // empty string.
            adapterT.SelectCommand.Parameters.AddWithValue("@przeznaczenie", "" + Properties.Settings.Default.programWybranyPrzeznaczenie);
            // Removing "WSZYSTKIE" leaves the pattern '%%', which matches every non-null kind; a
            // filter text of "Faktura" becomes '%Faktura%'.
            adapterT.SelectCommand.Parameters.AddWithValue("@rodzaj", cbWzorceWydrukowRodzajFiltr.Text.Replace("WSZYSTKIE", ""));
            DataTable tS = new DataTable();
            adapterT.Fill(tS);
            conn1.Close();
            dgvSlownik.RowHeadersVisible = false;
            dgvSlownik.DataSource = tS;
            dgvSlownik.Refresh();
            foreach (DataGridViewColumn kol in dgvSlownik.Columns)
            {
                // Printer, margin and e-mail name columns stay in the table but are hidden from
                // the grid.
                if (kol.Name == "id" || kol.Name == "rezr_kR" || kol.Name == "rezr_kG" || kol.Name == "rezr_kB" || kol.Name == "DEL" || kol.Name == "rezw_innaDrukarka" || kol.Name == "rezw_innaDrukarkaNazwa" || kol.Name == "rezw_marginesL" || kol.Name == "rezw_marginesP" || kol.Name == "rezw_marginesG" || kol.Name == "rezw_marginesD" || kol.Name == "rezw_nazwaEmail" || kol.Name == "rezw_nazwaEmailTresc")
                {
                    kol.Visible = false;
                }
                if (kol.Name == "Opis" || kol.Name == "Wartość")
                {
                    kol.DefaultCellStyle.WrapMode = DataGridViewTriState.True; kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                }

                if (kol.Name == "Prow.usł." || kol.Name == "Prow.tow." || kol.Name == "Upr.")
                {

                    kol.DefaultCellStyle.Format = "n0"; kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

            }

            try
            {
                // Fills the edit fields from the first template; an empty list throws and is
                // ignored.
                dgvSlownik_CellClick(dgvSlownik, new DataGridViewCellEventArgs(0, 0)); //zainicjuj
            }
            catch
            { }
            // Reselects the template that was current before the reload, when it is still in the
            // filtered list.
            znajdzWiersz(zaznaczony);
        }

        private void btWzorceWydrukowEdytujHtml_Click(object sender, EventArgs e)
        {
            // Editing needs a saved template, which "Popraw" mode indicates, because the editor
            // works on its id.
            if (this.btWzorceWydrukowZapisz.Text == "Popraw")
            {
                // Contains is case-sensitive, so only names holding "(standard)" in this exact
                // spelling are refused here.
                if (textWzorceWydrukowNazwa.Text.Contains("(standard)"))
                {
                    MessageBox.Show("Nie można edytowac wzorców standardowych, najpierw dodaj swój wzorzec.");
                    return;
                }
                // The dialog receives the template id before ShowDialog, and this handler waits
                // until it closes.
                slownikiEdytorHtml a = new slownikiEdytorHtml();
                a.idWzorca = textWzorceWydrukowId.Text;

                a.ShowDialog();
            }
            else
                MessageBox.Show("Najpierw zapisz wzorzec, a następnie go popraw");
        }

        private void btWzorceWydrukowEdytuj_Click(object sender, EventArgs e)
        {

            if (this.btWzorceWydrukowZapisz.Text == "Popraw")
            {
                System.Diagnostics.ProcessStartInfo proc = new System.Diagnostics.ProcessStartInfo();
                // The external editor is expected next to the application's executable, in
                // Application.StartupPath.
                proc.FileName = Application.StartupPath + "\\edit.exe";
                // Four quoted arguments are passed in this order: the connection string, "Edycja",
                // the template id and "email"; quoting keeps a value with spaces as one argument.
                string parametr = "\"" + polacz.ToString() + "\"";
                parametr = parametr + " \"" + "Edycja" + "\"";
                parametr = parametr + " \"" + textWzorceWydrukowId.Text + "\"";
                parametr = parametr + " \"" + "email" + "\"";

                proc.Arguments = parametr;
                // WaitForExit blocks this form's thread until the external editor closes.
                System.Diagnostics.Process.Start(proc).WaitForExit();

                return;
            }
            else
                MessageBox.Show("Najpierw zapisz wzorzec, a następnie go popraw");
        }

        private void btWzorceWydrukowZapisz_Click(object sender, EventArgs e)
        {
            // The three checkbox flags become "0" or "1" text for splicing into the SQL.
            string domyslny = "0";
            if (chWzorceWydrukow.Checked == true)
            {
                domyslny = "1";
            }
            string tom1 = "0";
            if (chWzorceTwPw1.Checked == true)
            {
                tom1 = "1";
            }
            string tom2 = "0";
            if (chWzorceTwPw2.Checked == true)
            {
                tom2 = "1";
            }
            // Margins start at zero and stay zero when the name contains "(Standard)"; otherwise
            // each up-down value is divided by 25.4.
            decimal ml = 0.000000M;
            decimal mp = 0.000000M;
            decimal mg = 0.000000M;
            decimal md = 0.000000M;
            if (!textWzorceWydrukowNazwa.Text.Contains("(Standard)"))
            {
                // For example, 10 / 25.4 = 0.3937007…, which the SQL below receives as 0.393701.
                ml = nrWzorceWydrukowMl.Value / 25.4M;
                mp = nrWzorceWydrukowMp.Value / 25.4M;
                mg = nrWzorceWydrukowMg.Value / 25.4M;
                md = nrWzorceWydrukowMd.Value / 25.4M;
            }

            if (this.btWzorceWydrukowZapisz.Text == "Dodaj")
            {
                if (textWzorceWydrukowNazwa.Text.Trim() == "" || cbWzorceWydrukowRodzaj.Text.Trim() == "")
                {
                    MessageBox.Show("Podaj nazwę wydruku i wybierz rodzaj wydruku"); return;
                }
                SqlConnection conn2 = new SqlConnection(polacz);
                conn2.Open();
                try
                {
                  
                    // The statements are collected in one batch string so they run together in a
                    // single command.
                    string a = "";
                    if (domyslny == "1")
                    {
                        // A template marked as default first clears the flag on every template
                        // with the same przeznaczenie and kind; because the insert comes after,
                        // the new row ends as the single default of that kind, and reversing the
                        // order would clear it too.
                        a = a + " update nex_wyp__sl_wzorceWydrukow set rezw_domyslny = 0 where rezw_nazwa <>'' and  rezw_przeznaczenie=@przeznaczenie and rezw_rodzaj=@rodzaj ";
                    }
                    // rezw_tresc is copied from the template of the same przeznaczenie and kind
                    // whose id is negative: with none it is NULL, and with more than one SQL
                    // Server raises an error that the catch shows. Checked gives "True"/"False",
                    // mapped to 1/0, and each margin is formatted "n6" with its comma turned into
                    // a dot, so "0,393701" becomes 0.393701.
                    a = a + " insert into nex_wyp__sl_wzorceWydrukow (rezw_id,rezw_nazwa,rezw_rodzaj,rezw_tresc,rezw_domyslny,rezw_przeznaczenie,rezw_kopii, rezw_twpw1, rezw_twpw2,[rezw_innaDrukarka] ,[rezw_innaDrukarkaNazwa] ,[rezw_marginesL] ,[rezw_marginesP] ,[rezw_marginesG] ,[rezw_marginesD],rezw_nazwaEmail,rezw_nazwaEmailTresc) values ((select ISNULL(MAX(rezw_id)+1,1) from nex_wyp__sl_wzorceWydrukow) ,@nazwa,@rodzaj,(select rezw_tresc from nex_wyp__sl_wzorceWydrukow  where rezw_nazwa <>'' and  rezw_przeznaczenie=@przeznaczenie and rezw_rodzaj=@rodzaj and rezw_id<0 )," + domyslny + ",@przeznaczenie," + nrWzorceKopii.Value.ToString("n0") + "," + tom1 + "," + tom2 + "," + chWzorceWydrukowDrukarkaInna.Checked.ToString().Replace("True", "1").Replace("False", "0") + ", @drukarka," + ml.ToString("n6").Replace(",", ".") + "," + mp.ToString("n6").Replace(",", ".") + "," + mg.ToString("n6").Replace(",", ".") + "," + md.ToString("n6").Replace(",", ".") + ",@nazwaEmail,@nazwaEmailTresc) ";
                    SqlCommand cmd = new SqlCommand(a, conn2);
                    cmd.Parameters.AddWithValue("@nazwa", textWzorceWydrukowNazwa.Text.Trim());
                    cmd.Parameters.AddWithValue("@rodzaj", cbWzorceWydrukowRodzaj.Text.Trim());
                    cmd.Parameters.AddWithValue("@przeznaczenie", "" + Properties.Settings.Default.programWybranyPrzeznaczenie);
                    // The printer name is saved from the combo text whether or not the
                    // other-printer box is checked.
                    cmd.Parameters.AddWithValue("@drukarka", cbWzorceWydrukowDrukarkaInna.Text.ToString());
                    cmd.Parameters.AddWithValue("@nazwaEmail", textWzorceWydrukowNazwaEmail.Text.Trim());
                    cmd.Parameters.AddWithValue("@nazwaEmailTresc", textWzorceWydrukowNazwaEmailTresc.Text.Trim());
                    cmd.ExecuteNonQuery();
                    // Reloads the list under the current filter, so a new template of another kind
                    // may not appear.
                    btWzorceWydrukow_Click(null, null);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
                // Close sits after the try/catch, so it runs whether the batch succeeded or
                // failed.
                conn2.Close();
            }
            if (this.btWzorceWydrukowZapisz.Text == "Popraw")
            {
                if (textWzorceWydrukowNazwa.Text.Trim() == "" || cbWzorceWydrukowRodzaj.Text.Trim() == "")
                {
                    MessageBox.Show("Podaj nazwę wydruku i wybierz rodzaj wydruku"); return;
                }
                SqlConnection conn2 = new SqlConnection(polacz);
                conn2.Open();
                try
                {
                    

                    string a = "";
                    if (domyslny == "1")
                    {
                        // Same clearing of the default flag within this kind, placed before the
                        // update so the edited row keeps its own flag.
                        a = a + " update nex_wyp__sl_wzorceWydrukow set rezw_domyslny = 0 where rezw_nazwa <>'' and  rezw_przeznaczenie=@przeznaczenie and rezw_rodzaj=@rodzaj ";
                    }
                    // The update writes every editable column but neither rezw_tresc nor
                    // rezw_przeznaczenie, so the template body and its przeznaczenie stay as they
                    // were.
                    a = a + " update nex_wyp__sl_wzorceWydrukow set rezw_nazwa = @nazwa,rezw_rodzaj = @rodzaj, rezw_domyslny=" + domyslny + ",rezw_kopii=" + nrWzorceKopii.Value.ToString("n0") + ", rezw_twpw1=" + tom1 + ", rezw_twpw2=" + tom2 + ",[rezw_innaDrukarka]= " + chWzorceWydrukowDrukarkaInna.Checked.ToString().Replace("True", "1").Replace("False", "0") + ",[rezw_innaDrukarkaNazwa]= @drukarka, [rezw_marginesL]=" + ml.ToString("n6").Replace(",", ".") + ",[rezw_marginesP]=" + mp.ToString("n6").Replace(",", ".") + ",[rezw_marginesG]=" + mg.ToString("n6").Replace(",", ".") + ",[rezw_marginesD]=" + md.ToString("n6").Replace(",", ".") + ",rezw_nazwaEmail=@nazwaEmail,rezw_nazwaEmailTresc=@nazwaEmailTresc where rezw_id=@id ";
                    SqlCommand cmd = new SqlCommand(a, conn2);
                    cmd.Parameters.AddWithValue("@nazwa", textWzorceWydrukowNazwa.Text.Trim());
                    cmd.Parameters.AddWithValue("@rodzaj", cbWzorceWydrukowRodzaj.Text.Trim());
                    cmd.Parameters.AddWithValue("@przeznaczenie", "" + Properties.Settings.Default.programWybranyPrzeznaczenie);
                    cmd.Parameters.AddWithValue("@drukarka", cbWzorceWydrukowDrukarkaInna.Text.ToString());
                    cmd.Parameters.AddWithValue("@nazwaEmail", textWzorceWydrukowNazwaEmail.Text.Trim());
                    cmd.Parameters.AddWithValue("@nazwaEmailTresc", textWzorceWydrukowNazwaEmailTresc.Text.Trim());
                    cmd.Parameters.AddWithValue("@id", textWzorceWydrukowId.Text);
                    cmd.ExecuteNonQuery();                    
                    btWzorceWydrukow_Click(null,null);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
                conn2.Close();
            }
        }

        private void btWzorceWydrukowUsun_Click(object sender, EventArgs e)
        {
            // Case-sensitive check: names containing "(standard)" cannot be deleted.
            if (this.textWzorceWydrukowNazwa.Text.Contains("(standard)"))
            {
                MessageBox.Show("Nie można kasować wydruków standardowych");
                return;
            }
            // A template ticked as default cannot be deleted; another template of the same kind
            // has to be saved as default first, which clears this one's flag.
            if (this.chWzorceWydrukow.Checked == true)
            {
                MessageBox.Show("Nie można kasować wydruków domyślnych");
                return;
            }
            DialogResult result1 = MessageBox.Show("Usuń", "Usuń", MessageBoxButtons.YesNo);
            if (result1 == DialogResult.Yes)
            {
                if (this.btWzorceWydrukowZapisz.Text == "Popraw")
                {
                    SqlConnection conn2 = new SqlConnection(polacz);
                    conn2.Open();
                    try
                    {
                        // One batch removes the template and every row of
                        // nex_wyp__KantrahenciWydruki whose khw_wydrukId refers to it, so no
                        // assignment is left pointing at a deleted id.
                        SqlCommand cmd = new SqlCommand(" delete from  [nex_wyp__sl_wzorceWydrukow] where rezw_id=@id "+
                            " delete from  [nex_wyp__KantrahenciWydruki] where khw_wydrukId=@id ", conn2);
                        cmd.Parameters.AddWithValue("@id", textWzorceWydrukowId.Text);
                        cmd.ExecuteNonQuery(); conn2.Close();
                        btWzorceWydrukow_Click(null, null);
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                }
            }
        }


        //MECHANICY
        private void btMechanicy_Click(object sender, EventArgs e)
        {
            string zaznaczony = "";
            try
            {
                // Keeps the current row's id so the mechanic can be reselected after the reload.
                zaznaczony = dgvSlownik.CurrentRow.Cells[0].Value.ToString(); //zachowuje zaznaczony wiersz
            }
            catch { }
            ukryj();
            // Same level-10 threshold as the first list.
            if (Properties.Settings.Default.programUzytkownikUpr < 10)
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.gbMechanicy.Dock = DockStyle.Fill;
            this.gbMechanicy.BringToFront();
            this.gbMechanicy.Visible = true;
            dgvSlownik.Visible = true;
            SqlConnection conn1 = new SqlConnection(polacz);
            conn1.Open();
            // Rows whose surname and first name concatenate to one fixed literal are left out;
            // rezm_haslo, rezm_akronim, rezm_tel and rezm_email keep their raw names so the hide
            // test below matches them.
            SqlDataAdapter adapterT = new SqlDataAdapter("select rezm_id id,rezm_nazwisko Nazwisko,rezm_imie Imię,rezm_oddzial [Oddział],rezm_prowizjaU [Prow.usł.],rezm_prowizjaT [Prow.tow.],rezm_del [Zablokowany ],rezm_haslo, rezm_akronim, rezm_tel, rezm_email from nex_wyp__sl_mechnik where rezm_nazwisko+rezm_imie<>' .......... ..........'  order by rezm_nazwisko+rezm_imie ", conn1);
            DataTable tS = new DataTable();
            
            adapterT.Fill(tS);
            conn1.Close();
            dgvSlownik.RowHeadersVisible = false;
            dgvSlownik.DataSource = tS;
            dgvSlownik.Refresh();
            foreach (DataGridViewColumn kol in dgvSlownik.Columns)
            {
                if (kol.Name == "id" || kol.Name == "rezm_haslo" || kol.Name == "rezr_kG" || kol.Name == "rezr_kB" || kol.Name == "DEL" || kol.Name == "rezm_akronim" || kol.Name == "rezm_tel" || kol.Name == "rezm_email")
                {
                    kol.Visible = false;
                }
                if (kol.Name == "Opis" || kol.Name == "Wartość")
                {
                    kol.DefaultCellStyle.WrapMode = DataGridViewTriState.True; kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
                }

                if (kol.Name == "Prow.usł." || kol.Name == "Prow.tow." || kol.Name == "Upr.")
                {

                    kol.DefaultCellStyle.Format = "n0"; kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
            }
            try
            {
                // Fills the edit fields from the first mechanic; an empty grid throws and is
                // ignored.
                dgvSlownik_CellClick(dgvSlownik, new DataGridViewCellEventArgs(0, 0)); //zainicjuj
            }
            catch
            { }
            // Assigned after the first-row click, so when this method ends the field holds the
            // ProgramSymbolZlec setting whatever row was loaded.
            textMechOddzial.Text = Properties.Settings.Default.ProgramSymbolZlec;
            znajdzWiersz(zaznaczony);
        }

        private void btMechZapisz_Click(object sender, EventArgs e)
        {
            string blokada = "0";
            if (chMechBlokada.Checked == true)
            {
                blokada = "1";
            }
            // The connection opens before the mode branch, so every early return below closes it
            // first.
            SqlConnection conn2 = new SqlConnection(polacz);
            conn2.Open();
            if (this.btMechZapisz.Text == "Dodaj")
            {
                // The symbol of the branch is required as well as both names.
                if (textMechNazwisko.Text.Trim() == "" || textMechImie.Text.Trim() == "" || textMechOddzial.Text.Trim() == "")
                {
                    MessageBox.Show("Podaj imię, nazwisko i symbol oddziału");
                    conn2.Close();
                    return;
                }

                // On insert, any existing row with the same trimmed akronim blocks the save.
                SqlDataAdapter adapterK = new SqlDataAdapter("select * from [nex_wyp__sl_mechnik] where rezm_akronim=@akronim", conn2);
                adapterK.SelectCommand.Parameters.AddWithValue("@akronim", textMechAkronim.Text.Trim());

                DataTable tK = new DataTable();
                adapterK.Fill(tK);
                // The query runs even for an empty akronim, but the second condition lets it
                // through, so several mechanics can share an empty akronim.
                if (tK.Rows.Count > 0 && textMechAkronim.Text.Trim() != "")
                {
                    MessageBox.Show("Akronim już istnieje, wstaw unikalny.");
                    conn2.Close();
                    return;
                }


                try
                {
                    // rezm_uprawnienia is always written as 10, on insert and on update, rather
                    // than taken from a field; the id is MAX+1, or 1 for an empty table.
                    SqlCommand cmd = new SqlCommand("  insert into nex_wyp__sl_mechnik (rezm_id,rezm_nazwisko,rezm_imie,rezm_uprawnienia,rezm_oddzial,rezm_prowizjaU,rezm_prowizjaT,rezm_del,rezm_haslo,rezm_akronim,rezm_tel,rezm_email ) values ((select ISNULL(MAX(rezm_id)+1,1) from nex_wyp__sl_mechnik) ,@nazwisko,@imie,10,@oddzial," + nrMechUslugi.Value.ToString("n0") + "," + nrMechTowar.Value.ToString("n0") + "," + blokada + ",@haslo,@akronim,@tel,@email) ", conn2);
                    cmd.Parameters.AddWithValue("@nazwisko", textMechNazwisko.Text.Trim());
                    cmd.Parameters.AddWithValue("@imie", textMechImie.Text.Trim());
                    cmd.Parameters.AddWithValue("@oddzial", textMechOddzial.Text.Trim());
                    cmd.Parameters.AddWithValue("@haslo", textMechHaslo.Text.Trim());
                    cmd.Parameters.AddWithValue("@akronim", textMechAkronim.Text.Trim());
                    cmd.Parameters.AddWithValue("@tel", textMechTel.Text.Trim());
                    cmd.Parameters.AddWithValue("@email", textMechEmail.Text.Trim());
                    cmd.ExecuteNonQuery(); conn2.Close();

                    btMechanicy_Click(null, null);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }


            if (this.btMechZapisz.Text == "Popraw")
            {
                if (textMechNazwisko.Text.Trim() == "" || textMechImie.Text.Trim() == "" || textMechOddzial.Text.Trim() == "")
                {
                    MessageBox.Show("Podaj imię, nazwisko i symbol oddziału");
                    conn2.Close();
                    return;
                }

                // The own id is excluded, so keeping one's own akronim passes while taking another
                // mechanic's is refused.
                SqlDataAdapter adapterK = new SqlDataAdapter("select * from [nex_wyp__sl_mechnik] where rezm_id<>@id and rezm_akronim=@akronim", conn2);
                adapterK.SelectCommand.Parameters.AddWithValue("@id", textMechId.Text);
                adapterK.SelectCommand.Parameters.AddWithValue("@akronim", textMechAkronim.Text.Trim());

                DataTable tK = new DataTable();
                adapterK.Fill(tK);
                if (tK.Rows.Count > 0 && textMechAkronim.Text.Trim() != "")
                {
                    MessageBox.Show("Akronim już istnieje, wstaw unikalny.");
                    conn2.Close();
                    return;
                }

                try
                {
                    // Updates the row chosen by @id, again forcing rezm_uprawnienia to 10.
                    SqlCommand cmd = new SqlCommand(" update nex_wyp__sl_mechnik set rezm_nazwisko = @nazwisko, rezm_imie=@imie,rezm_uprawnienia= 10,rezm_oddzial= @oddzial,rezm_prowizjaU=" + nrMechUslugi.Value.ToString("n0") + ",rezm_prowizjaT=" + nrMechTowar.Value.ToString("n0") + ", rezm_del=" + blokada + ", rezm_haslo=@haslo, rezm_akronim=@akronim, rezm_tel=@tel, rezm_email=@email where rezm_id=@id ", conn2);
                    cmd.Parameters.AddWithValue("@nazwisko", textMechNazwisko.Text.Trim());
                    cmd.Parameters.AddWithValue("@imie", textMechImie.Text.Trim());
                    cmd.Parameters.AddWithValue("@oddzial", textMechOddzial.Text.Trim());
                    cmd.Parameters.AddWithValue("@haslo", textMechHaslo.Text.Trim());
                    cmd.Parameters.AddWithValue("@akronim", textMechAkronim.Text.Trim());
                    cmd.Parameters.AddWithValue("@tel", textMechTel.Text.Trim());
                    cmd.Parameters.AddWithValue("@email", textMechEmail.Text.Trim());
                    cmd.Parameters.AddWithValue("@id", textMechId.Text);
                    cmd.ExecuteNonQuery(); conn2.Close();
                    btMechanicy_Click(null, null);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }

        private void btMechUsun_Click(object sender, EventArgs e)
        {
            // Unlike the first list, no id is protected here; confirmation is asked for every
            // mechanic.
            DialogResult result1 = MessageBox.Show("Usuń", "Usuń", MessageBoxButtons.YesNo);
            if (result1 == DialogResult.Yes)
            {
                // As elsewhere, deletion only acts on a loaded row in "Popraw" mode.
                if (this.btMechZapisz.Text == "Popraw")
                {              
                    SqlConnection conn2 = new SqlConnection(polacz);
                    conn2.Open();
                    try
                    {
                        SqlCommand cmd = new SqlCommand("delete from  nex_wyp__sl_mechnik where rezm_id=@id ", conn2);
                        cmd.Parameters.AddWithValue("@id", textMechId.Text);
                        cmd.ExecuteNonQuery(); conn2.Close();
                           btMechanicy_Click(null, null);
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                }
            }
        }






    }
}
