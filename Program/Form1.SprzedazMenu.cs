/*
 * Loads and shows one sales document's details on the main form: header and contractor fields,
 * notes, service and material lines, and attached files. It also forwards context-menu items to
 * ribbon and toolbar handlers, and shifts or presets the list's date range. Detail loading follows
 * the list grid's current row, and every date change ends by reloading the list through
 * TabelaSprzedazDokumenty("0"). Actions that create or copy documents first compare the branch
 * symbol in the application settings with the branch the list is filtered on, ask for confirmation
 * when they differ, and then check a permission through uprawnieniaOdczt. New orders are entered
 * in the fv form; afterwards the list is reloaded on the saved document's id and, when the
 * settings ask for it, a print dialog follows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices; //SendMessage
using System.Data.SqlClient;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Program {
    public partial class Form1 : Form {

        //-------------------------------------------------------------------------------
        void szczegolySprzedaz(string id)   //szczegóły sprzedaży
        {
            // Fills the details panel for document id. One connection serves all four queries. It
            // is opened outside every try block, so a failed Open reaches the caller. Any later
            // failure is swallowed, and the connection is still closed at the end.
            SqlConnection cs7 = new SqlConnection(polacz);  //szczegóły sprzedaży
            cs7.Open();
                

            try {
                // Header and contractor fields are read from the list grid's current row, not from
                // the database. If there is no current row, or a cell value is null, the exception
                // ends this block early. Fields already assigned keep their new values, the rest
                // keep what the previous document showed, and the database part below still runs.
                try {

                    sprzSzczKhId.Text = dgvSprzedazFV.CurrentRow.Cells["szczeKhId"].Value.ToString();

                    sprzSzczDokId.Text = dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString();
                    sprzSzczNrDok.Text = dgvSprzedazFV.CurrentRow.Cells["Typ"].Value.ToString() + " " + dgvSprzedazFV.CurrentRow.Cells["Numer"].Value.ToString();
                    //----------kontrachent-----------------------------

                    sprzSzczSymbol.Text = dgvSprzedazFV.CurrentRow.Cells["szczeSymbol"].Value.ToString();
                    sprzSzczNazwapelna.Text = dgvSprzedazFV.CurrentRow.Cells["szczeNazwapelna"].Value.ToString();
                    sprzSzczNip.Text = dgvSprzedazFV.CurrentRow.Cells["szczeNip"].Value.ToString();
                    sprzSzczUwagi.Text = dgvSprzedazFV.CurrentRow.Cells["szczeUwagi"].Value.ToString();
                    sprzSzczTelefon.Text = dgvSprzedazFV.CurrentRow.Cells["szczeTel"].Value.ToString();
                    sprzSzczEmail.Text = dgvSprzedazFV.CurrentRow.Cells["szczeEmail"].Value.ToString();
                    sprzSzczTelefon2.Text = dgvSprzedazFV.CurrentRow.Cells["szczeTel2"].Value.ToString();
                    sprzSzczEmail2.Text = dgvSprzedazFV.CurrentRow.Cells["szczeEmail2"].Value.ToString();
                }
                catch { }

                // The explicit columns are followed by *, which also brings in dok_wlasne3 to
                // dok_wlasne5 and the joined vehicle columns. If no document has this id, Rows[0]
                // throws and the outer catch skips both position grids; only the file list further
                // down is still loaded.
                SqlDataAdapter adapt13 = new SqlDataAdapter("select dok_uwagi ,dok_uwagiukryte,dok_uwagiZlecenie,dok_wlasne1,dok_wlasne2, * from nex_wyp_dokumenty  left join nex_wyp_pojazdy on poj_id=dok_pojid where dok_id = @id", cs7);
                adapt13.SelectCommand.Parameters.AddWithValue("@id", id);
                System.Data.DataTable dt13 = new System.Data.DataTable();

                adapt13.Fill(dt13);
                // The two note fields have bare line feeds turned into CR LF so the multi-line
                // text boxes show each break; the other fields are copied unchanged.
                textSzczegolySprzedazUwagi.Text = dt13.Rows[0]["dok_uwagi"].ToString().Replace("\n", "\r\n");
                textSzczegolySprzedazUwagiUkryte.Text = dt13.Rows[0]["dok_uwagiukryte"].ToString().Replace("\n", "\r\n");
                textSzczegolySprzedazUwagiZlecenie.Text = dt13.Rows[0]["dok_uwagiZlecenie"].ToString();
                textSzczegolySprzedazPw1.Text = dt13.Rows[0]["dok_wlasne1"].ToString();
                textSzczegolySprzedazPw2.Text = dt13.Rows[0]["dok_wlasne2"].ToString();
                textSzczegolySprzedazPw3.Text = dt13.Rows[0]["dok_wlasne3"].ToString();
                textSzczegolySprzedazPw4.Text = dt13.Rows[0]["dok_wlasne4"].ToString();
                textSzczegolySprzedazPw5.Text = dt13.Rows[0]["dok_wlasne5"].ToString();

                // Service lines are the positions whose dokp_material is null or empty; the query
                // further down takes those marked 'M', so positions with any other marker appear
                // in neither grid. A position without a catalogue item keeps its own name, and its
                // symbol shows as 'Usługa jednorazowa'. The aliases become the grid's column names
                // used by the styling below.
                SqlDataAdapter adapt14 = new SqlDataAdapter("select tw_id, dokp_lp Lp, dokp_rodzaj R,isnull(tw_symbol,'Usługa jednorazowa') Symbol,isnull(tw_Nazwa,dokp_nazwa) Nazwa,dokp_ilosc Ilość,dokp_rabat Rabat,dokp_cenaNettoPo [C.Netto],dokp_cenaBruttoPo [C.Brutto],dokp_wartoscNetto [W.Netto],dokp_wartoscBrutto[W.Brutto],dokp_mechanik[Mechanik], dokp_opisNasz [Opis nasz], dokp_opisukryty [Opis ukryty] from nex_wyp_dokumentyPozycje left join nex_wyp__towary on dokp_twid=tw_id where  ISNULL( dokp_material,'')='' and dokp_dokid=@id order by dokp_lp", cs7);
                adapt14.SelectCommand.Parameters.AddWithValue("@id", id);
                DataTable dt14 = new DataTable();
                adapt14.Fill(dt14);

                // Binding creates the columns from the aliases, so the styling must run after it.
                // Quantity shows three decimals, and prices, values and discount show two, in the
                // current culture's number format: 2.5 becomes 2.500 as a quantity and 12.50 as a
                // price.
                dgvSzczegolySprzedaz.DataSource = dt14;
                dgvSzczegolySprzedaz.Columns["Mechanik"].HeaderText = "Prowadzący";
                dgvSzczegolySprzedaz.Columns["tw_id"].Visible = false;
                dgvSzczegolySprzedaz.Columns["Lp"].Width = 20;
                dgvSzczegolySprzedaz.Columns["R"].Width = 20;
                dgvSzczegolySprzedaz.Columns["ilość"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSzczegolySprzedaz.Columns["c.netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSzczegolySprzedaz.Columns["c.brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSzczegolySprzedaz.Columns["w.netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSzczegolySprzedaz.Columns["w.brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSzczegolySprzedaz.Columns["rabat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSzczegolySprzedaz.Columns["ilość"].DefaultCellStyle.Format = "n3";
                dgvSzczegolySprzedaz.Columns["c.netto"].DefaultCellStyle.Format = "n2";
                dgvSzczegolySprzedaz.Columns["c.brutto"].DefaultCellStyle.Format = "n2";
                dgvSzczegolySprzedaz.Columns["w.netto"].DefaultCellStyle.Format = "n2";
                dgvSzczegolySprzedaz.Columns["w.brutto"].DefaultCellStyle.Format = "n2";
                dgvSzczegolySprzedaz.Columns["rabat"].DefaultCellStyle.Format = "n2";

                // A single semicolon-separated setting holds one width per column position and is
                // shared by both position grids. For example, in "6;20;20;90" the entry at index 0
                // belongs to tw_id and the next two belong to Lp and R, replacing the 20 set
                // above.
                string[] slownik2 = Properties.Settings.Default.tabelaSprzedazDokumentySzczegoly.Split(';');

                foreach (DataGridViewColumn cc in dgvSzczegolySprzedaz.Columns)
                {
                    // An entry below 7 hides its column after setting the width, so "6" hides the
                    // column and "80" shows it 80 wide. An entry of 7 or more never makes a column
                    // visible again, so tw_id stays hidden whatever its entry is. A missing or
                    // non-numeric entry throws, and break stops the loop there, leaving every
                    // later column with the widths set above.
                    try
                    {
                        cc.Width = Convert.ToInt16(slownik2[cc.Index]);
                        if (Convert.ToInt16(slownik2[cc.Index]) < 7)
                        {
                            cc.Visible = false;
                        }
                    }
                    catch
                    {
                        break;
                    }
                }

                // Same columns and aliases as the service query, but only for positions whose
                // dokp_material is 'M'.
                SqlDataAdapter adapt16 = new SqlDataAdapter("select tw_id, dokp_lp Lp, dokp_rodzaj R,isnull(tw_symbol,'Usługa jednorazowa') Symbol,isnull(tw_Nazwa,dokp_nazwa) Nazwa,dokp_ilosc Ilość,dokp_rabat Rabat,dokp_cenaNettoPo [C.Netto],dokp_cenaBruttoPo [C.Brutto],dokp_wartoscNetto [W.Netto],dokp_wartoscBrutto[W.Brutto],dokp_mechanik[Mechanik], dokp_opisNasz [Opis nasz], dokp_opisukryty [Opis ukryty] from nex_wyp_dokumentyPozycje left join nex_wyp__towary on dokp_twid=tw_id where dokp_material='M' and dokp_dokid=@id order by dokp_lp", cs7);
                adapt16.SelectCommand.Parameters.AddWithValue("@id", id);
                System.Data.DataTable dt16 = new System.Data.DataTable();
                adapt16.Fill(dt16);

                dgvSzczegolySprzedazMaterialy.DataSource = dt16;
                dgvSzczegolySprzedazMaterialy.Columns["Mechanik"].HeaderText = "Prowadzący";
                dgvSzczegolySprzedazMaterialy.Columns["tw_id"].Visible = false;
                dgvSzczegolySprzedazMaterialy.Columns["Lp"].Width = 20;
                dgvSzczegolySprzedazMaterialy.Columns["R"].Width = 20;
                dgvSzczegolySprzedazMaterialy.Columns["ilość"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSzczegolySprzedazMaterialy.Columns["c.netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSzczegolySprzedazMaterialy.Columns["c.brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSzczegolySprzedazMaterialy.Columns["w.netto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSzczegolySprzedazMaterialy.Columns["w.brutto"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSzczegolySprzedazMaterialy.Columns["rabat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvSzczegolySprzedazMaterialy.Columns["ilość"].DefaultCellStyle.Format = "n3";
                dgvSzczegolySprzedazMaterialy.Columns["c.netto"].DefaultCellStyle.Format = "n2";
                dgvSzczegolySprzedazMaterialy.Columns["c.brutto"].DefaultCellStyle.Format = "n2";
                dgvSzczegolySprzedazMaterialy.Columns["w.netto"].DefaultCellStyle.Format = "n2";
                dgvSzczegolySprzedazMaterialy.Columns["w.brutto"].DefaultCellStyle.Format = "n2";
                dgvSzczegolySprzedazMaterialy.Columns["rabat"].DefaultCellStyle.Format = "n2";

                
                // The same width entries are applied by column index, but here a missing or
                // non-numeric entry only skips its own column and the loop goes on with the next
                // one.
                foreach (DataGridViewColumn cc in dgvSzczegolySprzedazMaterialy.Columns)
                {
                    try
                    {
                        cc.Width = Convert.ToInt16(slownik2[cc.Index]);
                        if (Convert.ToInt16(slownik2[cc.Index]) < 7)
                        {
                            cc.Visible = false;
                        }
                    }
                    catch { }
                }
            }
            catch (Exception) { }


            // Runs even when the detail part above failed. It lists the stored files whose kind is
            // 'dokSprz' and whose pojf_idpoj equals the document id, sorted by name, with the id
            // column hidden.
            try
            {
                SqlDataAdapter dataAdapter = new SqlDataAdapter("select  pojf_id,pojf_nazwa Nazwa,pojf_opis Opis, pojf_plik Plik,pojf_dodano Dodano from nex_wyp_pojazdyFoto where pojf_rodzaj='dokSprz' and pojf_idpoj=@id order by pojf_nazwa", cs7);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@id", id);
                DataTable ds = new DataTable();
                dataAdapter.Fill(ds);
                dgvFotoSprzedaz.DataSource = ds;
                dgvFotoSprzedaz.Columns["pojf_id"].Visible = false;
            }
            catch { }
            cs7.Close();
        }

        /// <summary>
        /// When the branch in the settings differs from the list's branch filter, the user must
        /// confirm; the default button is No, so pressing Enter cancels. After that,
        /// ribbonButton66_Click runs with a null sender and null arguments.
        /// </summary>
        private void rozliczHistoriaRozliczeniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }
            ribbonButton66_Click(null, null);
        }

        /// <summary>
        /// This item and the context-menu items below only forward to the matching ribbon or
        /// toolbar handler, passing a null sender and null event arguments.
        /// </summary>
        private void drukujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ribbonButton65_Click(null, null);
        }

        private void poprawToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ribbonButton63_Click(null, null);
        }

        private void usuńToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ribbonButton64_Click(null, null);
        }

        private void wyślijSMSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ribbonButton57_Click(null, null);
        }

        private void drukujListęToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ribbonButton58_Click(null, null);
        }

        private void czcionkaTabeliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btSprzedazCzcionka_Click(null, null);
        }

        private void kolorowanieTabeliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btSprzedazKolorowanie_Click(null, null);
        }

        private void ustawieniaTabeliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btSprzedazUstawienia_Click(null, null);
        }

        /// <summary>
        /// Reloads the details on every key release in the list, so moving the selection with the
        /// arrow keys updates the panel. The id is read from the dok_id cell. A missing current
        /// row, or an exception escaping szczegolySprzedaz such as a failed Open, is swallowed
        /// here.
        /// </summary>
        private void dgvSprzedazFV_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                szczegolySprzedaz(dgvSprzedazFV.CurrentRow.Cells["dok_id"].Value.ToString());
            }
            catch { }
        }

        /// <summary>
        /// The branch confirmation comes before the permission check, so the user may have to
        /// confirm and still be refused.
        /// </summary>
        private void powielDokumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }
            if (!uprawnieniaOdczt("91300050"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // PowielaniePozycji is true only while ribbonButton63_Click runs, the same handler the
            // edit item calls. It is reset to false straight afterwards and the settings are
            // saved, so the stored value is false whenever this method returns normally.
            Properties.Settings.Default.PowielaniePozycji = true;
            ribbonButton63_Click(null, null);
            Properties.Settings.Default.PowielaniePozycji = false;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Opens the wfmag window modally after a permission check; nothing is reloaded when it
        /// closes.
        /// </summary>
        private void ribbonButton71_Click(object sender, EventArgs e)
        {
            if (!uprawnieniaOdczt("10000107"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            wfmag wfmagf = new wfmag();
            wfmagf.ShowDialog();
        }

        private void cbZakresyDat_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Shifts the whole From–To range by one month or one year in the chosen direction, then
        /// reloads the list. The item texts must match exactly, including the two spaces after the
        /// minus signs. Any other text leaves the dates unchanged but still reloads.
        /// </summary>
        private void cbZakresyDatRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbZakresyDatRok.Text == "-  miesiąc")
            {
                // Both ends move by the same amount. AddMonths clamps the day to the target
                // month's length. For example, 31 March minus one month gives 28 or 29 February.
                // An end date on the last day of its month moves to the last day of the target
                // month, so 30 April minus one month gives 31 March.
                bool koniecMiesiaca = dtSprzedazDo.Value.AddDays(1).Day == 1;
                dtSprzedazOd.Value = dtSprzedazOd.Value.AddMonths(-1);
                dtSprzedazDo.Value = dtSprzedazDo.Value.AddMonths(-1);
                // DaysInMonth minus Day is the number of days left to the month's end. For an end
                // moved from 30 April to 30 March, this is 31 − 30, so one day is added.
                if (koniecMiesiaca)
                    dtSprzedazDo.Value = dtSprzedazDo.Value.AddDays(DateTime.DaysInMonth(dtSprzedazDo.Value.Year, dtSprzedazDo.Value.Month) - dtSprzedazDo.Value.Day);
            }
            if (cbZakresyDatRok.Text == "+ miesiąc")
            {
                // The end-of-month test is taken before moving, because AddMonths can land short
                // of the new month's end. An end of 28 February in a non-leap year plus one month
                // gives 28 March, which the step below moves to 31 March.
                bool koniecMiesiaca = dtSprzedazDo.Value.AddDays(1).Day == 1;
                dtSprzedazOd.Value = dtSprzedazOd.Value.AddMonths(1);
                dtSprzedazDo.Value = dtSprzedazDo.Value.AddMonths(1);
                if (koniecMiesiaca)
                    dtSprzedazDo.Value = dtSprzedazDo.Value.AddDays(DateTime.DaysInMonth(dtSprzedazDo.Value.Year, dtSprzedazDo.Value.Month) - dtSprzedazDo.Value.Day);
            }
            if (cbZakresyDatRok.Text == "-  rok")
            {
                // AddYears keeps month and day, except that 29 February becomes 28 February in a
                // non-leap year. Years get no end-of-month correction, so an end of 28 February
                // moved into a leap year stays on the 28th.
                dtSprzedazOd.Value = dtSprzedazOd.Value.AddYears(-1);
                dtSprzedazDo.Value = dtSprzedazDo.Value.AddYears(-1);
            }
            if (cbZakresyDatRok.Text == "+ rok")
            {
                dtSprzedazOd.Value = dtSprzedazOd.Value.AddYears(1);
                dtSprzedazDo.Value = dtSprzedazDo.Value.AddYears(1);
            }
            // The reload passes "0", while the order buttons pass the saved document's id.
            TabelaSprzedazDokumenty("0");
        }

        /// <summary>
        /// Sets the range from a preset, always in the year of the system clock rather than the
        /// year the pickers currently show, then reloads the list. Each text is tested separately;
        /// a text with no match changes nothing but still reloads.
        /// </summary>
        private void cbZakresyDat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbZakresyDat.Text == "Dowolny")
            {
                dtSprzedazOd.Value = new DateTime(1999, 1, 1);
                // The Dowolny range runs from a fixed early start to 31 December of the current
                // year.
                dtSprzedazDo.Value = new DateTime(DateTime.Now.Year, 12, 31);
            }
            if (cbZakresyDat.Text == "Bieżący miesiąc")  //bieżący miesiąc
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                // First day plus one month minus one day gives the month's last day. For February,
                // 1 February becomes 1 March and then 29 February in a leap year, or 28 February
                // otherwise. Every month preset below uses the same step.
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Bieżący rok")
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
                // The same step with a year instead of a month ends on 31 December.
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddYears(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Styczeń br.")  //styczeń bieżącego roku
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 1, 1);
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Luty br.")  //luty bieżącego roku
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 2, 1);
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Marzec br.")  //marzec bieżącego roku
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 3, 1);
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Kwiecień br.")  //kwiecień bieżącego roku
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 4, 1);
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Maj br.")  //maj bieżącego roku
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 5, 1);
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Czerwiec br.")  //Czerwiec bieżącego roku
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 6, 1);
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Lipiec br.")  //Lipiec bieżącego roku
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 7, 1);
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Sierpień br.")  //Sierpień bieżącego roku
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 8, 1);
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Wrzesień br.")  //Wrzesień bieżącego roku
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 9, 1);
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Październik br.")  //Październik bieżącego roku
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 10, 1);
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Listopad br.")  //Listopad bieżącego roku
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 11, 1);
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            if (cbZakresyDat.Text == "Grudzień br.")  //Grudzień bieżącego roku
            {
                dtSprzedazOd.Value = new DateTime(DateTime.Now.Year, 12, 1);
                dtSprzedazDo.Value = dtSprzedazOd.Value.AddMonths(1).AddDays(-1);
            }
            TabelaSprzedazDokumenty("0");
        }

        /// <summary>
        /// Creates a customer order. The list's kind filter is switched and timer1 started before
        /// the branch and permission checks, so the list changes its kind even when the user
        /// cancels or lacks the permission.
        /// </summary>
        private void ribbonButton76_Click(object sender, EventArgs e)
        {
            cbSprzedazRodzaj.Text = "ZK - Zamówienia od klienta";
            timer1.Start();

            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            if (!uprawnieniaOdczt("91300005"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The fv form receives the document type code, its titles and the window size stored
            // in the settings. After OK, its dok_id identifies the saved document, and the list is
            // reloaded on that id.
            fv fvf = new fv();
            fvf.Size = Properties.Settings.Default.OknoSprzedazFV;
            fvf.dok_typ = "2010";
            fvf.Text = "Zamówienie od klienta";
            fvf.lbDokument.Text = "Zamówienie od klienta";
            fvf.ShowDialog();
            if (fvf.DialogResult == DialogResult.OK)
            {
                TabelaSprzedazDokumenty(fvf.dok_id);
                // When printing after saving is enabled, the print dialog opens for the same
                // document, and the list is reloaded a second time only if printing ends with OK.
                if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                {
                    Drukuj drukujf = new Drukuj();
                    drukujf.rodzajWydruku = "Zamówienia - Zamówienie od klienta";
                    drukujf.id = fvf.dok_id;
                    drukujf.ShowDialog();
                    if (drukujf.DialogResult == DialogResult.OK)
                    {
                        TabelaSprzedazDokumenty(fvf.dok_id);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the customer order above, for a supplier order, with its own list filter
        /// text, permission code, document type code and print kind.
        /// </summary>
        private void ribbonButton74_Click(object sender, EventArgs e)
        {
            cbSprzedazRodzaj.Text = "ZD - Zamówienia do dostawcy";
            timer1.Start();

            if (Properties.Settings.Default.ProgramSymbolZlec != textSprzedazOddzial.Text)
            {
                if (MessageBox.Show("Wystawiesz dokument z oddziału: " + Properties.Settings.Default.ProgramSymbolZlec + "\r\nlista zafiltrowana na oddział: " + textSprzedazOddzial.Text + "\r\n\r\nCzy kontynuować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return;
                }
            }

            if (!uprawnieniaOdczt("91300006"))
            {
                MessageBox.Show("Nie masz uprawnień do tej czynności", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            fv fvf = new fv();
            fvf.Size = Properties.Settings.Default.OknoSprzedazFV;
            fvf.dok_typ = "2510";
            fvf.Text = "Zamówienie do dostawcy";
            fvf.lbDokument.Text = "Zamówienie do dostawcy";
            fvf.ShowDialog();
            if (fvf.DialogResult == DialogResult.OK)
            {
                TabelaSprzedazDokumenty(fvf.dok_id);
                if (Properties.Settings.Default.OknoSprzedazFVDrukujPoZapisie)
                {
                    Drukuj drukujf = new Drukuj();
                    drukujf.rodzajWydruku = "Zamówienia - Zamówienie do dostawcy";
                    drukujf.id = fvf.dok_id;
                    drukujf.ShowDialog();
                    if (drukujf.DialogResult == DialogResult.OK)
                    {
                        TabelaSprzedazDokumenty(fvf.dok_id);
                    }
                }
            }
        }

        /// <summary>
        /// Only changes the list's kind filter text; unlike the order buttons, it does not start
        /// timer1.
        /// </summary>
        private void ribbonPanel15_Click(object sender, EventArgs e)
        {
            cbSprzedazRodzaj.Text = "Zamówienia wszystkie";
        }
    }
}
