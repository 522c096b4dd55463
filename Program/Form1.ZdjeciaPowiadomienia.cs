/*
 * Partial Form1 event handlers. One opens the contract dialog for a reservation. Several attach,
 * edit or delete photo records for service orders, optician orders and sales documents. Others
 * prepend history notes to the selected order, start an external JPK tool, and drive a
 * notifications panel that a timer refreshes from SQL Server. Nearly every notification action
 * ends by calling pcPowiadomieniaOdswiez_Click, which reloads dgvPowiadomienia using the cutoff in
 * dtPowiadomienia and restores the previous selection. A panel width under 200 px is treated as
 * "minimized" by the toggle, the refresh and the timer alike.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using
System.Diagnostics;
using
System.Drawing;
using System.Globalization;
using
System.IO;
using
System.Linq;
using
System.Text;
using
System.Windows.Forms;
using Pechkin;
using DevComponents.DotNetBar.Schedule;
using System.Runtime.CompilerServices;
using System.Net.WebSockets;
using System.Web;

namespace Program
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shows the Umowa dialog for one reservation and does nothing when idRezerwacji is "0". An
        /// existing contract for the reservation switches the dialog from add to edit mode. When
        /// sprawdzIdZeSzczegolem is true, the method returns silently if the detail panel now shows
        /// a different reservation, and on OK it refreshes the reservation table. Printing follows
        /// OK only when the print box is checked.
        /// </summary>
        private void wypiszUmowe(string idRezerwacji, bool autoZapis, bool sprawdzIdZeSzczegolem, string dataFakturowania, bool drukujPo)
        {
            if (idRezerwacji != "0")
            {

                // Empty nrUmowy and id "0" mean no contract was found, which leaves the dialog in
                // add mode (dodawanie stays true).
                string nrUmowy = "", idumowy = "0";

                // This connection is reused by the reservation query below and closed there. Any
                // failure in this first lookup happens outside the try and reaches the caller.
                SqlConnection nexResult11 = new SqlConnection(polacz);
                nexResult11.Open();
                SqlDataAdapter dataAdapter11 = new SqlDataAdapter("select * from nex_wyp_umowy where umo_idRez = @idRezerwacji", nexResult11);
                dataAdapter11.SelectCommand.Parameters.AddWithValue("@idRezerwacji", idRezerwacji);
                DataTable sqlDataTable11 = new DataTable();
                dataAdapter11.Fill(sqlDataTable11);

                // When several contract rows match the reservation, only the first one is used.
                if (sqlDataTable11.Rows.Count > 0)
                {
                    nrUmowy = sqlDataTable11.Rows[0]["umo_nrpelny"].ToString();
                    idumowy = sqlDataTable11.Rows[0]["umo_id"].ToString();
                }

                // Any exception from the query, date parsing or dialog below is swallowed, and the
                // user sees nothing.
                try
                {
                    // The inner join means a reservation whose rez_rodzaj has no matching kind row
                    // returns no rows, so no dialog opens.
                    SqlDataAdapter dataAdapter = new SqlDataAdapter("select * from nex_wyp__rezerwacje inner join nex_wyp__sl_rezrodzaj on rez_rodzaj=rezr_id where rez_id = @idRezerwacji", nexResult11);
                    dataAdapter.SelectCommand.Parameters.AddWithValue("@idRezerwacji", idRezerwacji);
                    sqlDataTable11 = new DataTable();
                    dataAdapter.Fill(sqlDataTable11);
                    nexResult11.Close();
                    if (sqlDataTable11.Rows.Count > 0)
                    {
                        // The check runs after the query, so it compares against whatever
                        // reservation the detail panel shows at this moment.
                        if (sprawdzIdZeSzczegolem && wypSzczWypId.Text != idRezerwacji)
                        {
                            return;
                        }

                        Umowa umowa = new Umowa();
                        umowa.dodawanie = true;
                        umowa.lbRodzajUmowy.Text = sqlDataTable11.Rows[0]["rezr_nazwa"].ToString();
                        umowa.lbRodzajFakturowania.Text = sqlDataTable11.Rows[0]["rezr_fakturowanie"].ToString();
                        umowa.lbZlecNrPelny.Text = "Rezerwacja nr: " + sqlDataTable11.Rows[0]["rez_nrpelny"].ToString();
                        umowa.textIdRezerwacja.Text = sqlDataTable11.Rows[0]["rez_id"].ToString();
                        umowa.textKhId.Text = sqlDataTable11.Rows[0]["rez_platnikid"].ToString();
                        // Customer symbol, name and NIP are copied from the detail panel labels,
                        // not from the reservation row.
                        umowa.lbSymbol.Text = wypSzczKhSymbol.Text;
                        umowa.lbNazwa.Text = wypSzczKhNazwa.Text;
                        umowa.lbMiasto.Visible = false;
                        umowa.lbUlica.Visible = false;
                        umowa.lbNip.Text = wypSzczKhNip.Text;
                        // Each date is taken as text, stripped of dashes, cut to its first 8
                        // characters and parsed as yyyyMMdd. For example "yyyy-MM-dd hh:mm"
                        // becomes "yyyyMMdd hh:mm", then "yyyyMMdd". Shorter text makes Remove
                        // throw, which ends in the catch. The billing picker starts at the
                        // reservation stop date.
                        umowa.dtFakturowania.Value = DateTime.ParseExact(sqlDataTable11.Rows[0]["rez_stop"].ToString().Replace("-", "").Remove(8), "yyyyMMdd", CultureInfo.InvariantCulture);
                        umowa.dtUmowaOd.Value = DateTime.ParseExact(sqlDataTable11.Rows[0]["rez_start"].ToString().Replace("-", "").Remove(8), "yyyyMMdd", CultureInfo.InvariantCulture);
                        umowa.dtUmowaDo.Value = DateTime.ParseExact(sqlDataTable11.Rows[0]["rez_stop"].ToString().Replace("-", "").Remove(8), "yyyyMMdd", CultureInfo.InvariantCulture);
                        umowa.dtUmowaZwrot.Value = DateTime.ParseExact(sqlDataTable11.Rows[0]["rez_stopOdbior"].ToString().Replace("-", "").Remove(8), "yyyyMMdd", CultureInfo.InvariantCulture);
                        umowa.dataFakturowania = dataFakturowania;
                        umowa.autoZapis = autoZapis;
                        umowa.chDrukujPo.Checked = drukujPo;
                        // A found contract puts the dialog in edit mode and passes it the
                        // contract's number and id.
                        if (nrUmowy != "")
                        {
                            umowa.dodawanie = false;
                            // The placeholder is replaced by the stored number without its "Umowa:
                            // " prefix, so "Umowa: X/1" shows as "Umowa nr: X/1".
                            umowa.lbUmowaNrPelny.Text = "Umowa nr: (AUTO)".Replace("(AUTO)", nrUmowy.Replace("Umowa: ", ""));
                            umowa.textIdUmowa.Text = idumowy;
                        }
                        umowa.ShowDialog();

                        // Both values are copied back whatever the dialog result was.
                        umowaDataFakturowania = umowa.dataFakturowania;
                        umowaDrukujPo = umowa.chDrukujPo.Checked;

                        if (umowa.DialogResult == DialogResult.OK)
                        {
                            // The reservation table is reloaded only on the detail-panel path.
                            if (sprawdzIdZeSzczegolem)
                            {
                                tabela_rezerwacje(true);
                            }

                            if (umowa.chDrukujPo.Checked)
                            {
                                drukujUmoweDoRezerwacji(idRezerwacji);
                            }
                        }
                    }
                }
                catch
                { }
            }
        }


        /// <summary>
        /// KeyData includes modifiers, so only a bare Enter or bare Space runs the search.
        /// Shift+Space, for example, turns into "Space, Shift" and does not match.
        /// </summary>
        private void textSerwisFiltrTowar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return || e.KeyData.ToString() == "Space")
            {
                btSzukajZlec_Click(null, null);
            }
        }

        /// <summary>
        /// Same Enter/Space rule as the service filter, here for the optician search.
        /// </summary>
        private void tOptykTowar_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return || e.KeyData.ToString() == "Space")
            {
                btOptSzukaj_Click(null, null);
            }
        }

        /// <summary>
        /// Forwards to the handler whose name is spelled differently, passing null sender and args.
        /// </summary>
        private void wypisujParagonyImienneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            wypisujParagonyImenneToolStripMenuItem_Click(null, null);
        }
        private void wypisujParagonyZwykleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            wypisujParagonyZwykłeToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Column and row indexes of -1 are headers, so only a double-click on a data cell opens
        /// the file. The file is found by the pojf_id of the current row.
        /// </summary>
        private void dgvFoto_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                biblioteka biblioteka = new biblioteka();
                biblioteka.odczytajPlik(dgvFoto.CurrentRow.Cells["pojf_id"].Value.ToString());
            }
        }
        /// <summary>
        /// The chosen service order's zl_id and the type "zlecSerw" tell the dialog which record
        /// the photo belongs to. The order details are reloaded only on OK. With no selected order,
        /// CurrentRow is null and the resulting exception is shown as a message.
        /// </summary>
        private void btFotoDodaj_Click(object sender, EventArgs e)
        {
            try
            {
                bibliotekaDodaj biblioteka = new bibliotekaDodaj();
                biblioteka.idKartoteki = dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString();
                biblioteka.typKartoteki = "zlecSerw";
                biblioteka.ShowDialog();
                if (biblioteka.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                }
            }
            catch (Exception blad)
            {
                MessageBox.Show("błąd dodania foto: " + blad.Message.ToString());
            }
        }


        /// <summary>
        /// Fills the photo dialog from the photo grid's current row (id, file path, name,
        /// description). After OK it reloads the order selected in dgvSerwisGt. All errors,
        /// including no photo selected, are silently ignored.
        /// </summary>
        private void btFotoPopraw_Click(object sender, EventArgs e)
        {
            try
            {
                bibliotekaDodaj biblioteka = new bibliotekaDodaj();
                biblioteka.idZdjecia = dgvFoto.CurrentRow.Cells["pojf_id"].Value.ToString();
                biblioteka.textfotosciezka.Text = dgvFoto.CurrentRow.Cells["Plik"].Value.ToString();
                biblioteka.laPlik.Text = dgvFoto.CurrentRow.Cells["Plik"].Value.ToString();
                biblioteka.textFotonazwa.Text = dgvFoto.CurrentRow.Cells["Nazwa"].Value.ToString();
                biblioteka.textFotoopis.Text = dgvFoto.CurrentRow.Cells["Opis"].Value.ToString();
                biblioteka.ShowDialog();
                if (biblioteka.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    szczegolyZlecenia(dgvSerwisGt.CurrentRow.Cells["zl_id"].Value.ToString());
                }
            }
            catch
            { }
        }

        private void dgvFotoOptyk_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                biblioteka biblioteka = new biblioteka();
                biblioteka.odczytajPlik(dgvFotoOptyk.CurrentRow.Cells["pojf_id"].Value.ToString());
            }
        }
        /// <summary>
        /// Optician orders attach photos under the same "zlecSerw" type string as service orders,
        /// with the id taken from dgvOptyk.
        /// </summary>
        private void btFotoDodajOptyk_Click(object sender, EventArgs e)
        {
            try
            {
                bibliotekaDodaj biblioteka = new bibliotekaDodaj();
                biblioteka.idKartoteki = dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString();
                biblioteka.typKartoteki = "zlecSerw";
                biblioteka.ShowDialog();
                if (biblioteka.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                }
            }
            catch (Exception blad)
            {
                MessageBox.Show("błąd dodania foto: " + blad.Message.ToString());
            }
        }


        /// <summary>
        /// Same edit flow as for service photos, but details are reloaded from the order selected
        /// in dgvOptyk.
        /// </summary>
        private void btFotoPoprawOptyk_Click(object sender, EventArgs e)
        {
            try
            {
                bibliotekaDodaj biblioteka = new bibliotekaDodaj();
                biblioteka.idZdjecia = dgvFotoOptyk.CurrentRow.Cells["pojf_id"].Value.ToString();
                biblioteka.textfotosciezka.Text = dgvFotoOptyk.CurrentRow.Cells["Plik"].Value.ToString();
                biblioteka.laPlik.Text = dgvFotoOptyk.CurrentRow.Cells["Plik"].Value.ToString();
                biblioteka.textFotonazwa.Text = dgvFotoOptyk.CurrentRow.Cells["Nazwa"].Value.ToString();
                biblioteka.textFotoopis.Text = dgvFotoOptyk.CurrentRow.Cells["Opis"].Value.ToString();
                biblioteka.ShowDialog();
                if (biblioteka.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    szczegolyZleceniaOptyk(dgvOptyk.CurrentRow.Cells["zl_id"].Value.ToString());
                }
            }
            catch
            { }
        }

        private void dgvFotoSprzedaz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                biblioteka biblioteka = new biblioteka();
                biblioteka.odczytajPlik(dgvFotoSprzedaz.CurrentRow.Cells["pojf_id"].Value.ToString());
            }
        }
        /// <summary>
        /// Sales documents attach photos under type "dokSprz" keyed by dok_id.
        /// </summary>
        private void btFotoDodajSprzedaz_Click(object sender, EventArgs e)
        {
            try
            {
                bibliotekaDodaj biblioteka = new bibliotekaDodaj();
                biblioteka.idKartoteki = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
                biblioteka.typKartoteki = "dokSprz";
                biblioteka.ShowDialog();
                if (biblioteka.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                }
            }
            catch (Exception blad)
            {
                MessageBox.Show("błąd dodania foto: " + blad.Message.ToString());
            }
        }


        private void btFotoPoprawSprzedaz_Click(object sender, EventArgs e)
        {
            try
            {
                bibliotekaDodaj biblioteka = new bibliotekaDodaj();
                biblioteka.idZdjecia = dgvFotoSprzedaz.CurrentRow.Cells["pojf_id"].Value.ToString();
                biblioteka.textfotosciezka.Text = dgvFotoSprzedaz.CurrentRow.Cells["Plik"].Value.ToString();
                biblioteka.laPlik.Text = dgvFotoSprzedaz.CurrentRow.Cells["Plik"].Value.ToString();
                biblioteka.textFotonazwa.Text = dgvFotoSprzedaz.CurrentRow.Cells["Nazwa"].Value.ToString();
                biblioteka.textFotoopis.Text = dgvFotoSprzedaz.CurrentRow.Cells["Opis"].Value.ToString();
                biblioteka.ShowDialog();
                if (biblioteka.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Removes the photo's row from nex_wyp_pojazdyFoto once the user confirms. "No" is the
        /// default button. This handler connects through the settings connection string rather than
        /// polacz. On success the sales details reload; errors are ignored.
        /// </summary>
        private void btFotoUsunSprzedaz_Click(object sender, EventArgs e)
        {
            try
            {
                string nazwaPliku = dgvFotoSprzedaz.CurrentRow.Cells["Nazwa"].Value.ToString();
                if (MessageBox.Show("Usunąć plik : " + nazwaPliku + "?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    SqlConnection nexP = new SqlConnection(Properties.Settings.Default.connectString);
                    nexP.Open();
                    SqlCommand usunFoto = new SqlCommand("delete from nex_wyp_pojazdyFoto  where pojf_id= @pojfId", nexP);
                    usunFoto.Parameters.AddWithValue("@pojfId", dgvFotoSprzedaz.CurrentRow.Cells["pojf_id"].Value.ToString());
                    usunFoto.ExecuteNonQuery();
                    nexP.Close();
                    szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
                }
            }
            catch
            { }
        }






        private void ustawieniaStronyWwwToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ustawieniaWww ustawieniaWww = new ustawieniaWww();
            ustawieniaWww.ShowDialog();
        }

        private void ribbonButton177_Click(object sender, EventArgs e)
        {
            try
            {
                // The timer is started before the id check, so it runs even when no window opens.
                timer1.Start();
                // Convert.ToInt64 throws for text that is not a number. The
                // empty catch then skips opening the files window.
                if (Convert.ToInt64(wybraneID("0")) > 0)
                {
                    bibliotekaPliki plik = new bibliotekaPliki();
                    plik.rodzajKartoteki = "rezWyp";
                    // wybraneID("0") is called a second time here rather than reusing the value
                    // checked above.
                    plik.idKartoteki = wybraneID("0");

                    plik.ShowDialog();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Runs the reservation synchronisation. Only when it returns true does a five-second
        /// tooltip beside btUstawieniaWypTabela report the wykonano count. A false result shows
        /// nothing.
        /// </summary>
        private void synchronizyjRezerwacjeZWwwToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ustawieniaWwwSynchronizacja synchronizacjaRezerwacje = new ustawieniaWwwSynchronizacja();
            if (synchronizacjaRezerwacje.rezerwacje(true))
            {
                toolTip11.ToolTipTitle = "Info";
                toolTip11.ToolTipIcon = ToolTipIcon.Info;
                toolTip11.Show("Zaktualizowano lub dodano: " + synchronizacjaRezerwacje.wykonano.ToString() + " rekordów", btUstawieniaWypTabela, btUstawieniaWypTabela.Width, 0, 5000);
            }
        }

        private void ribbonButton7_Click(object sender, EventArgs e)
        {
            synchronizyjRezerwacjeZWwwToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Both range pickers save the dates on Validated, after focus leaves and validation
        /// passes.
        /// </summary>
        private void dtRezOd_Validated(object sender, EventArgs e)
        {
            datyWypozyczalniaWgListyZapis();
        }

        private void dtRezDo_Validated(object sender, EventArgs e)
        {
            datyWypozyczalniaWgListyZapis();
        }

        private void stronaWwwEdycjaStronyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the e-mail editor form, switched into its "www" mode.
            Form wyslijEmailOK = new wyslijEmailEdycja();
            wyslijEmailOK.Text = "Edycja strony www";
            ((wyslijEmailEdycja)wyslijEmailOK).tryb = "www";
            wyslijEmailOK.ShowDialog();
        }

        private void powielZlecenieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            poprawZlecenie(true);
        }

        /// <summary>
        /// Adds a history note to the order or document selected in the grid that matches
        /// programWybrany. Modes other than SerwisGT, Optyk, Produkcja and Sprzedaż return at once.
        /// Work goes ahead only when czyEdytowanyDokumentZlecenie returns false. Afterwards the
        /// nex_wyp_zdok row for this document and program is deleted, whether or not a note was
        /// saved.
        /// </summary>
        private void btHistoriaDodajSg_Click(object sender, EventArgs e)
        {
            DataGridView dgv = null;
            Label label = null;
            if (Properties.Settings.Default.programWybrany == "SerwisGT")
            {
                label = label11;
                dgv = dgvSerwisGt;
            }
            else
            if (Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
            {
                label = label37;
                dgv = dgvOptyk;
            }
            else if (Properties.Settings.Default.programWybrany == "Sprzedaż")
            {
                label = laZakresyDatSprzedaz;
                dgv = dgvSprzedazFV;
            }
            else
            {
                return;
            }

            try
            {
                Int64 idZlecenia = 0;
                if (Properties.Settings.Default.programWybrany == "SerwisGT" || Properties.Settings.Default.programWybrany == "Optyk" || Properties.Settings.Default.programWybrany == "Produkcja")
                {
                    // An empty or non-numeric cell makes Convert throw. The outer catch then shows
                    // the "select an order" tooltip.
                    idZlecenia = Convert.ToInt64(dgv.CurrentRow.Cells["zl_id"].Value.ToString());
                }
                else if (Properties.Settings.Default.programWybrany == "Sprzedaż")
                {
                    idZlecenia = Convert.ToInt64(dgv.CurrentRow.Cells["dok_id"].Value.ToString());
                }

                if (idZlecenia > 0)
                {
                    // A true result skips the dialog, the save and the unlock entirely.
                    if (!zlecenieClass.czyEdytowanyDokumentZlecenie(idZlecenia.ToString(), Properties.Settings.Default.programWybrany, true))
                    {
                        SqlConnection nexResult3 = new SqlConnection(polacz);
                        nexResult3.Open();

                        ZlecenieHistoria formHistoria = new ZlecenieHistoria();
                        formHistoria.ShowDialog();
                        if (formHistoria.DialogResult == DialogResult.OK)
                        {
                            // The new entry goes on top as "picker text - note / user name",
                            // followed by a dashed separator line and the older history.
                            // Apostrophes are stripped from the note.
                            textHistoriaZleceniasg.Text = formHistoria.dateTimePicker1.Text + " - " + formHistoria.textBox1.Text.Replace("'", "") + " / " + Properties.Settings.Default.programUzytkownikNazwiskoImie
                                + "\r\n------------------------------------------------------------------------------------------------------------\r\n" + textHistoriaZleceniasg.Text;
                            // The whole rebuilt history text overwrites zl_notatka, using the id
                            // from the grid for every mode, including Sprzedaż.
                            SqlCommand zapisNotatki = new SqlCommand(" update [nex_wyp_SerZlecenia] set zl_notatka = @notatka where zl_id=" + idZlecenia.ToString(), nexResult3);
                            zapisNotatki.Parameters.AddWithValue("@notatka", textHistoriaZleceniasg.Text);
                            zapisNotatki.ExecuteNonQuery();

                        }

                        // The unlock runs after both OK and cancel. If it fails, a message is
                        // shown, but the connection is still closed below.
                        try
                        {
                            SqlCommand odblokuj = new SqlCommand("delete from  [nex_wyp_zdok] where zd_dokid=" + idZlecenia.ToString() + " and zd_program = @program ", nexResult3);
                            odblokuj.Parameters.AddWithValue("@program", Properties.Settings.Default.programWybrany ?? "");
                            odblokuj.ExecuteNonQuery();
                        }
                        catch
                        {
                            MessageBox.Show("Błąd odblokowania dokumentu");
                        }

                        nexResult3.Close();
                    }
                }
                else
                {

                    // A zero or negative id gets the same tooltip as a failed read, anchored to
                    // the mode's label at offset 50,50 for three seconds.
                    toolTip11.ToolTipTitle = "Zaznacz dokument";
                    toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                    toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label, 50, 50, 3000);
                }

            }
            catch
            {
                toolTip11.ToolTipTitle = "Zaznacz dokument";
                toolTip11.ToolTipIcon = ToolTipIcon.Warning;
                toolTip11.Show("\r\nProszę zaznaczyć zlecenie", label, 50, 50, 3000);
            }
        }

        private void jPKVATToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checked in order: permission, then the PRO edition, then the subscription. Each
            // failure shows a message and stops.
            if (!uprawnieniaOdczt("000000000"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (Properties.Settings.Default.programStandard)
            {
                MessageBox.Show("Opcja dostępna tylko w wersji PRO.");
                return;
            }

            // Both sides are eight-digit yyyyMMdd numbers, so numeric order matches date order. A
            // subscription ending today still passes.
            if (Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                MessageBox.Show("Abonament na ulepszenia wygasł,\r\nopcja dostępna tylko dla posiadaczy aktywnego abonamentu.");
                return;
            }

            string serwer = "";

            // The argument string becomes a leading space, the quoted connection string, then the
            // quoted "JPK_VAT", giving two arguments for jpk.exe.
            serwer = serwer + " \"" + Properties.Settings.Default.connectString + "\"";
            serwer += " \"JPK_VAT\"";

            string j = (Application.StartupPath) + "\\jpk\\jpk.exe";
            // jpk.exe is expected in a jpk folder under the application's startup path. The tool
            // runs with that folder as its working directory and is not waited for.
            new Process { StartInfo = { Arguments = serwer, FileName = j, WorkingDirectory = Path.GetDirectoryName(j), } }.Start();

        }




        private void pcPowiadomieniaClose_Click(object sender, EventArgs e)
        {
            // Resetting the cutoff to now and hiding the panel lets the timer reopen it later when
            // notifications exist.
            dtPowiadomienia.Value = DateTime.Now;
            panelPowiadomienia.Visible = false;
        }
        /// <summary>
        /// Toggles the notification panel between a 100x30 strip and its full size, refreshing
        /// first. Forms smaller than 999x699 ignore the toggle.
        /// </summary>
        private void pcPowiadomieniaMin_Click(object sender, EventArgs e)
        {
            if (this.Width < 999 || this.Height < 699)
            {
                return;
            }

            pcPowiadomieniaOdswiez_Click(null, null);

            // Under 200 px wide counts as minimized, so this branch expands. The saved size is
            // used only if it is over 200 wide and over 300 high. Otherwise the panel becomes 333
            // wide by form height minus 300, for example 333x600 on a 900-high form.
            if (panelPowiadomienia.Width < 200)
            {
                pcPowiadomieniaMin.Image = Properties.Resources._002;
                if (Properties.Settings.Default.PanelPowiadomieniaWielkosc.Width > 200)
                {
                    if (Properties.Settings.Default.PanelPowiadomieniaWielkosc.Height > 300)
                    {
                        panelPowiadomienia.Size = Properties.Settings.Default.PanelPowiadomieniaWielkosc;
                    }
                    else
                        panelPowiadomienia.Size = new Size(333, this.Height - 300);
                }
                else
                    panelPowiadomienia.Size = new Size(333, this.Height - 300);
            }
            else
            {
                // Collapsing also resets the cutoff to now, like closing does.
                dtPowiadomienia.Value = DateTime.Now;
                pcPowiadomieniaMin.Image = Properties.Resources.load;
                panelPowiadomienia.Size = new Size(100, 30);
            }

            // Pins the panel to the top right, 30 px in from the form's right edge, for either
            // size.
            panelPowiadomienia.Location = new Point(this.Width - panelPowiadomienia.Width - 30, 1);
            panelPowiadomienia.Visible = true;
            panelPowiadomienia.BringToFront();
        }

        private void laPowiadomieniaTytul_Click(object sender, EventArgs e)
        {
            powiadomieniaOtwórzF9ToolStripMenuItem_Click(null, null);
        }

        private void pcPowiadomieniaDodaj_Click(object sender, EventArgs e)
        {
            try
            {
                powiadomienieDodaj dodaj = new powiadomienieDodaj();
                dodaj.ShowDialog();
                // Refreshes after the add dialog closes, whatever its result.
                pcPowiadomieniaOdswiez_Click(null, null);
            }
            catch (Exception blad)
            {
                MessageBox.Show(blad.Message);
            }
        }
        /// <summary>
        /// Reloads the notifications visible to the current user, branch and purpose, up to the
        /// dtPowiadomienia cutoff. It keeps the selected row and scroll position where it can. Any
        /// failure stops timerPowiadomienia, which ends the periodic refresh.
        /// </summary>
        private void pcPowiadomieniaOdswiez_Click(object sender, EventArgs e)
        {
            try
            {
                // With several rows selected the refresh is skipped, so a multi-row selection is
                // not wiped while the user is acting on it.
                if (dgvPowiadomienia.SelectedRows.Count > 1)
                {
                    return;
                }


                // The cutoff is only ever raised to now, never lowered. A cutoff set in the future
                // also lists notifications dated up to that point.
                if (dtPowiadomienia.Value < DateTime.Now)
                {
                    dtPowiadomienia.Value = DateTime.Now;
                }

                // "0" means nothing was selected. A null CurrentRow throws into the empty catch
                // and leaves it at "0".
                string pow_id_zazn = "0";
                try
                {
                    pow_id_zazn = dgvPowiadomienia.CurrentRow.Cells["pow_id"].Value.ToString();
                }
                catch
                { }
                int ktory_w_wide = dgvPowiadomienia.FirstDisplayedScrollingRowIndex;

                SqlConnection nexP = new SqlConnection(Properties.Settings.Default.connectString);
                nexP.Open();

                // The czas column inserts separators into the 12-digit pow_data: "-" at positions
                // 5 and 8, " godz.: " at 11, and ":" at 21. So YYYYMMDDhhmm becomes "YYYY-MM-DD
                // godz.: hh:mm". A missing read row for this user gives " NOWE", otherwise "
                // Odczyt.". The outer replaces drop an empty "-- " line and fold doubled line
                // breaks. DISTINCT keeps repeated read rows from repeating a notification.
                SqlDataAdapter dataAdapter = new SqlDataAdapter(@"
SELECT distinct [pow_id]
      , [pow_data]
      ,[pow_oddzial]
      ,[pow_uzytkownikId]
      ,[pow_doktyp]
      ,[pow_dokId]
      ,[pow_przeznaczenie]
      ,[pow_wiadomosc]
      ,[pow_dodalId]
	  , STUFF(STUFF(STUFF(STUFF(CONVERT(varchar(50),pow_data),5,0,'-'),8,0,'-'),11,0,' godz.: '),21,0,':') czas
	  ,replace (replace(STUFF(STUFF(STUFF(STUFF(CONVERT(varchar(50),pow_data),5,0,'-'),8,0,'-'),11,0,' godz.: '),21,0,':') 
	  + case when  CONVERT(varchar(50),isnull(powo_powId,-1)) ='-1' then ' NOWE' else ' Odczyt.' end
	  +' ('+pow_doktyp+')'
	  + CHAR(13)+CHAR(10) 
	  + left(pow_wiadomosc,100)
      + CHAR(13)+CHAR(10) 
	  + '-- ' + left(pow_wiadomoscMoja,200)
      + CHAR(13)+CHAR(10) 
	  + '  dodał: ' + pow_dodalNazwisko
      + CHAR(13)+CHAR(10)
	  ,CHAR(13)+CHAR(10)+ '-- '+ CHAR(13)+CHAR(10),CHAR(13)+CHAR(10))
	  ,CHAR(13)+CHAR(10)+ CHAR(13)+CHAR(10),CHAR(13)+CHAR(10))
	  [Powiadomienie]

  FROM [nex_wyp_powiadomienia] left join nex_wyp_powiadomieniaOdczytane on pow_id=powo_powId  
and powo_powUzytkownikId=@uzytkownikId where pow_oddzial in ('',@oddzial) and pow_data<=@data and pow_uzytkownikId in(-1,@uzytkownikId) and (pow_przeznaczenie=@przeznaczenie  or pow_przeznaczenie='') {odczytane} order by pow_data desc", nexP);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@uzytkownikId", Properties.Settings.Default.programUzytkownikId);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@oddzial", Properties.Settings.Default.ProgramSymbolZlec ?? "");
                // The cutoff is sent as a yyyyMMddHHmm number so it compares directly with
                // pow_data.
                dataAdapter.SelectCommand.Parameters.AddWithValue("@data", Convert.ToInt64(dtPowiadomienia.Value.ToString("yyyyMMddHHmm")));
                dataAdapter.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");

                // The {odczytane} placeholder must be replaced before Fill. Unchecked, it adds a
                // filter that hides notifications this user has already marked read; checked, it
                // is removed.
                if (!chPowiadomieniaOdczytane.Checked)
                {
                    dataAdapter.SelectCommand.CommandText = dataAdapter.SelectCommand.CommandText.ToString().Replace("{odczytane}", " and pow_id not in (select powo_powid from nex_wyp_powiadomieniaOdczytane where powo_powUzytkownikId=@uzytkownikId) ");
                }
                else
                {
                    dataAdapter.SelectCommand.CommandText = dataAdapter.SelectCommand.CommandText.ToString().Replace("{odczytane}", "");
                }


                DataTable sqlDataTable = new DataTable();
                sqlDataTable.Rows.Clear();
                sqlDataTable.Columns.Clear();
                dataAdapter.Fill(sqlDataTable);


                nexP.Close();

                // Rebinding resets the current row and scroll position, which is why they are
                // restored below.
                dgvPowiadomienia.DataSource = sqlDataTable;

                // The title shows the number of listed notifications. The timer also compares row
                // counts to detect changes.
                laPowiadomieniaTytul.Text = dgvPowiadomienia.Rows.Count.ToString();

                // Only the composed Powiadomienie text stays visible. The hidden columns still
                // supply pow_id and pow_doktyp to the handlers.
                foreach (DataGridViewColumn kol in dgvPowiadomienia.Columns)
                {
                    kol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                    if (kol.Name != "Powiadomienie")
                    {
                        kol.Visible = false;
                    }
                }

                // The selection is restored only when the panel is expanded and visible, by
                // matching the remembered pow_id.
                if (pow_id_zazn != "0" && panelPowiadomienia.Width > 200 && panelPowiadomienia.Visible)
                {
                    foreach (DataGridViewRow item in dgvPowiadomienia.Rows)
                    {
                        if (pow_id_zazn == item.Cells["pow_id"].Value.ToString())
                        {
                            dgvPowiadomienia.CurrentCell = item.Cells["Powiadomienie"];

                            try
                            {
                                // The old scroll index can be beyond the new row count. The
                                // exception is ignored and the grid keeps its own scroll.
                                dgvPowiadomienia.FirstDisplayedScrollingRowIndex = ktory_w_wide;
                            }
                            catch
                            { }

                            scrollBarCalendarz(3, "Powiadomienia");
                            break;
                        }
                    }
                }
            }
            catch
            {
                // The periodic refresh stops here, and the error is not shown.
                timerPowiadomienia.Stop();
            }
        }


        private void backPowiadomieniaTlo_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Runs only while activeForm and polaczono are both true. When the panel is hidden or
        /// minimized, "show read" is switched off so only unread notifications count. The row count
        /// before and after the refresh decides whether to expand the panel and pop alerts.
        /// </summary>
        private void timerPowiadomienia_Tick(object sender, EventArgs e)
        {
            if (activeForm && polaczono)
            {

                if (!panelPowiadomienia.Visible || panelPowiadomienia.Width < 200)
                {
                    chPowiadomieniaOdczytane.Checked = false;
                }
                string liczbaPowiadomien = dgvPowiadomienia.Rows.Count.ToString();
                pcPowiadomieniaOdswiez_Click(null, null);

                // A hidden panel is opened through the F9 handler whenever there is at least one
                // unread notification.
                if (!panelPowiadomienia.Visible && dgvPowiadomienia.Rows.Count > 0)
                {
                    powiadomieniaOtwórzF9ToolStripMenuItem_Click(null, null);
                }

                // A change in count while the panel is minimized expands it through the toggle.
                // The toggle does nothing on a small form, but alerts are still raised.
                if (dgvPowiadomienia.Rows.Count.ToString() != liczbaPowiadomien && panelPowiadomienia.Visible && panelPowiadomienia.Width < 200)
                {
                    pcPowiadomieniaMin_Click(null, null);
                    if (Properties.Settings.Default.PanelPowiadomieniaDymki > 0)
                    {
                        // One desktop alert is raised for every listed row, not only the new ones.
                        // Each alert carries its pow_id so a click can open that notification.
                        foreach (DataGridViewRow r in dgvPowiadomienia.Rows)
                        {
                            DevComponents.DotNetBar.Controls.DesktopAlert.Show(r.Cells["Powiadomienie"].Value.ToString(),
                                "\xF005", DevComponents.DotNetBar.eSymbolSet.Awesome
                                , Color.Empty, DevComponents.DotNetBar.Controls.eDesktopAlertColor.Default, DevComponents.DotNetBar.Controls.eAlertPosition.BottomRight, 6, Convert.ToInt64(r.Cells["pow_id"].Value.ToString()), AlertClicked);
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Receives the pow_id attached to the clicked alert and opens it for editing as a modal
        /// dialog.
        /// </summary>
        void AlertClicked(long alertId)
        {
            poprawPowiadomienie(alertId.ToString(), false);
        }


        /// <summary>
        /// With zDymka false, the editor is modal and the refresh waits until it closes. With true,
        /// the refresh runs immediately while the editor is still open. Both callers shown pass
        /// false.
        /// </summary>
        private void poprawPowiadomienie(string idPowiadomienia, bool zDymka)
        {
            powiadomienieDodaj edycja = new powiadomienieDodaj();
            edycja.idPow = idPowiadomienia;
            edycja.tryb = "popraw";
            if (zDymka)
                edycja.Show();
            else
                edycja.ShowDialog();

            pcPowiadomieniaOdswiez_Click(null, null);
        }

        private void pcPowiadomieniaPopraw_Click(object sender, EventArgs e)
        {
            try
            {
                // A null CurrentRow throws, and the exception message is shown to the user.
                poprawPowiadomienie(dgvPowiadomienia.CurrentRow.Cells["pow_id"].Value.ToString(), false);
            }
            catch (Exception blad)
            {
                MessageBox.Show(blad.Message);
            }
        }

        /// <summary>
        /// Records each selected notification as read by the current user, with the server time.
        /// Nothing checks for an existing read row; the refresh's DISTINCT absorbs repeats.
        /// </summary>
        private void pcPowiadomieniaOdczytane_Click(object sender, EventArgs e)
        {
            SqlConnection nexResult4 = new SqlConnection(Properties.Settings.Default.connectString);
            nexResult4.Open();
            foreach (DataGridViewRow r in dgvPowiadomienia.SelectedRows)
            {
                SqlCommand odczytane = new SqlCommand("Insert into [nex_wyp_powiadomieniaOdczytane] ([powo_powId],[powo_powUzytkownikId],powo_odczytane) VALUES (@powId,@uzytkownikId,GETDATE() )", nexResult4);
                odczytane.Parameters.AddWithValue("@powId", r.Cells["pow_id"].Value.ToString());
                odczytane.Parameters.AddWithValue("@uzytkownikId", Properties.Settings.Default.programUzytkownikId);
                odczytane.ExecuteNonQuery();
            }
            nexResult4.Close();

            // Switching MultiSelect off and on clears the multi-row selection, which would
            // otherwise make the refresh below return early.
            dgvPowiadomienia.MultiSelect = false;
            dgvPowiadomienia.MultiSelect = true;
            pcPowiadomieniaOdswiez_Click(null, null);
        }

        /// <summary>
        /// Rows with pow_doktyp "Systemowa" are skipped, and the hint to mark them read appears
        /// once per click, tracked by czyPowMsg. Other rows are deleted for all users, as the
        /// confirmation warns.
        /// </summary>
        private void pcPowiadomieniaDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Usunąć " + dgvPowiadomienia.SelectedRows.Count.ToString() + " powiadomień.\r\nUsuwasz powiadomienie wszystkim użytkownikom, aby nie usunąc Oznacz jako przeczytane", "Usuń powiadomienia", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                SqlConnection nexResult5 = new SqlConnection(Properties.Settings.Default.connectString);
                nexResult5.Open();
                int czyPowMsg = 0;
                foreach (DataGridViewRow r in dgvPowiadomienia.SelectedRows)
                {
                    if (r.Cells["pow_doktyp"].Value.ToString() == "Systemowa")
                    {
                        if (czyPowMsg == 0)
                        {
                            MessageBox.Show("Wiadomości systemowe oznacz jako przeczytane.", "Informacja systemowa");
                            czyPowMsg++;
                        }
                    }
                    else
                    {
                        // One batch deletes the notification and the current user's read row for
                        // it. It then removes any of this user's read rows whose notification no
                        // longer exists. Other users' read rows are left in place.
                        SqlCommand usun = new SqlCommand(" delete from  [nex_wyp_powiadomienia] where pow_id= @powId"
                            + " delete from  [nex_wyp_powiadomieniaOdczytane] where powo_powId = @powId"
                            + " and powo_powUzytkownikId = @uzytkownikId"
                            + " delete from  [nex_wyp_powiadomieniaOdczytane] where powo_powId not in (select pow_id from nex_wyp_powiadomienia) and powo_powUzytkownikId = @uzytkownikId ", nexResult5);
                        usun.Parameters.AddWithValue("@powId", r.Cells["pow_id"].Value.ToString());
                        usun.Parameters.AddWithValue("@uzytkownikId", Properties.Settings.Default.programUzytkownikId);
                        usun.ExecuteNonQuery();
                    }

                }
                nexResult5.Close();

                // Clears the multi-selection as after marking read, so the refresh below is not
                // skipped.
                dgvPowiadomienia.MultiSelect = false;
                dgvPowiadomienia.MultiSelect = true;
                pcPowiadomieniaOdswiez_Click(null, null);
            }
        }
    }
}
