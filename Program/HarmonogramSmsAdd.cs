/*
 * A modal dialog that schedules one text message. It checks that a phone number and a message were
 * entered, then inserts one pending row into the SMS schedule table. The caller sets klient and
 * pojazd before showing it, and may also preset the date, hour, phone and text, then reads
 * DialogResult, which is OK only after the insert succeeded.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Program
{
    /// <summary>
    /// Zaplanowanie SMS-a do klienta w harmonogramie (nex_wyp_harmonogramSMS, status 'N'). Termin
    /// wysyłki to dtData o godzinie godz, zapisany jako yyyyMMddHHmm; SMS wysyła narzędzie SMS.
    /// </summary>
    public class HarmonogramSmsAdd : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DateTimePicker dtData;
        public System.Windows.Forms.NumericUpDown nrGodz;
        public System.Windows.Forms.TextBox textTelefon;
        public System.Windows.Forms.TextBox textWiadomosc;
        private System.Windows.Forms.Label laZnaki;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;

        public string id = "0";
        public string dokument = "";
        /// <summary>
        /// klient and pojazd appear in the window title on Load and are saved to hs_klientNazwa and
        /// hs_klientpojazd, so the caller must set them before the form is shown.
        /// </summary>
        public string klient = "";
        public string pojazd = "";
        /// <summary>
        /// Reading truncates the picker's decimal value to int. Setting a value outside 0..23
        /// throws, because NumericUpDown rejects values beyond its Minimum and Maximum.
        /// </summary>
        public int godz
        {
            get { return (int)nrGodz.Value; }
            set { nrGodz.Value = value; }
        }

        public HarmonogramSmsAdd()
        {
            InitializeComponent();
        }

        private void HarmonogramSmsAdd_Load(object sender, EventArgs e)
        {
            this.Text = "SMS: " + klient + " " + pojazd;
            // Fills the character counter for text the caller preset. The handler ignores sender
            // and e, so passing null is fine.
            textWiadomosc_TextChanged(null, null);
        }

        private void textWiadomosc_TextChanged(object sender, EventArgs e)
        {
            // Counts raw characters, including spaces that the save step trims and two characters
            // per line break.
            laZnaki.Text = "Znaków: " + textWiadomosc.Text.Length.ToString();
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // Checks the trimmed text, so input made only of spaces is rejected. Focus moves to
            // the empty box and nothing is written.
            if (textTelefon.Text.Trim() == "") { MessageBox.Show("Podaj numer telefonu"); textTelefon.Select(); return; }
            if (textWiadomosc.Text.Trim() == "") { MessageBox.Show("Wpisz treść wiadomości"); textWiadomosc.Select(); return; }
            try
            {
                using (SqlConnection conn = new SqlConnection(Properties.Settings.Default.connectString))
                {
                    conn.Open();
                    // hs_id is max+1, or 1 on an empty table, computed inside the insert. hs_prob
                    // starts at 0, and hs_dodano takes the database server's clock.
                    SqlCommand cmd = new SqlCommand(@"insert into nex_wyp_harmonogramSMS (hs_id,hs_dataWysylki,hs_dodano,hs_klientNazwa,hs_klientpojazd,hs_prob,hs_status,hs_telefon,hs_wiadomosc)
 values ((select isnull(max(hs_id),0)+1 from nex_wyp_harmonogramSMS),@dataWysylki,getdate(),@klient,@pojazd,0,'N',@telefon,@wiadomosc)", conn);
                    // Example: hour 8 appends "08" and then "00", giving yyyyMMdd0800. The
                    // picker's own time part is ignored, and the minutes are always 00.
                    cmd.Parameters.AddWithValue("@dataWysylki", dtData.Value.ToString("yyyyMMdd") + godz.ToString("00") + "00");
                    cmd.Parameters.AddWithValue("@klient", klient);
                    cmd.Parameters.AddWithValue("@pojazd", pojazd);
                    cmd.Parameters.AddWithValue("@telefon", textTelefon.Text.Trim());
                    cmd.Parameters.AddWithValue("@wiadomosc", textWiadomosc.Text.Trim());
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // The form stays open with DialogResult unset, so the user can correct the input
                // and save again.
                MessageBox.Show("Błąd zapisu SMS\r\n" + ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            // Pressing Escape also ends up here, because this button is the form's CancelButton.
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtData = new System.Windows.Forms.DateTimePicker();
            this.nrGodz = new System.Windows.Forms.NumericUpDown();
            this.textTelefon = new System.Windows.Forms.TextBox();
            this.textWiadomosc = new System.Windows.Forms.TextBox();
            this.laZnaki = new System.Windows.Forms.Label();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nrGodz)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Wyślij dnia / godz.:";
            this.dtData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtData.Location = new System.Drawing.Point(120, 12);
            this.dtData.Name = "dtData";
            this.dtData.Size = new System.Drawing.Size(100, 20);
            this.nrGodz.Location = new System.Drawing.Point(226, 12);
            this.nrGodz.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.nrGodz.Name = "nrGodz";
            this.nrGodz.Size = new System.Drawing.Size(45, 20);
            this.nrGodz.Value = new decimal(new int[] { 8, 0, 0, 0 });
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Text = "Telefon:";
            this.textTelefon.Location = new System.Drawing.Point(120, 38);
            this.textTelefon.Name = "textTelefon";
            this.textTelefon.Size = new System.Drawing.Size(151, 20);
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Text = "Wiadomość:";
            this.textWiadomosc.Location = new System.Drawing.Point(120, 64);
            this.textWiadomosc.Multiline = true;
            this.textWiadomosc.Name = "textWiadomosc";
            this.textWiadomosc.Size = new System.Drawing.Size(300, 100);
            this.textWiadomosc.TextChanged += new System.EventHandler(this.textWiadomosc_TextChanged);
            this.laZnaki.AutoSize = true;
            this.laZnaki.Location = new System.Drawing.Point(120, 170);
            this.laZnaki.Name = "laZnaki";
            this.btZapisz.Location = new System.Drawing.Point(244, 192);
            this.btZapisz.Size = new System.Drawing.Size(85, 25);
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            this.btAnuluj.Location = new System.Drawing.Point(335, 192);
            this.btAnuluj.Size = new System.Drawing.Size(85, 25);
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(434, 228);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.dtData, this.nrGodz, this.label2, this.textTelefon, this.label3, this.textWiadomosc, this.laZnaki, this.btZapisz, this.btAnuluj });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HarmonogramSmsAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SMS";
            this.Load += new System.EventHandler(this.HarmonogramSmsAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nrGodz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
