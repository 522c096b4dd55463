/*
 * Maintains the material lines of an order and handles switching tabs in tabControl3, including
 * looking up reservations of replacement items. Material actions use the same steps. They refuse
 * to run while any material row carries a non-zero MaterialDlaZlpId. They open a TowarWstaw
 * dialog, and after OK or Yes they write its values back as formatted strings into a grid row.
 * They set zmianyGridTowary and call podsumowanie to recompute the totals. Tab selection shows or
 * blocks pages according to the application settings, and it loads data for some pages on demand
 * from the database in polacz. The shared combo box cb serves several grids, and the reservation
 * helpers keep textZastepczeIdRezerwacji and btZastepczeDodaj in step with the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Pechkin;

namespace Program
{
    public partial class Zlecenie : Form
    {
        /// <summary>
        /// Edits the current material row in place. The row's cells are copied into a TowarWstaw
        /// dialog, and on OK or Yes the edited values are written back over the same row. Net
        /// prices are derived by dividing the gross price by the vat multiplier. For example, a
        /// gross price of 12,30 with vat 1,23 gives a net price of 10,00.
        /// </summary>
        private void materialPopraw()
        {
            // Rows tied to a recipe, with a non-zero MaterialDlaZlpId, lock the whole materials
            // list against editing.
            if (materialyDoTowarow())
            {
                MessageBox.Show("Użyłeś receptury do towarów, dodaj składniki z pozycji listy towary i usługi - receptura");
                return;
            }
            TowarWstaw t = new TowarWstaw();
            // FormattedValue is used so the dialog receives the text the grid displays rather than
            // the raw cell object.
            t.textTwSymbol.Text = dgvMaterialy.CurrentRow.Cells["Symbol"].FormattedValue.ToString();
            t.textTwId.Text = dgvMaterialy.CurrentRow.Cells["tw_id"].FormattedValue.ToString();
            t.textRodzaj.Text = dgvMaterialy.CurrentRow.Cells["R"].FormattedValue.ToString();
            t.textTwNazwa.Text = dgvMaterialy.CurrentRow.Cells["Nazwa"].FormattedValue.ToString();
            t.textTwOpis.Text = dgvMaterialy.CurrentRow.Cells["Opis towaru"].FormattedValue.ToString();
            t.textTwOpisNasz.Text = dgvMaterialy.CurrentRow.Cells["Opis nasz"].FormattedValue.ToString();
            t.textOpisUkryty.Text = dgvMaterialy.CurrentRow.Cells["Opis ukryty"].FormattedValue.ToString();
            t.mechanikWybor = dgvMaterialy.CurrentRow.Cells["Mechanik"].FormattedValue.ToString();
            t.Kalkulacyjna.Text = dgvMaterialy.CurrentRow.Cells["Koszt szt."].FormattedValue.ToString();
            t.vat.Text = dgvMaterialy.CurrentRow.Cells["vat"].FormattedValue.ToString();
            t.textTwVatId.Text = dgvMaterialy.CurrentRow.Cells["vatid"].FormattedValue.ToString();
            t.ilosc.Text = dgvMaterialy.CurrentRow.Cells["ilość"].FormattedValue.ToString();
            t.cenaBezRabatu.Text = dgvMaterialy.CurrentRow.Cells["cena brutto"].FormattedValue.ToString();
            t.rabat.Text = dgvMaterialy.CurrentRow.Cells["rabat"].FormattedValue.ToString();

            // Only one-off rows of kind "J" let the user retype the name and the item description.
            // Rows of other kinds keep the dialog's own read-only setting.
            if (dgvMaterialy.CurrentRow.Cells["R"].Value.ToString() == "J")
            {
                t.textTwNazwa.ReadOnly = false;
                t.textTwOpis.ReadOnly = false;
            }

            t.ShowDialog();

            if (t.DialogResult == DialogResult.OK || t.DialogResult == DialogResult.Yes)
            {
                // Raised before the cells change, so the form knows the goods grid has unsaved
                // edits even though AcceptChanges below clears the DataTable's own row states.
                zmianyGridTowary = true;
                dgvMaterialy.CurrentRow.Cells["tw_id"].Value = t.textTwId.Text;
                dgvMaterialy.CurrentRow.Cells["R"].Value = t.textRodzaj.Text;
                dgvMaterialy.CurrentRow.Cells["Symbol"].Value = t.textTwSymbol.Text;
                dgvMaterialy.CurrentRow.Cells["nazwa"].Value = t.textTwNazwa.Text;
                // The "n3" and "n2" formats insert a group separator, which some cultures render
                // as a non-breaking space. Removing it stores for example "1234,50" instead of "1
                // 234,50".
                dgvMaterialy.CurrentRow.Cells["ilość"].Value = t.ilosc.Value.ToString("n3").Replace("\u00A0",""); ;
                dgvMaterialy.CurrentRow.Cells["cena netto"].Value = (t.cenaBezRabatu.Value / t.vat.Value).ToString("n2").Replace("\u00A0", ""); ;
                dgvMaterialy.CurrentRow.Cells["vat"].Value = t.vat.Value.ToString("n2").Replace("\u00A0", ""); ;
                dgvMaterialy.CurrentRow.Cells["cena brutto"].Value = t.cenaBezRabatu.Value.ToString("n2").Replace("\u00A0", ""); ;
                dgvMaterialy.CurrentRow.Cells["rabat"].Value = t.rabat.Value.ToString("n2").Replace("\u00A0", ""); ;
                dgvMaterialy.CurrentRow.Cells["cena netto po"].Value = (t.cenaPoRabacie.Value / t.vat.Value).ToString("n2").Replace("\u00A0", ""); ;
                dgvMaterialy.CurrentRow.Cells["cena brutto po"].Value = t.cenaPoRabacie.Value.ToString("n2").Replace("\u00A0", ""); ;
                dgvMaterialy.CurrentRow.Cells["mechanik"].Value = t.cbmechanik.Text;
                dgvMaterialy.CurrentRow.Cells["opis nasz"].Value = t.textTwOpisNasz.Text;
                dgvMaterialy.CurrentRow.Cells["opis ukryty"].Value = t.textOpisUkryty.Text;
                dgvMaterialy.CurrentRow.Cells["opis towaru"].Value = t.textTwOpis.Text;
                // The discounted price is first rounded to two decimals by a round trip through a
                // string, so the line value matches the displayed unit price. For example, 12,346
                // becomes 12,35; 12,35 times 3 is 37,05, and dividing by 1,23 gives a net value of
                // 30,12.
                dgvMaterialy.CurrentRow.Cells["wartość netto"].Value = (Convert.ToDecimal(t.cenaPoRabacie.Value.ToString("n2")) * t.ilosc.Value / t.vat.Value).ToString("n2").Replace("\u00A0", ""); ;
                dgvMaterialy.CurrentRow.Cells["wartość brutto"].Value = (Convert.ToDecimal(t.cenaPoRabacie.Value.ToString("n2")) * t.ilosc.Value).ToString("n2").Replace("\u00A0", ""); ;
                dgvMaterialy.CurrentRow.Cells["vatid"].Value = t.textTwVatId.Text;
                dgvMaterialy.CurrentRow.Cells["koszt szt."].Value = t.Kalkulacyjna.Value.ToString("n2").Replace("\u00A0", "");
                // Commits the pending row changes of the materials table, so its rows report
                // Unchanged afterwards.
                materialy.AcceptChanges();
            }
            // Runs whether the dialog was confirmed or cancelled, so the totals are always
            // refreshed.
            podsumowanie();
        }
        /// <summary>
        /// Adds a one-off service line, of kind "J" with item id 0, to the materials list through a
        /// TowarWstaw dialog preset with a blank price and cost.
        /// </summary>
        private void btMaterialJednorazowa_Click(object sender, EventArgs e)
        {
            if (materialyDoTowarow())
            {
                MessageBox.Show("Użyłeś receptury do towarów, dodaj składniki z pozycji listy towary i usługi - receptura");
                return;
            }
            TowarWstaw t = new TowarWstaw();
            t.textTwId.Text = "0";
            t.textRodzaj.Text = "J";
            t.textTwSymbol.Text = "Usługa jednorazowa";
            // Parsed with the current culture, so "1,23" yields 1.23 only where the comma is the
            // decimal separator.
            t.vat.Value = Convert.ToDecimal("1,23");
            t.textTwVatId.Text = "1000";
            t.cenaBezRabatu.Value = 0;
            t.Kalkulacyjna.Value = 0;
            t.textTwOpis.ReadOnly = false;
            t.textTwNazwa.ReadOnly = false;
            t.ShowDialog();
            if (t.DialogResult == DialogResult.OK || t.DialogResult == DialogResult.Yes)
            {
                zmianyGridTowary = true;
                // The new position number is the current row count plus one, so an empty grid
                // gives "1".
                string lp = (dgvMaterialy.Rows.Count + 1).ToString();
                // Timestamp down to milliseconds, used as the row's ordering key.
                string indeksowanie = DateTime.Now.ToString("yyMMddHHmmssfff");
                string zl_id = this.zl_id;
                string tw_id = t.textTwId.Text;
                string r = t.textRodzaj.Text;
                string symbol = t.textTwSymbol.Text;
                string nazwa = t.textTwNazwa.Text;
                string vat = t.vat.Value.ToString("n2");
                string ilosc = t.ilosc.Value.ToString("n3");
                string cenanetto = (t.cenaBezRabatu.Value / t.vat.Value).ToString("n2");
                string cenabrutto = t.cenaBezRabatu.Value.ToString("n2");
                string rabat = t.rabat.Value.ToString("n2");
                string cenanettorabat = (t.cenaPoRabacie.Value / t.vat.Value).ToString("n2");
                string cenabruttorabat = t.cenaPoRabacie.Value.ToString("n2");
                string mechanik = t.cbmechanik.Text;
                string opisnasz = t.textTwOpisNasz.Text;
                string opisukryty = t.textOpisUkryty.Text;
                string opistowaru = t.textTwOpis.Text;
                string wartosc = (Convert.ToDecimal(cenabruttorabat) * t.ilosc.Value / t.vat.Value).ToString("n2");
                string wartoscb = (Convert.ToDecimal(cenabruttorabat) * t.ilosc.Value).ToString("n2");
                string koszt = t.Kalkulacyjna.Value.ToString("n2");
                string vatid = t.textTwVatId.Text.ToString();
                // Zero marks a material that belongs to the order itself rather than to a recipe
                // line, and this value is what materialyDoTowarow tests.
                string materialDlaZlpId = "0"; ;

                bool dodaje = true;
                // Duplicate check by symbol. It only asks about rows whose kind is not "J". Only
                // the first matching row is asked about, and any answer ends the loop.
                foreach (DataGridViewRow o in dgvMaterialy.Rows)
                {
                    if (o.Cells["Symbol"].Value.ToString() == symbol && r != "J")
                    {
                        // Any answer other than No, the default button, keeps the add going. No
                        // cancels it.
                        if (MessageBox.Show("Towar istnieje w zleceniu czy dodać?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
                        {
                            break;
                        }
                        else
                        {
                            dodaje = false;
                            break;
                        }
                    }
                }
                if (dodaje)
                {
                    // The argument order must match the column order of the materials table.
                    materialy.Rows.Add(lp, indeksowanie, zl_id, tw_id, r, symbol, nazwa, ilosc, cenanetto, vat, cenabrutto, rabat, cenanettorabat, cenabruttorabat, mechanik, opisnasz, opisukryty, opistowaru, wartosc, wartoscb, koszt, vatid, materialDlaZlpId);
                    dgvMaterialy.Select();
                }
                // A Yes result from the dialog means "save and add another", so the add handler
                // for catalogue items is opened straight away.
                if (t.DialogResult == DialogResult.Yes)
                {
                    btMaterialTowarDodaj_Click(null, null);
                }
            }
            podsumowanie();
        }
        /// <summary>
        /// An empty grid leaves CurrentRow null. The resulting exception, and any error inside
        /// materialPopraw, is swallowed by the empty catch, so the click then does nothing.
        /// </summary>
        private void btMaterialPopraw_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMaterialy.CurrentRow.Index < 0)
                {
                    return;
                }
                materialPopraw();
            }
            catch
            {
            }
        }
        private void btMaterialUsun_Click(object sender, EventArgs e)
        {
            // Set before any of the checks below, so the flag is raised even when nothing ends up
            // deleted.
            zmianyGridTowary = true;
            if (materialyDoTowarow())
            {
                MessageBox.Show("Użyłeś receptury do towarów, dodaj składniki z pozycji listy towary i usługi - receptura");
                return;
            }
            try
            {
                if (dgvMaterialy.CurrentRow.Index < 0)
                {
                    return;
                }
            }
            catch
            {
                return;
            }
            // The default button is No, so pressing Enter keeps the row.
            if (MessageBox.Show("Usunąć: " + dgvMaterialy.CurrentRow.Cells["Symbol"].FormattedValue.ToString() + "?", "Usuń", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // Removal goes through the grid. The RowsRemoved handler below recomputes the
                // totals as well as the explicit call that follows.
                dgvMaterialy.Rows.RemoveAt(dgvMaterialy.CurrentRow.Index);
            }
            podsumowanie();
        }
        /// <summary>
        /// Folds the material totals into a single one-off service line on the goods and services
        /// grid. Its price comes from lRazemBruttoMaterial and its cost from lKosztNettoMaterial,
        /// and the hidden description "(Materiały)" marks it so that a later run can find and
        /// replace it.
        /// </summary>
        private void btMaterialDoTowarow_Click(object sender, EventArgs e)
        {
            if (materialyDoTowarow())
            {
                MessageBox.Show("Użyłeś receptury do towarów, dodaj składniki z pozycji listy towary i usługi - receptura");
                return;
            }
            string tytulUsługi = "";
            string opisUkryty = "(Materiały)";
            // Fallback VAT id, used only when the vatMaterialwUsluge setting is empty and no
            // earlier materials service row is found.
            string TwVatId = "1000";

            if (global::Program.Properties.Settings.Default.vatMaterialwUsluge != "")
            {
                TwVatId = global::Program.Properties.Settings.Default.vatMaterialwUsluge;
            }
            // An existing materials service row is found by its hidden description. If the user
            // agrees, its name, hidden description and VAT id carry over and the old row is
            // removed, so the new row replaces it. Answering No leaves the method with nothing
            // changed.
            foreach (DataGridViewRow o in dgvTowary.Rows)
            {
                if (o.Cells["Opis ukryty"].Value.ToString().Contains("(Materiały)"))
                {
                    if (MessageBox.Show("Wypisano już usługę z materiałów: " + o.Cells["nazwa"].Value.ToString()+ "\r\nCzy zaktualizować?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.No)
                    {
                        tytulUsługi = o.Cells["nazwa"].Value.ToString();
                        opisUkryty = o.Cells["Opis ukryty"].Value.ToString();
                        TwVatId = o.Cells["vatid"].Value.ToString();
                        dgvTowary.Rows.RemoveAt(o.Index);
                    }
                    else
                        return;
                }
            }

            TowarWstaw t = new TowarWstaw();
            t.textTwId.Text = "0";
            t.textRodzaj.Text = "J";
            t.textTwSymbol.Text = "Usługa jednorazowa";
            t.vat.Value = Convert.ToDecimal("1,23");
            t.textTwVatId.Text = TwVatId;
            // Both labels are parsed with the current culture, so they must hold plain numbers in
            // that culture's format.
            t.cenaBezRabatu.Value = Convert.ToDecimal(lRazemBruttoMaterial.Text);
            t.textTwNazwa.Text = tytulUsługi;
            t.textOpisUkryty.Text = opisUkryty;
            t.Kalkulacyjna.Value = Convert.ToDecimal(lKosztNettoMaterial.Text);
            
            t.textTwOpis.ReadOnly = false;
            t.textTwNazwa.ReadOnly = false;
            t.ShowDialog();
            if (t.DialogResult == DialogResult.OK || t.DialogResult == DialogResult.Yes)
            {
                string lp = (dgvTowary.Rows.Count + 1).ToString();
                string indeksowanie = DateTime.Now.ToString("yyMMddHHmmssfff");
                string zl_id = this.zl_id;
                string tw_id = t.textTwId.Text;
                string r = t.textRodzaj.Text;
                string symbol = t.textTwSymbol.Text;
                string nazwa = t.textTwNazwa.Text;
                string vat = t.vat.Value.ToString("n2");
                string ilosc = t.ilosc.Value.ToString("n3");
                string cenanetto = (t.cenaBezRabatu.Value / t.vat.Value).ToString("n2");
                string cenabrutto = t.cenaBezRabatu.Value.ToString("n2");
                string rabat = t.rabat.Value.ToString("n2");
                string cenanettorabat = (t.cenaPoRabacie.Value / t.vat.Value).ToString("n2");
                string cenabruttorabat = t.cenaPoRabacie.Value.ToString("n2");
                string mechanik = t.cbmechanik.Text;
                string opisnasz = t.textTwOpisNasz.Text;
                string opisukryty = t.textOpisUkryty.Text;
                string opistowaru = t.textTwOpis.Text;
                string wartosc = (Convert.ToDecimal(cenabruttorabat) * t.ilosc.Value / t.vat.Value).ToString("n2");
                string wartoscb = (Convert.ToDecimal(cenabruttorabat) * t.ilosc.Value).ToString("n2");
                string koszt = t.Kalkulacyjna.Value.ToString("n2");
                string vatid = t.textTwVatId.Text.ToString();
                string materialDlaZlpId = "0"; ;
                // Same duplicate check as for materials, applied to the goods grid. It is skipped
                // for kind "J", which this dialog presets.
                bool dodaje = true;
                foreach (DataGridViewRow o in dgvTowary.Rows)
                {
                    if (o.Cells["Symbol"].Value.ToString() == symbol && r != "J")
                    {
                        if (MessageBox.Show("Towar istnieje w zleceniu czy dodać?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
                        {
                            break;
                        }
                        else
                        {
                            dodaje = false;
                            break;
                        }
                    }
                }
                if (dodaje)
                {
                    towary.Rows.Add(lp, indeksowanie, zl_id, tw_id, r, symbol, nazwa, ilosc, cenanetto, vat, cenabrutto, rabat, cenanettorabat, cenabruttorabat, mechanik, opisnasz, opisukryty, opistowaru, wartosc, wartoscb, koszt, vatid, materialDlaZlpId);
                    dgvTowary.Select();
                    // Clearing the current cell first lets the quantity cell of the new last row
                    // become current even when a cell is already in edit mode.
                    dgvTowary.CurrentCell = null;
                    // The quantity column may have been hidden, and it must be shown before it can
                    // receive focus and an editor.
                    if (dgvTowary.Columns["Ilość"].Visible == false)
                    {
                        dgvTowary.Columns["Ilość"].Visible = true;
                        dgvTowary.Columns["Ilość"].Width = 50;
                    }

                    dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];
                    // Passing true selects the whole cell text, so typing replaces the quantity at
                    // once.
                    dgvTowary.BeginEdit(true);
                    // Runs the grid's own click handling for the quantity cell, as if the user had
                    // clicked it.
                    dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                    toolTip1.ToolTipTitle = "Dodano";
                    toolTip1.ToolTipIcon = ToolTipIcon.Info;
                    // The tip is anchored to the right edge of the add button and disappears after
                    // 5000 ms.
                    toolTip1.Show("Dodano do zakładki: Towary i usługi", btMaterialTowarDodaj, btMaterialTowarDodaj.Width, 0, 5000);
                }
                if (t.DialogResult == DialogResult.Yes)
                {
                    btTowarDodaj_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Recolours the rows each time the visible tab changes.
        /// </summary>
        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e)
        {
            kolorowanieBraki();
        }
        /// <summary>
        /// Returns true as soon as one material row has a MaterialDlaZlpId other than "0", meaning
        /// it is tied to a recipe line. An empty grid returns false. A cell whose Value is null
        /// makes ToString throw.
        /// </summary>
        private bool materialyDoTowarow()
        {
            bool d = false;
            foreach (DataGridViewRow r in dgvMaterialy.Rows)
            {
                if (r.Cells["MaterialDlaZlpId"].Value.ToString() != "0")
                {
                    d = true;
                    break;
                }
            }
            if (d)
                return true;
            else
                return false;
        }
        /// <summary>
        /// The counterpart of materialyDoTowarow. It returns true as soon as one material row has
        /// MaterialDlaZlpId equal to "0", and false for an empty grid.
        /// </summary>
        private bool materialyDoZlecenia()
        {
            bool d = false;
            foreach (DataGridViewRow r in dgvMaterialy.Rows)
            {
                if (r.Cells["MaterialDlaZlpId"].Value.ToString() == "0")
                {
                    d = true;
                    break;
                }
            }
            if (d)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Writes the choice from the shared combo box into whichever grid the current tab shows.
        /// The tab is identified by its caption text. An empty selection hides the box without
        /// changing the cell.
        /// </summary>
        private void cb_DropDownClosed(object sender, EventArgs e)
        {
            if (tabControl3.SelectedTab.Text == "Towary i usługi")
            {
                if (cb.Text != "")
                    dgvTowary.CurrentRow.Cells["Mechanik"].Value = cb.Text;
                cb.Visible = false;
            }
            else if (tabControl3.SelectedTab.Text == "Lista zadań")
            {
                // On the task list, CurrentCell may be null, and the empty catch then leaves the
                // combo box visible.
                try
                {
                    if (cb.Text != "")
                        dgvListaZadan.CurrentCell.Value = cb.Text;
                    cb.Visible = false;
                }
                catch { }
            }
        }
        private void cb_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Runs before a tab is shown. Settings checks can cancel the switch to tabPage18 or
        /// tabPage26, and some pages load their data here. Several checks can each show a message
        /// and cancel, so one click may produce more than one message box.
        /// </summary>
        private void tabControl3_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                if (global::Program.Properties.Settings.Default.optimaPodmiot != "" && (e.TabPage == tabPage18))
                {
                    MessageBox.Show("Opcja \"Materiały\" niedostępna dla tej konfiguracji dot.: Wystawienie dokumentów w Optimie.");
                    e.Cancel = true;
                }
                if (global::Program.Properties.Settings.Default.wfmagPodmiot > 0 && (e.TabPage == tabPage18))
                {
                    MessageBox.Show("Opcja \"Materiały\" niedostępna dla tej konfiguracji dot.: Wystawienie dokumentów w WF-Mag.");
                    e.Cancel = true;
                }
                // Not tied to a particular page: with both of these settings active, the materials
                // buttons panel and row deletion are disabled whenever any tab is selected.
                if (global::Program.Properties.Settings.Default.enovaPodmiot != "" && global::Program.Properties.Settings.Default.enovaMagazynId > 0)
                {
                    panel10.Enabled = false;
                    dgvMaterialy.AllowUserToDeleteRows = false;
                }

                if (global::Program.Properties.Settings.Default.programStandard)
                {
                    if (e.TabPage == tabPage18)
                    {
                        MessageBox.Show("Opcja materiały dostępna w wersji PRO.");
                        if (e.TabPage == tabPage18)
                            e.Cancel = true;
                    }
                    if(e.TabPage==tabPage26)
                    {
                        MessageBox.Show("Tryb prosty dostępny w wersji PRO.");
                        if (e.TabPage == tabPage26)
                            e.Cancel = true;
                    }
            }
                // The work-time data on tabPage6 is reloaded on every visit unless the form is
                // still loading.
                if (e.TabPage == tabPage6 && wczytuje == false)
                {
                    wczytanieCzasuPracy();
                }
                // Loads the items flagged as replacements and not active in equipment, filtered by
                // the selected purpose. It then shows this order's reservation and the bookings of
                // the first listed item for the order's opening date.
                if (e.TabPage == tabPage23)
                {
                    SqlConnection cn = new SqlConnection(polacz);
                    cn.Open();
                    SqlDataAdapter sql = new SqlDataAdapter("select poj_id, poj_nrrej [Nr rej.], [poj_marka] Marka, [poj_model] Model from [nex_wyp_pojazdy] where [poj_zastepcze]=1 and [poj_aktywnyWyposazenie]=0 and poj_przeznaczenie= @przeznaczenie order by poj_nrrej", cn);
                    sql.SelectCommand.Parameters.AddWithValue("@przeznaczenie", global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                    DataTable data = new DataTable();
                    sql.Fill(data);
                    cn.Close();
                    dgvZastepcze.DataSource = data;
                    dgvZastepcze.Columns["poj_id"].Visible = false;
                    if(global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie=="Urządzenia")
                    {
                        dgvZastepcze.Columns["Nr rej."].HeaderText = "Nazwa";
                    }
                    zastepczeZnajdz();
                    try
                    {
                        laZadtepczeZajete.Text = "Terminy zajęte dnia: " + dtZlecOtwarcie.Text;
                        // With no replacement items, Rows[0] throws and the catch empties the
                        // bookings grid.
                        zastepczeSzczegoly(dgvZastepcze.Rows[0].Cells["poj_id"].Value.ToString());
                    }
                    catch
                    {
                        dgvZastepczeTerminy.DataSource = null;
                    }

                }
                // Hidden on every tab change so the floating combo box never stays over a grid it
                // no longer belongs to.
                cb.Visible = false;
                // Builds the task list editor. The dictionary of tasks for the selected program
                // and purpose is bound to the shared combo box cb, and only the Wynik, Uwagi, Opis
                // and Data columns stay editable.
                if (e.TabPage == tabPage24)
                {
                    SqlConnection cn = new SqlConnection(polacz);
                    cn.Open();
                    SqlDataAdapter sql = new SqlDataAdapter(" SELECT czysd_id,czysd_nazwa FROM  [nex_wyp__sl_czynnosciDiagnoza]  where czysd_program=@program and czysd_przeznaczenie=@przeznaczenie order by czysd_kolejnosc", cn);
                    sql.SelectCommand.Parameters.AddWithValue("@program", global::Program.Properties.Settings.Default.programWybrany ?? "");
                    sql.SelectCommand.Parameters.AddWithValue("@przeznaczenie", global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");

                    DataTable data = new DataTable();
                    sql.Fill(data);
                    cn.Close();

                    cb.Location = new Point(100, 100);
                    try
                    {
                        // Items.Clear throws while a DataSource is still bound, so the error is
                        // swallowed and the binding is reset just below.
                        cb.Items.Clear();
                    }
                    catch
                    {

                    }
                    // Member names and the data source are cleared, then set with the members
                    // first, so the new table binds with the right display and value columns.
                    cb.ValueMember = null;
                    cb.DisplayMember = null;
                    cb.DataSource = null;
                    cb.ValueMember = "czysd_id";
                    cb.DisplayMember = "czysd_nazwa";
                    cb.DataSource = data;
                    // Added to the form itself rather than to a grid, so it can float above any
                    // cell. It stays hidden until something shows it.
                    this.Controls.Add(cb);
                    cb.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
                    cb.DropDownWidth = 200;
                    cb.BringToFront();
                    cb.Visible = false;

                    dgvListaZadan.Columns["czys_id"].Visible = false;
                    dgvListaZadan.Columns["LP"].Width = 35;
                    dgvListaZadan.Columns["Nazwa"].Width = 300;

                    dgvListaZadan.Columns["OB"].Width = 35;
                    dgvListaZadan.Columns["OB"].ToolTipText = "Obowiązkowe";
                    foreach (DataGridViewColumn d in dgvListaZadan.Columns)
                    {
                        if (d.Name != "Wynik" && d.Name != "Uwagi" && d.Name != "Opis" && d.Name != "Data")
                        {
                            d.ReadOnly = true;
                        }
                        else
                        {
                            d.Width = 185;
                        }
                            
                    }
                    dgvListaZadan.Columns["data"].Width = 90;


                    // The subscription date is stored as a yyyyMMdd number and compared with
                    // today's date in the same form, so any date before today locks the task grid.
                    if (global::Program.Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
                    {
                        toolTip1.ToolTipTitle = "Lista zadań";
                        toolTip1.ToolTipIcon = ToolTipIcon.Info;
                        toolTip1.Show("Abonament na ulepszenia wygasł,\r\nopcja dostępna tylko dla posiadaczy aktywnego abonamentu.", tabControl3, 0, 24, 5000);
                        dgvListaZadan.Enabled = false;
                    }

                    if (global::Program.Properties.Settings.Default.programStandard)
                    {
                        toolTip1.ToolTipTitle = "Program w wersji STANDARD";
                        toolTip1.ToolTipIcon = ToolTipIcon.Info;
                        toolTip1.Show("Opcja dostępna w wersji PRO", tabControl3, 0, 24, 5000);
                        dgvListaZadan.Enabled = false;
                    }


                }

            }
            catch { }
            // This runs after the try block even when a check above set e.Cancel. Choosing
            // tabPage26 collapses row 2 of the layout to 1 px and turns on trybProsty, and any
            // other tab restores it to 156 px.
            if (e.TabPage == tabPage26)
            {
                this.tableLayoutPanel1.RowStyles[2] = new RowStyle(SizeType.Absolute, 1);
                trybProsty = true;
            }
            else
            {
                this.tableLayoutPanel1.RowStyles[2] = new RowStyle(SizeType.Absolute, 156);
                trybProsty = false;
            }
        }
        /// <summary>
        /// Fills dgvZastepczeTerminy with the reservations of one item that cover the order's
        /// opening date, newest first. Any database or parsing error leaves the grid unbound
        /// instead.
        /// </summary>
        private void zastepczeSzczegoly(string pojId)
        {
            try
            {
                SqlConnection cn = new SqlConnection(polacz);
                cn.Open();
                // Start and pickup are numeric timestamps turned into text. The SUBSTRING pieces
                // rebuild them as a date with a "g." hour and minute. The date filter compares the
                // first eight characters, as yyyyMMdd strings, with the opening date.
                SqlDataAdapter sql = new SqlDataAdapter(" select rez_nr [Rez.],zl_nrpelny Zlecenie\r\n  ,SUBSTRING(CONVERT(varchar(13), rez_start),1,4) + '.' + SUBSTRING(CONVERT(varchar(13), rez_start),5,2) + '.' + SUBSTRING(CONVERT(varchar(13), rez_start),7,2) +' g.' + SUBSTRING(CONVERT(varchar(13), rez_start),9,2)+':'+ SUBSTRING(CONVERT(varchar(13), rez_start),11,2) [Od]\r\n  ,SUBSTRING(CONVERT(varchar(13), rez_stopOdbior),1,4) + '.' + SUBSTRING(CONVERT(varchar(13), rez_stopOdbior),5,2) + '.' + SUBSTRING(CONVERT(varchar(13), rez_stopOdbior),7,2) +' g.' + SUBSTRING(CONVERT(varchar(13), rez_stopOdbior),9,2)+':'+ SUBSTRING(CONVERT(varchar(13), rez_stopOdbior),11,2) [Do]\r\n  ,zl_kontrahentNazwa Klient  from [nex_wyp__rezerwacje] left join nex_wyp_SerZlecenia on rez_zlId=zl_id where rez_pojazd=@pojId and @data between SUBSTRING(CONVERT(varchar(13), rez_start),1,8) and SUBSTRING(CONVERT(varchar(13), rez_stopOdbior),1,8) order by rez_start desc ", cn);
                sql.SelectCommand.Parameters.AddWithValue("@pojId", pojId);
                // Removing the dashes turns a dashed date into the same eight-digit form that the
                // query compares against.
                sql.SelectCommand.Parameters.AddWithValue("@data", dtZlecOtwarcie.Text.Replace("-", ""));
                DataTable data = new DataTable();
                sql.Fill(data);
                cn.Close();
                dgvZastepczeTerminy.DataSource = data;
            }
            catch
            {
                dgvZastepczeTerminy.DataSource = null;
            }
        }
        /// <summary>
        /// Looks up the reservation linked to this order and updates the id field and button
        /// caption. If there is no row, Rows[0] throws and the catch resets both to the "add" state
        /// with id "0". If several reservations match, only the first one is used.
        /// </summary>
        private void zastepczeZnajdz()
        {
            try
            {
                SqlConnection cn = new SqlConnection(polacz);
                cn.Open();
                SqlDataAdapter sql = new SqlDataAdapter("select rez_id from [nex_wyp__rezerwacje] where rez_zlid=@zlId", cn);
                sql.SelectCommand.Parameters.AddWithValue("@zlId", zl_id);
                DataTable data = new DataTable();
                sql.Fill(data);
                cn.Close();
                textZastepczeIdRezerwacji.Text = data.Rows[0][0].ToString();
                btZastepczeDodaj.Text = "Edytuj rezerwację nr: " + textZastepczeIdRezerwacji.Text;
            }
            catch
            {
                textZastepczeIdRezerwacji.Text = "0";
                btZastepczeDodaj.Text = "Dodaj rezerwację";
            }
        }
        /// <summary>
        /// Opens the reservation dialog for the selected replacement item. It edits the order's
        /// existing reservation when one is known, and otherwise prefills a new one from the order
        /// and its customer.
        /// </summary>
        private void zastepczeDodaj()
        {
            // Uses the same yyyyMMdd comparison as the task list: an expired subscription blocks
            // the action.
            if (global::Program.Properties.Settings.Default.programAbonamentData < Convert.ToInt64(DateTime.Now.ToString("yyyyMMdd")))
            {
                MessageBox.Show("Abonament na ulepszenia wygasł,\r\nopcja dostępna tylko dla posiadaczy aktywnego abonamentu.");
                return;
            }

            if (global::Program.Properties.Settings.Default.programStandard)
            {
                toolTip1.ToolTipTitle = "Program w wersji STANDARD";
                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                toolTip1.Show("Opcja dostępna w wersji PRO", btZastepczeDodaj, 0, 24, 5000);
                return;
            }


            try
            {
                // With no rows selected, CurrentRow is null. The exception lands in the catch,
                // which tells the user to add replacement items first.
                if (dgvZastepcze.CurrentRow.Index < 0)
                {
                    return;
                }
            }
            catch
            {
                if (global::Program.Properties.Settings.Default.programWybranyPrzeznaczenie == "Urządzenia")
                    MessageBox.Show("Nie wybrano urządzenia do rezerwacji.\r\nDodaj urządzenia zastępcze w kartotece urządzeń.");
                else
                    MessageBox.Show("Nie wybrano pojazdu do rezerwacji.\r\nDodaj pojazdy zastępcze w kartotece pojazdów.");
                return;
            }
            Rezerwacja r = new Rezerwacja();
            r.Size = global::Program.Properties.Settings.Default.OknoRezerwacje;
            r.btUmowaGeneruj.Visible = false;
            r.btUmowaUsun.Visible = false;
            r.btPojazd.Enabled = false;


            // An id of "0" or an empty id means no reservation exists yet, so the dialog opens in
            // add mode.
            if (textZastepczeIdRezerwacji.Text.ToString() != "0" && textZastepczeIdRezerwacji.Text.ToString() != "")
            {
                r.dodawanie = false;
                r.rez_nr = textZastepczeIdRezerwacji.Text.ToString();
            }
            else
            {
                // A new reservation needs a customer. The customer picker opens and the method
                // stops, so the user has to click again.
                if (lbSymbol.Text.Trim() == "")
                {
                    MessageBox.Show("Wybierz Klienta");
                    btOdbiorca_Click(null, null);
                    return;
                }
                r.rez_zlId = zl_id;
                r.dtRezOd.Value = dtZlecOtwarcie.Value;
                try
                {
                    r.rez_pojID = dgvZastepcze.CurrentRow.Cells["poj_id"].Value.ToString();
                }
                catch
                {
                    // The selected row has no readable item id, so the dialog receives "0".
                    r.rez_pojID = "0";
                }
                r.dtKalOdG.Text = "08.00";
                r.dtKalDoG.Text = "08.00";
                r.dtRezDo.Value = dtZlecZamkniecie.Value;
                // Pickup defaults to the same day and time as the end of the reservation.
                r.dtRezOdbior.Value = r.dtRezDo.Value;
                r.dtKalDoGOdbior.Text = r.dtKalDoG.Text;
                r.textKhId.Text = textKhId.Text;
                r.lbSymbol.Text = lbSymbol.Text;
                r.lbNazwa.Text = lbNazwa.Text;
                r.lbMiasto.Text = lbMiasto.Text;
                r.lbUlica.Text = lbUlica.Text;
                r.lbNip.Text = lbNip.Text;
            }
            r.ShowDialog();
            // Refreshes after the dialog closes whatever its result, so a reservation created or
            // deleted there appears immediately.
            zastepczeZnajdz();
            try
            {
                zastepczeSzczegoly(dgvZastepcze.CurrentRow.Cells["poj_id"].Value.ToString());
            }
            catch
            {
                dgvZastepczeTerminy.DataSource = null;
            }
        }

        /// <summary>
        /// Any row added to the materials grid, including through its bound table, triggers a
        /// totals recalculation.
        /// </summary>
        private void dgvMaterialy_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            podsumowanie();
        }

        private void dgvMaterialy_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            podsumowanie();
        }
    }
}
