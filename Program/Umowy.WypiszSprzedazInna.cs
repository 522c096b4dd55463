/*
 * Issues a "Sprzedaż inna" (other sale) document for the contract row selected in dgvUmowy. After
 * the czyFV and branch checks, settings choose one of three routes: the enovaLaczenie calls
 * (sprawdz, wypisz, aktualizuj), wfmagWypiszDokument, or the fv dialog, whose saved document id is
 * written back through SQL and can then be printed. Every path that doesn't return early ends with
 * button3_Click. Exceptions are shown in a message box rather than rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Program
{
    public partial class Umowy : Form
    {
        private void tbtWypiszSI_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current cell, CurrentRow is null, so this throws and the outer catch
                // shows the message.
                if (dgvUmowy.CurrentRow.Index > -1)
                {
                    // When czyFV reports true the click ends here, without issuing anything and
                    // without calling button3_Click.
                    if (czyFV())
                    {
                        return;
                    }

                    // The contract's umo_nrroz differs from the branch symbol this program runs
                    // as, so issuing needs extra confirmation.
                    if (dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() != Properties.Settings.Default.ProgramSymbolZlec)
                    {
                        // Without the permission checked under this code the user is told to
                        // change branch and stopped.
                        if (!uprawnieniaOdczt("91107001"))
                        {
                            MessageBox.Show("Uwaga wystawiasz Dokument z innego oddziału niż Umowa (" + dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() + ")\r\n\r\nNie masz uprawnień do tej czynności. Zmień oddział", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        else
                        {
                            // Button2 (No) is the default, so pressing Enter cancels.
                            if (MessageBox.Show("Uwaga wystawiasz Dokument z innego oddziału niż Umowa (" + dgvUmowy.CurrentRow.Cells["umo_nrroz"].Value.ToString() + ")\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                            {
                                return;
                            }
                        }
                    }

                    // Set before any document exists; it stays OK even if a later route fails or
                    // the fv dialog is cancelled.
                    dialogRez = DialogResult.OK;

                    // Only this exact mode string issues anything; in any other mode the click
                    // goes straight to button3_Click.
                    if (Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                    {
                        // A non-numeric enovaMagazynId makes Convert.ToInt16 throw, which the
                        // outer catch reports.
                        if (Convert.ToInt16(Properties.Settings.Default.enovaMagazynId) > 0 && Properties.Settings.Default.enovaPodmiot.Trim() != "")
                        {
                            if (Properties.Settings.Default.enovaOperator == "")
                            {
                                MessageBox.Show("Wypełnij operatora enova w ustawieniach.");
                                return;
                            }
                            // Any exception from the block below, whatever its cause, shows the
                            // same installation message.
                            try
                            {
                                string Typ = "SI";
                                string dokMagTyp = "ZO";
                                enovaLaczenie el = new enovaLaczenie();

                                // sprawdz looks up the contract's full number under type SI; if
                                // el.wypisane is then true, the document already exists and
                                // nothing is issued again.
                                el.sprawdz(dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString(), Typ);
                                if (el.wypisane)
                                {
                                    return;
                                }
                                // Issues the document for umof_id as type SI with warehouse
                                // document type ZO.
                                el.wypisz(dgvUmowy.CurrentRow.Cells["umof_id"].Value.ToString(), Typ, dokMagTyp, "1");

                                // Runs only after wypisz returns without throwing.
                                el.aktualizuj(dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString(), dokMagTyp, dgvUmowy.CurrentRow.Cells["umof_id"].Value.ToString(), Typ);
                            }
                            catch
                            {
                                MessageBox.Show("Doinstaluj bezpłatny dodatek: Sfera Serwis GT2 dla enova \r\ndostępny na stronie www produktu ");
                            }
                        }
                        else if (Properties.Settings.Default.wfmagPodmiot > 0 && Properties.Settings.Default.SubiektNIP != "8441836803")
                        {
                            wfmagWypiszDokument wd = new wfmagWypiszDokument();
                            // Issues the ZO document only when czyWystawiono finds none for this
                            // rez_id.
                            if (!wd.czyWystawiono(dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString()))
                            {
                                wd.wypiszDokument(dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString(), "ZO");
                            }
                        }
                        else
                        {
                            // Fallback route: the fv form is opened as document type "19",
                            // labelled "Inny" and flagged as started from a contract.
                            fv frmTempFV = new fv();

                            frmTempFV.zl_id = dgvUmowy.CurrentRow.Cells["rez_id"].Value.ToString();
                            frmTempFV.zl_numer = dgvUmowy.CurrentRow.Cells["umo_nrpelny"].Value.ToString();
                            frmTempFV.Size = Properties.Settings.Default.OknoSprzedazFV;
                            frmTempFV.dok_typ = "19";
                            frmTempFV.Text = "Inny";
                            frmTempFV.lbDokument.Text = "Inny";
                            frmTempFV.zUmowy = true;

                            frmTempFV.ShowDialog();
                            if (frmTempFV.DialogResult == DialogResult.OK)
                            {
                                try
                                {
                                    // An empty dok_id means no document id came back, so no link
                                    // is written.
                                    if (frmTempFV.dok_id != "")
                                    {
                                        SqlConnection s = new SqlConnection(polacz);
                                        s.Open();
                                        try
                                        {
                                            // A second statement is appended to the same batch
                                            // only when a status is configured; it updates the
                                            // reservation and every row whose rez_idOjca points to
                                            // it.
                                            string sql = "update nex_wyp_umowyFv set umof_idfv=@dok_id  where umof_id=@umof_id";
                                            if (Properties.Settings.Default.rezerwacjeStatusPoSprzedaz > 0)
                                            {
                                                sql += " update [nex_wyp__rezerwacje] set [rez_status] = @rez_status where [rez_id]=@zl_id or [rez_idOjca] =@zl_id";
                                            }
                                            SqlCommand cmd = new SqlCommand(sql, s);
                                            cmd.Parameters.AddWithValue("@dok_id", frmTempFV.dok_id);
                                            // FormattedValue is used for this cell, while Value is
                                            // read elsewhere.
                                            cmd.Parameters.AddWithValue("@umof_id", dgvUmowy.CurrentRow.Cells["umof_id"].FormattedValue.ToString());
                                            if (Properties.Settings.Default.rezerwacjeStatusPoSprzedaz > 0)
                                            {
                                                cmd.Parameters.AddWithValue("@rez_status", Properties.Settings.Default.rezerwacjeStatusPoSprzedaz);
                                                // A null zl_id is sent as DBNull; a comparison with
                                                // NULL matches no rows, so no reservation status
                                                // changes.
                                                cmd.Parameters.AddWithValue("@zl_id", (object)frmTempFV.zl_id ?? DBNull.Value);
                                            }
                                            cmd.ExecuteNonQuery();
                                        }
                                        catch (Exception ex)
                                        {
                                            // A SQL error is only reported; the connection is then
                                            // closed.
                                            MessageBox.Show(ex.Message);
                                        }
                                        s.Close();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(ex.Message);
                                }

                                // Printing depends on the setting and the OK result, not on
                                // whether dok_id is empty.
                                if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                                {
                                    Drukuj fr = new Drukuj();
                                    fr.rodzajWydruku = "Sprzedaż - Sprzedaż inna";
                                    fr.id = frmTempFV.dok_id;
                                    fr.ShowDialog();
                                }
                            }
                        }
                    }
                }

                // Reached after each route that didn't return early, including modes where nothing
                // was issued.
                button3_Click(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
