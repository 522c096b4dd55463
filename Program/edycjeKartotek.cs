/*
 * Opens an edit window for the record behind the current grid row, choosing it from the row's
 * dok_id, zl_id, tw_id and kh_id cells. Without kartoteka, the order tried is document, then
 * zlecenie, then tw_id, then kh_id; with kartoteka, tw_id and kh_id are tried first. The outcome
 * is left in dialogResult and, on the tw_id and kh_id paths, in symbol, for the caller to read
 * after edycjaZ_Grida returns.
 */
using System;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Otwiera do poprawy to, co pokazuje bieżący wiersz tabeli: dokument sprzedaży (dok_id),
    /// zlecenie (zl_id), towar (tw_id) albo kontrahenta (kh_id). kartoteka=true stawia kartotekę
    /// towaru i kontrahenta przed dokumentami. Po zamknięciu dialogResult niesie wynik okna, a
    /// symbol - symbol poprawionego towaru lub kontrahenta.
    /// </summary>
    public class edycjeKartotek
    {
        /// <summary>
        /// Stays None when no id is found, when the kh_id path is skipped or when an error is
        /// shown, so the caller can tell that nothing was edited.
        /// </summary>
        public DialogResult dialogResult = DialogResult.None;
        public string symbol = "";

        /// <summary>
        /// A missing column, no current row, null and DBNull all give "", which the checks below
        /// treat as no id.
        /// </summary>
        private static string komorka(DataGridView dgv, string kolumna)
        {
            if (dgv.CurrentRow == null || !dgv.Columns.Contains(kolumna)) return "";
            object wartosc = dgv.CurrentRow.Cells[kolumna].Value;
            return wartosc == null || wartosc == DBNull.Value ? "" : wartosc.ToString();
        }

        public void edycjaZ_Grida(DataGridView dgv, bool kartoteka)
        {
            try
            {
                string dokId = komorka(dgv, "dok_id");
                string zlId = komorka(dgv, "zl_id");
                string twId = komorka(dgv, "tw_id");
                string khId = komorka(dgv, "kh_id");
                if (kartoteka && twId != "") { towar(twId); return; }
                if (kartoteka && khId != "") { kontrahent(khId); return; }
                // A dok_id or zl_id of "0" counts as absent, while tw_id and kh_id count as absent
                // only when empty; for example, dok_id "0" with zl_id "12" opens zlecenie 12.
                if (dokId != "" && dokId != "0")
                {
                    fv f = new fv();
                    f.Size = Properties.Settings.Default.OknoSprzedazFV;
                    f.dodawanie = false;
                    f.dok_id = dokId;
                    f.ShowDialog();
                    dialogResult = f.DialogResult;
                    return;
                }
                if (zlId != "" && zlId != "0")
                {
                    classZlecenieEdytuj zlecenie = new classZlecenieEdytuj();
                    dialogResult = zlecenie.zleceniePopraw(zlId, false, false, false, false);
                    return;
                }
                if (twId != "") { towar(twId); return; }
                if (khId != "") { kontrahent(khId); return; }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Nie można otworzyć pozycji\r\n" + ex.Message);
            }
        }

        private void towar(string twId)
        {
            TowarAdd form = new TowarAdd();
            form.twid = twId;
            form.edycja = true;
            form.ShowDialog();
            dialogResult = form.DialogResult;
            // symbol is set only on OK and otherwise keeps its previous value.
            if (dialogResult == DialogResult.OK) symbol = form.symbol.Text.Trim();
        }

        private void kontrahent(string khId)
        {
            // In any other programWspolpraca mode, the kh_id path returns without opening
            // anything, and dialogResult and symbol keep their current values.
            if (Properties.Settings.Default.programWspolpraca != "Tryb samodzielny VeldaniaNEX") return;
            klientAdd form = new klientAdd();
            form.edycja = true;
            form.khid = khId;
            form.ShowDialog();
            dialogResult = form.DialogResult;
            if (dialogResult == DialogResult.OK) symbol = form.symbol.Text.Trim();
        }
    }
}
