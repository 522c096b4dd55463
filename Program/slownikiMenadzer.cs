/*
 * Lets a user view and edit one set of pay settings: hourly and overtime rates, fixed salary and
 * bonus, daily hours, other additions, and deductions such as bailiff, instalments and insurance.
 * The caller sets pracId, wyplataId and tryb before the form is shown. Loading reads a row from a
 * database table into the numeric controls. Saving deletes that key's row and inserts a new one,
 * built from a SQL template held in the hidden rInsert box, inside one transaction. With tryb
 * "wyplata", both the read and the write go to nex_wyp_MenStale keyed by wyplataId instead of
 * nex_wyp__sl_mechnikMenadzer keyed by pracId.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Program {
    public partial class slownikiMenadzer : Form {
        /// <summary>
        /// Key of the row in nex_wyp__sl_mechnikMenadzer. Loading falls back to it in every mode.
        /// </summary>
        public string pracId = "0";
        public string wyplataId = "0";
        /// <summary>
        /// Only the exact value "wyplata" changes behaviour. Any other value reads and writes the
        /// per-employee table.
        /// </summary>
        public string tryb = "";
        public slownikiMenadzer() {
            InitializeComponent();
        }

        /// <summary>
        /// Every control starts at its designer value, so a missing row or an unusable column
        /// leaves that control unchanged.
        /// </summary>
        private void slownikiMenadzer_Load(object sender, EventArgs e) {
            System.Data.SqlClient.SqlConnection conn = new System.Data.SqlClient.SqlConnection(Properties.Settings.Default.connectString);
            conn.Open();
            System.Data.SqlClient.SqlDataAdapter adapt = new System.Data.SqlClient.SqlDataAdapter(
                "select  * from [nex_wyp__sl_mechnikMenadzer] where czm_mechid= @czm_mechid", conn);
            adapt.SelectCommand.Parameters.AddWithValue("@czm_mechid", pracId);
            // In "wyplata" mode the same command is repointed at the per-payout table and key.
            if (tryb == "wyplata") {
                adapt.SelectCommand.CommandText = adapt.SelectCommand.CommandText.Replace("nex_wyp__sl_mechnikMenadzer", "nex_wyp_MenStale");
                adapt.SelectCommand.Parameters["@czm_mechid"].Value = wyplataId;
            }
            DataTable tabela = new DataTable();
            adapt.Fill(tabela);
            // If there are no rows, the command is pointed back at the per-employee table with
            // pracId. For example, a payout with no saved row shows the employee's stored
            // settings. Outside "wyplata" mode the Replace finds nothing and the query is
            // unchanged.
            if (tabela.Rows.Count == 0) {
                adapt.SelectCommand.CommandText = adapt.SelectCommand.CommandText.Replace("nex_wyp_MenStale", "nex_wyp__sl_mechnikMenadzer");
                adapt.SelectCommand.Parameters["@czm_mechid"].Value = pracId;
            }
            // The second Fill runs every time, with whichever query is now set, so the controls
            // show its result.
            tabela = new DataTable();
            adapt.Fill(tabela);
            // Each column has its own try, so one failure skips only that control. An empty table
            // makes Rows[0] throw. A database null becomes "" and fails Convert.ToDecimal. A value
            // above the control's Maximum (24 for nrMinimum) is rejected when Value is set.
            try {
                nrGodziny.Value = Convert.ToDecimal(tabela.Rows[0]["czm_godzina"].ToString());
            } catch {

            }
            try {
                nrGodziny100.Value = Convert.ToDecimal(tabela.Rows[0]["czm_godzina100"].ToString());
            } catch {

            }
            try {
                nrGodziny200.Value = Convert.ToDecimal(tabela.Rows[0]["czm_godzina200"].ToString());
            } catch {

            }
            try {
                nrStala.Value = Convert.ToDecimal(tabela.Rows[0]["czm_wypataStala"].ToString());
            } catch {

            }
            try {
                nrPremia.Value = Convert.ToDecimal(tabela.Rows[0]["czm_premiaStala"].ToString());
            } catch {

            }
            try {
                nrMinimum.Value = Convert.ToDecimal(tabela.Rows[0]["czm_minimum"].ToString());
            } catch {

            }
            try {
                nrNalInne1.Value = Convert.ToDecimal(tabela.Rows[0]["czm_nalInne1"].ToString());
            } catch {

            }
            try {
                nrNalInne2.Value = Convert.ToDecimal(tabela.Rows[0]["czm_nalInne2"].ToString());
            } catch {

            }
            try {
                nrNalInne3.Value = Convert.ToDecimal(tabela.Rows[0]["czm_nalInne3"].ToString());
            } catch {

            }
            try {
                nrKomornik1.Value = Convert.ToDecimal(tabela.Rows[0]["czm_komornik1"].ToString());
            } catch {

            }
            try {
                nrKomornik2.Value = Convert.ToDecimal(tabela.Rows[0]["czm_komornik2"].ToString());
            } catch {

            }
            try {
                nrRata1.Value = Convert.ToDecimal(tabela.Rows[0]["czm_rata1"].ToString());
            } catch {

            }
            try {
                nrRata2.Value = Convert.ToDecimal(tabela.Rows[0]["czm_rata2"].ToString());
            } catch {

            }
            try {
                nrUbezpieczenie1.Value = Convert.ToDecimal(tabela.Rows[0]["czm_ubezpieczenie"].ToString());
            } catch {

            }
            try {
                nrPotInne1.Value = Convert.ToDecimal(tabela.Rows[0]["czm_potrInne1"].ToString());
            } catch {

            }
            try {
                nrPotInne2.Value = Convert.ToDecimal(tabela.Rows[0]["czm_potrInne2"].ToString());
            } catch {

            }
            try {
                nrPotInne3.Value = Convert.ToDecimal(tabela.Rows[0]["czm_potrInne3"].ToString());
            } catch {

            }
            try {
                // Only the text "1" ticks the box. Any other stored value leaves it unticked.
                if (tabela.Rows[0]["czm_akord"].ToString() == "1") {
                    chAkord.Checked = true;
                }
            } catch {

            }

            conn.Close();
        }

        /// <summary>
        /// Validation runs first and returns with a message without touching the database.
        /// Piece-work ("Tylko akord") skips both checks.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e) {
            string akord = "0";
            if (chAkord.Checked) {
                akord = "1";
            }
            if (nrMinimum.Value == 0 && !chAkord.Checked) {
                System.Windows.Forms.MessageBox.Show("Wypełnij pole: Godzin pracy w etacie (dzień)\r\n\r\nTo ilość godzin, które ma przepracować dziennie pracownik\r\nPełny etat = 8\r\nPół etatu = 4, itd.");
                return;
            }

            // With no fixed salary, all three hourly rates must be non-zero. For example, rates
            // 25, 0 and 50 are rejected.
            if (nrStala.Value == 0 && !chAkord.Checked) {
                if (nrGodziny.Value == 0 || nrGodziny100.Value == 0 || nrGodziny200.Value == 0) {
                    System.Windows.Forms.MessageBox.Show("Podaj wszystkie stawki godzinowe lub wypełnij pole Pensja stała.");
                    return;
                }
            }



            System.Data.SqlClient.SqlTransaction transakcja = null;
            try {
                System.Data.SqlClient.SqlConnection polaczenie = new System.Data.SqlClient.SqlConnection(Properties.Settings.Default.connectString);
                polaczenie.Open();
                // btZapisz is public. If a caller changes its text from "Zapisz", nothing is
                // written and the form just closes.
                if (btZapisz.Text == "Zapisz") {
                    System.Data.SqlClient.SqlCommand kwerenda = new System.Data.SqlClient.SqlCommand("Delete from [nex_wyp__sl_mechnikMenadzer] where czm_mechid=@czm_mechid"
                            , polaczenie);
                    kwerenda.Parameters.AddWithValue("@czm_mechid", pracId);
                    // The delete and the insert share this transaction, so a failed insert also
                    // undoes the delete and leaves the earlier row in place.
                    transakcja = polaczenie.BeginTransaction();
                    kwerenda.Transaction = transakcja;
                    if (tryb == "wyplata") {
                        kwerenda.CommandText = kwerenda.CommandText.Replace("nex_wyp__sl_mechnikMenadzer", "nex_wyp_MenStale");
                        kwerenda.Parameters["@czm_mechid"].Value = wyplataId;
                    }
                    kwerenda.ExecuteNonQuery();
                    // The key put into the insert matches the one the delete used: wyplataId in
                    // "wyplata" mode, pracId otherwise.
                    string pracIdd = pracId;
                    if (tryb == "wyplata") {
                        pracIdd = wyplataId;
                    }
                    // The values are formatted with two decimals in the invariant culture, with
                    // no group separator, so 1234.5 gives "1234.50".
                    kwerenda = new System.Data.SqlClient.SqlCommand(
                        rInsert.Text.Replace("<czm_mechid>", pracIdd)
                        .Replace("<czm_godzina>", nrGodziny.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_godzina100>", nrGodziny100.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_godzina200>", nrGodziny200.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_wypataStala>", nrStala.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_premiaStala>", nrPremia.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_minimum>", nrMinimum.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_nalInne1>", nrNalInne1.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_nalInne2>", nrNalInne2.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_nalInne3>", nrNalInne3.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_komornik1>", nrKomornik1.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_komornik2>", nrKomornik2.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_rata1>", nrRata1.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_rata2>", nrRata2.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_ubezpieczenie>", nrUbezpieczenie1.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_potrInne1>", nrPotInne1.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_potrInne2>", nrPotInne2.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_potrInne3>", nrPotInne3.Value.ToString("F2", CultureInfo.InvariantCulture).Replace(",", ".").Replace("\u00A0", ""))
                        .Replace("<czm_akord>", akord)
                        .Replace("TSFHJK", ""),
                        polaczenie);
                    kwerenda.Transaction = transakcja;
                    // The template names the per-employee table, so in "wyplata" mode its name is
                    // replaced after the placeholders are filled.
                    if (tryb == "wyplata") {
                        kwerenda.CommandText = kwerenda.CommandText.Replace("nex_wyp__sl_mechnikMenadzer", "nex_wyp_MenStale");
                    }
                    kwerenda.ExecuteNonQuery();
                    transakcja.Commit();
                }
                polaczenie.Close();
                // The form closes only after a commit, or when the button text skips the write.
                Close();
            } catch (Exception ex) {
                // Connection is null once the transaction has ended, so rollback is tried only
                // while it is still open. A failing rollback is swallowed so that the original
                // error message is still shown. The form stays open for another attempt.
                if (transakcja != null && transakcja.Connection != null) {
                    try {
                        transakcja.Rollback();
                    } catch {

                    }
                }
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closes without saving. The database is not touched.
        /// </summary>
        private void button8_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
