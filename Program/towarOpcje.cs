/*
 * Shows and saves extra options for one item: Load reads one joined row for twId and the
 * configured warehouse symbol into the controls, and the Zapisz click writes every control back.
 * Load reads and save writes the general parameters table and the per-warehouse min/max table in
 * the same layout. twId must be set before the form is shown. Both handlers take the connection
 * string and the warehouse symbol from the same settings. Each field is loaded in its own try
 * block, so a missing row or an unreadable value resets only that control.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Program
{
    public partial class towarOpcje : Form
    {
        /// <summary>
        /// Key of the item being edited. It is read in Load, so it must be assigned before Show;
        /// null is sent to SQL as an empty string in both the load and the save.
        /// </summary>
        public string twId = "";
        public towarOpcje()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fires once when the form opens. Wired to the Load event in the designer code.
        /// </summary>
        private void towarOpcje_Load(object sender, EventArgs e)
        {
            // Default value, kept when the query returns no row.
            cbBazar.Text = "Nie";
            if (Properties.Settings.Default.programWybranyPrzeznaczenie=="Urządzenia")
            {
                // The two replacements chain. For "Urządzenia", "mechanikowi" first becomes
                // "serwisantowi". For any program other than SerwisGT, that word is then replaced
                // again, so the checkbox ends up with the third wording.
                chMechanikProwizja.Text = chMechanikProwizja.Text.Replace("mechanikowi", "serwisantowi");
                if (Properties.Settings.Default.programWybrany != "SerwisGT")
                {
                    chMechanikProwizja.Text = chMechanikProwizja.Text.Replace("serwisantowi", "prowadzączemu");
                }
            }



            SqlConnection CN = new SqlConnection(Properties.Settings.Default.connectString);
            CN.Open();
            // The left join still returns the parameter row when no per-warehouse row exists for
            // this symbol. The twpm_ columns then come back as DBNull, and the min/max blocks
            // below fall back to 0.
            SqlDataAdapter da = new SqlDataAdapter("select * from " +
                                                   " [nex_wyp__towaryParametry] left join nex_wyp__towaryParametryMag on twp_twid= twpm_twid and isnull(twpm_magSymb,'')=@magSymb where twp_twid=@twId ", CN);
            da.SelectCommand.Parameters.AddWithValue("@magSymb", Properties.Settings.Default.ProgramSymbolZlec ?? "");
            da.SelectCommand.Parameters.AddWithValue("@twId", twId ?? "");
            DataTable dt = new DataTable();
            da.Fill(dt);

            CN.Close();

            // With no row, dt.Rows[0] throws and the catch clears the box. The blocks below repeat
            // this pattern field by field.
            try
            {

                // These four flags are compared with the text "1", which is what the save writes
                // for a checked box.
                if (dt.Rows[0]["twp_opis"].ToString() == "1")
                {
                    chWymuszajOpis.Checked = true;
                }
                else
                {
                    chWymuszajOpis.Checked = false;
                }
            }
            catch
            {
                chWymuszajOpis.Checked = false;
            }
            try
            {
                // The catch runs only when no row exists. Otherwise the stored text is applied
                // directly.
                cbBazar.Text = dt.Rows[0]["twp_bazar"].ToString();
            }
            catch
            {
                cbBazar.Text = "Nie";
            }


            try
            {

                if (dt.Rows[0]["twp_opisukryty"].ToString() == "1")
                {
                    chWymuszajOpisUkryty.Checked = true;
                }
                else
                {
                    chWymuszajOpisUkryty.Checked = false;
                }
            }
            catch
            {
                chWymuszajOpisUkryty.Checked = false;
            }
            try
            {

                if (dt.Rows[0]["twp_prowMechanik"].ToString() == "1")
                {
                    chMechanikProwizja.Checked = true;
                }
                else
                {
                    chMechanikProwizja.Checked = false;
                }
            }
            catch
            {
                chMechanikProwizja.Checked = false;
            }
            try
            {

                if (dt.Rows[0]["twp_prowHandlowiec"].ToString() == "1")
                {
                    chHaldlowiecProwizja.Checked = true;
                }
                else
                {
                    chHaldlowiecProwizja.Checked = false;
                }
            }
            catch
            {
                chHaldlowiecProwizja.Checked = false;
            }


            // Empty catch: with no row the text boxes keep their empty designer state.
            try
            {
                textTwPole1.Text = dt.Rows[0]["twp_pole1"].ToString();
                textTwPole2.Text = dt.Rows[0]["twp_pole2"].ToString();
                textTwPole3.Text = dt.Rows[0]["twp_pole3"].ToString();
                textTwPole4.Text = dt.Rows[0]["twp_pole4"].ToString();
                textTwPole5.Text = dt.Rows[0]["twp_pole5"].ToString();
                textTwPole6.Text = dt.Rows[0]["twp_pole6"].ToString();
            }
            catch
            { }
            try
            {
                textKodyInne.Text = dt.Rows[0]["twp_kodyInne"].ToString();
                textUwagi.Text = dt.Rows[0]["twp_uwagi"].ToString();
            }
            catch
            { }
            try
            {
                textKomunikat.Text = dt.Rows[0]["twp_komunikat"].ToString();
            }
            catch
            { }

            try
            {
                // Unlike the flags above, these two are compared with "True", the text a boolean
                // column value gives through ToString.
                if (dt.Rows[0]["twp_komunikatOkno"].ToString() == "True")
                {
                    chKomunikatOkno.Checked = true;
                }
                else
                {
                    chKomunikatOkno.Checked = false;
                }
            }
            catch
            { }
            try
            {
                if (dt.Rows[0]["twp_liczCzas"].ToString() == "True")
                {
                    chLiczCzasRezerwacji.Checked = true;
                }
                else
                {
                    chLiczCzasRezerwacji.Checked = false;
                }
            }
            catch
            { }


            try
            {
                // DBNull gives "", which makes Convert.ToDecimal throw, so the value becomes 0.
                // Setting Value outside the control's range (minimum 0 by default) also throws, so
                // a negative stored value shows as 0. Parsing uses the current culture.
                nrMin.Value = Convert.ToDecimal(dt.Rows[0]["twpm_min"].ToString());
            }
            catch
            {
                nrMin.Value = 0;
            }

            try
            {
                nrMax.Value = Convert.ToDecimal(dt.Rows[0]["twpm_max"].ToString());
            }
            catch
            {
                nrMax.Value = 0;
            }

            // Standard mode locks only the listed controls and shows the notice. The combo, the
            // "Inne" tab and the reservation checkbox stay editable. A locked control still keeps
            // its loaded value, and the save writes that value back unchanged.
            if (Properties.Settings.Default.programStandard == true)
            {
                chWymuszajOpis.Enabled = false;
                chWymuszajOpisUkryty.Enabled = false;
                chMechanikProwizja.Enabled = false;
                chHaldlowiecProwizja.Enabled = false;
                textTwPole1.Enabled = false;
                textTwPole2.Enabled = false;
                textTwPole3.Enabled = false;
                textTwPole4.Enabled = false;
                textTwPole5.Enabled = false;
                textTwPole6.Enabled = false;
                nrMax.Enabled = false;
                nrMin.Enabled = false;
                label3.Visible = true;
            }
            else
            {
                // Each label takes its caption from settings. An empty caption disables the box
                // and shows a placeholder, but the box's loaded text is still saved.
                laTwPole1.Text = Properties.Settings.Default.twPole1;
                if (laTwPole1.Text == "") { textTwPole1.Enabled = false;
                    laTwPole1.Text = "Pole 1 nieużywane";
                }
                laTwPole2.Text = Properties.Settings.Default.twPole2;
                if (laTwPole2.Text == "") {
                    textTwPole2.Enabled = false;
                    laTwPole2.Text = "Pole 2 nieużywane";
                }
                laTwPole3.Text = Properties.Settings.Default.twPole3;
                if (laTwPole3.Text == "") {
                    textTwPole3.Enabled = false;
                    laTwPole3.Text = "Pole 3 nieużywane";
                }
                laTwPole4.Text = Properties.Settings.Default.twPole4;
                if (laTwPole4.Text == "") {
                    textTwPole4.Enabled = false;
                    laTwPole4.Text = "Pole 4 nieużywane";
                }
                laTwPole5.Text = Properties.Settings.Default.twPole5;
                if (laTwPole5.Text == "") {
                    textTwPole5.Enabled = false;
                    laTwPole5.Text = "Pole 5 nieużywane";
                }
                laTwPole6.Text = Properties.Settings.Default.twPole6;
                if (laTwPole6.Text == "")
                {
                    textTwPole6.Enabled = false;
                    laTwPole6.Text = "Pole 6 nieużywane";
                }
            }   
        }

        /// <summary>
        /// Builds one T-SQL batch and runs it on a fresh connection. The twId and symbol parameters
        /// are the same ones Load queried with.
        /// </summary>
        private void btZapisz_Click(object sender, EventArgs e)
        {

            // Delete-then-insert replaces the row in one transaction. The T-SQL CATCH rolls back
            // and re-raises the error, so a failed save leaves the old rows, shows the error and
            // keeps the dialog open.
            string TRANS = " begin transaction begin try  ";
            TRANS = TRANS + " delete from nex_wyp__towaryParametry where twp_twid =@twId";
            TRANS = TRANS + " delete from nex_wyp__towaryParametryMag where twpm_magSymb=@magSymb and twpm_twid =@twId";
            // Booleans become bare 1/0 literals through ToString and Replace ("True" to "1"). Each
            // text is trimmed and has its single quotes doubled, so "it's" is written as 'it''s'
            // and stays one literal. Only the bazar text goes in as a parameter.
            TRANS = TRANS + " insert into nex_wyp__towaryParametry (twp_twid,twp_opis,twp_opisukryty,twp_prowMechanik,twp_prowHandlowiec, twp_pole1, twp_pole2, twp_pole3, twp_pole4, twp_pole5,twp_pole6,twp_kodyInne,twp_uwagi,twp_bazar,twp_komunikat,twp_komunikatOkno,twp_liczCzas) " +
                "values (@twId," + chWymuszajOpis.Checked.ToString().Replace("True", "1").Replace("False", "0") + "," + chWymuszajOpisUkryty.Checked.ToString().Replace("True", "1").Replace("False", "0") + "," + chMechanikProwizja.Checked.ToString().Replace("True", "1").Replace("False", "0") + "," + chHaldlowiecProwizja.Checked.ToString().Replace("True", "1").Replace("False", "0") + ",'" + textTwPole1.Text.Trim().Replace("'", "''") + "','" + textTwPole2.Text.Trim().Replace("'", "''") + "','" + textTwPole3.Text.Trim().Replace("'", "''") + "','" + textTwPole4.Text.Trim().Replace("'", "''") + "','" + textTwPole5.Text.Trim().Replace("'", "''") + "','" + textTwPole6.Text.Trim().Replace("'", "''") + "','" + textKodyInne.Text.Trim().Replace("'", "''") + "','" + textUwagi.Text.Trim().Replace("'", "''") + "',@bazar,'" + textKomunikat.Text.Trim().Replace("'", "''") + "'," + chKomunikatOkno.Checked.ToString().Replace("True", "1").Replace("False", "0") + "," + chLiczCzasRezerwacji.Checked.ToString().Replace("True", "1").Replace("False", "0") + ")   ";
            // "0.00" formats with two decimals, so 1.234 is written as 1.23. Replace turns a
            // culture comma into the SQL decimal point, so "12,50" becomes 12.50.
            TRANS = TRANS + " insert into nex_wyp__towaryParametryMag (twpm_twid,twpm_magSymb,twpm_min,twpm_max) values (@twId,@magSymb," + nrMin.Value.ToString("0.00").Replace(",", ".").Replace(" ", "") + "," + nrMax.Value.ToString("0.00").Replace(",", ".").Replace(" ", "") + ")";
            TRANS = TRANS + " end try     begin catch   declare @errMsg nvarchar(2048)   select @errMsg = ERROR_MESSAGE()   rollback transaction   raiserror(@errMsg, 16, 1)   return     end catch  commit transaction ";

            SqlConnection CN = new SqlConnection(Properties.Settings.Default.connectString);
            CN.Open();
            // The batch goes in one command, so the T-SQL try/catch and the transaction cover all
            // four statements.
            SqlCommand cmd = new SqlCommand(TRANS, CN);
            cmd.Parameters.AddWithValue("@twId", twId ?? "");
            cmd.Parameters.AddWithValue("@magSymb", Properties.Settings.Default.ProgramSymbolZlec ?? "");
            cmd.Parameters.AddWithValue("@bazar", cbBazar.Text.ToString());
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The connection is closed before the modal message box, so it is not held while
                // the box waits.
                CN.Close();
                MessageBox.Show(ex.Message);
                return;
            }
            CN.Close();

            // The form closes only after a successful save.
            this.Close();
        }

    }
}
