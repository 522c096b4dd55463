/*
 * Two context-menu handlers apply a bulk change to every selected row of dgvKH: one clears the MPP
 * flag, the other sets a GTU code picked in a towaryZbiorcze dialog. Both run only when the
 * programWspolpraca setting equals the standalone-mode string and btSynchronizuj is hidden. Each
 * opens the shared polaczenie connection, issues one parameterized update per row keyed by that
 * row's tw_id cell, and closes it. The grid is then refreshed through button3_Click or filtry. On
 * any exception the connection is closed and the message is shown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Program
{
    public partial class Towary : Form
    {
        private void mPPVATDeaktywujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX"
                || btSynchronizuj.Visible)
            {
                MessageBox.Show("Operacje zbiorcze dostępne dla: Tryb samodzielny ValraNex.");
                return;
            }

            try
            {
                // The default button is No, so pressing Enter cancels the change.
                if (MessageBox.Show("Czy zmienić wybrane towary jako NIEaktywne w MPP metoda podzielonej płatności?",
                "MPP deaktywacja towaru",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {/*Czy naprawdę?*/
                    // proby counts executed updates. With three rows selected and no error it ends
                    // at 3. Without a transaction, an exception on the second row leaves the first
                    // row already changed.
                    int proby = 0;
                    polaczenie.Open();
                    foreach (DataGridViewRow row in dgvKH.SelectedRows)
                    {
                        SqlCommand cmZmiana_run = new SqlCommand("update nex_wyp__towary set tw_MPP = 0 where tw_id=@tw_id", polaczenie);
                        cmZmiana_run.Parameters.AddWithValue("@tw_id", row.Cells["tw_id"].Value.ToString());
                        cmZmiana_run.ExecuteNonQuery();
                        proby++;
                    }
                    polaczenie.Close();
                    MessageBox.Show("Aktywowano: " + proby.ToString() + " z " + dgvKH.SelectedRows.Count.ToString());
                    // Passing null sender and arguments reuses the button handler to reload the
                    // grid with the new flag values.
                    button3_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                polaczenie.Close();
                MessageBox.Show("MPP deaktywacja towarów: " + ex.Message);
            }
        }

        private void zmieńGTUToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX"
                || btSynchronizuj.Visible)
            {
                MessageBox.Show("Operacje zbiorcze dostępne dla: Tryb samodzielny ValraNex.");
                return;
            }

            try
            {
                string selectTS_cb = "select gtu_id",
                    selectTS_cb_1 = ", gtu_nazwa";
                towaryZbiorcze KontrahentZbiorcze;
                KontrahentZbiorcze = new towaryZbiorcze();

                polaczenie.Open();
                // The connection is closed again before Fill, and SqlDataAdapter.Fill opens and
                // closes a closed connection by itself.
                SqlDataAdapter sda_TS_cb = new SqlDataAdapter(selectTS_cb + selectTS_cb_1 + " from nex_wyp__sl_GTU order by gtu_lp  ", polaczenie);
                DataTable sdtKodogolny_TS_cb = new DataTable();
                polaczenie.Close();
                sda_TS_cb.Fill(sdtKodogolny_TS_cb);
                // gtu_id is what gets written to tw_GTU, and gtu_nazwa is only what the user sees
                // in the list.
                KontrahentZbiorcze.cbZbiorcze.ValueMember = "gtu_id";
                KontrahentZbiorcze.cbZbiorcze.DisplayMember = "gtu_nazwa";
                KontrahentZbiorcze.cbZbiorcze.DataSource = sdtKodogolny_TS_cb;
                KontrahentZbiorcze.cbZbiorcze.DropDownStyle = ComboBoxStyle.DropDownList;
                KontrahentZbiorcze.Text = "Zmiań GTU";
                KontrahentZbiorcze.cbZbiorcze.DropDownWidth = 330;
                KontrahentZbiorcze.ShowDialog();
                if (KontrahentZbiorcze.DialogResult == DialogResult.OK)
                {
                    polaczenie.Open();
                    // With no rows selected the loop runs zero times and only the refresh happens.
                    foreach (DataGridViewRow row in dgvKH.SelectedRows)
                    {
                        SqlCommand cmZmiana_run = new SqlCommand("update nex_wyp__towary set tw_GTU = @tw_GTU where tw_id=@tw_id", polaczenie);
                        // When nothing is selected in the combo, SelectedValue is null and an
                        // empty string is written instead.
                        cmZmiana_run.Parameters.AddWithValue("@tw_GTU", KontrahentZbiorcze.cbZbiorcze.SelectedValue?.ToString() ?? "");
                        cmZmiana_run.Parameters.AddWithValue("@tw_id", row.Cells["tw_id"].Value.ToString());
                        cmZmiana_run.ExecuteNonQuery();
                    }
                    polaczenie.Close();
                    filtry();
                }
            }
            catch (Exception ex)
            {
                polaczenie.Close();
                MessageBox.Show("zbiorcze grupa: " + ex.Message);
            }
        }

    }
}
