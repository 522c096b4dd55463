/*
 * Adds goods and services to the order grid and keeps two related views in step with it. The add
 * button opens a picker dialog and then an entry dialog filled from the picked row. Before the
 * entry dialog opens, its cost can be replaced by a FIFO lookup and its price by a per-customer
 * price found in dgvCenyKh. Confirmed values are formatted as strings and added to the towary
 * table, after which the price recalculation methods and the cell-click handler run. The
 * cell-click handler places the cb combo box over the Mechanik column and, in the Produkcja
 * variant, shows the materials belonging to the current row. A separate loader reads logged work
 * time per worker for zl_id from SQL Server and spreads it over five worker slots whose
 * percentages add up to 100.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace Program
{
        public partial class Zlecenie : Form
        {
                /// <summary>
                /// Runs the whole add-item flow. Nothing is added unless both dialogs are accepted,
                /// but podsumowanie at the end runs on every path that reaches it, cancels
                /// included. A Yes from the entry dialog restarts this method recursively for the
                /// next item, so each item in such a chain runs its own podsumowanie as the calls
                /// unwind.
                /// </summary>
                void btTowarDodaj_Click(object sender, EventArgs e)
                {
                        // Commits any half-typed cell value before rows are counted for lp and
                        // compared in the duplicate check.
                        dgvTowary.EndEdit();
                        Towary tow;
                        tow = new Towary();
                        // The picker window size comes from the OknoTowary setting.
                        tow.Size = global::Program.Properties.Settings.Default.OknoTowary;

                        tow.ShowDialog();

                        // Only an OK close continues. The chosen item is whichever row is current
                        // in tow.dgvKH when the picker closes.
                        if (tow.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                                // Marks the item grid as changed as soon as a pick is confirmed,
                                // even if the entry dialog is cancelled afterwards.
                                zmianyGridTowary = true;
                                TowarWstaw k;
                                k = new TowarWstaw();
                                // Each value is copied by column name from the picker's current
                                // row. R is the kind code: T is tested below as goods, and J is
                                // exempt from the duplicate question.
                                k.textTwId.Text = tow.dgvKH.CurrentRow.Cells["tw_id"].Value.ToString();
                                k.textRodzaj.Text = tow.dgvKH.CurrentRow.Cells["R"].Value.ToString();
                                k.textTwSymbol.Text = tow.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();
                                k.textTwNazwa.Text = tow.dgvKH.CurrentRow.Cells["Nazwa"].Value.ToString();
                                k.textTwOpis.Text = tow.dgvKH.CurrentRow.Cells["Opis"].Value.ToString();
                                // vat and Brutto are read as formatted text and parsed back with
                                // the current culture, so the dialog receives the value as the
                                // picker displays it, including its rounding.
                                k.vat.Value = Convert.ToDecimal(tow.dgvKH.CurrentRow.Cells["vat"].FormattedValue.ToString());
                                k.textTwVatId.Text = tow.dgvKH.CurrentRow.Cells["tw_vatid"].FormattedValue.ToString();
                                k.cenaBezRabatu.Value = Convert.ToDecimal(tow.dgvKH.CurrentRow.Cells["Brutto"].FormattedValue.ToString());
                                // A kalkulacyjna cell that is empty or not numeric leaves the cost
                                // at 0 instead of stopping the add.
                                try
                                {
                                        k.Kalkulacyjna.Value = Convert.ToDecimal(tow.dgvKH.CurrentRow.Cells["kalkulacyjna"].FormattedValue.ToString());
                                }
                                catch
                                {
                                        k.Kalkulacyjna.Value = 0;
                                }

                                // Emptying the FIFO grid first means any row found there below
                                // comes from this item's lookup, not from a previous item.
                                dgvFifo.DataSource = null;
                                dgvFifo.Refresh();

                                // FIFO costing runs only for goods (R = T), outside standard mode,
                                // with liczFifo set and one particular programWspolpraca value. In
                                // every other case the picker's kalkulacyjna stands.
                                if (Properties.Settings.Default.programStandard == false && liczFifo == true && tow.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T" && Properties.Settings.Default.programWspolpraca == "Tryb samodzielny VeldaniaNEX")
                                {
                                        try
                                        {
                                                // Called with 1, the item's kalkulacyjna and its id.
                                                // Row 0 of dgvFifo is then read as the oldest
                                                // delivery, as the tooltip text says.
                                                fifo(1, Convert.ToDecimal(tow.dgvKH.CurrentRow.Cells["kalkulacyjna"].FormattedValue.ToString()), k.textTwId.Text);

                                                // If dgvFifo has no row, the index throws and this
                                                // inner catch shows the no-deliveries tooltip.
                                                // Errors raised by fifo itself reach the outer catch
                                                // and a message box.
                                                try
                                                {
                                                        // The cost is replaced only when the FIFO price
                                                        // differs from ewidencyjna. For example, cena 11.20
                                                        // against ewidencyjna 10.50 sets Kalkulacyjna to
                                                        // 11.20 and relabels the field. Equal values leave
                                                        // everything untouched.
                                                        if (Convert.ToDecimal(dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString()) != Convert.ToDecimal(dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString()))
                                                        {
                                                                toolTip1.ToolTipTitle = "Zmiana kosztu";
                                                                toolTip1.ToolTipIcon = ToolTipIcon.Info;
                                                                toolTip1.Show("Zmieniono koszt pozycji na koszt z najstarszej istniejącej dostawy\r\n" +
                                                                        "Było (ewidencyjna): " + dgvFifo.Rows[0].Cells["ewidencyjna"].FormattedValue.ToString() + "\r\n" +
                                                                        "Zmieniono na: " + dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString()
                                                                        , btTowarDodaj, btTowarDodaj.Width, 0, 5000);
                                                                k.Kalkulacyjna.Value = Convert.ToDecimal(dgvFifo.Rows[0].Cells["cena"].FormattedValue.ToString());
                                                                k.label2.Text = "Cena z FIFO:";
                                                        }
                                                }
                                                catch (Exception)
                                                {
                                                        toolTip1.ToolTipTitle = "Błąd kolejki FIFO";
                                                        toolTip1.ToolTipIcon = ToolTipIcon.Error;
                                                        toolTip1.Show("Nie istnieją dostawy"
                                                                , btTowarDodaj, btTowarDodaj.Width, 0, 5000);
                                                }
                                        }
                                        catch (Exception r)
                                        {
                                                MessageBox.Show("Błąd fifo: " + r.Message);
                                        }
                                }
                                k.textTwSymbol.Text = tow.dgvKH.CurrentRow.Cells["Symbol"].Value.ToString();

                                // ceny records what the customer price scan found: 0 means no row
                                // for this item, 1 a price only, and 2 a price plus the order
                                // discount. Only 0 triggers the default discount below, so with 1
                                // the dialog keeps its own discount value.
                                int ceny = 0;
                                if (dgvCenyKh.Rows.Count > 0)
                                {
                                        // The loop does not stop at a match. If several rows share
                                        // the tw_id, the last one decides both the price and the
                                        // discount flag.
                                        foreach (DataGridViewRow dr in dgvCenyKh.Rows)
                                        {
                                                if (dr.Cells["tw_id"].Value.ToString() == k.textTwId.Text)
                                                {
                                                        k.cenaBezRabatu.Value = Convert.ToDecimal(dr.Cells["Cena brutto"].FormattedValue.ToString());
                                                        ceny = 1;
                                                        k.groupBox1.Text = "Ilość i cena INDYWIDUALNA";

                                                        // Rab. is compared through its formatted text True.
                                                        // When set, the order-level discount for goods
                                                        // (nrTowary) or for other kinds (nrUslugi) applies
                                                        // on top of the individual price.
                                                        if (dr.Cells["Rab."].FormattedValue.ToString() == "True")
                                                        {

                                                                if (tow.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T")
                                                                {
                                                                        k.rabat.Value = nrTowary.Value;
                                                                }
                                                                else
                                                                {
                                                                        k.rabat.Value = nrUslugi.Value;
                                                                }
                                                                ceny = 2;

                                                        }

                                                }


                                        }
                                }

                                // With no individual price, the item gets the order discount for
                                // its kind: nrTowary when R = T, nrUslugi for anything else.
                                if (ceny == 0)
                                {

                                        if (tow.dgvKH.CurrentRow.Cells["R"].Value.ToString() == "T")
                                        {
                                                k.rabat.Value = nrTowary.Value;
                                        }
                                        else
                                        {
                                                k.rabat.Value = nrUslugi.Value;
                                        }
                                }


                                k.ShowDialog();
                                // Yes means add this item and then open the picker again for the
                                // next one. OK adds just this one.
                                if (k.DialogResult == System.Windows.Forms.DialogResult.OK || k.DialogResult == System.Windows.Forms.DialogResult.Yes)
                                {
                                        // lp is one past the current grid row count. idLocal is 15
                                        // digits, from two-digit year down to milliseconds.
                                        string lp = (dgvTowary.Rows.Count + 1).ToString();
                                        string idLocal = DateTime.Now.ToString("yyMMddHHmmssfff");
                                        string zl_id_local = zl_id;
                                        string tw_id = k.textTwId.Text;
                                        string rodzaj = k.textRodzaj.Text;
                                        string symbol = k.textTwSymbol.Text;
                                        string nazwa = k.textTwNazwa.Text;

                                        // Every value is stored as a culture-formatted string: n2
                                        // for money and VAT, n3 for quantity.
                                        string vat = k.vat.Value.ToString("n2");

                                        string ilosc, cenaBezRabatu;

                                        ilosc = k.ilosc.Value.ToString("n3");
                                        // k.vat acts as a divisor turning gross into net; for
                                        // example, gross 123.00 with vat 1.23 gives 100.00. A vat
                                        // of 0 throws DivideByZeroException here.
                                        cenaBezRabatu = (k.cenaBezRabatu.Value / k.vat.Value).ToString("n2");

                                        string cenaBezRabatuLocal;
                                        string rabat;
                                        string cenaPoRabacie;
                                        string cenaPoRabacieLocal;
                                        string mechanik;
                                        string opisNasz;
                                        string opisUkryty;
                                        string opis;
                                        string wartoscBrutto;
                                        string wartoscNetto;
                                        string kalkulacyjna;
                                        string vatid = k.textTwVatId.Text;
                                        // The Local values keep the gross amounts as shown in the
                                        // dialog, and the unsuffixed ones are their net
                                        // equivalents.
                                        cenaBezRabatuLocal = k.cenaBezRabatu.Value.ToString("n2");
                                        rabat = k.rabat.Value.ToString("n2");
                                        cenaPoRabacie = (k.cenaPoRabacie.Value / k.vat.Value).ToString("n2");
                                        cenaPoRabacieLocal = k.cenaPoRabacie.Value.ToString("n2");
                                        mechanik = k.cbmechanik.Text;
                                        opisNasz = k.textTwOpisNasz.Text;
                                        opisUkryty = k.textOpisUkryty.Text;
                                        opis = k.textTwOpis.Text;
                                        // Totals start from cenaPoRabacieLocal already rounded to
                                        // two places. For example, 12.347 becomes 12.35; times
                                        // quantity 2 gives brutto 24.70, and with vat 1.23 netto
                                        // is 20.08. Parsing the n2 string back relies on the same
                                        // culture that produced it.
                                        wartoscNetto = (Convert.ToDecimal(cenaPoRabacieLocal) * k.ilosc.Value / k.vat.Value).ToString("n2");
                                        wartoscBrutto = (Convert.ToDecimal(cenaPoRabacieLocal) * k.ilosc.Value).ToString("n2");
                                        kalkulacyjna = k.Kalkulacyjna.Value.ToString("n2");
                                        // A newly added row always gets pk 0.
                                        string pk = "0";

                                        // In the duplicate check, the first row with the same
                                        // Symbol decides and kind J skips the question. The
                                        // question defaults to No, and only an explicit No blocks
                                        // the add.
                                        bool dodaj = true;
                                        foreach (DataGridViewRow row in dgvTowary.Rows)
                                        {
                                                if (row.Cells["Symbol"].Value.ToString() == symbol && rodzaj != "J")
                                                {
                                                        if (System.Windows.Forms.MessageBox.Show("Towar istnieje w zleceniu czy dodać?", "Uwaga", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2) != System.Windows.Forms.DialogResult.No)
                                                        {
                                                                dodaj = true;
                                                                break;
                                                        }
                                                        else
                                                        {
                                                                dodaj = false;
                                                                break;

                                                        }

                                                }
                                        }

                                        if (dodaj == true)
                                        {
                                                // The 23 values are positional, so their order must
                                                // match the column order of towary exactly.
                                                towary.Rows.Add(lp, idLocal, zl_id_local, tw_id, rodzaj, symbol, nazwa, ilosc, cenaBezRabatu, vat, cenaBezRabatuLocal, rabat, cenaPoRabacie, cenaPoRabacieLocal, mechanik, opisNasz, opisUkryty, opis, wartoscNetto, wartoscBrutto, kalkulacyjna, vatid, pk);

                                                dgvTowary.Select();
                                                // The current cell is cleared and Ilość made visible
                                                // before focusing, because a cell in a hidden column
                                                // cannot become the current cell.
                                                dgvTowary.CurrentCell = null;

                                                if (dgvTowary.Columns["Ilość"].Visible == false)
                                                {
                                                        dgvTowary.Columns["Ilość"].Visible = true;
                                                        dgvTowary.Columns["Ilość"].Width = 50;
                                                }
                                                
                                                // Focus goes to the quantity cell of the last row,
                                                // which is taken to be the row just added.
                                                dgvTowary.CurrentCell = dgvTowary.Rows[dgvTowary.Rows.Count - 1].Cells["ilość"];
                                                // chLiczOdNetto chooses whether prices are
                                                // recalculated from net or from gross. Each pair
                                                // runs its change method before the follow-up
                                                // method.
                                                if (chLiczOdNetto.Checked)
                                                {
                                                        fvCenaNettoZmiana();
                                                        fvCenaNettoPoZmiana();
                                                }
                                                else
                                                {
                                                        fvCenaBruttoZmiana();
                                                        fvCenaBruttoPoZmiana();
                                                }
                                                // Opens the quantity cell for editing, then calls
                                                // the cell-click handler directly. With the Ilość
                                                // column current, that call hides cb and refreshes
                                                // the materials preview as a real click would.
                                                dgvTowary.BeginEdit(true);

                                                dgvTowary_CellClick(dgvTowary, new DataGridViewCellEventArgs(dgvTowary.CurrentCell.ColumnIndex, dgvTowary.CurrentRow.Index));
                                        }
                                        if (k.DialogResult == DialogResult.Yes)
                                        {
                                                // Recursive restart for the next item. This call's
                                                // podsumowanie runs only after the inner call
                                                // returns.
                                                btTowarDodaj_Click(null, null);
                                        }

                                }
                        }

                        // Runs even when either dialog was cancelled.
                        podsumowanie();
                }

                
                /// <summary>
                /// Puts przedZmiana, a form field not set in this method, back into the cell whose
                /// value failed, then asks the user to correct the input.
                /// </summary>
                void dgvTowary_DataError(object sender, DataGridViewDataErrorEventArgs e)
                {
                        dgvTowary.CurrentCell.Value = przedZmiana;
                        MessageBox.Show("Wypełnij poprawnie");
                }
                /// <summary>
                /// Places the cb combo box for the Mechanik column and, in the Produkcja variant,
                /// refreshes the materials preview for the current row. The grid and
                /// btTowarDodaj_Click both call it.
                /// </summary>
                void dgvTowary_CellClick(object sender, DataGridViewCellEventArgs e)
                {
                        try
                        {
                                // Header clicks (row -1), other columns and clicks while cb is
                                // already visible take the else branch, which hides cb. Any error
                                // in this block is swallowed by the empty catch.
                                if (e.ColumnIndex == dgvTowary.Columns["Mechanik"].Index && cb.Visible == false && e.RowIndex > -1)
                                {
                                        // The binding is removed before Items.Clear, because a
                                        // ComboBox refuses to modify Items while DataSource is
                                        // set. ValueMember and DisplayMember are then reapplied
                                        // for the items copied by hand.
                                        cb.ValueMember = null;
                                        cb.DisplayMember = null;
                                        cb.DataSource = null;
                                        cb.ValueMember = "id";
                                        cb.DisplayMember = "nazwa";
                                        cb.Items.Clear();

                                        // Items are copied one by one from cbMechanik, so cb
                                        // offers the same list that control holds at click time.
                                        for (int i = 0; i < cbMechanik.Items.Count; i++)
                                        {
                                                cb.Items.Add(cbMechanik.Items[i]);
                                        }

                                        this.Controls.Add(cb);
                                        cb.Font = new Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
                                        cb.DropDownWidth = 200;
                                        cb.BringToFront();
                                        cb.Visible = false;
                                        // Places cb at the mouse pointer: screen coordinates minus
                                        // the form's location, moved a further 40 pixels up.
                                        cb.Location = new Point(Control.MousePosition.X - this.Location.X, Control.MousePosition.Y - this.Location.Y - 40);
                                        cb.DropDownStyle = ComboBoxStyle.DropDownList;
                                        // Visible is switched on just long enough to set
                                        // DroppedDown, then set false again.
                                        cb.Visible = true;
                                        cb.DroppedDown = true;
                                        cb.Visible = false;
                                }
                                else
                                {
                                        cb.Visible = false;
                                        cb.DroppedDown = false;
                                }
                        }
                        catch
                        {

                        }

                        // The materials preview runs only for the Produkcja variant. It reads
                        // dgvTowary.CurrentRow, so a current row must exist.
                        if (Properties.Settings.Default.programWybrany == "Produkcja")
                        {
                                BindingSource bindingSource1 = new BindingSource();
                                // A copy of materialy is bound, so the preview grid cannot change
                                // the source table. The filter keeps rows whose materialDlaZlpId
                                // equals the selected item's id, compared as quoted text.
                                bindingSource1.DataSource = materialy.Copy();
                                bindingSource1.Filter = string.Format("materialDlaZlpId = '{0}'", dgvTowary.CurrentRow.Cells["id"].Value.ToString());
                                dgvMaterialyPodglad.DataSource = bindingSource1;

                                // For every column: hides id and bookkeeping columns, wraps long
                                // text, tints the quantity, discount and after-discount columns,
                                // sets number formats with right alignment, and makes the column
                                // read-only.
                                foreach (DataGridViewColumn kol in dgvMaterialyPodglad.Columns)
                                {
                                        kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;

                                        if (kol.Name == "id" || kol.Name == "zl_id" || kol.Name == "tw_id" ||
                                                kol.Name == "Vat" || kol.Name == "vatid" ||
                                                kol.Name == "Koszt szt." ||
                                                kol.Name == "MaterialDlaZlpId" || kol.Name == "Status" || kol.Name == "Termin" || kol.Name == "zlp_materialMag")
                                                kol.Visible = false;

                                        if (
                                                kol.Name == "Opis nasz" ||
                                                 kol.Name == "Opis ukryty" ||
                                                 kol.Name == "Opis towaruNIE" ||
                                                 kol.Name == "Mechanik")
                                                kol.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

                                        if (
                                                 kol.Name == "Ilość" ||
                                                 kol.Name == "Rabat" ||
                                                 kol.Name == "Cena Brutto Po" ||
                                                 kol.Name == "Wartość Brutto")
                                        {
                                                kol.DefaultCellStyle.BackColor = Color.GhostWhite;
                                        }

                                        if (kol.Name == "Lp")
                                        {
                                                kol.DefaultCellStyle.Format = "n0";
                                                kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                                        }

                                        if (
                                        kol.Name == "Vat" || kol.Name == "Rabat" || kol.Name == "Cena Netto" ||
                                                kol.Name == "Cena Brutto" || kol.Name == "Cena Netto Po" ||
                                                kol.Name == "Cena Brutto Po" ||
                                                kol.Name == "Wartość Netto" || kol.Name == "Wartość Brutto" ||
                                                kol.Name == "Koszt szt." || kol.Name == "Cena Netto")
                                        {
                                                kol.DefaultCellStyle.Format = "n2";
                                                kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                                        }
                                        else if (kol.Name == "Ilość")
                                        {
                                                // Quantity shows four decimals for one
                                                // programWspolpraca value and three otherwise.
                                                if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO")
                                                        kol.DefaultCellStyle.Format = "n4";
                                                else
                                                        kol.DefaultCellStyle.Format = "n3";

                                                kol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.TopRight;
                                        }

                                        kol.ReadOnly = true;
                                }

                                dgvMaterialyPodglad.Columns["Mechanik"].HeaderText = "Prowadzący";
                                // TabelaZlecenieSk holds semicolon-separated widths by column
                                // index. For example, "40;8;120" sets column 0 to 40, column 1 to
                                // 8 (then hidden, being under 10) and column 2 to 120.
                                string[] szerokosc = global::Program.Properties.Settings.Default.TabelaZlecenieSk.Split(';');

                                foreach (DataGridViewColumn col in dgvMaterialyPodglad.Columns)
                                {
                                        try
                                        {
                                                col.Width = Convert.ToInt16(szerokosc[col.Index]);

                                                if (col.Width < 10)
                                                        col.Visible = false;

                                                // These three price columns are hidden whatever
                                                // their saved width.
                                                if (col.Name == "Cena Netto" || col.Name == "Cena Brutto" || col.Name == "Rabat")
                                                        col.Visible = false;
                                        }
                                        catch
                                        {
                                                // Any failure ends the whole handler: a non-numeric
                                                // entry, fewer entries than columns, or a width the
                                                // column rejects. Later columns keep their current
                                                // widths.
                                                return;
                                        }
                                }


                        }
                }

                /// <summary>
                /// Fills the five worker slots from logged work time for zl_id, but only when
                /// chWczytajEcp is checked. Any failure, from the connection to a slot value out of
                /// its range, is swallowed and leaves the slots filled only as far as the loop got.
                /// </summary>
                void wczytanieCzasuPracy()
                {
                        if (chWczytajEcp.Checked == false)
                                return;
                        try
                        {
                                SqlConnection cn;
                                cn = new SqlConnection(polacz);
                                cn.Open();
                                // Per worker on this order, the query returns total minutes and
                                // hours, with open entries counted up to now through GETDATE().
                                // Typ comes from the worker's highest zcp_id entry, and Calosc is
                                // the order's total hours across all workers. procent is the
                                // worker's share of Calosc times 100, rounded to a whole number by
                                // the numeric(36,0) cast. Hours are rounded per entry before
                                // summing, and rows come busiest first.
                                SqlDataAdapter adapter = new SqlDataAdapter(@" 
select 

zcp_pracownik Mechanik, 
sum(DATEDIFF(minute,zcp_czas_rozpoczecia,isnull (zcp_czas_zakonczenia,GETdaTE()) )) 'minuty',
sum(round(convert(float,datediff(minute,zcp_czas_rozpoczecia,isnull (zcp_czas_zakonczenia,GETdaTE())))/60,2)) 'godziny'
,(select zcp_typ from nex_wyp_ZleceniaCzasPracy zz where zz.zcp_id=max(czas.zcp_id) ) Typ
,(select sum(round(convert(float,datediff(minute,zcp_czas_rozpoczecia,isnull (zcp_czas_zakonczenia,GETdaTE())))/60,2)) from nex_wyp_ZleceniaCzasPracy g where g.zcp_zl_id=czas.zcp_zl_id) Calosc
,cast(
(sum(round(convert(float,datediff(minute,zcp_czas_rozpoczecia,isnull (zcp_czas_zakonczenia,GETdaTE())))/60,2))/(select sum(round(convert(float,datediff(minute,zcp_czas_rozpoczecia,isnull (zcp_czas_zakonczenia,GETdaTE())))/60,2)) from nex_wyp_ZleceniaCzasPracy g where g.zcp_zl_id=czas.zcp_zl_id))*100 
as numeric(36,0)) procent
from nex_wyp_ZleceniaCzasPracy czas
where  zcp_zl_id=@zlId

group by  zcp_pracownik ,zcp_zl_id 
order by [godziny] desc, zcp_pracownik

", cn);
                                // A null zl_id is sent as DBNull. The equality test then matches
                                // no rows, so the loop below runs over an empty table and changes
                                // nothing.
                                adapter.SelectCommand.Parameters.AddWithValue("@zlId", (object)zl_id ?? DBNull.Value);

                                DataTable wp = new DataTable();
                                adapter.Fill(wp);
                                cn.Close();
                                // More than five workers do not fit the five slots. Slot 1 gets a
                                // summary label, the first row's Typ, the whole order's hours and
                                // 100 percent, and the other slots are zeroed.
                                if (wp.Rows.Count > 5)
                                {
                                        // The order number is taken from the label text with its
                                        // prefix removed.
                                        cbmechanik1.Text = "Praca zbiorcza " + this.lbZlecNrPelny.Text.ToString().Replace("Zlecenie nr: ", "");
                                        laMech1.Text = wp.Rows[0]["TYP"].ToString();
                                        nrMech1GP.Value = Convert.ToDecimal(wp.Rows[0]["Calosc"].ToString());
                                        nrMech2GP.Value = 0;
                                        nrMech3GP.Value = 0;
                                        nrMech4GP.Value = 0;
                                        nrMech5GP.Value = 0;
                                        nrmech1.Value = 100;
                                        nrmech2.Value = 0;
                                        nrmech3.Value = 0;
                                        nrmech4.Value = 0;
                                        nrmech5.Value = 0;
                                        MessageBox.Show("Przy zleceniu pracowało więcej niż 5 osób" + "\r\n" +
                                                 "Zakładkę Wykonali zlecenie wypełniono zbiorczo");
                                }
                                else
                                {
                                        // i is the 1-based slot number, and at most five rows
                                        // reach this branch. Columns are read as mechanik and TYP,
                                        // differing in case from the SQL aliases, which DataRow
                                        // name lookup accepts.
                                        int i = 1;

                                        // Slots past the returned rows keep whatever they showed
                                        // before.
                                        foreach (DataRow row in wp.Rows)
                                        {
                                                // Each slot except the one holding the last row
                                                // takes the SQL percentage. The last row's slot gets
                                                // 100 minus the earlier slots, so rounding leaves no
                                                // gap. For example, shares 50.4, 30.3 and 19.3 round
                                                // to 50, 30 and 19, and the third slot becomes 100 -
                                                // 50 - 30 = 20. A single worker gets 100.
                                                if (i == 1)
                                                {
                                                        cbmechanik1.Text = row["mechanik"].ToString();
                                                        laMech1.Text = row["TYP"].ToString();
                                                        nrMech1GP.Value = Convert.ToDecimal(row["godziny"].ToString());
                                                        nrmech1.Value = 100;
                                                        if (i < wp.Rows.Count) { nrmech1.Value = Convert.ToInt16(row["procent"].ToString()); };
                                                }
                                                if (i == 2)
                                                {
                                                        cbmechanik2.Text = row["mechanik"].ToString();
                                                        laMech2.Text = row["TYP"].ToString();
                                                        nrMech2GP.Value = Convert.ToDecimal(row["godziny"].ToString());
                                                        nrmech2.Value = 100 - nrmech1.Value;
                                                        if (i < wp.Rows.Count) { nrmech2.Value = Convert.ToInt16(row["procent"].ToString()); };
                                                }
                                                if (i == 3)
                                                {

                                                        cbmechanik3.Text = row["mechanik"].ToString();
                                                        laMech3.Text = row["TYP"].ToString();
                                                        nrMech3GP.Value = Convert.ToDecimal(row["godziny"].ToString());
                                                        nrmech3.Value = 100 - nrmech1.Value - nrmech2.Value;
                                                        if (i < wp.Rows.Count) { nrmech3.Value = Convert.ToInt16(row["procent"].ToString()); };
                                                }
                                                if (i == 4)
                                                {

                                                        cbmechanik4.Text = row["mechanik"].ToString();
                                                        laMech4.Text = row["TYP"].ToString();
                                                        nrMech4GP.Value = Convert.ToDecimal(row["godziny"].ToString());
                                                        nrmech4.Value = 100 - nrmech1.Value - nrmech2.Value - nrmech3.Value;
                                                        if (i < wp.Rows.Count) { nrmech4.Value = Convert.ToInt16(row["procent"].ToString()); };
                                                }
                                                if (i == 5)
                                                {
                                                        cbmechanik5.Text = row["mechanik"].ToString();
                                                        laMech5.Text = row["TYP"].ToString();
                                                        nrMech5GP.Value = Convert.ToDecimal(row["godziny"].ToString());
                                                        nrmech5.Value = 100 - nrmech1.Value - nrmech2.Value - nrmech3.Value - nrmech4.Value;
                                                        if (i < wp.Rows.Count) { nrmech5.Value = Convert.ToInt16(row["procent"].ToString()); };
                                                }
                                                i = i + 1;
                                        }
                                }
                        }

                        catch
                        {

                        }
                }
        }
}
