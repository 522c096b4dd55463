/*
 * Handles the contracts window's toolbar and grid events: editing, printing and deleting the
 * selected row, the two date-filter toggles, and saving the grid's column widths, sort and font in
 * application settings. button3_Click is the central refresh. It builds a parameterised query from
 * the enabled filters, fills dgvUmowy, then reapplies the saved widths and sort. Load, font
 * change, a confirmed edit and a deletion all call it. The other handlers read the selected row by
 * column name through dgvUmowy.CurrentRow, so those columns must come back from that query.
 * dialogRez, set after a deletion, becomes the form's DialogResult on closing.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Program
{
    //Okno z listą umów
    public partial class Umowy : Form
    {
        //edytuj rezerwację - tylko jeśli utworzona z programu, nie z www
        private void tBtPopraw_Click(object sender, EventArgs e)
        {
            // Any exception is swallowed and the click does nothing. That includes CurrentRow
            // being null when nothing is selected, or a missing rez_nr cell.
            try
            {
                Rezerwacja r = new Rezerwacja();
                r.Size = Properties.Settings.Default.OknoRezerwacje;
                r.dodawanie = false;
                r.rez_nr = dgvUmowy.CurrentRow.Cells["rez_nr"].Value.ToString();
                // Only a positive booking number opens the editor; a value that does not parse, or
                // that is outside the Int64 range, throws and the outer catch ends the click
                // silently.
                if(Convert.ToInt64(dgvUmowy.CurrentRow.Cells["rez_nr"].Value.ToString()) > 0)
                {
                    r.ShowDialog();
                }

                // When the editor was not shown, DialogResult keeps its default of None, so the
                // grid is refreshed only after the editor closed with OK.
                if(r.DialogResult == DialogResult.OK)
                {
                    button3_Click(null, null);
                }
            }
            catch { }
            
        }

        //usunięcie umowy
        private void tBtUsun_Click(object sender, EventArgs e)
        {
            try
            {
                // Button2 is the default, so pressing Enter at the prompt answers No.
                DialogResult dialogResult = MessageBox.Show("Usunąć umowę: "+dgvUmowy.CurrentRow.Cells["Nr umowy"].Value.ToString()+"?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (dialogResult == DialogResult.Yes)
                {
                    //usuwanie umowy
                    SqlConnection sqlcon = new SqlConnection(polacz);
                    // The connection opens before the invoice check and closes after the inner
                    // catch, whether the delete succeeded or failed.
                    sqlcon.Open();
                    try 
                    {
                        // Deletion goes ahead only when this check on the contract id returns
                        // false. The message text is handed to the check.
                        if (!zlecenieClass.czyFvDoUmowy(dgvUmowy.CurrentRow.Cells["umo_id"].Value.ToString(), "Nie można usunąć umowy."))
                        {
                            // Both statements run as one batch. The contract's invoicing terms,
                            // linked by umof_idumo, are removed before the contract row itself.
                            SqlCommand comm = new SqlCommand("delete from nex_wyp_umowyfv where umof_idumo = @umo_id"
                                + " delete from nex_wyp_umowy where umo_id = @umo_id", sqlcon);
                            comm.Parameters.AddWithValue("@umo_id", dgvUmowy.CurrentRow.Cells["umo_id"].Value.ToString());
                            comm.ExecuteNonQuery();
                            button3_Click(null, null);
                            // Umowy_FormClosing copies this value into the form's DialogResult, so
                            // the window closes with OK after any successful deletion.
                            dialogRez = DialogResult.OK;
                        }
                    }
                    catch 
                    {
                    }                    
                    sqlcon.Close();
                }
                else if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }
            catch { }
        }

        //wydruk umowy
        private void tBtDrukuj_Click(object sender, EventArgs e)
        {
            try
            {
                // The print window gets the report type and the selected row's booking number as
                // its id.
                Drukuj r = new Drukuj();
                r.rodzajWydruku = "Umowa najmu";
                r.id = dgvUmowy.CurrentRow.Cells["rez_nr"].Value.ToString();
                // Same rule as editing: the print window opens only for a positive booking number
                // that fits Int64.
                if (Convert.ToInt64(dgvUmowy.CurrentRow.Cells["rez_nr"].Value.ToString()) > 0)
                {
                    r.ShowDialog();
                }
            }
            catch { }
        }

        //wyłącz enter - bug z zaznaczeniem wiersza (przenosi o 2)
        private void dgvUmowy_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Marking Return as handled stops the grid's default Enter behaviour of moving the current
        /// cell down a row.
        /// </summary>
        private void dgvUmowy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                e.Handled = true;
            }
        }

        //daty włączenie/wyłączenie
        private void chUmowy_CheckedChanged(object sender, EventArgs e)
        {
            // button3_Click checks the same checkbox before adding the contract-date filter, so
            // disabled pickers have no effect on the query.
            if (chUmowy.Checked == true)
            {
                dtUmowyOd.Enabled = true;
                dtUmowyDo.Enabled = true;
            }
            else
            {
                dtUmowyOd.Enabled = false;
                dtUmowyDo.Enabled = false;
            }
        }

        /// <summary>
        /// The invoicing-date pickers follow this checkbox the same way, and button3_Click adds the
        /// umof_data filter only when it is checked.
        /// </summary>
        private void chFakturowanie_CheckedChanged(object sender, EventArgs e)
        {
            if (chFakturowanie.Checked == true)
            {
                dtFakturyOd.Enabled = true;
                dtFakturyDo.Enabled = true;
            }
            else
            {
                dtFakturyOd.Enabled = false;
                dtFakturyDo.Enabled = false;
            }
        }

        //zapisz ustawienia kolumn
        private void btTabelaZapisz_Click(object sender, EventArgs e)
        {
            // Widths are stored as a semicolon list in column index order, for example
            // "120;80;200". button3_Click applies them back by the same index, so they only match
            // while the query's column order stays the same.
            if(dgvUmowy.Columns.Count >= 2)
            {
                try
                {
                    string szerokosci = "";
                    foreach (DataGridViewColumn kol in this.dgvUmowy.Columns)
                    {
                        szerokosci = szerokosci + kol.Width.ToString() + ";";
                    }
                    // Dropping the final separator keeps Split in button3_Click from producing an
                    // extra empty entry.
                    szerokosci = szerokosci.TrimEnd(';');
                    Properties.Settings.Default.TabelaUmowy1 = szerokosci;
                    Properties.Settings.Default.Save();
                }
                catch { }
            }

        }

       //przywróc domyślne ustawienia kolumn
        private void btTabelaCzysc_Click(object sender, EventArgs e)
        {
            // This takes effect at the next refresh. An empty sort name skips the sort restore. An
            // empty width list splits into one empty string that fails TryParse, so every column
            // keeps its default width.
            Properties.Settings.Default.TabelaUmowy1KolumnaSort = "";
            Properties.Settings.Default.TabelaUmowy1KolumnaSortKierunek = ListSortDirection.Ascending;
            Properties.Settings.Default.TabelaUmowy1 = "";
            Properties.Settings.Default.Save();
        }

        //zmień czcionkę w tabeli
        private void btTabelaCzcionka_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog starts from the grid's current font. The ShowDialog result is not
                // checked, so on Cancel that same font is saved again.
                this.fontDialog1.Font = dgvUmowy.DefaultCellStyle.Font;
                this.fontDialog1.ShowDialog();
                Properties.Settings.Default.TabelaUmowy1Czczonka = this.fontDialog1.Font;
                Properties.Settings.Default.Save();
            }
            catch (Exception b)
            {
                MessageBox.Show(b.Message);
            }
            button3_Click(null, null);
        }

        //zapisz jakich kolumn używego sortowania
        private void dgvUmowy_Sorted(object sender, EventArgs e)
        {
            // Sorted also fires for the programmatic Sort in button3_Click, which simply saves the
            // restored values again. With no sorted column, only the direction is reset and the
            // stored column name is kept.
            if(dgvUmowy.SortedColumn != null)
            {
                Properties.Settings.Default.TabelaUmowy1KolumnaSort = dgvUmowy.SortedColumn.Name;
                if (dgvUmowy.SortOrder == System.Windows.Forms.SortOrder.Descending)
                {
                    Properties.Settings.Default.TabelaUmowy1KolumnaSortKierunek = ListSortDirection.Descending;
                }
                else
                {
                    Properties.Settings.Default.TabelaUmowy1KolumnaSortKierunek = ListSortDirection.Ascending;
                }
            }
            else
            {
                Properties.Settings.Default.TabelaUmowy1KolumnaSortKierunek = ListSortDirection.Ascending;
            }

            Properties.Settings.Default.Save();
        }


        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        /// <summary>
        /// Returns false when any row's upr_id equals the given value and true when none does. For
        /// example, rows "3" and "5" with argument "5" give false. Any exception, such as a null
        /// table, also gives false.
        /// </summary>
        private bool uprawnieniaOdczt(string uprawnienie)
        {
            try
            {
                foreach (DataRow wiersz in Properties.Settings.Default.programUprawnieniaTabela.Rows)
                {
                    if (wiersz["upr_id"].ToString() == uprawnienie)
                        return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The contracts list starts with the invoicing dates of the current month.
        /// </summary>
        private void Umowy_Load(object sender, EventArgs e)
        {
            // Contract dates start at 1 January of the current year and end today. The invoicing
            // range covers the current month: its first day, plus one month, minus one day, so a
            // 30-day month ends on the 30th.
            DateTime dzis = DateTime.Now;
            dtUmowyOd.Value = new DateTime(dzis.Year, 1, 1);
            dtUmowyDo.Value = dzis;
            dtFakturyOd.Value = new DateTime(dzis.Year, dzis.Month, 1);
            dtFakturyDo.Value = dtFakturyOd.Value.AddMonths(1).AddDays(-1);
            chUmowy.Checked = false;
            // The invoicing filter starts on only when no booking was given ("0"). When the window
            // is opened for one booking, all of that booking's terms are listed whatever their
            // dates.
            chFakturowanie.Checked = rezerwacjaId == "0";
            // These handlers are called directly because setting Checked to the value it already
            // has raises no CheckedChanged, which would leave the pickers' Enabled state out of
            // sync.
            chUmowy_CheckedChanged(null, null);
            chFakturowanie_CheckedChanged(null, null);
            // If the saved font cannot be applied, the error is ignored and the grid keeps its
            // designer font.
            try { dgvUmowy.DefaultCellStyle.Font = Properties.Settings.Default.TabelaUmowy1Czczonka; } catch { }
            button3_Click(null, null);
        }

        private void Umowy_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = dialogRez;
        }

        /// <summary>
        /// Lists the invoicing terms of the contracts (one row per nex_wyp_umowyFv term) with
        /// their booking and vehicle, filtered by contract date, invoicing date and, when opened
        /// for one booking, by that booking.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                SqlConnection polaczenie = new SqlConnection(polacz);
                // nadLimit is the distance driven minus the allowed limit. Start 1000, stop 2500,
                // limit 300 and 4 days give licznikRoznica 1500, limit 1200 and nadLimit 300. The
                // trailing * adds every joined column, including rez_nr, umo_id and umof_idfv,
                // which the other handlers read. "where 1=1" lets each filter be appended with
                // "and".
                string zapytanie = "select umo_nrpelny [Nr umowy], umof_data [Fakturowanie], umof_fvnumerpelny Faktura, kh_nazwa Klient, poj_nrrej+' '+poj_marka+' '+poj_model pojazd, umo_dataUmowy [Data umowy], " +
                    "rez_paliwoCena/rez_vat rez_paliwoCenaNetto, ((rez_licznikStop-rez_licznikStart)-(rez_limit*rez_dni)) nadLimit, rez_limit*rez_dni limit, rez_licznikStop-rez_licznikStart licznikRoznica, " +
                    "case when rez_godziny=0 then 'Doba' when rez_godziny=2 then 'm-c' else 'Godz.' end Jednostka, * " +
                    "from nex_wyp_umowyFv inner join nex_wyp_umowy on umof_idumo=umo_id inner join nex_wyp__rezerwacje on rez_id=umo_idRez left join nex_wyp_pojazdy on rez_pojazd=poj_id left join nex_wyp__kontrahenci on kh_id=umo_idkh where 1=1";
                // The command text is left empty while parameters are added per filter, and is set
                // once the full query is built.
                SqlDataAdapter sda = new SqlDataAdapter("", polaczenie);
                if (chUmowy.Checked)
                {
                    zapytanie += " and umo_dataUmowy between @umoOd and @umoDo";
                    sda.SelectCommand.Parameters.AddWithValue("@umoOd", dtUmowyOd.Value.Date);
                    // BETWEEN is inclusive at both ends. Midnight of the following day as the
                    // upper bound therefore includes every time on the chosen last day.
                    sda.SelectCommand.Parameters.AddWithValue("@umoDo", dtUmowyDo.Value.Date.AddDays(1));
                }
                if (chFakturowanie.Checked)
                {
                    zapytanie += " and umof_data between @fvOd and @fvDo";
                    sda.SelectCommand.Parameters.AddWithValue("@fvOd", dtFakturyOd.Value.Date);
                    sda.SelectCommand.Parameters.AddWithValue("@fvDo", dtFakturyDo.Value.Date.AddDays(1));
                }
                // Both the booking itself and rows whose rez_idOjca points to it are matched.
                if (rezerwacjaId != "0" && rezerwacjaId != "")
                {
                    zapytanie += " and (rez_id=@rezId or rez_idOjca=@rezId)";
                    sda.SelectCommand.Parameters.AddWithValue("@rezId", rezerwacjaId);
                }
                // This is the default order. A saved sort restored below overrides it in the grid.
                sda.SelectCommand.CommandText = zapytanie + " order by umof_data, umo_nrpelny";
                DataTable dt = new DataTable();
                sda.Fill(dt);
                dgvUmowy.DataSource = dt;
                string[] szerokosci = Properties.Settings.Default.TabelaUmowy1.Split(';');
                for (int i = 0; i < dgvUmowy.Columns.Count; i++)
                {
                    DataGridViewColumn kol = dgvUmowy.Columns[i];
                    // The first 11 columns are exactly the computed ones named in the select, from
                    // "Nr umowy" to Jednostka. From the * part, only rez_nr is also shown.
                    kol.Visible = i < 11 || kol.Name == "rez_nr";
                    int szer;
                    // Missing entries, non-numeric values and widths of 5 or less leave that
                    // column at its default width.
                    if (i < szerokosci.Length && int.TryParse(szerokosci[i], out szer) && szer > 5) kol.Width = szer;
                }
                // The saved sort is reapplied only if that column still exists in the new result.
                if (Properties.Settings.Default.TabelaUmowy1KolumnaSort != "" && dgvUmowy.Columns.Contains(Properties.Settings.Default.TabelaUmowy1KolumnaSort))
                    dgvUmowy.Sort(dgvUmowy.Columns[Properties.Settings.Default.TabelaUmowy1KolumnaSort], Properties.Settings.Default.TabelaUmowy1KolumnaSortKierunek);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Umowy: " + ex.Message);
            }
        }

        /// <summary>
        /// True when the selected invoicing term already has its invoice; the user is told so.
        /// </summary>
        private bool czyFV()
        {
            // An empty value, which is what DBNull gives from ToString, or "0" means no invoice is
            // attached yet. Otherwise a warning tooltip shows the invoice number for 3000 ms.
            string idFv = dgvUmowy.CurrentRow.Cells["umof_idfv"].Value.ToString();
            if (idFv != "" && idFv != "0")
            {
                ToolTip podpowiedz = new ToolTip();
                podpowiedz.ToolTipTitle = "Uwaga";
                podpowiedz.ToolTipIcon = ToolTipIcon.Warning;
                podpowiedz.Show("Wystawiono już dokument: " + dgvUmowy.CurrentRow.Cells["umof_fvnumerpelny"].Value.ToString(), dgvUmowy, 50, 50, 3000);
                return true;
            }
            return false;
        }
    }
}
