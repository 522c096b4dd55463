/*
 * Reads one settings row keyed by purpose, tax number and warehouse symbol when the form opens,
 * and fills the fields from it. On save it replaces that row with the edited values. The three key
 * values come from application settings, and the warehouse symbol depends on the configured
 * integration. Saving needs a seller and at least a phone or e-mail. The dialog returns OK only
 * after the database write succeeds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Ustawienia publikowania towarów w BazarNEX dla firmy (NIP), magazynu i przeznaczenia:
    /// sprzedawca, telefon, e-mail i branża. Zapisuje je w nex_wyp__BazarNex razem z nazwą tego
    /// komputera, który od tej chwili publikuje oferty.
    /// </summary>
    public class bazarUstawienia : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox textSprzedawca;
        public System.Windows.Forms.TextBox textTel;
        public System.Windows.Forms.TextBox textEmail;
        public System.Windows.Forms.ComboBox cbBranza;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        /// <summary>
        /// Connection string shared by load and save. Each of them opens its own short-lived
        /// connection.
        /// </summary>
        string polacz = Properties.Settings.Default.connectString;
        /// <summary>
        /// Warehouse symbol that is part of the row key. The constructor may replace it, so load
        /// and save must both read this field to address the same row.
        /// </summary>
        string mag = Properties.Settings.Default.ProgramSymbolZlec;

        public bazarUstawienia()
        {
            InitializeComponent();
            // For either of the two listed programWspolpraca values, the key uses
            // SubiektMagazynSymbol. Any other value keeps ProgramSymbolZlec.
            if (Properties.Settings.Default.programWspolpraca == "Subiekt NEXO lub Rewizor NEXO" || Properties.Settings.Default.programWspolpraca == "Subiekt GT lub Rewizor GT")
                mag = Properties.Settings.Default.SubiektMagazynSymbol;
        }

        private void bazarUstawienia_Load(object sender, EventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    SqlDataAdapter da = new SqlDataAdapter("select * from nex_wyp__BazarNex where baz_przeznaczenie=@przeznaczenie and baz_nip=@nip and baz_mag=@mag", conn);
                    // Null settings become empty strings, so every key parameter always has a
                    // value. btZapisz_Click uses the same three key expressions.
                    da.SelectCommand.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@nip", Properties.Settings.Default.SubiektNIP ?? "");
                    da.SelectCommand.Parameters.AddWithValue("@mag", mag ?? "");
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    conn.Close();
                    // With no saved row, the fields stay empty for a first entry. If several rows
                    // match, only the first is read.
                    if (dt.Rows.Count == 0) return;
                    textSprzedawca.Text = dt.Rows[0]["baz_sprzedawca"].ToString();
                    textTel.Text = dt.Rows[0]["baz_tel"].ToString();
                    textEmail.Text = dt.Rows[0]["baz_email"].ToString();
                    // Assigning Text rather than SelectedItem lets a stored branch that is not in
                    // the predefined list still be shown.
                    cbBranza.Text = dt.Rows[0]["baz_branza"].ToString();
                }
            }
            catch (Exception ex)
            {
                // After a read error the form stays open with empty fields, so a save from here
                // would write a fresh row.
                MessageBox.Show("Błąd odczytu ustawień\r\n" + ex.Message);
            }
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // A seller is required, plus at least one contact. Example: seller "A", phone blank,
            // e-mail "a@b" passes. A blank seller, or blank phone and e-mail together, stops here.
            if (textSprzedawca.Text.Trim() == "" || (textTel.Text.Trim() == "" && textEmail.Text.Trim() == "")) { MessageBox.Show("Wypełnij sprzedawcę oraz telefon lub e-mail"); return; }
            try
            {
                using (SqlConnection conn = new SqlConnection(polacz))
                {
                    conn.Open();
                    // The delete followed by the insert in one batch leaves exactly one row per
                    // purpose, NIP and warehouse after a successful save. baz_data is stamped with
                    // the server clock via getdate().
                    SqlCommand cmd = new SqlCommand(@"delete from nex_wyp__BazarNex where baz_przeznaczenie=@przeznaczenie and baz_nip=@nip and baz_mag=@mag
 insert into nex_wyp__BazarNex (baz_nip,baz_mag,baz_przeznaczenie,baz_branza,baz_komp,baz_sprzedawca,baz_tel,baz_email,baz_data) values (@nip,@mag,@przeznaczenie,@branza,@komp,@sprzedawca,@tel,@email,getdate())", conn);
                    cmd.Parameters.AddWithValue("@przeznaczenie", Properties.Settings.Default.programWybranyPrzeznaczenie ?? "");
                    cmd.Parameters.AddWithValue("@nip", Properties.Settings.Default.SubiektNIP ?? "");
                    cmd.Parameters.AddWithValue("@mag", mag ?? "");
                    cmd.Parameters.AddWithValue("@branza", cbBranza.Text.Trim());
                    // baz_komp is the computer name followed directly by the user name, with
                    // apostrophes removed. Example: computer KASA and user op1 give KASAop1.
                    cmd.Parameters.AddWithValue("@komp", SystemInformation.ComputerName.ToString().Replace("'", "") + SystemInformation.UserName.ToString().Replace("'", ""));
                    cmd.Parameters.AddWithValue("@sprzedawca", textSprzedawca.Text.Trim());
                    cmd.Parameters.AddWithValue("@tel", textTel.Text.Trim());
                    cmd.Parameters.AddWithValue("@email", textEmail.Text.Trim());
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // Returning here skips setting OK, so the dialog stays open and the input is kept
                // for another try.
                MessageBox.Show("Błąd zapisu ustawień\r\n" + ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a navy label at (12, y+3) and a 240-wide text box at (100, y) to the form, and
        /// returns the box. The 3-pixel offset aligns the label with the box text.
        /// InitializeComponent spaces the rows 26 pixels apart.
        /// </summary>
        private System.Windows.Forms.TextBox pole(string opis, int y)
        {
            System.Windows.Forms.Label l = new System.Windows.Forms.Label();
            l.AutoSize = true;
            l.ForeColor = System.Drawing.Color.Navy;
            l.Location = new System.Drawing.Point(12, y + 3);
            l.Text = opis;
            System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
            t.Location = new System.Drawing.Point(100, y);
            t.Size = new System.Drawing.Size(240, 20);
            this.Controls.Add(l);
            this.Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.textSprzedawca = pole("Sprzedawca:", 12);
            this.textTel = pole("Telefon:", 38);
            this.textEmail = pole("E-mail:", 64);
            System.Windows.Forms.Label laBranza = new System.Windows.Forms.Label();
            laBranza.AutoSize = true;
            laBranza.ForeColor = System.Drawing.Color.Navy;
            laBranza.Location = new System.Drawing.Point(12, 93);
            laBranza.Text = "Branża:";
            this.Controls.Add(laBranza);
            this.cbBranza = new System.Windows.Forms.ComboBox();
            this.cbBranza.Items.AddRange(new object[] { "Motoryzacja", "Elektronika", "Budownictwo", "Rolnictwo", "Inne" });
            this.cbBranza.Location = new System.Drawing.Point(100, 90);
            this.cbBranza.Size = new System.Drawing.Size(240, 21);
            this.Controls.Add(this.cbBranza);
            this.btZapisz = new System.Windows.Forms.Button();
            this.btZapisz.Location = new System.Drawing.Point(164, 124);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btAnuluj.Location = new System.Drawing.Point(255, 124);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(354, 160);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bazarUstawienia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BazarNEX - ustawienia";
            this.Load += new System.EventHandler(this.bazarUstawienia_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
